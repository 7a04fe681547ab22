/*
 * Defines two routed messages for one routing parameter. The first hands over a BatchRefList with
 * a CustomHeader and an OrgModelingContext, and the second returns a BatchStatus with an
 * ArgumentCollection. Their properties match those of the limiter queue and batch-result messages,
 * but they are separate types with their own names and routing parameter. Each class caches a body
 * parsed lazily from BodyString, forwards its properties to it, and serializes it with the default
 * converters, while ToLv and FromLv rewrite raw bytes between the default and LabviewJsonConverter
 * JSON forms.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeWorkerMessages
{
  public class TDM_NodeWorkerProcessBatchRoutedMessageBody
  {
    public CustomHeader CustomHeader { get; set; }

    public List<BatchRef> BatchRefList { get; set; }

    public OrgModelingContext OrgModelingContext { get; set; }
  }

  /// <summary>
  /// The Message attribute and the base constructor both take Name, so the constant is the single
  /// place the message's name is set.
  /// </summary>
  [Message(Name = Name)]
  public class TDM_NodeWorkerProcessBatchRoutedMessage : RoutedMessage
  {
    public const string Name = "TDM_NodeWorkerProcessBatchRoutedMessage";
    private const string RoutingParam = "TDM_NodeWorker";
    private static readonly JsonConverter[] _converters = DefaultConverters;
    private TDM_NodeWorkerProcessBatchRoutedMessageBody _body;

    /// <summary>
    /// Parsing is deferred: the body stays unread until a property is accessed.
    /// </summary>
    public TDM_NodeWorkerProcessBatchRoutedMessage(GenericMessage message): 
      base(message)
    {
    }

    /// <summary>
    /// Each setter builds or reuses the lazy body, so the arguments end up in one body instance in
    /// the order given.
    /// </summary>
    public TDM_NodeWorkerProcessBatchRoutedMessage(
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
        // Returns the stored list itself, not a copy, so edits by the caller show up in the
        // serialized body.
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
    private TDM_NodeWorkerProcessBatchRoutedMessageBody MessageBody
    {
      get
      {
        if (this._body == null)
        {
          string messageBodyAsString = this.BodyString;
          // For example, a received message with an empty body gives BatchRefList null and
          // OrgModelingContext null, and malformed JSON throws here on first access.
          this._body = string.IsNullOrEmpty(messageBodyAsString) ? 
              new TDM_NodeWorkerProcessBatchRoutedMessageBody() :
              JsonConvert.DeserializeObject<TDM_NodeWorkerProcessBatchRoutedMessageBody>(messageBodyAsString, _converters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // If no property was touched, this round-trips BodyString through the body type, and members
      // the type lacks are dropped.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
    }

    /// <summary>
    /// Converts the message to a lv-parsable json format.
    /// </summary>
    /// <param name="generic">The generic message we got from MsgBus.</param>
    public static void ToLv(GenericMessage generic)
    {
      // Mutates generic.BodyBytes in place and does not touch any cached instance body.
      var body = JsonConvert.DeserializeObject<TDM_NodeWorkerProcessBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message to a msgbus compatible json format.
    /// </summary>
    /// <param name="generic">The generic message we got from LV.</param>
    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_NodeWorkerProcessBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, _converters));
    }

    public string GetBodyLogString()
    {
      string bodyLogString = string.Empty;
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchRefList={0} | ", this.BatchRefList);
      // Complex values print through their ToString. For a List, that is its type name, and null
      // prints as empty text.
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "OrgModelingContext={0} | ", this.OrgModelingContext);
      return bodyLogString;
    }
  }

  /// <summary>
  /// Same members as the limiter batch-result body, declared as a separate type for this message.
  /// </summary>
  public class TDM_NodeWorkerBatchResultRoutedMessageBody
  {
    public CustomHeader CustomHeader { get; set; }

    public BatchStatus BatchStatus { get; set; }

    public ArgumentCollection Arguments { get; set; }
  }

  [Message(Name = Name)]
  public class TDM_NodeWorkerBatchResultRoutedMessage : RoutedMessage
  {
    public const string Name = "TDM_NodeWorkerBatchResultRoutedMessage";
    private const string RoutingParam = "TDM_NodeWorker";
    private static readonly JsonConverter[] _converters = DefaultConverters;
    private TDM_NodeWorkerBatchResultRoutedMessageBody _body;

    public TDM_NodeWorkerBatchResultRoutedMessage(GenericMessage message): 
      base(message)
    {
    }

    /// <summary>
    /// The first setter builds the lazy body, and the remaining two assign into it.
    /// </summary>
    public TDM_NodeWorkerBatchResultRoutedMessage(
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
    private TDM_NodeWorkerBatchResultRoutedMessageBody MessageBody
    {
      get
      {
        if (this._body == null)
        {
          string messageBodyAsString = this.BodyString;
          // Empty or null text gives defaults for all three members, and anything else must parse
          // as this body type.
          this._body = string.IsNullOrEmpty(messageBodyAsString) ? 
              new TDM_NodeWorkerBatchResultRoutedMessageBody() :
              JsonConvert.DeserializeObject<TDM_NodeWorkerBatchResultRoutedMessageBody>(messageBodyAsString, _converters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // Uses the same converters as the lazy getter, so the bytes written here can be parsed again
      // by another instance built from them.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
    }

    /// <summary>
    /// Converts the message to a lv-parsable json format.
    /// </summary>
    /// <param name="generic">The generic message we got from MsgBus.</param>
    public static void ToLv(GenericMessage generic)
    {
      // Parses with the default converters and writes with LabviewJsonConverter, the inverse of
      // FromLv below.
      var body = JsonConvert.DeserializeObject<TDM_NodeWorkerBatchResultRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message to a msgbus compatible json format.
    /// </summary>
    /// <param name="generic">The generic message we got from LV.</param>
    public static void FromLv(GenericMessage generic)
    {
      // Parses with LabviewJsonConverter and writes with the default converters, so the rewritten
      // bytes are what the lazy getter expects.
      var body = JsonConvert.DeserializeObject<TDM_NodeWorkerBatchResultRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, _converters));
    }

    public string GetBodyLogString()
    {
      string bodyLogString = string.Empty;
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchStatus={0} | ", this.BatchStatus);
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "Arguments={0} | ", this.Arguments);
      // Each entry ends with " | ", so the returned string keeps a trailing separator.
      return bodyLogString;
    }
  }
}
