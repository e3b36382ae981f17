// Stand-in for the host's framework (BelneLia.AspenCxs): the block's data tree in memory, the value
// converter and the simulation case, written from what the ConSep forms call. No simulation is done.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelneLia.AspenCxs
{
    public static class CxsConverter
    {
        public static string ValueToString(object value)
        {
            return value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
        }

        public static double? ValueToDouble(object value)
        {
            double result;
            return double.TryParse(ValueToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : (double?)null;
        }

        public static int? ValueToInt32(object value)
        {
            int result;
            return int.TryParse(ValueToString(value), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : (int?)null;
        }

        public static bool? ValueToBoolean(object value)
        {
            switch (ValueToString(value)?.Trim().ToUpperInvariant())
            {
                case "YES": case "TRUE": return true;
                case "NO": case "FALSE": return false;
            }
            double? number = ValueToDouble(value);
            return number == null ? (bool?)null : number != 0;
        }
    }

    public class CxsProvider
    {
        private readonly Dictionary<string, Dictionary<string, object>> _nodes = new Dictionary<string, Dictionary<string, object>>();

        public object BatchGet(string path, string attribute, object options)
        {
            Dictionary<string, object> attributes;
            object value = null;
            if (_nodes.TryGetValue(path, out attributes))
            {
                attributes.TryGetValue(attribute, out value);
            }
            return value;
        }

        public void BatchSet(string path, string attribute, object options, object value)
        {
            Dictionary<string, object> attributes;
            if (!_nodes.TryGetValue(path, out attributes))
            {
                _nodes[path] = attributes = new Dictionary<string, object>();
            }
            attributes[attribute] = value;
        }

        // The next path segments stored under the node, in numeric order.
        internal IList<string> GetChildIds(string path)
        {
            return _nodes.Keys.Where(key => key.StartsWith(path + ".", StringComparison.Ordinal))
                .Select(key => key.Substring(path.Length + 1).Split('.')[0]).Distinct()
                .OrderBy(id => { int n; return int.TryParse(id, out n) ? n : int.MaxValue; }).ThenBy(id => id, StringComparer.Ordinal)
                .ToList();
        }
    }

    public class CxsCase
    {
        // Host side: the actions of the case, by name.
        public Dictionary<string, Func<object>> Actions { get; } = new Dictionary<string, Func<object>>();

        public int RunCount { get; private set; }

        public event EventHandler<CxsMessageEventArgs> Message;

        public object InvokeAction(string path, string action)
        {
            Func<object> run;
            return Actions.TryGetValue(action, out run) ? run() : null;
        }

        public void Run()
        {
            RunCount++;
        }

        // Host side: the case sends its messages.
        public void RaiseMessage(params CxsMessage[] messages)
        {
            Message?.Invoke(this, new CxsMessageEventArgs { Messages = messages });
        }
    }

    public class CxsMessageEventArgs : EventArgs
    {
        public IList<CxsMessage> Messages { get; set; }
    }

    public class CxsMessage
    {
        public CxsMessageType MessageType { get; set; }

        public int Number { get; set; }

        public IList<object> MessageData { get; set; } = new List<object>();

        public int MessageDataCount => MessageData.Count;
    }

    public enum CxsMessageType
    {
        Event
    }
}
