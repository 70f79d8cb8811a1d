/*
 * Declares an empty class with no fields, methods or behaviour.
 */
using System.Windows.Forms;
namespace SolmeLix
{
	class Sizer
	{
	}
}
