using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json.Converters;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
    /// <summary>
    /// Carries the reference of a data area that was added.
    /// </summary>
    public class TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody
    {
        #region Construction

        public TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody()
        {
        }

        #endregion Construction

        #region Public Properties
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataAreaReference DataArea { get; set; }

        #endregion Public Properties
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages
{
    /// <summary>
    /// The JSON body of the extract request; its fields are read and written through the
    /// broadcast's properties.
    /// </summary>
    public class TDM_FileIngestionServiceExtractorExtractFileBroadcastBody
    {
        #region Construction

        public TDM_FileIngestionServiceExtractorExtractFileBroadcastBody()
        {

        }

        #endregion Construction

        #region Public Properties
        /// <summary>
        /// The id of the data area containing the data element.
        /// </summary>
        public string DataAreaId { get; set; }
        /// <summary>
        /// The id of the data element to extract.
        /// </summary>
        public string DataElementId { get; set; }
        /// <summary>
        /// A Format enum value from IngestionArguments that indicates the format in which the data element is stored.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileFormat Format { get; set; }
        /// <summary>
        /// Specifies whether the file should be sent to a local folder, remote network folder or streamed 
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileTransferType TransferType { get; set; }
        /// <summary>
        /// A Uri pointing to a shared location or Uri scheme to which to copy extracted files.  Only used when TransferType is FileTransfer.
        /// </summary>
        public string DestinationUri { get; set; }
        /// <summary>
        /// A string-to-string dictionary of requester-specified arguments, presumably interpreted by the specific extractor.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.ArgumentCollection Arguments { get; set; }
        /// <summary>
        /// Indicates the queue on which to send the reply message
        /// </summary>
        public string ReplyTo { get; set; }

        #endregion Public Properties

    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages
{
    /// <summary>
    /// The attribute name must equal the Name constant and the key in the conversion list, or the
    /// message cannot be matched to this type.
    /// </summary>
    [MessageAttribute(Name = TDM_FileIngestionServiceExtractorExtractFileBroadcast.Name)]
    public class TDM_FileIngestionServiceExtractorExtractFileBroadcast : BroadcastMessage
    {
        public TDM_FileIngestionServiceExtractorExtractFileBroadcast(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The broadcast is created with an empty routing parameter and a JSON content type, so the
        /// body must always be JSON.
        /// </summary>
        public TDM_FileIngestionServiceExtractorExtractFileBroadcast(string dataAreaId, string dataElementId, NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileFormat format, NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileTransferType transferType, string destinationUri, NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.ArgumentCollection arguments, string replyTo) : base(Name, "application/json", RoutingParam)
        {
            DataAreaId = dataAreaId;
            DataElementId = dataElementId;
            Format = format;
            TransferType = transferType;
            DestinationUri = destinationUri;
            Arguments = arguments;
            ReplyTo = replyTo;
        }
        /// <summary>
        /// The id of the data area containing the data element.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string DataAreaId { get { return MessageBody.DataAreaId; } set { MessageBody.DataAreaId = value; } }
        /// <summary>
        /// The id of the data element to extract.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string DataElementId { get { return MessageBody.DataElementId; } set { MessageBody.DataElementId = value; } }
        /// <summary>
        /// A Format enum value from IngestionArguments that indicates the format in which the data element is stored.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileFormat Format { get { return MessageBody.Format; } set { MessageBody.Format = value; } }
        /// <summary>
        /// Specifies whether the file should be sent to a local folder, remote network folder or streamed 
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileTransferType TransferType { get { return MessageBody.TransferType; } set { MessageBody.TransferType = value; } }
        /// <summary>
        /// A Uri pointing to a shared location or Uri scheme to which to copy extracted files.  Only used when TransferType is FileTransfer.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string DestinationUri { get { return MessageBody.DestinationUri; } set { MessageBody.DestinationUri = value; } }
        /// <summary>
        /// A string-to-string dictionary of requester-specified arguments, presumably interpreted by the specific extractor.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.ArgumentCollection Arguments { get { return MessageBody.Arguments; } set { MessageBody.Arguments = value; } }
        /// <summary>
        /// Indicates the queue on which to send the reply message
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string ReplyTo { get { return MessageBody.ReplyTo; } set { MessageBody.ReplyTo = value; } }

        public const string Name = "TDM_FileIngestionServiceExtractorExtractFileBroadcast";
        /// <summary>
        /// Broadcasts use an empty routing parameter, unlike the routed reply which routes by its
        /// service name.
        /// </summary>
        private const string RoutingParam = "";

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so values set through the properties are what get sent,
            // not the original body string.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Reads the body with the bus converters and rewrites it with the graphical runtime's
            // converter; the body bytes are replaced in place, so the generic message changes for
            // every later reader.
            var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceExtractorExtractFileBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            // The reverse of ToLv: parses the runtime's format and writes the body back with the
            // bus converters, so both directions must use the same body type to round-trip.
            var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceExtractorExtractFileBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds a log line with each field followed by " | "; null values print as empty text and
        /// the invariant culture keeps numbers and enums in one format.
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty
                + string.Format(CultureInfo.InvariantCulture, "DataAreaId={0} | ", DataAreaId)
                + string.Format(CultureInfo.InvariantCulture, "DataElementId={0} | ", DataElementId)
                + string.Format(CultureInfo.InvariantCulture, "Format={0} | ", Format)
                + string.Format(CultureInfo.InvariantCulture, "TransferType={0} | ", TransferType)
                + string.Format(CultureInfo.InvariantCulture, "DestinationUri={0} | ", DestinationUri)
                + string.Format(CultureInfo.InvariantCulture, "Arguments={0} | ", Arguments)
                + string.Format(CultureInfo.InvariantCulture, "ReplyTo={0} | ", ReplyTo)
                ;
        }

        #region Private members

        /// <summary>
        /// Kept out of JSON so only the body, not this wrapper property, is serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        private TDM_FileIngestionServiceExtractorExtractFileBroadcastBody MessageBody
        {
            get
            {
                // The body is parsed once, on first access, and cached; later changes to
                // BodyString are not seen after that.
                if (_body == null)
                {
                    string str = BodyString;
                    // An empty or null body string gives a fresh body with default values, so a
                    // message built without a body still has usable properties.
                    _body = string.IsNullOrEmpty(str) 
                        ? new TDM_FileIngestionServiceExtractorExtractFileBroadcastBody() 
                        : JsonConvert.DeserializeObject<TDM_FileIngestionServiceExtractorExtractFileBroadcastBody>(str, _converters);
                }
                return _body;
            }
        }

        private TDM_FileIngestionServiceExtractorExtractFileBroadcastBody _body;

        /// <summary>
        /// Shares the bus default converters so the body is written and read with the same settings
        /// in every direction.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;

        #endregion
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages
{
    /// <summary>
    /// The JSON body of the reply that says an extracted file is ready or that extraction failed.
    /// </summary>
    public class TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody
    {
        #region Construction

        public TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody()
        {
        }

        #endregion Construction

        #region Public Properties

        /// <summary>
        /// A DataElementReference value that identifies the element whose extracted file is being announced.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataElementReference ElementRef { get; set; }
        /// <summary>
        /// A Format enum value from IngestionArguments that indicates the format in which the data element is stored.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileFormat Format { get; set; }
        /// <summary>
        /// Specifies whether the file was sent to a local folder, remote network folder or streamed 
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileTransferType TransferType { get; set; }
        /// <summary>
        /// A Uri pointing to a shared location or Uri scheme that Hosts or Repositories should use to access extracted files.  Only used when TransferType is FileTransfer.
        /// </summary>
        public string SourceUri { get; set; }

        /// <summary>
        /// A string-to-string dictionary of requester-specified arguments
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.ArgumentCollection Arguments { get; set; }
        /// <summary>
        /// true if the extraction operation completed successfully
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// an error message, if the extraction operation failed
        /// </summary>
        public string ErrorMessage { get; set; }

        #endregion Public Properties

    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages
{
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage.Name)]
    public class TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        public TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Success and ErrorMessage are set together; a sender reporting a failure is expected to
        /// fill in ErrorMessage as well.
        /// </summary>
        public TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage(NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataElementReference elementRef, NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileFormat format, NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileTransferType transferType, string sourceUri, NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.ArgumentCollection arguments, bool success, string errorMessage) : base(Name, "application/json", RoutingParam)
        {
            ElementRef = elementRef;
            Format = format;
            TransferType = transferType;
            SourceUri = sourceUri;
            Arguments = arguments;
            Success = success;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// A DataElementReference value that identifies the element whose extracted file is being announced.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataElementReference ElementRef { get { return MessageBody.ElementRef; } set { MessageBody.ElementRef = value; } }
        /// <summary>
        /// A Format enum value from IngestionArguments that indicates the format in which the data element is stored.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileFormat Format { get { return MessageBody.Format; } set { MessageBody.Format = value; } }
        /// <summary>
        /// Specifies whether the file was sent to a local folder, remote network folder or streamed 
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.FileTransferType TransferType { get { return MessageBody.TransferType; } set { MessageBody.TransferType = value; } }
        /// <summary>
        /// A Uri pointing to a shared location or Uri scheme that Hosts or Repositories should use to access extracted files.  Only used when TransferType is FileTransfer.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string SourceUri { get { return MessageBody.SourceUri; } set { MessageBody.SourceUri = value; } }
        /// <summary>
        /// A string-to-string dictionary of requester-specified arguments
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.ArgumentCollection Arguments { get { return MessageBody.Arguments; } set { MessageBody.Arguments = value; } }
        /// <summary>
        /// true if the extraction operation completed successfully
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool Success { get { return MessageBody.Success; } set { MessageBody.Success = value; } }
        /// <summary>
        /// an error message, if the extraction operation failed
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string ErrorMessage { get { return MessageBody.ErrorMessage; } set { MessageBody.ErrorMessage = value; } }

        public const string Name = "TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage";
        /// <summary>
        /// Routed messages are delivered by this parameter, so changing it changes which receivers
        /// get the reply.
        /// </summary>
        private const string RoutingParam = "TDM_FileIngestionServiceExtractor";

        /// <summary>
        /// Sends the cached body, so property changes made after construction are included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Same in-place conversion as for the broadcast: the body bytes are replaced with the
        /// runtime's format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Parses the runtime's format and writes it back with the bus converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Log line of all body fields, including Success and ErrorMessage, in invariant culture.
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty
                + string.Format(CultureInfo.InvariantCulture, "ElementRef={0} | ", ElementRef)
                + string.Format(CultureInfo.InvariantCulture, "Format={0} | ", Format)
                + string.Format(CultureInfo.InvariantCulture, "TransferType={0} | ", TransferType)
                + string.Format(CultureInfo.InvariantCulture, "SourceUri={0} | ", SourceUri)
                + string.Format(CultureInfo.InvariantCulture, "Arguments={0} | ", Arguments)
                + string.Format(CultureInfo.InvariantCulture, "Success={0} | ", Success)
                + string.Format(CultureInfo.InvariantCulture, "ErrorMessage={0} | ", ErrorMessage)
                ;
        }

        #region Private members

        [Newtonsoft.Json.JsonIgnoreAttribute]
        private TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody MessageBody
        {
            get
            {
                // Parsed lazily on first use and cached; an empty body string produces a default
                // body, where Success is false.
                if (_body == null)
                {
                    string str = BodyString;
                    _body = string.IsNullOrEmpty(str) 
                        ? new TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody() 
                        : JsonConvert.DeserializeObject<TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody>(str, _converters);
                }
                return _body;
            }
        }

        private TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessageBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = DefaultConverters;

        #endregion
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.IndexingServicesMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// Discovered through MEF like the other conversion lists; each message name should appear in
    /// only one exported list.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        /// <summary>
        /// Every key must be the exact bus message name of the type whose ToLv and FromLv it points
        /// to; a mismatched pair converts the body with the wrong type.
        /// </summary>
        private static readonly List<KeyValuePair<string, MessageConversion>> ConversionList = new List<KeyValuePair<string, MessageConversion>>(new[]
            {new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataAreasResponse", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreasResponse.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreasResponse.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataAreaRequest", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaRequest.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaRequest.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataAreaResponse", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaResponse.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataAreaResponse.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataElementsRequest", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsRequest.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsRequest.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataElementsResponse", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsResponse.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementsResponse.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages.TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceExtractorExtractFileBroadcast", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractFileBroadcast.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractFileBroadcast.FromLv)), new KeyValuePair<string, MessageConversion>("TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage", new MessageConversion(TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage.ToLv, TDM_IndexingServices.TDM_FileIngestionServiceExtractorMessages.TDM_FileIngestionServiceExtractorExtractedFileReadyRoutedMessage.FromLv))});

        /// <inheritdoc />
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions => ConversionList;
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices
{
    /// <summary>
    /// A reference to a data area and its metadata.
    /// </summary>
    public class DataAreaReference
    {
        #region Construction

        /// <summary>
        /// Marks the parameterless constructor for Json.NET, which then fills the properties from
        /// the JSON.
        /// </summary>
        [JsonConstructor]
        public DataAreaReference()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The unique Id of the data area.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// A unique Id indicating the data area's version, to distinguish it from data areas with the same Location (e.g. because that location was reused since the previous version).
        /// If a data area is added and then removed, and then a new data area is added at the same location, the new data area gets a new Id and VersionId.
        /// </summary>
        public string VersionId { get; set; }

        /// <summary>
        /// A user-friendly data area name.
        /// </summary>
        public string Alias { get; set; }

        /// <summary>
        /// A path to the location where the data areas (or its metadata file) resides.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Indicates the kind of abstraction the data area implements.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataAreaType Type { get; set; }

        /// <summary>
        /// Routing key used to route UpdateDataArea requests to the crawler service handling the data area. 
        /// This allows multiple crawler instances, each handling a different type of data areas.
        /// CrawlerInstance should route UpdateDataArea requests that have a MessageRoutingAttribute param
        /// with a value of "data-area-" + CrawlerServiceRoutingKey.
        /// </summary>
        public string CrawlerServiceRoutingKey { get; set; }

        /// <summary>
        /// bag of crawler-specific connection criteria to be used by extractor services.
        /// Transfer agents do not interpret the connection parameters, but rather
        /// pass it to extractor services for interpretation.
        ///
        /// Example: 
        /// - name of company and division associated with an AutoSync target {PDM_through_TDM}; 
        /// - or Teststand version (specific to machine running this data area instance) {TestStand_Report}; 
        /// - or dB connection string {TDM_Oracle_Schema};
        /// </summary>
        public string DataAreaConnectionParameter { get; set; }

        /// <summary>
        /// gets set to true on exactly one of the datarea's that serves as the default save location on the MDA server when it runs one of Import Tools
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// The id of the workspace to which the data area belongs.
        /// </summary>
        public string WorkspaceId { get; set; }

        #endregion
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices
{
    /// <summary>
    /// Identifies one data element and the data area it belongs to.
    /// </summary>
    public class DataElementReference
    {
        #region Construction

        [JsonConstructor]
        public DataElementReference()
        {
        }

        #endregion Construction

        #region Public Properties
        /// <summary>
        /// The element's own Id; DataAreaId is needed to find it in the right data area.
        /// </summary>
        public string Id { get; set; }
        public string DataAreaId { get; set; }
        /// <summary>
        /// The short name of the data-element.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The absolute uri (scheme qualified directory-path) of the directory containing the supplemental properties.
        /// </summary>
        public string Uri { get; set; }

        #endregion Public Properties

    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices
{
    public class DataElement
    {
        #region Construction

        /// <summary>
        /// Json.NET builds the object through this constructor and then sets its properties.
        /// </summary>
        [JsonConstructor]
        public DataElement()
        {
        }

        #endregion Construction

        #region Public Properties
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataElementReference Ref { get; set; }
        /// <summary>
        /// The (context-specific) time at which DE was added to a DA
        /// </summary>
        public long ChangeRecognitionTicks { get; set; }

        /// <summary>
        /// The nature of the change at ChangeRecognitionTicks (e.g. added, removed, tagged changed...)
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.DataElementChangeType ChangeType { get; set; }
        /// <summary>
        /// Ties the element to one version of its data area, so an element from a reused location
        /// is not confused with an earlier one.
        /// </summary>
        public string DataAreaVersionId { get; set; }
        /// <summary>
        /// Content-size in Bytes
        /// </summary>
        public long Size { get; set; }
        /// <summary>
        /// The (metadata-specific) time at which DE was added to DA
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// The (metadata-specific) time at which DE was last modified
        /// </summary>
        public System.DateTime LastModifiedTime { get; set; }
        /// <summary>
        /// Each maintainer can encode its statuses as a CSV-of-tags representation in flags 'attribute.' 
        ///  -- e.g. Preliminary filter on files could reject any dot-files as "hidden" 
        ///  -- Unix special files 
        /// </summary>
        public long Attributes { get; set; }

        #endregion Public Properties
    }
}

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices
{
    /// <summary>
    /// Contains an unordered collection of named arguments passed along in extract requests.
    /// </summary>
    public class ArgumentCollection
    {
        #region Construction

        /// <summary>
        /// Json.NET uses this constructor, so Items stays null unless the JSON contains it.
        /// </summary>
        [JsonConstructor]
        public ArgumentCollection()
        {
        }

        #endregion Construction

        #region Public Properties
        /// <summary>
        /// Can be null when no arguments were sent, so readers should check it before use.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,string> Items { get; set; }

        #endregion Public Properties
    }
}
