/*
 * Defines six message-bus messages, each paired with a plain body class: two broadcasts (job-file
 * cache invalidation carrying a JobId, and environment change), two requests, and two responses
 * carrying a BatchRef list or an AppEnvironmentCollection. Every message class forwards its public
 * properties to a private MessageBody that is parsed from BodyString on first use and cached in
 * _body. GetMessageBodyAsBytes writes that cached body as UTF-8 JSON, and static ToLv/FromLv
 * rewrite a GenericMessage's body bytes between _converters and LabviewJsonConverter.Instance.
 * Broadcasts and requests pass a fixed RoutingParam to the base constructor. Responses pass the
 * requester's ReplyTo and copy its CorrelationId.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
    /// <summary>
    /// Body of a TDM_ResourceManagerInvalidateCachedJobFileBroadcast.
    /// </summary>
    public class TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody
    {
        /// <summary>
        /// CustomHeader has no JsonProperty attribute, so it uses the default member name. JobId,
        /// below it, is written and read as "JobID".
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// ID of the job
        /// </summary>
        [JsonProperty("JobID")]
        public GuidString JobId { get; set; }

    }

    /// <summary>
    /// Indicates that a specified job should no longer be considered in cache. This message is used to notify resource management
    /// processes that code (for example, a promoter) modified the job file and that the copied version of the job provided to the
    /// resource management process must get a new copy of developed job file because the developed job file is no longer correct.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerInvalidateCachedJobFileBroadcast : BroadcastMessage
    {
        /// <summary>
        /// Name serves both as the MessageAttribute name on the class and as the first
        /// base-constructor argument, so changing it changes both at once.
        /// </summary>
        public const string Name = "TDM_ResourceManagerInvalidateCachedJobFileBroadcast";
        private const string RoutingParam = ""; //Change from Empty, For RequestMessages DO NOT Modify for BroadcastMessages.

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        //---------------------------------
        // Body

        private TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody _body;

        /// <summary>
        /// Wrapping an incoming GenericMessage does no parsing. The body is only read when one of
        /// the properties is first accessed.
        /// </summary>
        public TDM_ResourceManagerInvalidateCachedJobFileBroadcast(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// RoutingParam is empty here and fills the same base-constructor slot that the responses
        /// fill with routingSource.ReplyTo.
        /// </summary>
        public TDM_ResourceManagerInvalidateCachedJobFileBroadcast(CustomHeader customHeader, GuidString jobId)
            : base(Name, "application/json", RoutingParam)
        {
            // Both setters go through MessageBody. The first one builds the body object, parsed
            // from BodyString if that already has content or created empty otherwise, and the
            // second reuses the same object.
            this.CustomHeader = customHeader;
            this.JobId = jobId;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // Even a set triggers the first-use parse. Writing CustomHeader before any read
            // therefore keeps the other fields already present in BodyString instead of discarding
            // them.
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString JobId
        {
            get { return MessageBody.JobId; }
            set { MessageBody.JobId = value; }
        }

        [JsonIgnore]
        private TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody MessageBody
        {
            get
            {
                // Once _body is non-null it is never rebuilt, so BodyString changes made after the
                // first access are ignored. Null or empty body text gives a body whose properties
                // keep their default values.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody>(
                            bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is serialized, not BodyString, so property writes made after
            // construction are what gets sent. If nothing has touched MessageBody yet, this call
            // builds it first.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Only members declared on the body class survive this round trip, because the JSON is
            // parsed into that type and then written back out from it with
            // LabviewJsonConverter.Instance.
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse direction of ToLv. It reads with LabviewJsonConverter.Instance
            // and writes with the shared default converters, and uses the same body type so the
            // two helpers stay paired for this message.
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerInvalidateCachedJobFileBroadcastBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Each field adds "Name=value | ", and a null argument formats as empty text. An unset
            // header with a set job therefore gives "CustomHeader= | JobId=<JobId text> | ", where
            // each value comes from its type's ToString.
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(CultureInfo.InvariantCulture, "JobId={0} | ", JobId);
        }
    }

    /// <summary>
    /// Body of a TDM_ResourceManagerEnvironmentChangedBroadcast.
    /// </summary>
    public class TDM_ResourceManagerEnvironmentChangedBroadcastBody
    {
        /// <summary>
        /// The body has no field beyond the header, so the serialized JSON holds only CustomHeader.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// Indicates that something about the environment has changed. Resource allocation processes should invalidate and refresh their
    /// environment information.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerEnvironmentChangedBroadcast : BroadcastMessage
    {
        /// <summary>
        /// This Name goes both into the class attribute and into the base constructor, the same way
        /// as in the job-file broadcast above.
        /// </summary>
        public const string Name = "TDM_ResourceManagerEnvironmentChangedBroadcast";
        private const string RoutingParam = ""; //Change from Empty, For RequestMessages DO NOT Modify for BroadcastMessages.

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        //---------------------------------
        // Body

        private TDM_ResourceManagerEnvironmentChangedBroadcastBody _body;

        public TDM_ResourceManagerEnvironmentChangedBroadcast(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Only the header is set. The empty RoutingParam goes into the same base-constructor slot
        /// as in the job-file broadcast.
        /// </summary>
        public TDM_ResourceManagerEnvironmentChangedBroadcast(CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            // Setting the header builds the body on first use, parsing any existing BodyString
            // first.
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ResourceManagerEnvironmentChangedBroadcastBody MessageBody
        {
            get
            {
                // As in the other message classes, the body is parsed at most once per instance
                // and then reused by every property and by serialization.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_ResourceManagerEnvironmentChangedBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentChangedBroadcastBody>(
                            bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body through MessageBody, so a header assigned after
            // construction is included.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // A null BodyBytes makes Encoding.UTF8.GetString throw ArgumentNullException before
            // any conversion takes place.
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentChangedBroadcastBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerEnvironmentChangedBroadcastBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // BodyBytes is replaced with a new array rather than edited in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Reading CustomHeader forces the body to be parsed. A null header yields
            // "CustomHeader= | ".
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        }
    }

    /// <summary>
    /// Body of a TDM_ResourceManagerListBatchIdForEnvironmentRequest.
    /// </summary>
    public class TDM_ResourceManagerListBatchIdForEnvironmentRequestBody
    {
        /// <summary>
        /// The request body carries only the header, so the JSON sent holds just CustomHeader.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

    }

    /// <summary>
    /// Requests the list of batch IDs for the provided environment.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerListBatchIdForEnvironmentRequest : RequestMessage
    {
        public const string Name = "TDM_ResourceManagerListBatchIdForEnvironmentRequest";
        /// <summary>
        /// This is a non-empty routing value, unlike the broadcasts' empty string. The other
        /// request class in this file passes the same value.
        /// </summary>
        private const string RoutingParam = "TDM_ResourceManager"; //Change from Empty, For RequestMessages DO NOT Modify for 

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        //---------------------------------
        // Body

        private TDM_ResourceManagerListBatchIdForEnvironmentRequestBody _body;

        public TDM_ResourceManagerListBatchIdForEnvironmentRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The header is the only input. It is stored through MessageBody after the base
        /// constructor has received Name and RoutingParam.
        /// </summary>
        public TDM_ResourceManagerListBatchIdForEnvironmentRequest(CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ResourceManagerListBatchIdForEnvironmentRequestBody MessageBody
        {
            get
            {
                // Building the body on first access means a request received as a GenericMessage
                // is parsed only when CustomHeader is read or the body is serialized.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_ResourceManagerListBatchIdForEnvironmentRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerListBatchIdForEnvironmentRequestBody>(
                            bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Output uses _converters, the same converter set MessageBody uses for parsing, so a
            // body read and then written stays in one JSON form.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerListBatchIdForEnvironmentRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerListBatchIdForEnvironmentRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // FromLv reads with LabviewJsonConverter.Instance and writes with _converters, the
            // reverse of ToLv just above.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // The log string holds only the header field, followed by the trailing " | "
            // separator.
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        }
    }

    /// <summary>
    /// Body of a TDM_ResourceManagerListBatchIdForEnvironmentResponse.
    /// </summary>
    public class TDM_ResourceManagerListBatchIdForEnvironmentResponseBody
    {
        /// <summary>
        /// The header is echoed beside the result list. Both are written under their default member
        /// names because neither has a JsonProperty attribute.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Physical storage units that AppData represents.
        /// </summary>
        public List<BatchRef> BatchRefList { get; set; }
    }

    /// <summary>
    /// Reponse to ListBatchIdForEnvironmentRequest.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerListBatchIdForEnvironmentResponse : ResponseMessage
    {
        public const string Name = "TDM_ResourceManagerListBatchIdForEnvironmentResponse";

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        //---------------------------------
        // Body

        private TDM_ResourceManagerListBatchIdForEnvironmentResponseBody _body;

        public TDM_ResourceManagerListBatchIdForEnvironmentResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The success form fills both body fields. A null routingSource fails when ReplyTo is read
        /// for the base call.
        /// </summary>
        public TDM_ResourceManagerListBatchIdForEnvironmentResponse(IRoutingSource routingSource,
            CustomHeader customHeader, List<BatchRef> batchRefList) : base(
            Name, "application/json", routingSource.ReplyTo)
        {
            // The response carries the same CorrelationId as the routing source it answers. This
            // is assigned before either body setter runs.
            this.CorrelationId = routingSource.CorrelationId;

            this.CustomHeader = customHeader;
            this.BatchRefList = batchRefList;
        }

        /// <summary>
        /// The error form sets only Error, leaving CustomHeader and BatchRefList as the body has
        /// them when first built.
        /// </summary>
        public TDM_ResourceManagerListBatchIdForEnvironmentResponse(IRoutingSource routingSource, Error error) : base(Name,
            "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;

            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public List<BatchRef> BatchRefList
        {
            // The getter returns the body's own list instance. Adding items to that list changes
            // what GetMessageBodyAsBytes later serializes.
            get { return MessageBody.BatchRefList; }
            set { MessageBody.BatchRefList = value; }
        }

        [JsonIgnore]
        private TDM_ResourceManagerListBatchIdForEnvironmentResponseBody MessageBody
        {
            get
            {
                // The first access decides the body's contents: parsed JSON if BodyString has
                // text, otherwise an empty body whose list is at its default value.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_ResourceManagerListBatchIdForEnvironmentResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerListBatchIdForEnvironmentResponseBody>(
                            bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerListBatchIdForEnvironmentResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // The list and its BatchRef items are re-serialized with LabviewJsonConverter.Instance
            // after being parsed with the shared default converters.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerListBatchIdForEnvironmentResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // The body is read in LabviewJsonConverter form and written back with _converters, the
            // reverse of ToLv above.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // BatchRefList is formatted with List's ToString, which gives the list's type name
            // rather than its BatchRef items. A null list gives "BatchRefList= | ".
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(CultureInfo.InvariantCulture, "BatchRefList={0} | ", BatchRefList);
        }
    }

    /// <summary>
    /// Body of a TDM_ResourceManagerGetEnvironmentCollectionRequest.
    /// </summary>
    public class TDM_ResourceManagerGetEnvironmentCollectionRequestBody
    {
        /// <summary>
        /// Like the other request body, this one holds only the header.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

    }

    /// <summary>
    /// Requests the available application environments.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerGetEnvironmentCollectionRequest : RequestMessage
    {
        public const string Name = "TDM_ResourceManagerGetEnvironmentCollectionRequest";
        /// <summary>
        /// The same routing value is used as in the batch-list request above, passed as the third
        /// base-constructor argument.
        /// </summary>
        private const string RoutingParam = "TDM_ResourceManager"; //Change from Empty, For RequestMessages DO NOT Modify for 

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        //---------------------------------
        // Body

        private TDM_ResourceManagerGetEnvironmentCollectionRequestBody _body;

        public TDM_ResourceManagerGetEnvironmentCollectionRequest(GenericMessage message) : base(message)
        {
        }

        public TDM_ResourceManagerGetEnvironmentCollectionRequest(CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            // The assignment goes through MessageBody, creating the body before the header is
            // stored in it.
            this.CustomHeader = customHeader;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        private TDM_ResourceManagerGetEnvironmentCollectionRequestBody MessageBody
        {
            get
            {
                // The body is cached after the first read. A later change to BodyString does not
                // refresh CustomHeader.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_ResourceManagerGetEnvironmentCollectionRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentCollectionRequestBody>(
                            bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentCollectionRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // ToLv parses with _converters, then overwrites BodyBytes with the
            // LabviewJsonConverter.Instance form of the same body.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentCollectionRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Produces "CustomHeader=<header text> | ", which forces the body parse if it has not
            // happened yet.
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        }
    }

    /// <summary>
    /// Body of a TDM_ResourceManagerGetEnvironmentCollectionResponse.
    /// </summary>
    public class TDM_ResourceManagerGetEnvironmentCollectionResponseBody
    {
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Collection is the payload of a successful response. The error form leaves it untouched.
        /// </summary>
        public AppEnvironmentCollection Collection { get; set; }
    }

    /// <summary>
    /// Responds to a GetEnvironmentCollectionRequest.
    /// </summary>
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerGetEnvironmentCollectionResponse : ResponseMessage
    {
        public const string Name = "TDM_ResourceManagerGetEnvironmentCollectionResponse";

        /// <summary>
        /// The converters need to stay consistent when using this message across different applications
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        //---------------------------------
        // Body

        private TDM_ResourceManagerGetEnvironmentCollectionResponseBody _body;

        public TDM_ResourceManagerGetEnvironmentCollectionResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The success form stores both the header and the collection after the base constructor
        /// has taken the requester's ReplyTo.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentCollectionResponse(IRoutingSource routingSource,
            CustomHeader customHeader, AppEnvironmentCollection collection) : base(
            Name, "application/json", routingSource.ReplyTo)
        {
            // CorrelationId comes from the routing source so that it matches the request being
            // answered.
            this.CorrelationId = routingSource.CorrelationId;

            this.CustomHeader = customHeader;
            this.Collection = collection;
        }

        /// <summary>
        /// The error form copies the routing data the same way as the success form, but sets only
        /// Error.
        /// </summary>
        public TDM_ResourceManagerGetEnvironmentCollectionResponse(IRoutingSource routingSource, Error error) : base(
            Name,
            "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;

            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public AppEnvironmentCollection Collection
        {
            // Returns the body's own AppEnvironmentCollection reference, so changes made through
            // it show up when the body is serialized.
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }

        [JsonIgnore]
        private TDM_ResourceManagerGetEnvironmentCollectionResponseBody MessageBody
        {
            get
            {
                // The _body null check makes the parse happen once per instance. Every later
                // property access and serialization shares the result.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_ResourceManagerGetEnvironmentCollectionResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentCollectionResponseBody>(
                            bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // The JSON is built from the cached body with _converters and encoded as UTF-8.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentCollectionResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Only members declared on the response body class survive this rewrite, since the
            // bytes are parsed into that type first.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetEnvironmentCollectionResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // The bytes are decoded as UTF-8, parsed with LabviewJsonConverter.Instance, and
            // re-encoded with the shared default converters.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Collection is rendered by AppEnvironmentCollection's own ToString. A null collection
            // gives "Collection= | ".
            return string.Empty +
                   string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
        }
    }
}
