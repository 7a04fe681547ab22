/*
 * Defines two message types for the instance service: a routed message whose body holds only a
 * custom header, and a broadcast that carries a web server URL string. Both keep their payload in
 * a body object that is decoded from BodyString on first property access and then cached. Both
 * serialize that body with the bus's default converters when bytes are requested, and both offer
 * ToLv and FromLv to rewrite a GenericMessage's body bytes between the default JSON form and the
 * LabviewJsonConverter form. The routed message passes a fixed routing parameter to its base
 * constructor, while the broadcast passes an empty one.
 */
using System.Globalization;
using System.Text;

// Disable "Missing XML documentation comment" and "Element not documented" warning
#pragma warning disable 1591, 1587

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DataFinderInstanceServiceMessages
{
    /// <summary>
    /// Derives from RoutedMessage rather than BroadcastMessage; Name serves both as the registered
    /// message name and as the base-constructor argument.
    /// </summary>
    [global::NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage : global::NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        public const string Name = "TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage";
        /// <summary>
        /// Passed as the routing parameter on every message built with the second constructor, so
        /// all such messages share one route.
        /// </summary>
        private const string RoutingParam = "TDM_DataFinderInstanceService";
        private TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody _body;

        /// <summary>
        /// Wraps a received message without decoding it; parsing waits until CustomHeader or
        /// another member reads MessageBody.
        /// </summary>
        public TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage(global::NationalInstruments.Skyline.MessageBus.GenericMessage message)
            : base(message)
        { }

        /// <summary>
        /// The single assignment creates the body through MessageBody before storing the header.
        /// </summary>
        public TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return this.MessageBody.CustomHeader; }
            set { this.MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// The first read decodes BodyString, or creates an empty body when it is null or empty;
        /// every later read returns the cached _body.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string json = this.BodyString;
                    this._body = string.IsNullOrEmpty(json) ? new TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody>(json, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Produces UTF-8 JSON of the cached body, so a header set after construction is included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = global::NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Rewrites generic.BodyBytes in place into the LabVIEW form; only the header survives,
        /// because the body type is the only schema used.
        /// </summary>
        public static void ToLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reads the LabVIEW form and writes the default converter form back into the same
        /// GenericMessage.
        /// </summary>
        public static void FromLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessageBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Yields a single "CustomHeader=value | " segment; a null header gives "CustomHeader= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
        }
    }

    /// <summary>
    /// Payload holding only the URL string, which is the JSON key and value of this broadcast's
    /// body.
    /// </summary>
    public class TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody
    {
        public string WebServerUrl { get; set; }
    }

    /// <summary>
    /// Broadcast counterpart with an empty routing parameter and the same lazy-body pattern.
    /// </summary>
    [global::NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast : global::NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast";
        private const string RoutingParam = "";
        private TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody _body;

        public TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast(global::NationalInstruments.Skyline.MessageBus.GenericMessage message)
            : base(message)
        { }

        /// <summary>
        /// Storing the URL goes through MessageBody, which creates the body first.
        /// </summary>
        public TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast(string webServerUrl)
            : base(Name, "application/json", RoutingParam)
        {
            this.WebServerUrl = webServerUrl;
        }

        [Newtonsoft.Json.JsonIgnore]
        public string WebServerUrl
        {
            get { return this.MessageBody.WebServerUrl; }
            set { this.MessageBody.WebServerUrl = value; }
        }

        /// <summary>
        /// Once decoded, the body is cached, so a later change to BodyString is not reflected in
        /// WebServerUrl.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string json = this.BodyString;
                    this._body = string.IsNullOrEmpty(json) ? new TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody>(json, _converters);
                }
                return this._body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = global::NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Converts to the LabVIEW form through the URL body type, dropping keys that have no
        /// matching property.
        /// </summary>
        public static void ToLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        public static void FromLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Example: a URL value u produces "WebServerUrl=u | ", and null produces "WebServerUrl= |
        /// ".
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty + string.Format(System.Globalization.CultureInfo.InvariantCulture, "WebServerUrl={0} | ", this.WebServerUrl);
        }
    }

}
