/*
 * A bus broadcast message for the DF node agent service, carrying a custom header and a broadcast
 * action in a JSON body. A received message keeps its raw bytes until a property is first read;
 * then BodyString is parsed once into a cached body object. Setters and the sending constructor
 * write to that cached object, and GetMessageBodyAsBytes turns it back into UTF-8 JSON when the
 * base needs the bytes. ToLv and FromLv work only on a GenericMessage, converting its body bytes
 * between the default JSON converters and the LabVIEW converter.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
    /// <summary>
    /// This is a broadcast message.  It is meant to be broadcasted by a publisher and received by multiple subscribers.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcast.Name)]
    public class TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcast : NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcast";
        //This is the default routing param. If there are no routing params, the message will go out on every topic 
        private const string RoutingParam = "";

        //This constructor is used when de-serializing/receiving a message.
        [JsonConstructor]
        public TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcast(MessageHeader header, byte[] body) : base(header, body)
        {
        }

        //This constructor is used when creating a message.
        public TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcast(CustomHeader customHeader, BroadcastAction action)
            : base(Name, "application/json", RoutingParam)
        {
            // Both assignments pass through the lazy MessageBody, so header and action end up on
            // the same cached body instance.
            this.CustomHeader = customHeader;
            this.Action = action;
        }

        /// <summary>
        /// JsonIgnore: this wrapper is not part of the message's own JSON. The value is sent only
        /// in the body bytes.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return this.MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        [JsonIgnore]
        public BroadcastAction Action
        {
            get
            {
                return this.MessageBody.Action;
            }
            set
            {
                MessageBody.Action = value;
            }
        }


        /// <summary>
        /// Do not change the Setter and Getter
        /// </summary>
        [JsonIgnore]
        private TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody MessageBody
        {
            get
            {

                // Cached after the first call. Later reads, and the serializer, see this object
                // rather than a fresh parse of BodyString.
                if (this._body == null)
                {
                    string body = base.BodyString;
                    // A null or empty body string gives a default body object instead of a parse
                    // attempt.
                    if (string.IsNullOrEmpty(body))
                    {
                        this._body = new TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody();
                    }
                    else
                    {
                        // Invalid JSON in a received body surfaces as an exception at the first
                        // property read.
                        this._body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody>(body, MessageBase.DefaultConverters);
                    }

                }

                return this._body;
            }
        }
        private TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody _body;

        /// <summary>
        /// Called when the base needs the bytes. It goes through MessageBody, so an unparsed
        /// received body is parsed and then re-serialized.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, MessageBase.DefaultConverters));
        }

        /// <summary>
        /// Converts the body bytes in place from the default JSON form to the LabVIEW converter's
        /// form, by a deserialize and reserialize round trip through the body type.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody obj = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts a body sent in the LabVIEW form back to the default form that MessageBody
        /// parses.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody obj = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDFNodeAgentServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, MessageBase.DefaultConverters));
        }

        /// <summary>
        /// Reading the properties triggers the lazy parse. The output looks like "CustomHeader=h |
        /// Action=a | ", using each value's ToString with invariant culture.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString = logString + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString = logString + string.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action);
            return logString;
        }

    }
}
