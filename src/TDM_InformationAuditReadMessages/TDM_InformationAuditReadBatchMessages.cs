using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// Message containing the request to get a collection of information audit batches
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest : RequestMessage
    {
        #region Message Name
        /// <summary>
        /// Name of the processing message.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest";
        /// <summary>
        /// All three request messages use this same routing value, so they are delivered to one
        /// service. Changing it here alone would split them apart.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAuditRead";
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest"/>.
        /// </summary>
        /// <param name="message">Message to wrap.</param>
        public TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest(GenericMessage message) : base(message)
        {
        }
        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest"/>.
        /// </summary>
        /// <param name="customHeader">Routing information for the service.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="correlationGuid"> correlation guid of the task that will be processing or revising the batches</param>
        /// <param name="processStatus">Filter specifying the process status of the batches that should be returned.</param>
        /// <param name="outcomeStatus">Filter specifying the outcome status of the batches that should be returned. This parameter is optional.
        /// The default value is <see langword="null"/></param>
        /// <param name="timestamp">Getting from the start of batches created before this time</param>
        /// <param name="numberOfRecords">Requested number of records to be retrieved from the service.</param>
        public TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest(CustomHeader customHeader, GuidString correlationGuid, List<IAProcessingStatus> processStatus, List<IAOutcomeStatus> outcomeStatus, DateTime timestamp, int numberOfRecords) :
            base(Name, "application/json", RoutingParam)
        {
            // Each assignment goes through a property setter into MessageBody. This makes the lazy
            // body exist before the message is serialized.
            CustomHeader = customHeader;
            CorrelationGuid = correlationGuid;
            ProcessStatus = processStatus;
            OutcomeStatus = outcomeStatus;
            // The service returns batches created before this time. Pass the NextOffset from a
            // previous reply here to fetch the next page.
            Timestamp = timestamp;
            NumberOfRecords = numberOfRecords;
        }
        #endregion

        #region Message data members

        /// <summary>
        /// Get or set custom routing header.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// Get or set correlation guid of the task that will be processing or revising the batches
        /// </summary>
        [JsonIgnore]
        public GuidString CorrelationGuid
        {
            get
            {
                return MessageBody.CorrelationGuid;
            }
            set
            {
                MessageBody.CorrelationGuid = value;
            }
        }

        /// <summary>
        /// Get or set filter specifying the process status of the batches that should be returned.
        /// </summary>
        [JsonIgnore]
        public List<IAProcessingStatus> ProcessStatus
        {
            get
            {
                return MessageBody.ProcessStatus;
            }
            set
            {
                MessageBody.ProcessStatus = value;
            }
        }

        /// <summary>
        /// Get or set filter specifying the outcome status of the batches that should be returned.
        /// </summary>
        [JsonIgnore]
        public List<IAOutcomeStatus> OutcomeStatus
        {
            get
            {
                return MessageBody.OutcomeStatus;
            }
            set
            {
                MessageBody.OutcomeStatus = value;
            }
        }

        /// <summary>
        /// Get or set getting batches created before this time.
        /// </summary>
        [JsonIgnore]
        public DateTime Timestamp
        {
            get
            {
                return MessageBody.Timestamp;
            }
            set
            {
                MessageBody.Timestamp = value;
            }
        }

        /// <summary>
        /// Get or set requested number of records to be retrieved from the service.
        /// </summary>
        [JsonIgnore]
        public int NumberOfRecords
        {
            get
            {
                return MessageBody.NumberOfRecords;
            }
            set
            {
                MessageBody.NumberOfRecords = value;
            }
        }

        #endregion

        //Deserialized the message body and places it in the JSON message body field.
        [JsonIgnore]
        private TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Deserialized only once, on first access. Every property getter and setter
                    // goes through this cached body, so later changes to BodyString are not seen
                    // here. When BodyString is null or empty, a default body is created and its
                    // fields start at their defaults.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Captured once when the type is initialized. Every instance and the static LabVIEW
        /// conversions share this same converter set.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody _body;
        protected override byte[] GetMessageBodyAsBytes()
        {
            // This serializes the cached body rather than the original BodyString. That way values
            // assigned through the properties are the ones that go out on the bus.
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the POCO message to the LVCluster classes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The body bytes are rewritten in place. They are read with the default converters and
            // written back in the LabVIEW form. Any JSON member that the body class does not
            // declare is dropped in the process.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the LVCluster message to the POCO classes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv. It reads LabVIEW-form JSON and writes it back with the
            // default converters. The body type and the UTF-8 encoding must stay the same as in
            // ToLv, or the round trip will not match.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, _converters));
        }

        /// <inheritdoc/>
        public string GetBodyLogString()
        {
            var returnString = string.Empty;
            // The invariant culture keeps log output, such as Timestamp, the same whatever the
            // host's regional settings are.
            returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            returnString += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
            returnString += string.Format(CultureInfo.InvariantCulture, "ProcessStatus={0} | ", ProcessStatus);
            returnString += string.Format(CultureInfo.InvariantCulture, "OutcomeStatus={0} | ", OutcomeStatus);
            returnString += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
            returnString += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
            return returnString;
        }
    }

    /// <summary>
    /// Defines the message body content of <see cref="TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse"/>
    /// </summary>
    public class TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody
    {
        /// <summary>
        /// Rout information for the service.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Collection of batch information.
        /// </summary>
        public List<IABatch> Collection { get; set; }

        /// <summary>
        /// Whether or not more records are available from the application
        /// </summary>
        public bool MoreRecordsAvailable { get; set; }

        /// <summary>
        /// Offset to the next batch available from the service.
        /// </summary>
        public DateTime NextOffset { get; set; }
    }

    /// <summary>
    /// Message containing a collection of information audit batches
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse : ResponseMessage
    {
        #region Message Name
        /// <summary>
        /// Name of the processing message.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse";
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse"/>.
        /// </summary>
        /// <param name="message">Message to wrap.</param>
        public TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse"/>.
        /// </summary>
        /// <param name="routingSource">Original source that initiated this response.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="customHeader">Routing information for the service.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="collection">Collection of batch information.</param>
        /// <param name="moreRecordsAvailable">Whether or not more records are available from the application.</param>
        /// <param name="nextOffset">Offset to the next batch available from the service.</param>
        public TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse(IRoutingSource routingSource, CustomHeader customHeader, List<IABatch> collection, bool moreRecordsAvailable, DateTime nextOffset) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The request's CorrelationId is copied so the requester can match this reply to its
            // request. routingSource must not be null, because both this line and the base call
            // dereference it.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            // This is a time, not a count. Callers continue paging by passing it as the Timestamp
            // of the next request while MoreRecordsAvailable is true.
            NextOffset = nextOffset;
        }

        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse"/>.
        /// </summary>
        /// <param name="routingSource">Original source that initiated this response.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="error">Details of an error that occured while processing this response.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        public TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // Only Error is set here. The body is never touched, so serialization falls back to a
            // default body with a null Collection, false MoreRecordsAvailable and a default
            // NextOffset.
            this.CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        #endregion

        #region Message data members

        /// <summary>
        /// Get or set custom routing header.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// Get or set collection of batch information.
        /// </summary>
        [JsonIgnore]
        public List<IABatch> Collection
        {
            get
            {
                return MessageBody.Collection;
            }
            set
            {
                MessageBody.Collection = value;
            }
        }

        /// <summary>
        /// Get or set whether or not more records are available from the application.
        /// </summary>
        [JsonIgnore]
        public bool MoreRecordsAvailable
        {
            get
            {
                return MessageBody.MoreRecordsAvailable;
            }
            set
            {
                MessageBody.MoreRecordsAvailable = value;
            }
        }

        /// <summary>
        /// Get or set offset to the next batch available from the service.
        /// </summary>
        [JsonIgnore]
        public DateTime NextOffset
        {
            get
            {
                return MessageBody.NextOffset;
            }
            set
            {
                MessageBody.NextOffset = value;
            }
        }

        #endregion

        //Deserialized the message body and places it in the JSON message body field.
        [JsonIgnore]
        private TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Same lazy, cached deserialization as in the request. An empty body yields
                    // default values.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody _body;
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the POCO message to the LVCluster classes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The body is rewritten in place into the LabVIEW form. Members not declared on the
            // body class are lost.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the LVCluster message to the POCO classes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv and must use the same body type.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, _converters));
        }

        /// <inheritdoc/>
        public string GetBodyLogString()
        {
            var returnString = string.Empty;
            // The invariant culture keeps NextOffset formatting independent of the host's regional
            // settings.
            returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            returnString += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            returnString += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
            returnString += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return returnString;
        }
    }

    /// <summary>
    /// Defines the message body content of <see cref="TDM_InformationAuditReadGetBatchRequest"/>
    /// </summary>
    public class TDM_InformationAuditReadGetBatchRequestBody
    {
        /// <summary>
        /// Rout information for the service.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Correlation guid of the batch to retrieve.
        /// </summary>
        public GuidString BatchCorrelationGuid { get; set; }
    }

    /// <summary>
    /// Message containing request to get an information audit batch.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_InformationAuditReadGetBatchRequest : RequestMessage
    {
        #region Message Name
        /// <summary>
        /// Name of the processing message.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetBatchRequest";
        private const string RoutingParam = "TDM_InformationAuditRead";
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchRequest"/>.
        /// </summary>
        /// <param name="message">Message to wrap.</param>
        public TDM_InformationAuditReadGetBatchRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchRequest"/>.
        /// </summary>
        /// <param name="customHeader">Routing information for the service.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="batchCorrelationGuid">Correlation guid of the batch to retrieve.</param>
        public TDM_InformationAuditReadGetBatchRequest(CustomHeader customHeader, GuidString batchCorrelationGuid) :
            base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchCorrelationGuid = batchCorrelationGuid;
        }
        #endregion

        #region Message data members

        /// <summary>
        /// Get or set custom routing header.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// Get or set correlation guid of the batch to retrieve.
        /// </summary>
        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get
            {
                return MessageBody.BatchCorrelationGuid;
            }
            set
            {
                MessageBody.BatchCorrelationGuid = value;
            }
        }

        #endregion

        //Deserialized the message body and places it in the JSON message body field.
        [JsonIgnore]
        private TDM_InformationAuditReadGetBatchRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Deserialized once and then cached. When BodyString is empty,
                    // BatchCorrelationGuid stays at its default.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditReadGetBatchRequestBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_InformationAuditReadGetBatchRequestBody _body;
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the POCO message to the LVCluster classes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The body bytes are replaced in place with the LabVIEW form.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the LVCluster message to the POCO classes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv and uses the same body type.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, _converters));
        }

        /// <inheritdoc/>
        public string GetBodyLogString()
        {
            var returnString = string.Empty;
            returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            returnString += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
            return returnString;
        }
    }

    /// <summary>
    /// Defines the message body content of <see cref="TDM_InformationAuditReadGetBatchResponse"/>
    /// </summary>
    public class TDM_InformationAuditReadGetBatchResponseBody
    {
        /// <summary>
        /// Rout information for the service.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Single batch returned from the service.
        /// </summary>
        public IABatch Batch { get; set; }
    }

    /// <summary>
    /// Message containing the information audit batch information reply.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_InformationAuditReadGetBatchResponse : ResponseMessage
    {
        #region Message Name
        /// <summary>
        /// Name of the processing message.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetBatchResponse";
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchResponse"/>.
        /// </summary>
        /// <param name="message">Message to wrap.</param>
        public TDM_InformationAuditReadGetBatchResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchResponse"/>.
        /// </summary>
        /// <param name="routingSource">Original source that initiated this response.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="customHeader">Routing information for the service.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="batch">Single batch returned from the service.</param>
        public TDM_InformationAuditReadGetBatchResponse(IRoutingSource routingSource, CustomHeader customHeader, IABatch batch) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The CorrelationId is copied so the reply can be matched to its request.
            // routingSource must not be null.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Batch = batch;
        }

        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetBatchResponse"/>.
        /// </summary>
        /// <param name="routingSource">Original source that initiated this response.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="error">Details of an error that occured while processing this response.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        public TDM_InformationAuditReadGetBatchResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // In the error case the body stays unset. On serialization Batch is null.
            this.CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        #endregion

        #region Message data members

        /// <summary>
        /// Get or set custom routing header.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// Get or set single batch returned from the service.
        /// </summary>
        [JsonIgnore]
        public IABatch Batch
        {
            get
            {
                return MessageBody.Batch;
            }
            set
            {
                MessageBody.Batch = value;
            }
        }

        #endregion

        //Deserialized the message body and places it in the JSON message body field.
        [JsonIgnore]
        private TDM_InformationAuditReadGetBatchResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Deserialized once and then cached. When BodyString is null or empty, a
                    // default body with a null Batch is created.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditReadGetBatchResponseBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_InformationAuditReadGetBatchResponseBody _body;
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the POCO message to the LVCluster classes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the LVCluster message to the POCO classes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, _converters));
        }

        /// <inheritdoc/>
        public string GetBodyLogString()
        {
            var returnString = string.Empty;
            returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            returnString += string.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);
            return returnString;
        }
    }

    /// <summary>
    /// Defines the message body content of <see cref="TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest"/>
    /// </summary>
    public class TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody
    {
        /// <summary>
        /// Routing information for the service.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Correlation guid of the batch to retrieve processed data for.
        /// </summary>
        public GuidString BatchCorrelationGuid { get; set; }

        /// <summary>
        /// Unique identifier of the entry to get. This is the first entry returned.
        /// </summary>
        public long EntryId { get; set; }

        /// <summary>
        /// Requested number of records to be retrieved from the service.
        /// </summary>
        public int NumberOfRecords { get; set; }
    }

    /// <summary>
    /// Message containing request to get processed data for a batch.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest : RequestMessage
    {
        #region Message Name
        /// <summary>
        /// Name of the processing message.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest";
        private const string RoutingParam = "TDM_InformationAuditRead";
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest"/>.
        /// </summary>
        /// <param name="message">Message to wrap.</param>
        public TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest"/>.
        /// </summary>
        /// <param name="customHeader">Routing information for the service.
        /// This parameter is optional. The default value is <see langword="null"/>.</param>
        /// <param name="batchCorrelationGuid">Correlation guid of the batch to retrieve processed data for.</param>
        /// <param name="entryId">Unique identifier of the entry to get. This is the first entry returned.</param>
        /// <param name="numberOfRecords">Requested number of records to be retrieved from the service.</param>
        public TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest(CustomHeader customHeader, GuidString batchCorrelationGuid, long entryId, int numberOfRecords) :
            base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchCorrelationGuid = batchCorrelationGuid;
            // This is the first entry returned, so it is included in the result. For the next
            // page, pass the reply's long NextOffset here.
            EntryId = entryId;
            NumberOfRecords = numberOfRecords;
        }
        #endregion

        #region Message data members

        /// <summary>
        /// Get or set custom routing header.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// Get or set correlation guid of the batch to retrieve processed data for.
        /// </summary>
        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get
            {
                return MessageBody.BatchCorrelationGuid;
            }
            set
            {
                MessageBody.BatchCorrelationGuid = value;
            }
        }

        /// <summary>
        /// Get or set unique identifier of the entry to get. This is the first entry returned.
        /// </summary>
        [JsonIgnore]
        public long EntryId
        {
            get
            {
                return MessageBody.EntryId;
            }
            set
            {
                MessageBody.EntryId = value;
            }
        }

        /// <summary>
        /// Get or set requested number of records to be retrieved from the service.
        /// </summary>
        [JsonIgnore]
        public int NumberOfRecords
        {
            get
            {
                return MessageBody.NumberOfRecords;
            }
            set
            {
                MessageBody.NumberOfRecords = value;
            }
        }

        #endregion

        //Deserialized the message body and places it in the JSON message body field.
        [JsonIgnore]
        private TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Deserialized once and then cached. For an empty body, EntryId and
                    // NumberOfRecords are 0.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody _body;
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the POCO message to the LVCluster classes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The body bytes are replaced in place with the LabVIEW form.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the LVCluster message to the POCO classes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv and uses the same body type.
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(deserializeObject, _converters));
        }

        /// <inheritdoc/>
        public string GetBodyLogString()
        {
            var returnString = string.Empty;
            returnString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            returnString += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
            // The invariant culture keeps numeric formatting stable across hosts.
            returnString += string.Format(CultureInfo.InvariantCulture, "EntryId={0} | ", EntryId);
            returnString += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
            return returnString;
        }
    }
    
    /// <summary>
    /// Defines the message body content of <see cref="TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse"/>
    /// </summary>
    public class TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponseBody
    {
        /// <summary>
        /// Rout information for the service.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Collection of processed data bulk entries.
        /// </summary>
        public List<IAProcessedData> Collection { get; set; }

        /// <summary>
        /// Whether or not more records are available from the application
        /// </summary>
        public bool MoreRecordsAvailable { get; set; }

        /// <summary>
        /// Offset to the next entry to retrieve from the application.
        /// </summary>
        public long NextOffset { get; set; }
    }
}
