/*
 * Defines request and response messages for reading, checking and creating application
 * environments over a message bus, each pairing a plain body class with a message class that wraps
 * it. Each message keeps its payload in a private body object built lazily: on first access it is
 * parsed from the base BodyString with the default converters, or created empty when that string
 * is null or empty. Public properties read and write through that body, and GetMessageBodyAsBytes
 * turns it back into UTF-8 JSON. Static ToLv and FromLv rewrite a GenericMessage's body bytes in
 * place between the default JSON form and the LabviewJsonConverter form.
 */
using System;
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages 
{ 

  /// <summary>
  /// Reply carrying an AppEnvironmentCollection. The same literal appears in the Message attribute,
  /// the Name constant and the type string given to the base constructors.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadGetEnvironmentCollectionResponse")]
  public class TDM_InformationAuditReadGetEnvironmentCollectionResponse : ResponseMessage
  {
    public const string Name = "TDM_InformationAuditReadGetEnvironmentCollectionResponse";

    /// <summary>
    /// Cached typed body; it stays null until MessageBody is first read, and after that every
    /// property access uses this instance rather than parsing BodyString again.
    /// </summary>
    private TDM_InformationAuditReadGetEnvironmentCollectionResponseBody _body;
    /// <summary>
    /// Converters for the normal JSON form; ToLv and FromLv switch between these and
    /// LabviewJsonConverter.Instance.
    /// </summary>
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    /// <summary>
    /// Wraps a received GenericMessage without parsing it; the body is deserialized only when a
    /// property or GetMessageBodyAsBytes first reaches MessageBody.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentCollectionResponse(GenericMessage message) : base(message) {}

    /// <summary>
    /// Success reply: the base gets the message type, a JSON content type and the requester's
    /// ReplyTo address as the destination.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentCollectionResponse(IRoutingSource routingSource,
      CustomHeader customHeader
      , AppEnvironmentCollection collection
      ) 
      : base("TDM_InformationAuditReadGetEnvironmentCollectionResponse", "application/json", routingSource.ReplyTo)
    {
        // Carries the request's CorrelationId over so the reply and the request share the same id.
        CorrelationId = routingSource.CorrelationId;

      // The first property write makes MessageBody create the body: if BodyString is null or empty
      // at this point, an empty body is made and then filled; otherwise the parsed body is
      // updated.
      CustomHeader = customHeader;
      Collection = collection;
    }

    /// <summary>
    /// Error reply: only Error is set and the body is not touched, so _body stays null until a
    /// property is read or the base asks for bytes, when MessageBody builds it.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentCollectionResponse(IRoutingSource routingSource, Error error) 
      : base("TDM_InformationAuditReadGetEnvironmentCollectionResponse", "application/json", routingSource.ReplyTo)
    {
      CorrelationId = routingSource.CorrelationId;

      Error = error;
    }

    /// <summary>
    /// JsonIgnore keeps these pass-through properties out of any serialization of the message
    /// object itself; the payload reaches JSON through GetMessageBodyAsBytes instead.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      // Any access goes through MessageBody, so the first one triggers parsing; a getter can throw
      // a Newtonsoft JSON exception if the stored body text is not valid JSON.
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    [JsonIgnore]
    public AppEnvironmentCollection Collection
    {
      get { return MessageBody.Collection; }
      set { MessageBody.Collection = value; }
    }

    /// <summary>
    /// Single lazy accessor shared by every property and by GetMessageBodyAsBytes, so all of them
    /// see the same body instance.
    /// </summary>
    [JsonIgnore]
    private TDM_InformationAuditReadGetEnvironmentCollectionResponseBody MessageBody
    {
      get
      {
        // Parsing happens only once; if BodyString were to change after this, the cached _body
        // would still be returned.
        if (_body == null)
        {
          string serializedMessageBody = BodyString;
          // Null or empty body text gives a body with every property at its default, here null for
          // both CustomHeader and Collection, so an empty message reads as empty fields instead of
          // failing.
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadGetEnvironmentCollectionResponseBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentCollectionResponseBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    /// <summary>
    /// Serializes the current cached body, so values set through the properties after construction
    /// are included; UTF-8 matches the decoding used in ToLv and FromLv.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    /// <summary>
    /// Converts a message body in place to the LabVIEW form: decode the bytes as UTF-8, deserialize
    /// into the typed body with the default converters, then serialize again with
    /// LabviewJsonConverter.Instance and replace BodyBytes. It works on the raw bytes only and
    /// never uses an instance's cached body.
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Reverse of ToLv: parses the bytes with LabviewJsonConverter.Instance and writes them back
    /// with the default converters, replacing BodyBytes on the same GenericMessage.
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// Builds a one-line log summary by appending "Field=value | " for each body field with the
    /// invariant culture; a null field prints as an empty value because String.Format renders null
    /// as empty, and other values print through their own ToString.
    /// </summary>
    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      ret += String.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
      return ret;
    }
  }

  /// <summary>
  /// Body of the GetEnvironment request; only the custom header is carried.
  /// </summary>
  public class TDM_InformationAuditReadGetEnvironmentRequestBody
  {
    public CustomHeader CustomHeader { get; set; }
  }

  /// <summary>
  /// Request for a single environment. Unlike the responses it takes no IRoutingSource; its
  /// destination is the fixed RoutingParam.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadGetEnvironmentRequest")]
  public class TDM_InformationAuditReadGetEnvironmentRequest : RequestMessage
  {
    public const string Name = "TDM_InformationAuditReadGetEnvironmentRequest";

    /// <summary>
    /// Destination handed to the base for every request built by this class; the request classes
    /// here all use the same value.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAuditRead";
    private TDM_InformationAuditReadGetEnvironmentRequestBody _body;
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    /// <summary>
    /// Wraps an incoming GenericMessage; the header is parsed from its body text on first read.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentRequest(GenericMessage message) : base(message) {}

    /// <summary>
    /// Outgoing constructor: assigning CustomHeader makes MessageBody create the body on first
    /// access, empty if BodyString is null or empty.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentRequest(
        CustomHeader customHeader
      ) 
      : base("TDM_InformationAuditReadGetEnvironmentRequest", "application/json", RoutingParam)
    {

      CustomHeader = customHeader;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    [JsonIgnore]
    private TDM_InformationAuditReadGetEnvironmentRequestBody MessageBody
    {
      get
      {
        // Example: body text {"CustomHeader":null} parses into a body with a null header, and
        // empty text yields a new body whose header is also null, so both read the same.
        if (_body == null)
        {
          string serializedMessageBody = BodyString;
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadGetEnvironmentRequestBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentRequestBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    /// <summary>
    /// Only the header is written, since it is the body's single property.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    /// <summary>
    /// Same in-place conversion as the other ToLv methods, typed to the GetEnvironment request
    /// body.
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// Example: with a null header this returns "CustomHeader= | ", trailing separator included.
    /// </summary>
    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      return ret;
    }
  }

  /// <summary>
  /// Body of the GetEnvironment reply: the header and one AppEnvironment.
  /// </summary>
  public class TDM_InformationAuditReadGetEnvironmentResponseBody
  {
    public CustomHeader CustomHeader { get; set; }
    public AppEnvironment Environment { get; set; }
  }

  /// <summary>
  /// Reply to the GetEnvironment request, addressed and correlated from the IRoutingSource it is
  /// given.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadGetEnvironmentResponse")]
  public class TDM_InformationAuditReadGetEnvironmentResponse : ResponseMessage
  {
    public const string Name = "TDM_InformationAuditReadGetEnvironmentResponse";

    private TDM_InformationAuditReadGetEnvironmentResponseBody _body;
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    public TDM_InformationAuditReadGetEnvironmentResponse(GenericMessage message) : base(message) {}

    /// <summary>
    /// Success reply filling both header and Environment; the first assignment creates the body,
    /// the second reuses it.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentResponse(IRoutingSource routingSource,
      CustomHeader customHeader
      , AppEnvironment environment
      ) 
      : base("TDM_InformationAuditReadGetEnvironmentResponse", "application/json", routingSource.ReplyTo)
    {
        // Shares the request's correlation id with this reply.
        CorrelationId = routingSource.CorrelationId;

      CustomHeader = customHeader;
      Environment = environment;
    }

    /// <summary>
    /// Failure reply: Error is set and Environment is left unset, so a reader of Environment gets
    /// null from the lazily built body when BodyString is null or empty.
    /// </summary>
    public TDM_InformationAuditReadGetEnvironmentResponse(IRoutingSource routingSource, Error error) 
      : base("TDM_InformationAuditReadGetEnvironmentResponse", "application/json", routingSource.ReplyTo)
    {
      CorrelationId = routingSource.CorrelationId;

      Error = error;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    [JsonIgnore]
    public AppEnvironment Environment
    {
      get { return MessageBody.Environment; }
      set { MessageBody.Environment = value; }
    }

    [JsonIgnore]
    private TDM_InformationAuditReadGetEnvironmentResponseBody MessageBody
    {
      get
      {
        // Same lazy pattern as the other messages: parse once from BodyString, or create empty,
        // then reuse.
        if (_body == null)
        {
          string serializedMessageBody = BodyString;
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadGetEnvironmentResponseBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentResponseBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    /// <summary>
    /// Writes the cached body, creating it first if nothing has touched it yet.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// Example: header null, Environment null gives "CustomHeader= | Environment= | ".
    /// </summary>
    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      ret += String.Format(CultureInfo.InvariantCulture, "Environment={0} | ", Environment);
      return ret;
    }
  }

  /// <summary>
  /// Body of the EnvironmentExists request; only the header is sent.
  /// </summary>
  public class TDM_InformationAuditReadEnvironmentExistsRequestBody
  {
    public CustomHeader CustomHeader { get; set; }
  }

  /// <summary>
  /// Request asking whether an environment exists, sent to the shared RoutingParam destination.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadEnvironmentExistsRequest")]
  public class TDM_InformationAuditReadEnvironmentExistsRequest : RequestMessage
  {
    public const string Name = "TDM_InformationAuditReadEnvironmentExistsRequest";

    private const string RoutingParam = "TDM_InformationAuditRead";
    private TDM_InformationAuditReadEnvironmentExistsRequestBody _body;
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    public TDM_InformationAuditReadEnvironmentExistsRequest(GenericMessage message) : base(message) {}

    /// <summary>
    /// Stores the header in a freshly created body when BodyString is null or empty.
    /// </summary>
    public TDM_InformationAuditReadEnvironmentExistsRequest(
        CustomHeader customHeader
      ) 
      : base("TDM_InformationAuditReadEnvironmentExistsRequest", "application/json", RoutingParam)
    {

      CustomHeader = customHeader;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    [JsonIgnore]
    private TDM_InformationAuditReadEnvironmentExistsRequestBody MessageBody
    {
      get
      {
        if (_body == null)
        {
          // The body text comes from the base class; an empty or null value skips JSON parsing
          // entirely.
          string serializedMessageBody = BodyString;
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadEnvironmentExistsRequestBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadEnvironmentExistsRequestBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    /// <summary>
    /// Typed to the EnvironmentExists request body so that only its single header property survives
    /// the conversion.
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadEnvironmentExistsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadEnvironmentExistsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      return ret;
    }
  }

  /// <summary>
  /// Body of the EnvironmentExists reply. Exists is a bool, so an empty or missing body reads as
  /// false, the same value as a real negative answer.
  /// </summary>
  public class TDM_InformationAuditReadEnvironmentExistsResponseBody
  {
    public CustomHeader CustomHeader { get; set; }
    public bool Exists { get; set; }
  }

  /// <summary>
  /// Reply carrying the existence result, correlated with its request through the IRoutingSource.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadEnvironmentExistsResponse")]
  public class TDM_InformationAuditReadEnvironmentExistsResponse : ResponseMessage
  {
    public const string Name = "TDM_InformationAuditReadEnvironmentExistsResponse";

    private TDM_InformationAuditReadEnvironmentExistsResponseBody _body;
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    public TDM_InformationAuditReadEnvironmentExistsResponse(GenericMessage message) : base(message) {}

    /// <summary>
    /// Success reply storing both the header and the existence flag in the body.
    /// </summary>
    public TDM_InformationAuditReadEnvironmentExistsResponse(IRoutingSource routingSource,
      CustomHeader customHeader
      , bool exists
      ) 
      : base("TDM_InformationAuditReadEnvironmentExistsResponse", "application/json", routingSource.ReplyTo)
    {
        CorrelationId = routingSource.CorrelationId;

      CustomHeader = customHeader;
      Exists = exists;
    }

    /// <summary>
    /// Failure reply: only Error is set; reading Exists afterwards returns false when the lazily
    /// built body is empty.
    /// </summary>
    public TDM_InformationAuditReadEnvironmentExistsResponse(IRoutingSource routingSource, Error error) 
      : base("TDM_InformationAuditReadEnvironmentExistsResponse", "application/json", routingSource.ReplyTo)
    {
      CorrelationId = routingSource.CorrelationId;

      Error = error;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Bool pass-through: reading it on a message with empty body text returns false rather than
    /// throwing.
    /// </summary>
    [JsonIgnore]
    public bool Exists
    {
      get { return MessageBody.Exists; }
      set { MessageBody.Exists = value; }
    }

    [JsonIgnore]
    private TDM_InformationAuditReadEnvironmentExistsResponseBody MessageBody
    {
      get
      {
        if (_body == null)
        {
          string serializedMessageBody = BodyString;
          // A JSON body that omits Exists also leaves it false, its default value.
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadEnvironmentExistsResponseBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadEnvironmentExistsResponseBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    /// <summary>
    /// Conversion keeps Exists as a JSON boolean in both forms, since the typed body holds a bool.
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadEnvironmentExistsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadEnvironmentExistsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// Example: header null and Exists true give "CustomHeader= | Exists=True | ", because a bool
    /// formats as True or False.
    /// </summary>
    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      ret += String.Format(CultureInfo.InvariantCulture, "Exists={0} | ", Exists);
      return ret;
    }
  }

  /// <summary>
  /// Body of the CreateEnvironment request: the header plus the name to create.
  /// </summary>
  public class TDM_InformationAuditReadCreateEnvironmentRequestBody
  {
    public CustomHeader CustomHeader { get; set; }
    public string EnvironmentName { get; set; }
  }

  /// <summary>
  /// Request to create an environment, routed to the same fixed destination as the other requests
  /// here.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadCreateEnvironmentRequest")]
  public class TDM_InformationAuditReadCreateEnvironmentRequest : RequestMessage
  {
    public const string Name = "TDM_InformationAuditReadCreateEnvironmentRequest";

    private const string RoutingParam = "TDM_InformationAuditRead";
    private TDM_InformationAuditReadCreateEnvironmentRequestBody _body;
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    public TDM_InformationAuditReadCreateEnvironmentRequest(GenericMessage message) : base(message) {}

    /// <summary>
    /// EnvironmentName is stored as given; null or empty names are not checked here.
    /// </summary>
    public TDM_InformationAuditReadCreateEnvironmentRequest(
        CustomHeader customHeader
      , string environmentName
      ) 
      : base("TDM_InformationAuditReadCreateEnvironmentRequest", "application/json", RoutingParam)
    {

      // Header goes in first and creates the body; the name assignment then updates that same
      // body.
      CustomHeader = customHeader;
      EnvironmentName = environmentName;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Pass-through to the body's EnvironmentName; null when the body text was null, empty or
    /// lacked the field.
    /// </summary>
    [JsonIgnore]
    public string EnvironmentName
    {
      get { return MessageBody.EnvironmentName; }
      set { MessageBody.EnvironmentName = value; }
    }

    [JsonIgnore]
    private TDM_InformationAuditReadCreateEnvironmentRequestBody MessageBody
    {
      get
      {
        if (_body == null)
        {
          string serializedMessageBody = BodyString;
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadCreateEnvironmentRequestBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadCreateEnvironmentRequestBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    /// <summary>
    /// Both header and name are written, from whatever was last assigned through the properties.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadCreateEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Rebuilds the default JSON from the LabVIEW form, keeping only the header and
    /// EnvironmentName.
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadCreateEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// Example: name "Lab" with a null header gives "CustomHeader= | EnvironmentName=Lab | ".
    /// </summary>
    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      ret += String.Format(CultureInfo.InvariantCulture, "EnvironmentName={0} | ", EnvironmentName);
      return ret;
    }
  }

  /// <summary>
  /// Body of the CreateEnvironment reply; only the header is carried, so a success reply has no
  /// other data.
  /// </summary>
  public class TDM_InformationAuditReadCreateEnvironmentResponseBody
  {
    public CustomHeader CustomHeader { get; set; }
  }

  /// <summary>
  /// Reply to CreateEnvironment; an outcome other than success is sent through the Error
  /// constructor.
  /// </summary>
  [Message(Name = "TDM_InformationAuditReadCreateEnvironmentResponse")]
  public class TDM_InformationAuditReadCreateEnvironmentResponse : ResponseMessage
  {
    public const string Name = "TDM_InformationAuditReadCreateEnvironmentResponse";

    private TDM_InformationAuditReadCreateEnvironmentResponseBody _body;
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

    public TDM_InformationAuditReadCreateEnvironmentResponse(GenericMessage message) : base(message) {}

    /// <summary>
    /// Success reply carrying only the header.
    /// </summary>
    public TDM_InformationAuditReadCreateEnvironmentResponse(IRoutingSource routingSource,
      CustomHeader customHeader
      ) 
      : base("TDM_InformationAuditReadCreateEnvironmentResponse", "application/json", routingSource.ReplyTo)
    {
        CorrelationId = routingSource.CorrelationId;

      CustomHeader = customHeader;
    }

    /// <summary>
    /// Failure reply: Error is set and the body is left to be built lazily on demand.
    /// </summary>
    public TDM_InformationAuditReadCreateEnvironmentResponse(IRoutingSource routingSource, Error error) 
      : base("TDM_InformationAuditReadCreateEnvironmentResponse", "application/json", routingSource.ReplyTo)
    {
      CorrelationId = routingSource.CorrelationId;

      Error = error;
    }

    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return MessageBody.CustomHeader; }
      set { MessageBody.CustomHeader = value; }
    }

    [JsonIgnore]
    private TDM_InformationAuditReadCreateEnvironmentResponseBody MessageBody
    {
      get
      {
        if (_body == null)
        {
          // Reads the base body text once; later reads use the cached _body.
          string serializedMessageBody = BodyString;
          _body = string.IsNullOrEmpty(serializedMessageBody)
            ? new TDM_InformationAuditReadCreateEnvironmentResponseBody()
            : JsonConvert.DeserializeObject<TDM_InformationAuditReadCreateEnvironmentResponseBody>(serializedMessageBody, _converters);
        }

        return _body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
    }

    /// <summary>
    /// Same in-place rewrite of BodyBytes as the other ToLv methods, typed to this reply's body.
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadCreateEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
    }

    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadCreateEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
    }

    /// <summary>
    /// Example: with a null header this returns "CustomHeader= | ".
    /// </summary>
    public string GetBodyLogString()
    {
      string ret = string.Empty;
      ret += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
      return ret;
    }
  }

  /// <summary>
  /// Body of the DeleteEnvironment request, holding only the header.
  /// </summary>
  public class TDM_InformationAuditReadDeleteEnvironmentRequestBody
  {
    public CustomHeader CustomHeader { get; set; }
  }

}
