/*
 * Presses keys on a remote device over HTTP. Each key method sends one GET to the device's
 * ConfigManApp.com endpoint, with a key name in the query string and a hand-built Basic
 * Authorization header. The void key methods swallow any error raised while waiting for the reply.
 * The DND and test methods return true only for an HTTP 200 reply. The dialing method at the end
 * walks a number string and calls the digit, star and hash methods in order, one blocking request
 * per character. The class holds no fields, so the host, user name and password travel as
 * arguments on every call.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;

using System.Security.Cryptography;

namespace SolmeLix
{
    class YealinkControl
    {
		internal void YealinkPressF1(string IP, string User, string Pass)
		{
			string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=F1";

			string Credentials = User + ":" + Pass;
			// Encoding.Default decides how non-ASCII characters in the user or password become
			// bytes before Base64; user "user" with password "pass" gives the header value Basic
			// dXNlcjpwYXNz.
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			// Create sits outside the try, so a host value that cannot form a valid URI throws
			// UriFormatException to the caller instead of being swallowed.
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			// Timeout is in milliseconds and bounds the wait in GetResponse; when it runs out a
			// WebException is thrown and lands in the catch below.
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				// GetResponse throws WebException for error statuses such as 401 for rejected
				// credentials, so those never reach the status check. The using block disposes the
				// response, which returns the connection to the pool; an undisposed response can
				// stall later requests to the same host once the per-host connection limit is
				// reached.
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends F2; the request is identical to the F1 method apart from the key value.
		/// </summary>
		internal void YealinkPressF2(string IP, string User, string Pass)
		{
			string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=F2";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends the DOWN key, with the same request shape and silent failure as F1.
		/// </summary>
		internal void YealinkPressDown(string IP, string User, string Pass)
		{
			string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=DOWN";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends F_TRANSFER; a wrong password comes back as a 401 WebException that the empty catch
		/// absorbs, so the caller cannot tell the press failed.
		/// </summary>
		internal void YealinkPressTransfer(string IP, string User, string Pass)
		{
			string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=F_TRANSFER";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends F_CONFERENCE, building exactly the same URL as the conference method further down.
		/// </summary>
		internal void YealinkPressConference(string IP, string User, string Pass)
		{
			string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=F_CONFERENCE";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Unlike the other key methods, URL building, header setup and request creation all sit
		/// inside the try, so a host value that cannot form a URI is swallowed here as well, rather
		/// than thrown to the caller.
		/// </summary>
		internal void YealinkPressHold(string IP, string User, string Pass)
		{
				try
				{
					string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=HOLD";

					string Credentials = User + ":" + Pass;
					Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

					HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
					req.Method = "GET";
					req.Timeout = 4000;
					req.Headers["Authorization"] = "Basic " + Credentials;

					using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
					{
						if (resp.StatusCode == HttpStatusCode.OK)
						{
							//all fine
						}
					}
				}
				catch
				{
				// stay silent
			}
		}

		/// <summary>
		/// Builds the same F_CONFERENCE URL as the conference method above, so either call produces
		/// an identical request.
		/// </summary>
		internal void YealinkPressConf(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=F_CONFERENCE";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends OK; key values are passed into the query exactly as written, without escaping.
		/// </summary>
		internal void YealinkPressOK(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=OK";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Each digit method sends the digit itself as the key value; the dialing method at the end
		/// calls these once per numeric character.
		/// </summary>
		internal void YealinkPress0(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=0";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Digit 1; each digit is its own HTTP round trip, so a ten-digit number costs ten
		/// sequential requests.
		/// </summary>
		internal void YealinkPress1(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=1";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress2(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=2";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress3(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=3";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress4(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=4";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Digit 5, same request and silent failure as the other digits.
		/// </summary>
		internal void YealinkPress5(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=5";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress6(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=6";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress7(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=7";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress8(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=8";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		internal void YealinkPress9(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=9";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// The asterisk goes into the query unescaped; * is a legal query character in a URL, so
		/// the server receives key=* as written.
		/// </summary>
		internal void YealinkPressStar(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=*";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Uses the name POUND rather than #, because a literal # would begin a URL fragment, which
		/// is never sent to the server, leaving key with an empty value.
		/// </summary>
		internal void YealinkPressHash(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=POUND";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends the key named X, with the same silent failure as the other void key methods.
		/// </summary>
		internal void YealinkPressX(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=X";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						//all fine
					}
				}
			}
			catch
			{
				// stay silent
			}
		}

		/// <summary>
		/// Sends DNDOn and reports the outcome: true for a 200 reply, false for any other status or
		/// any exception. A timeout, a refused connection and rejected credentials therefore all
		/// look the same. A host that cannot form a URI still throws, since Create is outside the
		/// try.
		/// </summary>
		internal bool YealinkDNDOn(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=DNDOn";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					// Error statuses already threw inside GetResponse, so this branch only
					// separates 200 from other success codes such as 204, which yields false.
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						return true;
					}
                    else
                    {
                        return false;
                    }
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Mirrors the DNDOn method with key DNDOff and the same true-only-on-200 rule.
		/// </summary>
		internal bool YealinkDNDOff(string IP, string User, string Pass)
		{
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=DNDOff";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						return true;
					}
                    else
                    {
                        return false;
                    }
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true only when the host replied 200 within the 4000 ms timeout; false covers
		/// every other outcome, with no way to tell them apart.
		/// </summary>
		internal bool YealinkTest(string IP, string User, string Pass)
		{
            // Two key names joined by a semicolon go in one query value, unescaped, in a single
            // request.
            string URL = "http://" + IP + "/cgi-bin/ConfigManApp.com?key=VOLUME_UP;VOLUME_DOWN";

			string Credentials = User + ":" + Pass;
			Credentials = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Credentials));

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
			req.Method = "GET";
			req.Timeout = 4000;
			req.Headers["Authorization"] = "Basic " + Credentials;

			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				{
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						return true;
					}
                    else
                    {
                        return false;
                    }
				}
			}
			catch
			{
				return false;
			}
		}

        /// <summary>
        /// Presses a key for each character of Number in order, one blocking request at a time. The
        /// key methods swallow reply errors, so a failed digit is simply missed and dialing
        /// continues with the rest. A null Number throws NullReferenceException at Number.Length,
        /// and an empty string sends nothing.
        /// </summary>
        internal void YealinkDial(string IP, string User, string Pass, string Number)
		{
			int i = 0;

			while (i < Number.Length)
			{
				// Substring(i, 1) takes one character. Anything outside 0-9, * and # matches no
				// case and is skipped, so "+49 (30) 12" sends 4, 9, 3, 0, 1, 2.
				switch (Number.Substring(i, 1))
				{
					case "0":
						YealinkPress0(IP, User, Pass);
						break;
					case "1":
						YealinkPress1(IP, User, Pass);
						break;
					case "2":
						YealinkPress2(IP, User, Pass);
						break;
					case "3":
						YealinkPress3(IP, User, Pass);
						break;
					case "4":
						YealinkPress4(IP, User, Pass);
						break;
					case "5":
						YealinkPress5(IP, User, Pass);
						break;
					case "6":
						YealinkPress6(IP, User, Pass);
						break;
					case "7":
						YealinkPress7(IP, User, Pass);
						break;
					case "8":
						YealinkPress8(IP, User, Pass);
						break;
					case "9":
						YealinkPress9(IP, User, Pass);
						break;
					case "*":
						YealinkPressStar(IP, User, Pass);
						break;
					// The # character maps to the POUND method, so "12#" sends key=1, key=2 and
					// key=POUND as three requests.
					case "#":
						YealinkPressHash(IP, User, Pass);
						break;
				}
				// The index advances outside the switch, so unmatched characters still move the
				// loop on. With six dialable characters and an unreachable host, each of the six
				// requests can wait out the 4000 ms timeout before the next starts.
				i = i + 1;
			}
		}
    }
}
