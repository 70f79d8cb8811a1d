// Stands in for AsterNET's AMI responses, read from the headers of the response packet.
using System.Collections.Generic;

namespace AsterNET.Manager.Response
{
    public class ManagerResponse
    {
        internal Packet Packet;
        internal virtual void Read(Packet packet) { Packet = packet; }
        public bool IsSuccess() { return Packet["Response"] == "Success"; }
    }

    public class ExtensionStateResponse : ManagerResponse
    {
        public int Status { get; set; }
        internal override void Read(Packet packet)
        {
            base.Read(packet);
            int.TryParse(packet["Status"], out int status);
            Status = status;
        }
    }

    // Category-NNNNNN: name and Line-NNNNNN-NNNNNN: text headers, by category and line number
    public class GetConfigResponse : ManagerResponse
    {
        readonly Dictionary<int, Dictionary<int, string>> lines = new Dictionary<int, Dictionary<int, string>>();
        public Dictionary<int, string> Categories { get; set; } = new Dictionary<int, string>();
        public Dictionary<int, string> Lines(int categoryNumber)
        {
            return lines.TryGetValue(categoryNumber, out var l) ? l : new Dictionary<int, string>();
        }
        internal override void Read(Packet packet)
        {
            base.Read(packet);
            foreach (var h in packet)
            {
                string[] n = h.Key.Split('-');
                if (n[0] == "Category" && n.Length == 2) Categories[int.Parse(n[1])] = h.Value;
                else if (n[0] == "Line" && n.Length == 3)
                {
                    int c = int.Parse(n[1]);
                    if (!lines.ContainsKey(c)) lines[c] = new Dictionary<int, string>();
                    lines[c][int.Parse(n[2])] = h.Value;
                }
            }
        }
    }
}
