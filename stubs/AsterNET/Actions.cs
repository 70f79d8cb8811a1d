// Stands in for AsterNET's AMI actions: each gives its action name and the headers it sends.
using AsterNET.Manager.Response;

namespace AsterNET.Manager.Action
{
    public abstract class ManagerAction
    {
        public string ActionId { get; set; }
        internal abstract string Name { get; }
        // Header name/value pairs; a null value is not sent
        internal abstract string[] Fields { get; }
        internal virtual ManagerResponse NewResponse() { return new ManagerResponse(); }
    }

    public class ExtensionStateAction : ManagerAction
    {
        public string Exten { get; set; }
        public string Context { get; set; }
        internal override string Name { get { return "ExtensionState"; } }
        internal override string[] Fields { get { return new[] { "Exten", Exten, "Context", Context }; } }
        internal override ManagerResponse NewResponse() { return new ExtensionStateResponse(); }
    }

    public class GetConfigAction : ManagerAction
    {
        readonly string filename;
        public GetConfigAction(string filename) { this.filename = filename; }
        internal override string Name { get { return "GetConfig"; } }
        internal override string[] Fields { get { return new[] { "Filename", filename }; } }
        internal override ManagerResponse NewResponse() { return new GetConfigResponse(); }
    }

    public class OriginateAction : ManagerAction
    {
        public string Channel { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }
        public string Priority { get; set; }
        public string CallerId { get; set; }
        public bool Async { get; set; }
        internal override string Name { get { return "Originate"; } }
        internal override string[] Fields { get { return new[] { "Channel", Channel, "Context", Context, "Exten", Exten, "Priority", Priority, "CallerID", CallerId, "Async", Async ? "true" : null }; } }
    }

    public class HangupAction : ManagerAction
    {
        public string Channel { get; set; }
        internal override string Name { get { return "Hangup"; } }
        internal override string[] Fields { get { return new[] { "Channel", Channel }; } }
    }

    public class RedirectAction : ManagerAction
    {
        public string Channel { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }
        public int Priority { get; set; }
        internal override string Name { get { return "Redirect"; } }
        internal override string[] Fields { get { return new[] { "Channel", Channel, "Context", Context, "Exten", Exten, "Priority", Priority.ToString() }; } }
    }

    public class ParkAction : ManagerAction
    {
        readonly string channel, channel2, timeout;
        public ParkAction(string channel, string channel2, string timeout)
        {
            this.channel = channel;
            this.channel2 = channel2;
            this.timeout = timeout;
        }
        internal override string Name { get { return "Park"; } }
        internal override string[] Fields { get { return new[] { "Channel", channel, "Channel2", channel2, "Timeout", timeout }; } }
    }
}
