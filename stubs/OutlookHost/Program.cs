// Stand-in for the Outlook program: a plain host process named OUTLOOK (the program reads Outlook contacts only while
// one runs). It does nothing and stays running until killed.
using System.Threading;

namespace OutlookHost
{
    internal static class Program
    {
        private static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
