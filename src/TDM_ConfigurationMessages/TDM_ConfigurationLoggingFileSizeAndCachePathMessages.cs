using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Globalization;
using System.Text;

// Message TDM_ConfigurationSetLoggingFileSizeMBRequest
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    [Message(Name = Name)]
    public class TDM_ConfigurationSetLoggingFileSizeMBRequest: RequestMessage
    {
        public const string Name = "TDM_ConfigurationSetLoggingFileSizeMBRequest";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        private const string RoutingParam = "TDM_Configuration";

        private TDM_ConfigurationSetLoggingFileSizeMBRequestBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public int LoggingFileSizeMb
        {
            get { return MessageBody.LoggingFileSizeMb; }
            set { MessageBody.LoggingFileSizeMb = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationSetLoggingFileSizeMBRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationSetLoggingFileSizeMBRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationSetLoggingFileSizeMBRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationSetLoggingFileSizeMBRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationSetLoggingFileSizeMBRequest(CustomHeader customHeader, int loggingFileSizeMb)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            LoggingFileSizeMb = loggingFileSizeMb;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetLoggingFileSizeMBRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetLoggingFileSizeMBRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += String.Format(CultureInfo.InvariantCulture, "LoggingFileSizeMb={0} | ", LoggingFileSizeMb);
            return logString;
        }
    }
    public class TDM_ConfigurationSetLoggingFileSizeMBResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

}

// Message TDM_ConfigurationSetLoggingFileSizeMBResponse
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    [Message(Name = Name)]
    public class TDM_ConfigurationSetLoggingFileSizeMBResponse : ResponseMessage
    {
        public const string Name = "TDM_ConfigurationSetLoggingFileSizeMBResponse";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_ConfigurationSetLoggingFileSizeMBResponseBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationSetLoggingFileSizeMBResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationSetLoggingFileSizeMBResponseBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationSetLoggingFileSizeMBResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationSetLoggingFileSizeMBResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationSetLoggingFileSizeMBResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        public TDM_ConfigurationSetLoggingFileSizeMBResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetLoggingFileSizeMBResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetLoggingFileSizeMBResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return logString;
        }
    }
}

// Message TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public class TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
    }
    [Message(Name = Name)]
    public class TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest: RequestMessage
    {
        public const string Name = "TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        private const string RoutingParam = "TDM_Configuration";

        private TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest(CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetTotalLoggingFilesSizeMBRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return logString;
        }
    }
    public class TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        [JsonProperty("TotalLoggingFilesSizeMB")]
        public int TotalLoggingFilesSizeMb { get; set; }
    }

}

// Message TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    [Message(Name = Name)]
    public class TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse : ResponseMessage
    {
        public const string Name = "TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public int TotalLoggingFilesSizeMb
        {
            get { return MessageBody.TotalLoggingFilesSizeMb; }
            set { MessageBody.TotalLoggingFilesSizeMb = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse(IRoutingSource routingSource, CustomHeader customHeader, int totalLoggingFilesSizeMb)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            TotalLoggingFilesSizeMb = totalLoggingFilesSizeMb;
        }

        public TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetTotalLoggingFilesSizeMBResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += String.Format(CultureInfo.InvariantCulture, "TotalLoggingFilesSizeMb={0} | ", TotalLoggingFilesSizeMb);
            return logString;
        }
    }
}

// Message TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public class TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        [JsonProperty("TotalLoggingFilesSizeMB")]
        public int TotalLoggingFilesSizeMb { get; set; }
    }
    [Message(Name = Name)]
    public class TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest: RequestMessage
    {
        public const string Name = "TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        private const string RoutingParam = "TDM_Configuration";

        private TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public int TotalLoggingFilesSizeMb
        {
            get { return MessageBody.TotalLoggingFilesSizeMb; }
            set { MessageBody.TotalLoggingFilesSizeMb = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest(CustomHeader customHeader, int totalLoggingFilesSizeMb)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            TotalLoggingFilesSizeMb = totalLoggingFilesSizeMb;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetTotalLoggingFilesSizeMBRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += String.Format(CultureInfo.InvariantCulture, "TotalLoggingFilesSizeMb={0} | ", TotalLoggingFilesSizeMb);
            return logString;
        }
    }
    public class TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

}

// Message TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    [Message(Name = Name)]
    public class TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse : ResponseMessage
    {
        public const string Name = "TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        public TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetTotalLoggingFilesSizeMBResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return logString;
        }
    }
}

// Message TDM_ConfigurationGetServerCachePathRequest
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public class TDM_ConfigurationGetServerCachePathRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
    }
    [Message(Name = Name)]
    public class TDM_ConfigurationGetServerCachePathRequest: RequestMessage
    {
        public const string Name = "TDM_ConfigurationGetServerCachePathRequest";

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        private const string RoutingParam = "TDM_Configuration";

        private TDM_ConfigurationGetServerCachePathRequestBody _body;
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ConfigurationGetServerCachePathRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                        new TDM_ConfigurationGetServerCachePathRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ConfigurationGetServerCachePathRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        public TDM_ConfigurationGetServerCachePathRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationGetServerCachePathRequest(CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
        }

        protected override byte[] GetMessageBodyAsBytes() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetServerCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetServerCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =
                Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return logString;
        }
    }
}
