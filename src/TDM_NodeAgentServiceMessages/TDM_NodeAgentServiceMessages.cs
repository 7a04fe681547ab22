/*
 * Defines a broadcast message whose JSON body carries a CustomHeader and a BroadcastAction, plus a
 * separate body type holding one resource flag. The message class keeps its typed body in a
 * private field that is filled on first use, either by parsing the incoming BodyString with the
 * default converters or by starting an empty body. Every public property reads and writes through
 * that cached body, and GetMessageBodyAsBytes serializes it back to UTF-8 JSON. The static ToLv
 * and FromLv methods work on a raw GenericMessage instead, rewriting its bytes between the default
 * converter format and the LabviewJsonConverter format.
 */
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentServiceMessages
{
  public class TDM_NodeAgentServiceNodeAgentServiceBroadcastBody
  {
    public CustomHeader CustomHeader { get; set; }

    public BroadcastAction Action { get; set; }
  }

  [Message(Name = Name)]
  public class TDM_NodeAgentServiceNodeAgentServiceBroadcast : BroadcastMessage
  {
    public const string Name = "TDM_NodeAgentServiceNodeAgentServiceBroadcast";
    private const string RoutingParam = "";
    private static readonly JsonConverter[] _converters = DefaultConverters;
    /// <summary>
    /// Cached typed body. Only the MessageBody getter assigns it and nothing clears it, so once it
    /// is built, later reads ignore any change to BodyString.
    /// </summary>
    private TDM_NodeAgentServiceNodeAgentServiceBroadcastBody _body;

    public TDM_NodeAgentServiceNodeAgentServiceBroadcast(GenericMessage message): 
      base(message)
    {
    }

    /// <summary>
    /// Each property setter goes through MessageBody, so the lazy getter builds the body before the
    /// first assignment and the arguments are stored in it.
    /// </summary>
    public TDM_NodeAgentServiceNodeAgentServiceBroadcast(
        CustomHeader customHeader, BroadcastAction action) : 
      base(Name, "application/json", RoutingParam)
    {
      this.CustomHeader = customHeader;
      this.Action = action;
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
    public BroadcastAction Action
    {
      get
      {
        return this.MessageBody.Action;
      }
      set
      {
        this.MessageBody.Action = value;
      }
    }

    [JsonIgnore]
    private TDM_NodeAgentServiceNodeAgentServiceBroadcastBody MessageBody
    {
      get
      {
        if (this._body == null)
        {
          string messageBodyAsString = this.BodyString;
          // Null or empty text gives a fresh body whose properties all hold their defaults. Any
          // other text is parsed, and malformed JSON throws here, on the first property access
          // rather than at construction.
          this._body = string.IsNullOrEmpty(messageBodyAsString) ? 
              new TDM_NodeAgentServiceNodeAgentServiceBroadcastBody() :
              JsonConvert.DeserializeObject<TDM_NodeAgentServiceNodeAgentServiceBroadcastBody>(messageBodyAsString, _converters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // Serializes the cached body, so if no property was touched yet, this parses BodyString and
      // writes it out again. JSON members the body type lacks are dropped, because Json.NET
      // ignores unknown members by default.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
    }

    /// <summary>
    /// Converts the message to a lv-parsable json format.
    /// </summary>
    /// <param name="generic">The generic message we got from MsgBus.</param>
    public static void ToLv(GenericMessage generic)
    {
      // Works only on the raw bytes and never touches an instance cache, so it can run before any
      // typed message is built. The body is parsed with the default converters and written back
      // with LabviewJsonConverter.
      var body = JsonConvert.DeserializeObject<TDM_NodeAgentServiceNodeAgentServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, LabviewJsonConverter.Instance));
    }

    /// <summary>
    /// Converts the message to a msgbus compatible json format.
    /// </summary>
    /// <param name="generic">The generic message we got from LV.</param>
    public static void FromLv(GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_NodeAgentServiceNodeAgentServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(
          body, _converters));
    }

    public string GetBodyLogString()
    {
      string bodyLogString = string.Empty;
      // string.Format writes a null argument as empty text, so a missing header logs as
      // "CustomHeader= | ".
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
      bodyLogString += string.Format(CultureInfo.InvariantCulture, "Action={0} | ", this.Action);
      return bodyLogString;
    }
  }

  /// <summary>
  /// Plain body with one boolean. If the JSON lacks the member, Json.NET leaves it false.
  /// </summary>
  public class TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcastBody
  {
    public bool SystemIsLowOnResources { get; set; }
  }
}
