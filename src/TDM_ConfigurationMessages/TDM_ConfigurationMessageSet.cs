/*
 * Defines the bus messages for a configuration service: get and set a named service's SQL
 * connection settings, and get the node worker count. Each message class wraps a plain body class,
 * and its typed properties read and write a body object that is created on first use, either
 * parsed from the base class's BodyString or made empty when there is no body text. When bytes are
 * needed, GetMessageBodyAsBytes turns that cached body into UTF-8 JSON using the shared
 * converters. The static ToLv and FromLv methods rewrite a GenericMessage's body bytes in place
 * between that JSON form and the form LabviewJsonConverter uses. Response classes take the reply
 * address and correlation id from an IRoutingSource, so a reply goes back to the matching request.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Text;
using System.Globalization;
using System;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
   /// <summary>
   /// The attribute and the base constructor both use the Name constant, so the name the class is
   /// tagged with and the name on the messages it creates can't drift apart.
   /// </summary>
   [Message(Name = TDM_ConfigurationGetSqlConnectionForServiceRequest.Name)]
   public class TDM_ConfigurationGetSqlConnectionForServiceRequest : RequestMessage
   {
      public const string Name = "TDM_ConfigurationGetSqlConnectionForServiceRequest";
      /// <summary>
      /// Passed as the routing argument when a new request is built; the three request classes here
      /// all use the same value.
      /// </summary>
      private const string RoutingParam = "TDM_Configuration";
      /// <summary>
      /// Cache for the parsed body; stays null until MessageBody is first read, and every typed
      /// property goes through it.
      /// </summary>
      private TDM_ConfigurationGetSqlConnectionForServiceRequestBody _body;

      /// <summary>
      /// Constructor. Deserializes the message.
      /// </summary>
      /// <param name="message">Message to deserialize</param>
      public TDM_ConfigurationGetSqlConnectionForServiceRequest(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor. Creates a new message.
      /// </summary>
      public TDM_ConfigurationGetSqlConnectionForServiceRequest(CustomHeader customHeader, string serviceName)
          : base(Name, "application/json", RoutingParam)
      {
         // The base constructor has already run, so the first assignment reaches MessageBody,
         // which creates the body object that later assignments fill in.
         CustomHeader = customHeader;
         ServiceName = serviceName;
      }

      /// <summary>
      /// Gets/sets the CustomHeader object.
      /// </summary>
      [JsonIgnore]
      public CustomHeader CustomHeader
      {
         get { return MessageBody.CustomHeader; }
         set { MessageBody.CustomHeader = value; }
      }

      /// <summary>
      /// Gets/sets the serviceName string.
      /// </summary>
      [JsonIgnore]
      public string ServiceName
      {
         get { return MessageBody.ServiceName; }
         set { MessageBody.ServiceName = value; }
      }

      /// <summary>
      /// JsonIgnore keeps this and the pass-through properties out of any Json.NET serialization of
      /// the message object itself; the body reaches the wire only through GetMessageBodyAsBytes.
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationGetSqlConnectionForServiceRequestBody MessageBody
      {
         get
         {
            // Parsing happens once per instance; after that the cached object is the only source
            // of truth, and a later change to BodyString would not be seen.
            if (_body == null)
            {
               string bodyStr = BodyString;
               // A null or empty body gives a fresh body with every property null, so getters
               // return null rather than throw; otherwise the JSON is read with the same
               // converters used to write it, and JSON fields with no matching property are
               // ignored.
               _body = string.IsNullOrEmpty(bodyStr) ? new TDM_ConfigurationGetSqlConnectionForServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetSqlConnectionForServiceRequestBody>(bodyStr, _converters);
            }
            return _body;
         }
      }

      /// <summary>
      /// Supplies the outgoing bytes from the cached body, so values set through the properties are
      /// what get sent.
      /// </summary>
      protected override byte[] GetMessageBodyAsBytes()
      {
         // If no property was touched, MessageBody parses BodyString first, so a received message
         // that is re-sent unchanged writes back the content it was parsed from.
         return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }


      /// <summary>
      /// Converts a message's body in place from the default converter format to the LabVIEW JSON
      /// format, with no message instance and no cached body involved.
      /// </summary>
      public static void ToLv(GenericMessage generic)
      {
         // Reads with the default converters; an empty body string deserializes to null, which
         // then serializes as the JSON literal null.
         TDM_ConfigurationGetSqlConnectionForServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSqlConnectionForServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         // Overwrites BodyBytes, so this must run only on bytes still in the default format;
         // running it twice would parse LabVIEW-format JSON with the wrong converters.
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
      }

      /// <summary>
      /// The reverse of ToLv: reads with LabviewJsonConverter and writes back with the default
      /// converters, again replacing BodyBytes in place.
      /// </summary>
      public static void FromLv(GenericMessage generic)
      {
         TDM_ConfigurationGetSqlConnectionForServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSqlConnectionForServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Publishes messages will call this method.  This method needs to be public for AC to find it.
      /// </summary>
      /// <returns></returns>
      public string GetBodyLogString()
      {
         // Builds a "Name=value | " pair per body field, in declaration order; a null value
         // formats as nothing, for example "CustomHeader= | ServiceName=Alpha | " when only the
         // service name is set.
         string bodyStr = string.Empty;
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "ServiceName={0} | ", ServiceName);
         return bodyStr;
      }

      /// <summary>
      /// Declared last but, as a static field initializer, it is set before any static method such
      /// as ToLv runs or any instance is created, so every use sees the same converter array.
      /// </summary>
      private static readonly JsonConverter[] _converters = DefaultConverters;

   }

   /// <summary>
   /// Reply payload for the get-connection request: a connection type plus one object per supported
   /// database kind, both of which may be null.
   /// </summary>
   public class TDM_ConfigurationGetSqlConnectionForServiceResponseBody
   {
      public CustomHeader CustomHeader { get; set; }
      /// <summary>
      /// An enum, so a body with no ConnectionType field deserializes to the enum's zero value
      /// rather than null.
      /// </summary>
      public DatabaseType ConnectionType { get; set; }
      public CnfMySqlConnection MySqlConnection { get; set; }
      public CnfSqlServerConnection SqlServerConnection { get; set; }
   }

   [Message(Name = TDM_ConfigurationGetSqlConnectionForServiceResponse.Name)]
   public class TDM_ConfigurationGetSqlConnectionForServiceResponse : ResponseMessage
   {
      /// <summary>
      /// Must stay identical to the value the Message attribute uses.
      /// </summary>
      public const string Name = "TDM_ConfigurationGetSqlConnectionForServiceResponse";
      /// <summary>
      /// Lazily parsed body cache, same as in the request classes.
      /// </summary>
      private TDM_ConfigurationGetSqlConnectionForServiceResponseBody _body;

      /// <summary>
      /// Constructor. Deserializes the message.
      /// </summary>
      /// <param name="message">Message to deserialize</param>
      public TDM_ConfigurationGetSqlConnectionForServiceResponse(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor. Creates a new message.
      /// </summary>
      public TDM_ConfigurationGetSqlConnectionForServiceResponse(IRoutingSource routingSource, CustomHeader customHeader, DatabaseType connectionType, CnfMySqlConnection mySqlConnection, CnfSqlServerConnection sqlServerConnection)
          : base(Name, "application/json", routingSource.ReplyTo)
      {
         // The reply is routed to routingSource.ReplyTo by the base constructor, and copying
         // CorrelationId lets the requester pair this reply with its request.
         CorrelationId = routingSource.CorrelationId;
         CustomHeader = customHeader;
         ConnectionType = connectionType;
         MySqlConnection = mySqlConnection;
         SqlServerConnection = sqlServerConnection;
      }

      /// <summary>
      /// Constructor. Creates a new error message.
      /// </summary>
      public TDM_ConfigurationGetSqlConnectionForServiceResponse(IRoutingSource routingSource, Error error)
          : base(Name, "application/json", routingSource.ReplyTo)
      {
         // Only the error is set; no body property is assigned here, so the body stays uncreated
         // until something reads MessageBody.
         CorrelationId = routingSource.CorrelationId;
         Error = error;
      }

      /// <summary>
      /// Gets/sets the CustomHeader object.
      /// </summary>
      [JsonIgnore]
      public CustomHeader CustomHeader
      {
         get { return MessageBody.CustomHeader; }
         set { MessageBody.CustomHeader = value; }
      }

      /// <summary>
      /// Gets/sets the ConnectionType enum.
      /// </summary>
      [JsonIgnore]
      public DatabaseType ConnectionType
      {
         get { return MessageBody.ConnectionType; }
         set { MessageBody.ConnectionType = value; }
      }

      /// <summary>
      /// Gets/sets the MySqlConnection object.
      /// </summary>
      [JsonIgnore]
      public CnfMySqlConnection MySqlConnection
      {
         get { return MessageBody.MySqlConnection; }
         set { MessageBody.MySqlConnection = value; }
      }

      /// <summary>
      /// Gets/sets the SqlServerConnection object.
      /// </summary>
      [JsonIgnore]
      public CnfSqlServerConnection SqlServerConnection
      {
         get { return MessageBody.SqlServerConnection; }
         set { MessageBody.SqlServerConnection = value; }
      }

      /// <summary>
      /// Same parse-once pattern as the request: the first read parses BodyString, later reads
      /// return the cached object.
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationGetSqlConnectionForServiceResponseBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyStr = BodyString;
               // For example a body of {"MySqlConnection":null} yields a body whose ConnectionType
               // is the enum's zero value and both connection objects null.
               _body = string.IsNullOrEmpty(bodyStr) ? new TDM_ConfigurationGetSqlConnectionForServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetSqlConnectionForServiceResponseBody>(bodyStr, _converters);
            }
            return _body;
         }
      }

      protected override byte[] GetMessageBodyAsBytes()
      {
         // Serializes all four body properties, including whichever connection object is null.
         return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }


      public static void ToLv(GenericMessage generic)
      {
         // Body bytes are replaced in place; the reply's routing and correlation data are not
         // touched.
         TDM_ConfigurationGetSqlConnectionForServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSqlConnectionForServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         // Used on bodies arriving in LabVIEW format; the result is re-encoded with the same
         // converters MessageBody reads with.
         TDM_ConfigurationGetSqlConnectionForServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetSqlConnectionForServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }



      /// <summary>
      /// Publishes messages will call this method.  This method needs to be public for AC to find it.
      /// </summary>
      /// <returns></returns>
      public string GetBodyLogString()
      {
         string bodyStr = string.Empty;
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         // The enum formats through its ToString, which gives the member name for defined values
         // and the number for undefined ones.
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "ConnectionType={0} | ", ConnectionType);
         // Connection objects appear through their own ToString, so what is logged for them
         // depends on those types.
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "MySqlConnection={0} | ", MySqlConnection);
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "SqlServerConnection={0} | ", SqlServerConnection);
         return bodyStr;
      }

      /// <summary>
      /// Shared by MessageBody, GetMessageBodyAsBytes and the static converters of this class.
      /// </summary>
      private static readonly JsonConverter[] _converters = DefaultConverters;

   }
   /// <summary>
   /// Request payload for storing a service's connection: the service name, the chosen type, and
   /// one object per database kind.
   /// </summary>
   public class TDM_ConfigurationSetSqlConnectionForServiceRequestBody
   {
      public CustomHeader CustomHeader { get; set; }
      public string ServiceName { get; set; }
      public DatabaseType ConnectionType { get; set; }
      public CnfMySqlConnection MySqlConnection { get; set; }
      public CnfSqlServerConnection SqlServerConnection { get; set; }
   }

   [Message(Name = TDM_ConfigurationSetSqlConnectionForServiceRequest.Name)]
   public class TDM_ConfigurationSetSqlConnectionForServiceRequest : RequestMessage
   {
      /// <summary>
      /// Must stay identical to the value the Message attribute uses.
      /// </summary>
      public const string Name = "TDM_ConfigurationSetSqlConnectionForServiceRequest";
      /// <summary>
      /// Same routing value as the other request classes here, so all reach the same destination.
      /// </summary>
      private const string RoutingParam = "TDM_Configuration";
      private TDM_ConfigurationSetSqlConnectionForServiceRequestBody _body;

      /// <summary>
      /// Constructor. Deserializes the message.
      /// </summary>
      /// <param name="message">Message to deserialize</param>
      public TDM_ConfigurationSetSqlConnectionForServiceRequest(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor. Creates a new message.
      /// </summary>
      public TDM_ConfigurationSetSqlConnectionForServiceRequest(CustomHeader customHeader, string serviceName, DatabaseType connectionType, CnfMySqlConnection mySqlConnection, CnfSqlServerConnection sqlServerConnection)
          : base(Name, "application/json", RoutingParam)
      {
         // Each assignment goes through MessageBody; the first creates the body, and the rest fill
         // in the same instance.
         CustomHeader = customHeader;
         ServiceName = serviceName;
         ConnectionType = connectionType;
         MySqlConnection = mySqlConnection;
         SqlServerConnection = sqlServerConnection;
      }

      /// <summary>
      /// Gets/sets the CustomHeader object.
      /// </summary>
      [JsonIgnore]
      public CustomHeader CustomHeader
      {
         get { return MessageBody.CustomHeader; }
         set { MessageBody.CustomHeader = value; }
      }

      /// <summary>
      /// Gets/sets the serviceName string.
      /// </summary>
      [JsonIgnore]
      public string ServiceName
      {
         get { return MessageBody.ServiceName; }
         set { MessageBody.ServiceName = value; }
      }

      /// <summary>
      /// Gets/sets the ConnectionType enum.
      /// </summary>
      [JsonIgnore]
      public DatabaseType ConnectionType
      {
         get { return MessageBody.ConnectionType; }
         set { MessageBody.ConnectionType = value; }
      }

      /// <summary>
      /// Gets/sets the MySqlConnection object.
      /// </summary>
      [JsonIgnore]
      public CnfMySqlConnection MySqlConnection
      {
         get { return MessageBody.MySqlConnection; }
         set { MessageBody.MySqlConnection = value; }
      }

      /// <summary>
      /// Gets/sets the SqlServerConnection object.
      /// </summary>
      [JsonIgnore]
      public CnfSqlServerConnection SqlServerConnection
      {
         get { return MessageBody.SqlServerConnection; }
         set { MessageBody.SqlServerConnection = value; }
      }

      /// <summary>
      /// Parses BodyString once on first read; later setter calls change only the cached body.
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationSetSqlConnectionForServiceRequestBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyStr = BodyString;
               // Empty body text gives all-null references and the enum's zero value; otherwise
               // the JSON is parsed with the shared converters.
               _body = string.IsNullOrEmpty(bodyStr) ? new TDM_ConfigurationSetSqlConnectionForServiceRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetSqlConnectionForServiceRequestBody>(bodyStr, _converters);
            }
            return _body;
         }
      }

      protected override byte[] GetMessageBodyAsBytes()
      {
         // Every property set through the constructor or setters is written out here as one JSON
         // object.
         return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
      }


      public static void ToLv(GenericMessage generic)
      {
         // Converts to LabVIEW format in place, as in the other classes, using this class's body
         // type so all five fields are carried.
         TDM_ConfigurationSetSqlConnectionForServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationSetSqlConnectionForServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         // Reads LabVIEW-format bytes and rewrites them in the default format.
         TDM_ConfigurationSetSqlConnectionForServiceRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationSetSqlConnectionForServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Publishes messages will call this method.  This method needs to be public for AC to find it.
      /// </summary>
      /// <returns></returns>
      public string GetBodyLogString()
      {
         // One pair per body field, in the order the body class declares them.
         string bodyStr = string.Empty;
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "ServiceName={0} | ", ServiceName);
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "ConnectionType={0} | ", ConnectionType);
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "MySqlConnection={0} | ", MySqlConnection);
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "SqlServerConnection={0} | ", SqlServerConnection);
         return bodyStr;
      }

      /// <summary>
      /// Same converter array as the other classes, taken once from DefaultConverters.
      /// </summary>
      private static readonly JsonConverter[] _converters = DefaultConverters;

   }

   /// <summary>
   /// Reply payload for the set-connection request, carrying only CustomHeader.
   /// </summary>
   public class TDM_ConfigurationSetSqlConnectionForServiceResponseBody
   {
      public CustomHeader CustomHeader { get; set; }
   }

   [Message(Name = TDM_ConfigurationSetSqlConnectionForServiceResponse.Name)]
   public class TDM_ConfigurationSetSqlConnectionForServiceResponse : ResponseMessage
   {
      /// <summary>
      /// Must stay identical to the value the Message attribute uses.
      /// </summary>
      public const string Name = "TDM_ConfigurationSetSqlConnectionForServiceResponse";
      private TDM_ConfigurationSetSqlConnectionForServiceResponseBody _body;

      /// <summary>
      /// Constructor. Deserializes the message.
      /// </summary>
      /// <param name="message">Message to deserialize</param>
      public TDM_ConfigurationSetSqlConnectionForServiceResponse(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor. Creates a new message.
      /// </summary>
      public TDM_ConfigurationSetSqlConnectionForServiceResponse(IRoutingSource routingSource, CustomHeader customHeader)
          : base(Name, "application/json", routingSource.ReplyTo)
      {
         // Copies correlation data so the reply pairs with its request; the base constructor has
         // already set ReplyTo as the route.
         CorrelationId = routingSource.CorrelationId;
         CustomHeader = customHeader;
      }

      /// <summary>
      /// Constructor. Creates a new error message.
      /// </summary>
      public TDM_ConfigurationSetSqlConnectionForServiceResponse(IRoutingSource routingSource, Error error)
          : base(Name, "application/json", routingSource.ReplyTo)
      {
         // As with the other error constructors, the body is left uncreated and only Error is set.
         CorrelationId = routingSource.CorrelationId;
         Error = error;
      }

      /// <summary>
      /// Gets/sets the CustomHeader object.
      /// </summary>
      [JsonIgnore]
      public CustomHeader CustomHeader
      {
         get { return MessageBody.CustomHeader; }
         set { MessageBody.CustomHeader = value; }
      }

      /// <summary>
      /// Lazily parses BodyString on first read, like the other message classes.
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationSetSqlConnectionForServiceResponseBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyStr = BodyString;
               // An empty body gives a body whose CustomHeader is null.
               _body = string.IsNullOrEmpty(bodyStr) ? new TDM_ConfigurationSetSqlConnectionForServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetSqlConnectionForServiceResponseBody>(bodyStr, _converters);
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
         // In-place conversion to the LabVIEW format for this single-field body.
         TDM_ConfigurationSetSqlConnectionForServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationSetSqlConnectionForServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         // Reverse conversion back to the default format.
         TDM_ConfigurationSetSqlConnectionForServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationSetSqlConnectionForServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }



      /// <summary>
      /// Publishes messages will call this method.  This method needs to be public for AC to find it.
      /// </summary>
      /// <returns></returns>
      public string GetBodyLogString()
      {
         // Produces a single pair, for example "CustomHeader= | " when the header is null.
         string bodyStr = string.Empty;
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         return bodyStr;
      }

      private static readonly JsonConverter[] _converters = DefaultConverters;

   }
   /// <summary>
   /// Request payload for the node worker count; it carries only CustomHeader, with no service
   /// name.
   /// </summary>
   public class TDM_ConfigurationGetNumberOfNodeworkerRequestBody
   {
      public CustomHeader CustomHeader { get; set; }
   }

   [Message(Name = TDM_ConfigurationGetNumberOfNodeworkerRequest.Name)]
   public class TDM_ConfigurationGetNumberOfNodeworkerRequest : RequestMessage
   {
      /// <summary>
      /// Must stay identical to the value the Message attribute uses.
      /// </summary>
      public const string Name = "TDM_ConfigurationGetNumberOfNodeworkerRequest";
      private const string RoutingParam = "TDM_Configuration";
      private TDM_ConfigurationGetNumberOfNodeworkerRequestBody _body;

      /// <summary>
      /// Constructor. Deserializes the message.
      /// </summary>
      /// <param name="message">Message to deserialize</param>
      public TDM_ConfigurationGetNumberOfNodeworkerRequest(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor. Creates a new message.
      /// </summary>
      public TDM_ConfigurationGetNumberOfNodeworkerRequest(CustomHeader customHeader)
          : base(Name, "application/json", RoutingParam)
      {
         // The only field; the assignment creates the body through MessageBody.
         CustomHeader = customHeader;
      }

      /// <summary>
      /// Gets/sets the CustomHeader object.
      /// </summary>
      [JsonIgnore]
      public CustomHeader CustomHeader
      {
         get { return MessageBody.CustomHeader; }
         set { MessageBody.CustomHeader = value; }
      }

      /// <summary>
      /// Parses BodyString once on first read, then returns the cached object.
      /// </summary>
      [JsonIgnore]
      private TDM_ConfigurationGetNumberOfNodeworkerRequestBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyStr = BodyString;
               // Empty body text gives a body with a null CustomHeader.
               _body = string.IsNullOrEmpty(bodyStr) ? new TDM_ConfigurationGetNumberOfNodeworkerRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetNumberOfNodeworkerRequestBody>(bodyStr, _converters);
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
         TDM_ConfigurationGetNumberOfNodeworkerRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetNumberOfNodeworkerRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         // Converts in place to the LabVIEW format.
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         TDM_ConfigurationGetNumberOfNodeworkerRequestBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetNumberOfNodeworkerRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
         // Converts in place back to the default format.
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }

      /// <summary>
      /// Publishes messages will call this method.  This method needs to be public for AC to find it.
      /// </summary>
      /// <returns></returns>
      public string GetBodyLogString()
      {
         string bodyStr = string.Empty;
         // A single pair for the only field.
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         return bodyStr;
      }

      private static readonly JsonConverter[] _converters = DefaultConverters;

   }

   /// <summary>
   /// Reply payload carrying the node worker count.
   /// </summary>
   public class TDM_ConfigurationGetNumberOfNodeworkerResponseBody
   {
      public CustomHeader CustomHeader { get; set; }
      /// <summary>
      /// A value type, so a body without this field reads as 0, which can't be told apart from an
      /// explicit 0.
      /// </summary>
      public int NumberOfNodeworker { get; set; }
   }

   [Message(Name = TDM_ConfigurationGetNumberOfNodeworkerResponse.Name)]
   public class TDM_ConfigurationGetNumberOfNodeworkerResponse : ResponseMessage
   {
      public const string Name = "TDM_ConfigurationGetNumberOfNodeworkerResponse";
      private TDM_ConfigurationGetNumberOfNodeworkerResponseBody _body;

      /// <summary>
      /// Constructor. Deserializes the message.
      /// </summary>
      /// <param name="message">Message to deserialize</param>
      public TDM_ConfigurationGetNumberOfNodeworkerResponse(GenericMessage message)
         : base(message)
      {
      }

      /// <summary>
      /// Constructor. Creates a new message.
      /// </summary>
      public TDM_ConfigurationGetNumberOfNodeworkerResponse(IRoutingSource routingSource, CustomHeader customHeader, int numberOfNodeworker)
          : base(Name, "application/json", routingSource.ReplyTo)
      {
         // Correlation data first, then the body fields through the setters, which create the body
         // on first use.
         CorrelationId = routingSource.CorrelationId;
         CustomHeader = customHeader;
         // No range check is made; any int, including negative values, is stored and sent as
         // given.
         NumberOfNodeworker = numberOfNodeworker;
      }

      /// <summary>
      /// Constructor. Creates a new error message.
      /// </summary>
      public TDM_ConfigurationGetNumberOfNodeworkerResponse(IRoutingSource routingSource, Error error)
          : base(Name, "application/json", routingSource.ReplyTo)
      {
         // Error replies carry no count, and reading NumberOfNodeworker on one gives 0 once the
         // empty body is created.
         CorrelationId = routingSource.CorrelationId;
         Error = error;
      }

      /// <summary>
      /// Gets/sets the CustomHeader object.
      /// </summary>
      [JsonIgnore]
      public CustomHeader CustomHeader
      {
         get { return MessageBody.CustomHeader; }
         set { MessageBody.CustomHeader = value; }
      }

      /// <summary>
      /// Gets/sets the NumberOfNodeworker int.
      /// </summary>
      [JsonIgnore]
      public int NumberOfNodeworker
      {
         // Reads and writes the cached body, so an error reply's body is created here on first
         // access.
         get { return MessageBody.NumberOfNodeworker; }
         set { MessageBody.NumberOfNodeworker = value; }
      }

      [JsonIgnore]
      private TDM_ConfigurationGetNumberOfNodeworkerResponseBody MessageBody
      {
         get
         {
            if (_body == null)
            {
               string bodyStr = BodyString;
               // For example, body text {"NumberOfNodeworker":4} gives 4, and {} gives 0.
               _body = string.IsNullOrEmpty(bodyStr) ? new TDM_ConfigurationGetNumberOfNodeworkerResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetNumberOfNodeworkerResponseBody>(bodyStr, _converters);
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
         TDM_ConfigurationGetNumberOfNodeworkerResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetNumberOfNodeworkerResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
         // Converts in place to the LabVIEW format.
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
      }

      public static void FromLv(GenericMessage generic)
      {
         TDM_ConfigurationGetNumberOfNodeworkerResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationGetNumberOfNodeworkerResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
         // Converts in place back to the default format.
         generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
      }



      /// <summary>
      /// Publishes messages will call this method.  This method needs to be public for AC to find it.
      /// </summary>
      /// <returns></returns>
      public string GetBodyLogString()
      {
         string bodyStr = string.Empty;
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
         // Formatted with the invariant culture, so a count of 4 logs as "NumberOfNodeworker=4 | "
         // whatever the machine's locale.
         bodyStr += String.Format(System.Globalization.CultureInfo.InvariantCulture, "NumberOfNodeworker={0} | ", NumberOfNodeworker);
         return bodyStr;
      }

      private static readonly JsonConverter[] _converters = DefaultConverters;

   }
   /// <summary>
   /// Request payload with the same two fields as the get-count response body: a header and the
   /// node worker count.
   /// </summary>
   public class TDM_ConfigurationSetNumberOfNodeworkerRequestBody
   {
      public CustomHeader CustomHeader { get; set; }
      public int NumberOfNodeworker { get; set; }
   }
}
