namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
  using System;
  using System.Globalization;
  using NationalInstruments.Skyline.MessageBus;
  using NationalInstruments.Skyline.MessageBus.Interfaces;
  using Newtonsoft.Json;

  using NationalInstruments.Skyline.MessageBus.JsonConverters;
  using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

  /// <summary>
  /// The attribute name must stay equal to the Name constant, since both identify this message type
  /// on the bus.
  /// </summary>
  [MessageAttribute(Name = "TDM_InformationAuditGetEnvironmentRequest")]
  public class TDM_InformationAuditGetEnvironmentRequest : RequestMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditGetEnvironmentRequest";

    /// <summary>
    /// Parameter used in the routing header.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAudit";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditGetEnvironmentRequestBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditGetEnvironmentRequest(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }

    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditGetEnvironmentRequest( 
      MessageObjects.CustomHeader customHeader ):
      base(Name, "application/json", RoutingParam)
    {
      // This setter is the first access to MessageBody, so it decides whether the body starts
      // empty or is parsed from BodyString.
      CustomHeader = customHeader;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      // Getter and setter both go through MessageBody, so reading CustomHeader on a received
      // message triggers the one-time JSON parse.
      get { return(MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditGetEnvironmentRequestBody MessageBody
    {
      get
      {
        // Parsing happens once, on first access, and the result is cached in _body. After that
        // every getter and setter works on the cached object, and BodyString is never read again.
        // This holds even if the underlying bytes change later.
        if (_body == null)
        {
          // Convert the byte array the first time to the runtime content of the message
          string s = BodyString;

          // An empty or missing body gives a fresh object with default values, so the property
          // getters never see a null body. Text that is not valid JSON makes DeserializeObject
          // throw on the first property access, not at construction. The literal JSON "null"
          // leaves _body null, so the next property access throws NullReferenceException.
          if (string.IsNullOrEmpty(s))
            _body = new TDM_InformationAuditGetEnvironmentRequestBody();
          else
            _body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentRequestBody>(s, TDM_InformationAuditGetEnvironmentRequest.DefaultConverters);
        }
        return _body;
      }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditGetEnvironmentRequest.DefaultConverters));
    }
    
    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This rewrites generic.BodyBytes in place, from the DefaultConverters JSON form to the
      // LabviewJsonConverter form. The bytes must be UTF-8 JSON for this body type, or
      // DeserializeObject throws and BodyBytes keeps its old value. Calling ToLv twice in a row
      // reads LabVIEW-form JSON with the C# converters, so the direction must be tracked by the
      // caller.
      TDM_InformationAuditGetEnvironmentRequestBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditGetEnvironmentRequest.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      // This is the mirror of ToLv: it reads with LabviewJsonConverter and writes with
      // DefaultConverters. A round trip through ToLv then FromLv is lossless only for fields both
      // converters handle the same way.
      TDM_InformationAuditGetEnvironmentRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_InformationAuditGetEnvironmentRequest.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // InvariantCulture keeps the log text the same on every machine. A null CustomHeader formats
      // as an empty string, so the output is "CustomHeader= | ". Otherwise the output is whatever
      // CustomHeader.ToString returns.
      return "" + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
    }

  }

    /// <summary>
    /// The public property names are the JSON keys on the wire and in the LabVIEW form. Renaming
    /// one breaks peers that still send or expect the old key.
    /// </summary>
    public class TDM_InformationAuditGetEnvironmentResponseBody
    {
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// This is null when the service answered with the Error constructor, because that path
        /// never assigns it.
        /// </summary>
        public AppEnvironment Environment { get; set; }
    }

  [MessageAttribute(Name = "TDM_InformationAuditGetEnvironmentResponse")]
  public class TDM_InformationAuditGetEnvironmentResponse : ResponseMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditGetEnvironmentResponse";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditGetEnvironmentResponseBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditGetEnvironmentResponse(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }


    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditGetEnvironmentResponse( 
      IRoutingSource routingSource,
      MessageObjects.CustomHeader customHeader,
      MessageObjects.AppEnvironment environment ):
      base(Name, "application/json", routingSource.ReplyTo)
    {
      // The reply inherits the request's correlation ID and is addressed to its ReplyTo, so
      // routingSource must be the request being answered. A null routingSource throws
      // NullReferenceException in the base call, before any body is built.
      CorrelationId = routingSource.CorrelationId;
      CustomHeader = customHeader;
      Environment = environment;
    }

    public TDM_InformationAuditGetEnvironmentResponse( 
      IRoutingSource routingSource,
      Error error):
      base(Name, "application/json", routingSource.ReplyTo)
    {
      //The corelation ID is needed when we request a response. This corelates the request to the response
      //and helps Skyline deliver the response to the requester. 
      CorrelationId = routingSource.CorrelationId;
      // The body is not touched here. When this reply is serialized, its body carries only default
      // values: a null CustomHeader and a null Environment.
      Error = error;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return (MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// This is a pass-through to the lazily parsed body, like CustomHeader.
    /// </summary>
    [JsonIgnore]
    public AppEnvironment Environment
    {
      get { return (MessageBody.Environment); }
      set { MessageBody.Environment = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditGetEnvironmentResponseBody MessageBody
    {
        get
        {
            // This has the same lazy parse-once rule as the request classes. An empty body yields
            // defaults instead of null.
            if (_body == null)
            {
                // Convert the byte array the first time to the runtime content of the message
                string s = BodyString;

                if (string.IsNullOrEmpty(s))
                    _body = new TDM_InformationAuditGetEnvironmentResponseBody();
                else
                    _body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentResponseBody>(s, TDM_InformationAuditGetEnvironmentResponse.DefaultConverters);
            }
            return _body;
        }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditGetEnvironmentResponse.DefaultConverters));
    }

    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the request ToLv. An Environment object is
      // converted with whatever rules LabviewJsonConverter applies to AppEnvironment.
      TDM_InformationAuditGetEnvironmentResponseBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditGetEnvironmentResponse.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      // This is the reverse of ToLv. It throws on JSON that LabviewJsonConverter cannot read.
      TDM_InformationAuditGetEnvironmentResponseBody bodyOut = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOut, TDM_InformationAuditGetEnvironmentResponse.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // Environment is printed through its ToString, so the detail in this line depends on
      // AppEnvironment. A null Environment prints as "Environment= | ".
      return "" + 
        string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
        string.Format(CultureInfo.InvariantCulture, "Environment={0} | ", Environment);
    }

  }

  /// <summary>
  /// This body holds only the header, so the JSON carries one key, CustomHeader.
  /// </summary>
  public class TDM_InformationAuditEnvironmentExistsRequestBody
  {
    public CustomHeader CustomHeader { get; set; }
  }

  /// <summary>
  /// All requests in this file share the RoutingParam "TDM_InformationAudit", so they go to the
  /// same route. The receiver tells them apart only by message name.
  /// </summary>
  [MessageAttribute(Name = "TDM_InformationAuditEnvironmentExistsRequest")]
  public class TDM_InformationAuditEnvironmentExistsRequest : RequestMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditEnvironmentExistsRequest";

    /// <summary>
    /// Parameter used in the routing header.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAudit";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditEnvironmentExistsRequestBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditEnvironmentExistsRequest(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }

    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditEnvironmentExistsRequest( 
      MessageObjects.CustomHeader customHeader ):
      base(Name, "application/json", RoutingParam)
    {
      // Setting this property creates the body through the lazy getter.
      CustomHeader = customHeader;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return(MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditEnvironmentExistsRequestBody MessageBody
    {
      get
      {
        // This has the same parse-once cache as the other message classes.
        if (_body == null)
        {
          // Convert the byte array the first time to the runtime content of the message
          string s = BodyString;

          if (string.IsNullOrEmpty(s))
            _body = new TDM_InformationAuditEnvironmentExistsRequestBody();
          else
            _body = JsonConvert.DeserializeObject<TDM_InformationAuditEnvironmentExistsRequestBody>(s, TDM_InformationAuditEnvironmentExistsRequest.DefaultConverters);
        }
        return _body;
      }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditEnvironmentExistsRequest.DefaultConverters));
    }
    
    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This is the same direction rule as the other ToLv methods: the input must be C#-form JSON.
      TDM_InformationAuditEnvironmentExistsRequestBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditEnvironmentExistsRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditEnvironmentExistsRequest.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      TDM_InformationAuditEnvironmentExistsRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditEnvironmentExistsRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_InformationAuditEnvironmentExistsRequest.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // This produces the same log layout as the other requests, with a trailing " | " separator.
      return "" + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
    }

  }

    public class TDM_InformationAuditEnvironmentExistsResponseBody
    {
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The type is a non-nullable bool, so a missing key or an empty body reads as false. A
        /// peer cannot tell "does not exist" from "field absent".
        /// </summary>
        public bool Exists { get; set; }
    }


  [MessageAttribute(Name = "TDM_InformationAuditEnvironmentExistsResponse")]
  public class TDM_InformationAuditEnvironmentExistsResponse : ResponseMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditEnvironmentExistsResponse";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditEnvironmentExistsResponseBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditEnvironmentExistsResponse(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }


    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditEnvironmentExistsResponse( 
      IRoutingSource routingSource,
      MessageObjects.CustomHeader customHeader,
      bool exists ):
      base(Name, "application/json", routingSource.ReplyTo)
    {
      // This routes the reply back to the asker, like the other response constructors.
      CorrelationId = routingSource.CorrelationId;
      CustomHeader = customHeader;
      Exists = exists;
    }

    public TDM_InformationAuditEnvironmentExistsResponse( 
      IRoutingSource routingSource,
      Error error):
      base(Name, "application/json", routingSource.ReplyTo)
    {
      //The corelation ID is needed when we request a response. This corelates the request to the response
      //and helps Skyline deliver the response to the requester. 
      CorrelationId = routingSource.CorrelationId;
      // Exists is left at its default of false in an error reply, so readers should check Error
      // before trusting Exists.
      Error = error;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return (MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Reading this property parses the body on first use.
    /// </summary>
    [JsonIgnore]
    public bool Exists
    {
      get { return (MessageBody.Exists); }
      set { MessageBody.Exists = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditEnvironmentExistsResponseBody MessageBody
    {
        get
        {
            // This has the same lazy parse-once cache. An empty body makes Exists false.
            if (_body == null)
            {
                // Convert the byte array the first time to the runtime content of the message
                string s = BodyString;

                if (string.IsNullOrEmpty(s))
                    _body = new TDM_InformationAuditEnvironmentExistsResponseBody();
                else
                    _body = JsonConvert.DeserializeObject<TDM_InformationAuditEnvironmentExistsResponseBody>(s, TDM_InformationAuditEnvironmentExistsResponse.DefaultConverters);
            }
            return _body;
        }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditEnvironmentExistsResponse.DefaultConverters));
    }

    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This has the same in-place C#-to-LabVIEW rewrite as the other ToLv methods.
      TDM_InformationAuditEnvironmentExistsResponseBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditEnvironmentExistsResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditEnvironmentExistsResponse.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      // This has the same in-place LabVIEW-to-C# rewrite as the other FromLv methods.
      TDM_InformationAuditEnvironmentExistsResponseBody bodyOut = JsonConvert.DeserializeObject<TDM_InformationAuditEnvironmentExistsResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOut, TDM_InformationAuditEnvironmentExistsResponse.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // InvariantCulture prints the bool as "True" or "False". For example, the output can be
      // "CustomHeader=H | Exists=True | ".
      return "" + 
        string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
        string.Format(CultureInfo.InvariantCulture, "Exists={0} | ", Exists);
    }

  }

    /// <summary>
    /// EnvironmentName is a plain string with no checks here. Null or empty values are sent as
    /// given.
    /// </summary>
    public class TDM_InformationAuditCreateEnvironmentRequestBody
    {
        public CustomHeader CustomHeader { get; set; }

        public string EnvironmentName { get; set; }
    }

  /// <summary>
  /// The name constant, attribute and routing follow the same rules as the other requests.
  /// </summary>
  [MessageAttribute(Name = "TDM_InformationAuditCreateEnvironmentRequest")]
  public class TDM_InformationAuditCreateEnvironmentRequest : RequestMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditCreateEnvironmentRequest";

    /// <summary>
    /// Parameter used in the routing header.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAudit";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditCreateEnvironmentRequestBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditCreateEnvironmentRequest(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }

    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditCreateEnvironmentRequest( 
      MessageObjects.CustomHeader customHeader,
      string environmentName ):
      base(Name, "application/json", RoutingParam)
    {
      // The order of these two assignments does not matter, since both write to the same lazily
      // created body.
      CustomHeader = customHeader;
      EnvironmentName = environmentName;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return(MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// This value is not validated when it is set. It is stored directly in the body.
    /// </summary>
    [JsonIgnore]
    public string EnvironmentName
    {
      get { return(MessageBody.EnvironmentName); }
      set { MessageBody.EnvironmentName = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditCreateEnvironmentRequestBody MessageBody
    {
      get
      {
        // This has the same parse-once cache as the other classes.
        if (_body == null)
        {
          // Convert the byte array the first time to the runtime content of the message
          string s = BodyString;

          if (string.IsNullOrEmpty(s))
            _body = new TDM_InformationAuditCreateEnvironmentRequestBody();
          else
            _body = JsonConvert.DeserializeObject<TDM_InformationAuditCreateEnvironmentRequestBody>(s, TDM_InformationAuditCreateEnvironmentRequest.DefaultConverters);
        }
        return _body;
      }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditCreateEnvironmentRequest.DefaultConverters));
    }
    
    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the other ToLv methods.
      TDM_InformationAuditCreateEnvironmentRequestBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditCreateEnvironmentRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditCreateEnvironmentRequest.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the other FromLv methods.
      TDM_InformationAuditCreateEnvironmentRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditCreateEnvironmentRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_InformationAuditCreateEnvironmentRequest.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // A null EnvironmentName prints as "EnvironmentName= | ".
      return "" + 
        string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
        string.Format(CultureInfo.InvariantCulture, "EnvironmentName={0} | ", EnvironmentName);
    }

  }

    /// <summary>
    /// The success reply carries only the header, so success is signalled by the absence of Error.
    /// </summary>
    public class TDM_InformationAuditCreateEnvironmentResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
    }


  [MessageAttribute(Name = "TDM_InformationAuditCreateEnvironmentResponse")]
  public class TDM_InformationAuditCreateEnvironmentResponse : ResponseMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditCreateEnvironmentResponse";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditCreateEnvironmentResponseBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditCreateEnvironmentResponse(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }


    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditCreateEnvironmentResponse( 
      IRoutingSource routingSource,
      MessageObjects.CustomHeader customHeader):
      base(Name, "application/json", routingSource.ReplyTo)
    {
      // This routes the reply to the requester through ReplyTo and CorrelationId.
      CorrelationId = routingSource.CorrelationId;
      CustomHeader = customHeader;
    }

    public TDM_InformationAuditCreateEnvironmentResponse( 
      IRoutingSource routingSource,
      Error error):
      base(Name, "application/json", routingSource.ReplyTo)
    {
      //The corelation ID is needed when we request a response. This corelates the request to the response
      //and helps Skyline deliver the response to the requester. 
      CorrelationId = routingSource.CorrelationId;
      // An error reply leaves CustomHeader null in the serialized body.
      Error = error;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return (MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditCreateEnvironmentResponseBody MessageBody
    {
        get
        {
            // This has the same parse-once cache as the other classes.
            if (_body == null)
            {
                // Convert the byte array the first time to the runtime content of the message
                string s = BodyString;

                if (string.IsNullOrEmpty(s))
                    _body = new TDM_InformationAuditCreateEnvironmentResponseBody();
                else
                    _body = JsonConvert.DeserializeObject<TDM_InformationAuditCreateEnvironmentResponseBody>(s, TDM_InformationAuditCreateEnvironmentResponse.DefaultConverters);
            }
            return _body;
        }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditCreateEnvironmentResponse.DefaultConverters));
    }

    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the other ToLv methods.
      TDM_InformationAuditCreateEnvironmentResponseBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditCreateEnvironmentResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditCreateEnvironmentResponse.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the other FromLv methods.
      TDM_InformationAuditCreateEnvironmentResponseBody bodyOut = JsonConvert.DeserializeObject<TDM_InformationAuditCreateEnvironmentResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyOut, TDM_InformationAuditCreateEnvironmentResponse.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // The log output has the same layout as the other messages.
      return "" + 
        string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
    }

  }

    /// <summary>
    /// This body holds only the header, so the request names no environment of its own.
    /// </summary>
    public class TDM_InformationAuditDeleteEnvironmentRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

  /// <summary>
  /// This request shares the route of the other requests in this file.
  /// </summary>
  [MessageAttribute(Name = "TDM_InformationAuditDeleteEnvironmentRequest")]
  public class TDM_InformationAuditDeleteEnvironmentRequest : RequestMessage
  {
    /// <summary>
    /// Name of the message type.
    /// </summary>
    public const string Name = "TDM_InformationAuditDeleteEnvironmentRequest";

    /// <summary>
    /// Parameter used in the routing header.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAudit";

    /// <summary>
    /// Message object which holds the message body.
    /// </summary>
    private TDM_InformationAuditDeleteEnvironmentRequestBody _body = null;

    /// <summary>
    /// This is a json constructor used when creating new instances of the message when
    /// converting to and from json. This is used when being received by other layers.
    /// The message has to contain a custom constructor for the JsonConvert.DeserializeObject() to work properly.
    /// </summary>
    /// <param name="header">The message header with the routing details.</param>
    /// <param name="body">The byte representation of the message content.</param>
    [JsonConstructor]
    public TDM_InformationAuditDeleteEnvironmentRequest(MessageHeader header, byte[] body) :
      base(header, body)
    {
    }

    /// <summary>
    /// Constructs the message with all parameters passed to the constructor.
    /// </summary>
    public TDM_InformationAuditDeleteEnvironmentRequest( 
      MessageObjects.CustomHeader customHeader ):
      base(Name, "application/json", RoutingParam)
    {
      // Setting this property creates the body through the lazy getter.
      CustomHeader = customHeader;
    }

    /// <summary>
    /// Custom header of the message.
    /// </summary>
    [JsonIgnore]
    public CustomHeader CustomHeader
    {
      get { return(MessageBody.CustomHeader); }
      set { MessageBody.CustomHeader = value; }
    }

    /// <summary>
    /// Message body structure that holds all the parameters.
    /// </summary>
    [JsonIgnore()]
    private TDM_InformationAuditDeleteEnvironmentRequestBody MessageBody
    {
      get
      {
        // This has the same parse-once cache as the other classes.
        if (_body == null)
        {
          // Convert the byte array the first time to the runtime content of the message
          string s = BodyString;

          if (string.IsNullOrEmpty(s))
            _body = new TDM_InformationAuditDeleteEnvironmentRequestBody();
          else
            _body = JsonConvert.DeserializeObject<TDM_InformationAuditDeleteEnvironmentRequestBody>(s, TDM_InformationAuditDeleteEnvironmentRequest.DefaultConverters);
        }
        return _body;
      }
    }

    /// <summary>
    /// Called before sending out the message.
    /// </summary>
    protected override byte[] GetMessageBodyAsBytes()
    {
      // Convert the message content from object to byte array when sending the message.
      return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, TDM_InformationAuditDeleteEnvironmentRequest.DefaultConverters));
    }
    
    /// <summary>
    /// Converts the message from C# to LabVIEW
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the other ToLv methods.
      TDM_InformationAuditDeleteEnvironmentRequestBody bodyIn = JsonConvert.DeserializeObject<TDM_InformationAuditDeleteEnvironmentRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), TDM_InformationAuditDeleteEnvironmentRequest.DefaultConverters);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyIn, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message from LabVIEW to C#
    /// </summary>
    public static void FromLv(GenericMessage generic)
    {
      // This has the same in-place conversion as the other FromLv methods.
      TDM_InformationAuditDeleteEnvironmentRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditDeleteEnvironmentRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_InformationAuditDeleteEnvironmentRequest.DefaultConverters));
    }

    /// <summary>
    /// Called to get just the body of the message for logging purposes
    /// </summary>
    public string GetBodyLogString() 
    {
      // The log output has the same layout as the other requests.
      return "" + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
    }

  }

}
