// Stand-in for the message bus client's interfaces (NationalInstruments.Skyline.MessageBus.Interfaces),
// which can't be had: the routing source of a reply and the Lv conversion lists that the bus's
// bridge to the graphical test environment finds through MEF.
using System;
using System.Collections.Generic;

namespace NationalInstruments.Skyline.MessageBus.Interfaces
{
    /// <summary>Where a reply goes and how it is matched to its request.</summary>
    public interface IRoutingSource
    {
        string ReplyTo { get; }

        string CorrelationId { get; }
    }

    /// <summary>A list of Lv conversions, keyed by message name.</summary>
    public interface ILvConversion
    {
        IEnumerable<KeyValuePair<string, MessageConversion>> Conversions { get; }
    }
}

namespace NationalInstruments.Skyline.MessageBus
{
    /// <summary>
    /// The pair of conversions of one message between the bus form and the Lv form, or the name
    /// form: an Lv type name and the .NET type name that the bus maps it to.
    /// </summary>
    public class MessageConversion
    {
        public MessageConversion(string lvTypeName, string netTypeName)
        {
            LvTypeName = lvTypeName;
            NetTypeName = netTypeName;
        }

        public MessageConversion(Action<GenericMessage> toLv, Action<GenericMessage> fromLv)
        {
            ToLv = toLv;
            FromLv = fromLv;
        }

        public Action<GenericMessage> ToLv { get; }

        public Action<GenericMessage> FromLv { get; }

        public string LvTypeName { get; }

        public string NetTypeName { get; }
    }
}
