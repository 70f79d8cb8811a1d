/*
 * Plain data holders: Call describes one call line, CallArgs carries a ringing caller to the popup
 * code, and CallUnknownArgs carries a finished call to the HubSpot add form. The last two classes
 * declared here have no members.
 */
using System;

namespace SolmeLix
{
    // One of the user's two call lines (Call1, Call2)
    public class Call
    {
        public bool InUse { get; set; }
        public string Channel { get; set; }
        public string CallStatus { get; set; }
        public string CallerIDname { get; set; }
        public string CallerIDnum { get; set; }
    }

    public class CallArgs : EventArgs
    {
        public string CallerIDname { get; set; }
        /// <summary>
        /// CallerID matches popups on this value, so a new popup for a number replaces the one
        /// already open for it.
        /// </summary>
        public string CallerIDnum { get; set; }
        public string ContactID { get; set; }
        public string Channel { get; set; }
    }

    public class CallUnknownArgs : EventArgs
    {
        /// <summary>
        /// frmHubSpotAddUnkown compares this with "in", so any other value is logged as an outgoing
        /// call.
        /// </summary>
        public string CallDirection { get; set; }
        public string CallerIDnum { get; set; }
        public string CallerIDname { get; set; }
        public string CallOutcome { get; set; }
        public string CallTimeTotal { get; set; }
        public string CallTimeMili { get; set; }
    }

    class CallControl
    {
    }

    class MyStatusUpdate
    {
    }
}
