/*
 * Wraps a broadcast whose body holds a custom header and a started flag, and only that body is
 * serialized. Both public properties forward to the private MessageBody, which parses BodyString
 * on first access and caches the object for later reads and writes. GetMessageBodyAsBytes
 * serializes the cached body to UTF-8 JSON with the default converters. The static ToLv and FromLv
 * rewrite a GenericMessage's body bytes in place, converting between that JSON form and
 * LabviewJsonConverter's form.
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
    // Message:           TDM_ConfigurationASInstanceStatusChangedBroadcast
    // Description:       Analysis Service Instance Status Changed Broadcast
#region Body
	public class TDM_ConfigurationASInstanceStatusChangedBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// With no JsonProperty attribute the flag uses the key "Started"; a body parsed without
        /// that key leaves the flag false.
        /// </summary>
        public bool Started { get; set; }

    }
#endregion
#region Message
[Message(Name = TDM_ConfigurationASInstanceStatusChangedBroadcast.Name)]
public class TDM_ConfigurationASInstanceStatusChangedBroadcast : BroadcastMessage
{
    public const string Name = "TDM_ConfigurationASInstanceStatusChangedBroadcast"; 
    private const string RoutingParam = ""; 

    private TDM_ConfigurationASInstanceStatusChangedBroadcastBody _body = null; 
    private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters; 

    public TDM_ConfigurationASInstanceStatusChangedBroadcast(GenericMessage message) : base(message) 
    {
    }

    /// <summary>
    /// The setters create the body through MessageBody before storing the header and the flag in
    /// it.
    /// </summary>
    public TDM_ConfigurationASInstanceStatusChangedBroadcast(CustomHeader customHeader, bool started) : base(Name, "application/json", RoutingParam) 
    { 
        CustomHeader = customHeader; 
        Started = started; 
    } 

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
    public bool Started
    {
        get
        {
            return MessageBody.Started;
        }
        set
        {
            MessageBody.Started = value;
        }
    }

    [JsonIgnoreAttribute]
    private TDM_ConfigurationASInstanceStatusChangedBroadcastBody MessageBody
    {
        get
        {
            // A null or empty BodyString yields a fresh body with Started false; otherwise the
            // text is parsed once and the result is reused on every later access.
            if (_body == null)
            {
                var bodyText = BodyString;
                _body = string.IsNullOrEmpty(bodyText) ? new TDM_ConfigurationASInstanceStatusChangedBroadcastBody() : JsonConvert.DeserializeObject<TDM_ConfigurationASInstanceStatusChangedBroadcastBody>(bodyText, _converters); 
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
        // Decodes the bytes as UTF-8, parses them with the default converters and writes them back
        // in LabVIEW form on the same message.
        TDM_ConfigurationASInstanceStatusChangedBroadcastBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASInstanceStatusChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
        var convertedBody = JsonConvert.SerializeObject(tempBody, LabviewJsonConverter.Instance);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public static void FromLv(GenericMessage generic)
    {
        // Reads LabVIEW-form JSON and writes it back in the default form, replacing BodyBytes on
        // the passed message; nothing is returned.
        TDM_ConfigurationASInstanceStatusChangedBroadcastBody tempBody = JsonConvert.DeserializeObject<TDM_ConfigurationASInstanceStatusChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
        var convertedBody = JsonConvert.SerializeObject(tempBody, _converters);
        generic.BodyBytes = Encoding.UTF8.GetBytes(convertedBody);
    }

    public string GetBodyLogString()
    { 
        // A bool formats as "True" or "False", so a started instance logs "...Started=True | ".
        return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)+string.Format(CultureInfo.InvariantCulture, "Started={0} | ", Started); 
    } 
}
#endregion
}
