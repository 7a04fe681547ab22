/*
 * Defines a request and response message pair for the message bus. The request carries a data area
 * id, a starting tick value and a record count, and the response carries a list of data elements,
 * a more-changes flag and the next tick value. Each message class keeps its fields in a body
 * object. That body is parsed from the JSON body string the first time a property is read, and
 * written back as UTF-8 JSON when the bus asks for body bytes. Static ToLv and FromLv rewrite a
 * generic message's body bytes between the default converter format and the LabVIEW converter
 * format.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
[Message(Name = Name)]
public class TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest : RequestMessage
{
    /// <summary>
    /// Wraps a received generic message; its JSON body is not parsed until a property is first
    /// read.
    /// </summary>
    public TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest(GenericMessage message) : base(message) { }

    /// <summary>
    /// Builds an outgoing request with a JSON content type and the crawler routing parameter. Each
    /// assignment goes through MessageBody, which creates an empty body when BodyString is empty
    /// and otherwise parses the existing JSON first.
    /// </summary>
    public TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest(
        string dataAreaId,
        Int64 startChangeRecognitionTicks,
        int numberOfRecords) :
        base(Name, "application/json", RoutingParam)
    {
        DataAreaId = dataAreaId;
        StartChangeRecognitionTicks = startChangeRecognitionTicks;
        NumberOfRecords  = numberOfRecords;
    }

    /// <summary>
    /// Default converters shared by body parsing, GetMessageBodyAsBytes and the LabVIEW
    /// conversions, so all of them read and write the same JSON format.
    /// </summary>
    private static readonly JsonConverter[] _converters = DefaultConverters;
    /// <summary>
    /// Holds the parsed body; once populated it is reused for every later property access and
    /// serialization.
    /// </summary>
    private TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody _body = null;
    public const string Name = "TDM_FileIngestionServiceCrawlerGetDataElementChangesRequest";
    private const string RoutingParam = "TDM_FileIngestionServiceCrawler";

    /// <summary>
    /// The public properties are views over the body object, so they are excluded from
    /// serialization of the message itself.
    /// </summary>
    [JsonIgnore]
    public string DataAreaId
    {
        get { return MessageBody.DataAreaId; }
        set { MessageBody.DataAreaId = value; }
    }
    [JsonIgnore]
    public Int64 StartChangeRecognitionTicks
    {
        get { return MessageBody.StartChangeRecognitionTicks; }
        set { MessageBody.StartChangeRecognitionTicks = value; }
    }
    [JsonIgnore]
    public int NumberOfRecords
    {
        get { return MessageBody.NumberOfRecords; }
        set { MessageBody.NumberOfRecords = value; }
    }

    [JsonIgnore]
    private TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody MessageBody
    {
        get
        {
            // Parses only on first access; later reads and writes hit the cached object.
            if (_body == null)
            {
                var serialized = BodyString;
                // An empty body string yields a fresh body, so getters return defaults (null, 0,
                // false) instead of failing.
                _body = string.IsNullOrEmpty(serialized) ? new TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody>(serialized, _converters);
            }
            return _body;
        }
    }

    /// <summary>
    /// Serializes the cached body, so property values set after construction are included in the
    /// sent bytes.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
        string serializedBody = JsonConvert.SerializeObject(MessageBody, _converters);
        return UTF8Encoding.UTF8.GetBytes(serializedBody);
    }

    /// <summary>
    /// Rewrites the body in place: parses it with the default converters, then reserializes it with
    /// the LabVIEW converter.
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
        var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody>(UTF8Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Inverse of ToLv: parses LabVIEW-format JSON and reserializes it with the default converters.
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
        var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementChangesRequestBody>(UTF8Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// For example, id "a", ticks 5 and 10 records give "DataAreaId=a |
    /// StartChangeRecognitionTicks=5 | NumberOfRecords=10 | ", with a trailing separator.
    /// </summary>
    public string GetBodyLogString()
    {
        var builder = new StringBuilder();
        builder.Append(string.Format(CultureInfo.InvariantCulture, "DataAreaId={0} | ", DataAreaId));
        builder.Append(string.Format(CultureInfo.InvariantCulture, "StartChangeRecognitionTicks={0} | ", StartChangeRecognitionTicks));
        builder.Append(string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ",  NumberOfRecords));
        return builder.ToString();
    }
}

/// <summary>
/// JSON shape of the response body; the message class reads and writes these properties through its
/// cached instance.
/// </summary>
public class TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody
{
    public List<DataElement> Elements { get; set;}
    public bool MoreChangesAvailable { get; set;}
    public Int64 NextChangeRecognitionTicks { get; set;}
};

[Message(Name = Name)]
 public class TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse : ResponseMessage
 {
    public TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(GenericMessage message) : base(message) { }

    /// <summary>
    /// Addresses the reply to the requester's ReplyTo and copies its CorrelationId, so the
    /// requester can match this response to its request.
    /// </summary>
    public TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(
       IRoutingSource routingSource,
       List<DataElement> elements,
       bool moreChangesAvailable,
       Int64 nextChangeRecognitionTicks) :
       base(Name, "application/json", routingSource.ReplyTo)
       {
           CorrelationId = routingSource.CorrelationId;
           Elements = elements;
           MoreChangesAvailable = moreChangesAvailable;
           NextChangeRecognitionTicks = nextChangeRecognitionTicks;
       }

    /// <summary>
    /// Error reply: only Error is set, so the body fields keep their defaults when read.
    /// </summary>
    public TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse(
       IRoutingSource routingSource,
       Error error) :
       base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

    private static readonly JsonConverter[] _converters = DefaultConverters;
    private TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody _body = null;
    public const string Name = "TDM_FileIngestionServiceCrawlerGetDataElementChangesResponse";

    [JsonIgnore]
    public List<DataElement> Elements
    {
        get { return MessageBody.Elements; }
        set { MessageBody.Elements = value; }
    }
    [JsonIgnore]
    public bool MoreChangesAvailable
    {
        get { return MessageBody.MoreChangesAvailable; }
        set { MessageBody.MoreChangesAvailable = value; }
    }
    [JsonIgnore]
    public Int64 NextChangeRecognitionTicks
    {
        get { return MessageBody.NextChangeRecognitionTicks; }
        set { MessageBody.NextChangeRecognitionTicks = value; }
    }

    [JsonIgnore]
    private TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody MessageBody
    {
        get
        {
            if (_body == null)
            {
                var serialized = BodyString;
                // As in the request, an empty body string produces a default body rather than a
                // parse.
                _body = string.IsNullOrEmpty(serialized) ? new TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody>(serialized, _converters);
            }
            return _body;
        }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
        string serializedBody = JsonConvert.SerializeObject(MessageBody, _converters);
        return UTF8Encoding.UTF8.GetBytes(serializedBody);
    }

    public static void ToLv(GenericMessage generic)
    {
        // Same conversion as the request's ToLv, applied to the response body shape.
        var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody>(UTF8Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    public static void FromLv(GenericMessage generic)
    {
        var body = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementChangesResponseBody>(UTF8Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    public string GetBodyLogString()
    {
        var builder = new StringBuilder();
        // A List formatted this way prints its type name rather than its elements, and a null list
        // prints as empty.
        builder.Append(string.Format(CultureInfo.InvariantCulture, "Elements={0} | ", Elements));
        builder.Append(string.Format(CultureInfo.InvariantCulture, "MoreChangesAvailable={0} | ", MoreChangesAvailable));
        builder.Append(string.Format(CultureInfo.InvariantCulture, "NextChangeRecognitionTicks={0} | ", NextChangeRecognitionTicks));
        return builder.ToString();
    }
 }
}
