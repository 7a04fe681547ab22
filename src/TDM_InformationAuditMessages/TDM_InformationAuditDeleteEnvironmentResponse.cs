/*
 * Carries the reply to a delete-environment request as a bus response message whose JSON body
 * holds only a custom header. A reply is built either from a routing source plus a header or from
 * a routing source plus an error. Both address it to the source's ReplyTo and copy its
 * CorrelationId. Received replies come in through the header-and-bytes constructor, and their body
 * is parsed only when a property first reads it, then cached in _body. ToLv and FromLv are static
 * helpers that rewrite a generic message's body bytes between the default JSON converters and the
 * LabVIEW converter.
 */
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Text;
using Newtonsoft.Json.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
  // Body class
  public class TDM_InformationAuditDeleteEnvironmentResponseBody
  {
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
  }

  // Message Class
  [NationalInstruments.Skyline.MessageBus.Message(Name = TDM_InformationAuditDeleteEnvironmentResponse.Name)]
  public class TDM_InformationAuditDeleteEnvironmentResponse : NationalInstruments.Skyline.MessageBus.ResponseMessage
  {
    public const string Name = "TDM_InformationAuditDeleteEnvironmentResponse";

    /// <summary>
    /// Stays null until MessageBody is first read, so an error reply that never touches
    /// CustomHeader never builds a body object.
    /// </summary>
    private TDM_InformationAuditDeleteEnvironmentResponseBody _body;

    /// <summary>
    /// Used for incoming replies: the raw bytes go to the base and nothing is parsed here.
    /// </summary>
    [JsonConstructor]
    public TDM_InformationAuditDeleteEnvironmentResponse(NationalInstruments.Skyline.MessageBus.MessageHeader header, byte[] body) : base(header, body) { }

    public TDM_InformationAuditDeleteEnvironmentResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader)
      : base(Name, "application/json", routingSource.ReplyTo)
    {
      // Copying the CorrelationId is what lets the requester match this reply to its request.
      CorrelationId = routingSource.CorrelationId;
      this.CustomHeader = customHeader;
    }

    public TDM_InformationAuditDeleteEnvironmentResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error)
      : base(Name, "application/json", routingSource.ReplyTo)
    {
      CorrelationId = routingSource.CorrelationId;
      // No body value is set here; reading CustomHeader on such a reply goes through MessageBody
      // and yields null when there is no body text.
      this.Error = error;
    }

    [JsonIgnore]
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
    {
      get { return this.MessageBody.CustomHeader; }
      set { this.MessageBody.CustomHeader = value; }
    }
    [JsonIgnore]
    private TDM_InformationAuditDeleteEnvironmentResponseBody MessageBody
    {
      get
      {
        // With a null or empty BodyString a fresh body is created with CustomHeader null;
        // otherwise the JSON is read with the bus's default converters. The result is kept, so
        // later setter changes persist and are what GetMessageBodyAsBytes writes.
        if (this._body == null)
        {
          var str = this.BodyString;
          this._body = string.IsNullOrEmpty(str) ? new TDM_InformationAuditDeleteEnvironmentResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditDeleteEnvironmentResponseBody>(str, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      // Converts in place: reads the bytes as default-converter JSON, then writes them back in the
      // LabVIEW converter's format; FromLv does the reverse.
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditDeleteEnvironmentResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
    }

    public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditDeleteEnvironmentResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public string GetBodyLogString()
    {
      // Produces "CustomHeader=<value> | " with the trailing separator kept; a null header formats
      // as empty text.
      return "" 
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
    }
  }
}
