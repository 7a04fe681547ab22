/*
 * Defines three routed messages that share one routing parameter. The first queues a BatchRefList
 * with an OrgModelingContext, the second reports a BatchStatus with an ArgumentCollection, and the
 * third cancels batches named in a GuidString list. Each message class caches one body instance,
 * built lazily from BodyString on first property access or created empty when that text is null or
 * empty. The public properties forward to that body, and GetMessageBodyAsBytes serializes it to
 * UTF-8 JSON with the default converters. The static ToLv and FromLv pair converts raw
 * GenericMessage bytes between the default and LabviewJsonConverter JSON forms.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeLimiterServiceMessages
{
  /// <summary>
  /// Both the Message attribute and the base constructor use Name, so the two stay in step if the
  /// constant changes.
  /// </summary>
  [Message(Name = Name)]
  public class TDM_NodeLimiterServiceQueueBatchRoutedMessage : RoutedMessage
  {
    public const string Name = "TDM_NodeLimiterServiceQueueBatchRoutedMessage";
    private const string RoutingParam = "TDM_NodeLimiterService";
    private static readonly JsonConverter[] _converters = DefaultConverters;
    private TDM_NodeLimiterServiceQueueBatchRoutedMessageBody _body;

    /// <summary>
    /// Wraps a received message without parsing it. The body JSON is read only when a property is
    /// first accessed, so bad JSON surfaces at that point.
    /// </summary>
    public TDM_NodeLimiterServiceQueueBatchRoutedMessage(GenericMessage message): 
      base(message)
    {
    }

    /// <summary>
    /// Passing null for batchRefList stores null, which Json.NET writes as a JSON null rather than
    /// an empty array.
    /// </summary>
    public TDM_NodeLimiterServiceQueueBatchRoutedMessage(
        CustomHeader customHeader, List<BatchRef> batchRefList, OrgModelingContext orgModelingContext) : 
      base(Name, "application/json", RoutingParam)
    {
      this.CustomHeader = customHeader;
      this.BatchRefList = batchRefList;
      this.OrgModelingContext = orgModelingContext;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get
      {
        return this.MessageBody.CustomHeader;
      }
      set
      {
        this.MessageBody.CustomHeader = value;
      }
    }

    [JsonIgnore]
    public List<BatchRef> BatchRefList
    {
      get
      {
        // Returns the body's own list, so a caller that adds items changes what
        // GetMessageBodyAsBytes writes later.
        return this.MessageBody.BatchRefList;
      }
      set
      {
        this.MessageBody.BatchRefList = value;
      }
    }

    [JsonIgnore]
    public OrgModelingContext OrgModelingContext
    {
      get
      {
        return this.MessageBody.OrgModelingContext;
      }
      set
      {
        this.MessageBody.OrgModelingContext = value;
      }
    }

    [JsonIgnore]
    private TDM_NodeLimiterServiceQueueBatchRoutedMessageBody MessageBody
    {
      get
      {
        if (this._body == null)
        {
          string messageBodyAsString = this.BodyString;
          // For example, an empty BodyString yields a new body in which BatchRefList is null, so
          // callers must handle null before iterating.
          this._body = string.IsNullOrEmpty(messageBodyAsString) ? 
              new TDM_NodeLimiterServiceQueueBatchRoutedMessageBody() :
              JsonConvert.DeserializeObject<TDM_NodeLimiterServiceQueueBatchRoutedMessageBody>(messageBodyAsString, _converters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // All three properties are serialized from the same cached instance that the setters
      // changed, so values assigned after construction are included.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
    }

    /// <summary>
    /// Converts the message to a lv-parsable json format.
    /// </summary>
    /// <param name="generic">The generic message we got from MsgBus.</param>
    public static void ToLv(GenericMessage generic)
    {
      // Parses with the default converters and writes with LabviewJsonConverter, replacing
      // generic.BodyBytes in place. FromLv below does the reverse.
      var body = JsonConvert.DeserializeObject<TDM_NodeLimiterServiceQueueBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message to a msgbus compatible json format.
    /// </summary>
    /// <param name="generic">The generic message we got from LV.</param>
    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_NodeLimiterServiceQueueBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, _converters));
    }

    public string GetBodyLogString()
    {
      string bodyLogString = string.Empty;
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
      // A List formats through its ToString, which returns the list's type name rather than its
      // items, so individual batch references do not appear in the log.
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchRefList={0} | ", this.BatchRefList);
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "OrgModelingContext={0} | ", this.OrgModelingContext);
      return bodyLogString;
    }
  }

  public class TDM_NodeLimiterServiceBatchResultRoutedMessageBody
  {
    public CustomHeader CustomHeader { get; set; }

    public BatchStatus BatchStatus { get; set; }

    public ArgumentCollection Arguments { get; set; }
  }

  /// <summary>
  /// Same shape and routing parameter as the queue message, but the body carries a result: a
  /// BatchStatus and an ArgumentCollection.
  /// </summary>
  [Message(Name = Name)]
  public class TDM_NodeLimiterServiceBatchResultRoutedMessage : RoutedMessage
  {
    public const string Name = "TDM_NodeLimiterServiceBatchResultRoutedMessage";
    private const string RoutingParam = "TDM_NodeLimiterService";
    private static readonly JsonConverter[] _converters = DefaultConverters;
    private TDM_NodeLimiterServiceBatchResultRoutedMessageBody _body;

    public TDM_NodeLimiterServiceBatchResultRoutedMessage(GenericMessage message): 
      base(message)
    {
    }

    /// <summary>
    /// Setters run in order CustomHeader, BatchStatus, Arguments. The first one triggers the lazy
    /// body build, and the later ones write into that same instance.
    /// </summary>
    public TDM_NodeLimiterServiceBatchResultRoutedMessage(
        CustomHeader customHeader, BatchStatus batchStatus, ArgumentCollection arguments) : 
      base(Name, "application/json", RoutingParam)
    {
      this.CustomHeader = customHeader;
      this.BatchStatus = batchStatus;
      this.Arguments = arguments;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get
      {
        return this.MessageBody.CustomHeader;
      }
      set
      {
        this.MessageBody.CustomHeader = value;
      }
    }

    [JsonIgnore]
    public BatchStatus BatchStatus
    {
      get
      {
        return this.MessageBody.BatchStatus;
      }
      set
      {
        this.MessageBody.BatchStatus = value;
      }
    }

    [JsonIgnore]
    public ArgumentCollection Arguments
    {
      get
      {
        return this.MessageBody.Arguments;
      }
      set
      {
        this.MessageBody.Arguments = value;
      }
    }

    [JsonIgnore]
    private TDM_NodeLimiterServiceBatchResultRoutedMessageBody MessageBody
    {
      get
      {
        if (this._body == null)
        {
          string messageBodyAsString = this.BodyString;
          // When the incoming body is null or empty, all three properties come back as their type
          // defaults rather than as values parsed from JSON.
          this._body = string.IsNullOrEmpty(messageBodyAsString) ? 
              new TDM_NodeLimiterServiceBatchResultRoutedMessageBody() :
              JsonConvert.DeserializeObject<TDM_NodeLimiterServiceBatchResultRoutedMessageBody>(messageBodyAsString, _converters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
    }

    /// <summary>
    /// Converts the message to a lv-parsable json format.
    /// </summary>
    /// <param name="generic">The generic message we got from MsgBus.</param>
    public static void ToLv(GenericMessage generic)
    {
      // Static and stateless: it reads and replaces only generic.BodyBytes, so it can run on a
      // message that is never wrapped in this class.
      var body = JsonConvert.DeserializeObject<TDM_NodeLimiterServiceBatchResultRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message to a msgbus compatible json format.
    /// </summary>
    /// <param name="generic">The generic message we got from LV.</param>
    public static void FromLv(GenericMessage generic)
    {
      // Reverse of ToLv: parses with LabviewJsonConverter and writes with the default converters,
      // so a body passed through both returns to the default form, as far as both converters keep
      // its values.
      var body = JsonConvert.DeserializeObject<TDM_NodeLimiterServiceBatchResultRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, _converters));
    }

    public string GetBodyLogString()
    {
      string bodyLogString = string.Empty;
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchStatus={0} | ", this.BatchStatus);
      // Arguments prints through its own ToString, and a null value prints as empty text.
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "Arguments={0} | ", this.Arguments);
      return bodyLogString;
    }
  }

  public class TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody
  {
    public CustomHeader CustomHeader { get; set; }

    public List<GuidString> BatchGuidList { get; set; }
  }

  /// <summary>
  /// Cancel request that names batches by GuidString values and uses the same routing parameter as
  /// the other two messages here.
  /// </summary>
  [Message(Name = Name)]
  public class TDM_NodeLimiterServiceCancelBatchesRoutedMessage : RoutedMessage
  {
    public const string Name = "TDM_NodeLimiterServiceCancelBatchesRoutedMessage";
    private const string RoutingParam = "TDM_NodeLimiterService";
    private static readonly JsonConverter[] _converters = DefaultConverters;
    private TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody _body;

    public TDM_NodeLimiterServiceCancelBatchesRoutedMessage(GenericMessage message): 
      base(message)
    {
    }

    /// <summary>
    /// The list passed in is stored by reference. Changing it after construction changes the
    /// serialized body.
    /// </summary>
    public TDM_NodeLimiterServiceCancelBatchesRoutedMessage(
        CustomHeader customHeader, List<GuidString> batchGuidList) : 
      base(Name, "application/json", RoutingParam)
    {
      this.CustomHeader = customHeader;
      this.BatchGuidList = batchGuidList;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get
      {
        return this.MessageBody.CustomHeader;
      }
      set
      {
        this.MessageBody.CustomHeader = value;
      }
    }

    [JsonIgnore]
    public List<GuidString> BatchGuidList
    {
      get
      {
        // Null when the body was built from empty text or the JSON lacked the member.
        return this.MessageBody.BatchGuidList;
      }
      set
      {
        this.MessageBody.BatchGuidList = value;
      }
    }

    [JsonIgnore]
    private TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody MessageBody
    {
      get
      {
        if (this._body == null)
        {
          string messageBodyAsString = this.BodyString;
          // Parsing happens once per instance. After that, both getters and setters act on this
          // cached object.
          this._body = string.IsNullOrEmpty(messageBodyAsString) ? 
              new TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody() :
              JsonConvert.DeserializeObject<TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody>(messageBodyAsString, _converters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
    }

    /// <summary>
    /// Converts the message to a lv-parsable json format.
    /// </summary>
    /// <param name="generic">The generic message we got from MsgBus.</param>
    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message to a msgbus compatible json format.
    /// </summary>
    /// <param name="generic">The generic message we got from LV.</param>
    public static void FromLv(GenericMessage generic)
    {
      // Uses LabviewJsonConverter only for reading, so the rewritten bytes follow the default
      // converter format that the lazy getter expects.
      var body = JsonConvert.DeserializeObject<TDM_NodeLimiterServiceCancelBatchesRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, _converters));
    }

    public string GetBodyLogString()
    {
      string bodyLogString = string.Empty;
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
      // Like the batch-reference list, this logs the list's type name, not the GUIDs it holds.
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchGuidList={0} | ", this.BatchGuidList);
      return bodyLogString;
    }
  }
}
