// Stands in for AsterNET's AMI events: properties filled from the packet's headers of the same name.
using System;
using System.Linq;
using System.Reflection;

namespace AsterNET.Manager.Event
{
    public class ManagerEvent : EventArgs
    {
        internal Packet Packet;

        internal static T Build<T>(Packet packet) where T : ManagerEvent, new()
        {
            var e = new T { Packet = packet };
            foreach (var h in packet)
            {
                PropertyInfo p = typeof(T).GetProperty(h.Key == "Source" ? "Src" : h.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null) continue;
                if (p.PropertyType != typeof(int)) p.SetValue(e, h.Value);
                else if (int.TryParse(h.Value, out int n)) p.SetValue(e, n);
            }
            return e;
        }

        // All headers as lowercasekey:value pairs joined by ';'
        public override string ToString()
        {
            return string.Join(";", Packet.Select(h => h.Key.ToLowerInvariant() + ":" + h.Value));
        }
    }

    public class DialBeginEvent : ManagerEvent
    {
        public string Channel { get; set; }
        public string CallerIdNum { get; set; }
        public string CallerIdName { get; set; }
        public string DialString { get; set; }
    }

    public class DialEndEvent : ManagerEvent
    {
        public string Channel { get; set; }
        public string CallerIdNum { get; set; }
        public string DialStatus { get; set; }
    }

    public class ExtensionStatusEvent : ManagerEvent
    {
        public string Exten { get; set; }
        public int Status { get; set; }
    }

    public class HangupEvent : ManagerEvent
    {
        public string CallerIdNum { get; set; }
        public string Connectedlinenum { get; set; }
        public string UniqueId { get; set; }
    }

    public class CdrEvent : ManagerEvent
    {
        public string Src { get; set; }
        public string Destination { get; set; }
        public string CallerId { get; set; }
        public string StartTime { get; set; }
        public int Duration { get; set; }
        public string Disposition { get; set; }
    }

    public class HoldEvent : ManagerEvent
    {
        public string Channel { get; set; }
    }

    public class UnholdEvent : ManagerEvent
    {
        public string Channel { get; set; }
    }

    public class DialEvent : ManagerEvent { }

    public class QueueMemberStatusEvent : ManagerEvent { }

    public class UserEvent : ManagerEvent { }
}
