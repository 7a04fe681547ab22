/*
 * Wraps one bus broadcast that carries a custom header, an action value and a JSON string, and
 * only the plain body class below is serialized. The public properties all read and write through
 * the private MessageBody. MessageBody parses BodyString the first time it is touched and caches
 * the result, so a received message is parsed only on first access. GetMessageBodyAsBytes turns
 * that cached body back into UTF-8 JSON with the shared default converters. The static ToLv and
 * FromLv rewrite a GenericMessage's body bytes in place, converting between that default JSON form
 * and the form LabviewJsonConverter writes.
 */
using Newtonsoft.Json;
using System;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    // Message:           TDM_ConfigurationASConfigurationChangedBroadcast
    // Description:       Analysis Service Configuration Changed Broadcast
#region Body
	public class TDM_ConfigurationASConfigurationChangedBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
        public ASConfigurationChangedType Action { get; set; }
        /// <summary>
        /// The Json property travels under the key "JSON" rather than its C# name, so both senders
        /// and receivers must use that spelling.
        /// </summary>
        [JsonPropertyAttribute("JSON")]
        public string Json { get; set; }

    }
#endregion
#region Message
[Message(Name = TDM_ConfigurationASConfigurationChangedBroadcast.Name)]
public class TDM_ConfigurationASConfigurationChangedBroadcast : BroadcastMessage
{
    public const string Name = "TDM_ConfigurationASConfigurationChangedBroadcast"; 
    private const string RoutingParam = ""; 

    private TDM_ConfigurationASConfigurationChangedBroadcastBody _body = null; 
    /// <summary>
    /// The same converter set is used for lazy parsing, for GetMessageBodyAsBytes and on the
    /// default side of ToLv and FromLv, so all of them read and write one JSON form.
    /// </summary>
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters; 

    public TDM_ConfigurationASConfigurationChangedBroadcast(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// Each setter goes through MessageBody, so the first assignment builds the body (a fresh one
    /// if BodyString is null or empty) before the three values are stored in it.
    /// </summary>
    public TDM_ConfigurationASConfigurationChangedBroadcast(CustomHeader customHeader, ASConfigurationChangedType action, string json) : base(Name, "application/json", RoutingParam) 
    { 
        CustomHeader = customHeader; 
        Action = action; 
        Json = json; 
    } 

    /// <summary>
    /// JsonIgnore keeps these forwarding properties out of any serialization of the message object
    /// itself; their data reaches the wire only inside the body.
    /// </summary>
    [JsonIgnoreAttribute]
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
    [JsonIgnoreAttribute]
    public ASConfigurationChangedType Action
    {
        get
        {
            return MessageBody.Action;
        }
        set
        {
            MessageBody.Action = value;
        }
    }
    [JsonIgnoreAttribute]
    public string Json
    {
        get
        {
            return MessageBody.Json;
        }
        set
        {
            MessageBody.Json = value;
        }
    }

    [JsonIgnoreAttribute]
    private TDM_ConfigurationASConfigurationChangedBroadcastBody MessageBody
    {
        get
        {
            // The body is cached after the first read, so later changes to BodyString are not seen
            // by these properties.
            if (_body == null)
            {
                var bodyText = BodyString;
                _body = string.IsNullOrEmpty(bodyText) ? new TDM_ConfigurationASConfigurationChangedBroadcastBody() : JsonConvert.DeserializeObject<TDM_ConfigurationASConfigurationChangedBroadcastBody>(bodyText, _converters); 
            }
            return _body;
        }
    }

    protected override byte[] GetMessageBodyAsBytes()
    { 
        return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters)); 
    } 
    /// <summary>
    /// Convert from generic using LabVIEW JSON serializing
    /// </summary>
    public static void ToLv(GenericMessage generic)
    {
        // Unlike MessageBody, this does not special-case an empty body: the bytes are decoded as
        // UTF-8, parsed with the default converters and re-serialized in LabVIEW form.
        TDM_ConfigurationASConfigurationChangedBroadcastBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASConfigurationChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        var convertedBody = JsonConvert.SerializeObject(tempBody, LabviewJsonConverter.Instance);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public static void FromLv(GenericMessage generic)
    {
        TDM_ConfigurationASConfigurationChangedBroadcastBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASConfigurationChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        var convertedBody = JsonConvert.SerializeObject(tempBody, _converters);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public string GetBodyLogString()
    { 
        // Builds "Name=value | " pairs in the invariant culture, with each value taken from its
        // ToString. For example, a Json of {} ends the line with "Json={} | ".
        return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)+string.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action)+string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json); 
    } 
}
#endregion
}
