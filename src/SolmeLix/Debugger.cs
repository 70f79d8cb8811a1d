/*
 * Opens a separate AMI connection to the PBX for the settings dialog's debug view. Connect logs in
 * with the main form's PBX address and credentials. It then starts a background thread that passes
 * every block the PBX sends, as ASCII text, to frmSettings.DebuggerUpdate. Disconnect closes the
 * socket, which ends the read loop.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolmeLix
{
    // The settings dialog's AMI debug log: its own AMI connection, writing all the PBX sends
    class Debugger
    {
        private TcpClient client;

        internal void Connect(frmSettings Settingsfrm, frmMain Mainfrm)
        {
            try
            {
                client = new TcpClient(Mainfrm.PBXIP, Convert.ToInt32(Mainfrm.PBXPort));
                NetworkStream stream = client.GetStream();
                // AMI messages are "Name: value" lines ending in CRLF, and a blank line ends the
                // action.
                byte[] login = Encoding.ASCII.GetBytes("Action: Login\r\nUsername: " + Mainfrm.PBXUser + "\r\nSecret: " + Mainfrm.PBXPass + "\r\n\r\n");
                stream.Write(login, 0, login.Length);
                new Thread(() =>
                {
                    byte[] data = new byte[8192];
                    int read;
                    try
                    {
                        // Read returns 0 when the PBX closes the connection. After Disconnect,
                        // Read throws and the empty catch ends the thread.
                        while ((read = stream.Read(data, 0, data.Length)) > 0)
                        {
                            // Runs on the background thread, not the UI thread. A block can hold
                            // part of an AMI message or several messages.
                            Settingsfrm.DebuggerUpdate(Encoding.ASCII.GetString(data, 0, read));
                        }
                    }
                    catch { }
                }) { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                // Connection and login failures are shown in the same debug view instead of being
                // thrown.
                Settingsfrm.DebuggerUpdate(ex.Message + "\r\n");
            }
        }

        internal void Disconnect()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }
    }
}
