/*
 * A bus broadcast message whose JSON body holds a custom header and a broadcast action. Senders
 * use the two-argument constructor, and receivers get the header-and-bytes one. In both cases the
 * body object is built lazily on first property access and then cached. GetMessageBodyAsBytes
 * writes that cached object out as UTF-8 JSON. The static ToLv and FromLv helpers re-encode a
 * generic message's body between the default converters and the LabVIEW converter.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    #region Body definintion
    /// <summary>
    /// The JSON shape of the message body. Every parse and write in the message class handles it as
    /// a whole.
    /// </summary>
    public class TDM_ConfigurationConfigurationServiceBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
        public BroadcastAction Action { get; set; }
    }
    #endregion

    #region Messages definition

    /// <summary>
    /// This is a broadcast message.  It is meant to be broadcasted by a publisher and received by multiple subscribers.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = TDM_ConfigurationConfigurationServiceBroadcast.Name)]
    public class TDM_ConfigurationConfigurationServiceBroadcast : NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_ConfigurationConfigurationServiceBroadcast";
        //This is the default routing param. If there are no routing params, the message will go out on every topic 
        private const string RoutingParam = "";

        //This constructor is used when de-serializing/receiving a message.
        [JsonConstructor]
        public TDM_ConfigurationConfigurationServiceBroadcast(MessageHeader header, byte[] body) : base(header, body)
        {
        }

        //This constructor is used when creating a message.
        public TDM_ConfigurationConfigurationServiceBroadcast(CustomHeader customHeader, BroadcastAction action)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, so the first assignment creates or parses the
            // cached body, and both values are stored on that one instance.
            this.CustomHeader = customHeader;
            this.Action = action;
        }

        /// <summary>
        /// JsonIgnore keeps these wrappers out of the message's own JSON. Their values are sent
        /// only inside the body bytes.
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
        private TDM_ConfigurationConfigurationServiceBroadcastBody MessageBody
        {
            get
            {

                // This runs once per instance. After that, BodyString is never read again, and
                // changes exist only on the cached object until GetMessageBodyAsBytes serializes
                // it.
                if (this._body == null)
                {
                    string body = base.BodyString;
                    if (string.IsNullOrEmpty(body))
                    {
                        this._body = new TDM_ConfigurationConfigurationServiceBroadcastBody();
                    }
                    else
                    {
                        // Malformed body JSON throws here, on the first property read, not in the
                        // constructor.
                        this._body = JsonConvert.DeserializeObject<TDM_ConfigurationConfigurationServiceBroadcastBody>(body, MessageBase.DefaultConverters);
                    }

                }

                return this._body;
            }
        }
        private TDM_ConfigurationConfigurationServiceBroadcastBody _body;

        /// <summary>
        /// Reading MessageBody forces the lazy parse, so an untouched message still emits a body:
        /// either its parsed original or an empty default object.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, MessageBase.DefaultConverters));
        }

        /// <summary>
        /// Rewrites BodyBytes in place, from default-converter JSON to the LabVIEW converter's
        /// form, by deserializing into the body type and serializing it again.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_ConfigurationConfigurationServiceBroadcastBody obj = JsonConvert.DeserializeObject<TDM_ConfigurationConfigurationServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The inverse of ToLv. The result is in the default form that MessageBody expects to
        /// parse.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_ConfigurationConfigurationServiceBroadcastBody obj = JsonConvert.DeserializeObject<TDM_ConfigurationConfigurationServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, MessageBase.DefaultConverters));
        }

        /// <summary>
        /// Produces, for example, "CustomHeader=h | Action=a | " with a trailing separator. A null
        /// value prints as empty text.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString = logString + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString = logString + String.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action);
            return logString;
        }

    }
    #endregion
}
