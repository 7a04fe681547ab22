/*
 * Carries a response whose JSON body holds a custom header, a GUID collection and a more-records
 * flag. It is built either from a routing source plus those values or from a routing source plus
 * an error. Both constructors address it to the source's ReplyTo and copy its CorrelationId.
 * Incoming responses keep their bytes until a property is read, when MessageBody parses and caches
 * the body. ToLv and FromLv convert a generic message's body between default JSON and the LabVIEW
 * converter format.
 */
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Text;
using Newtonsoft.Json.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
  // Body class
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody
  {
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidCollection Collection { get; set; }
    public bool MoreRecordsAvailable { get; set; }
  }

  // Message Class
  [NationalInstruments.Skyline.MessageBus.Message(Name = TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponse.Name)]
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponse : NationalInstruments.Skyline.MessageBus.ResponseMessage
  {
    public const string Name = "TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponse";

    /// <summary>
    /// Null until MessageBody is first read; the error constructor never reads it.
    /// </summary>
    private TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody _body;

    /// <summary>
    /// Used for received responses; only the base sees the bytes here.
    /// </summary>
    [JsonConstructor]
    public TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponse(NationalInstruments.Skyline.MessageBus.MessageHeader header, byte[] body) : base(header, body) { }

    /// <summary>
    /// Success reply: routed back to ReplyTo, with the three body values set through the wrapper
    /// properties, which creates the body on the first assignment.
    /// </summary>
    public TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidCollection collection, bool moreRecordsAvailable)
      : base(Name, "application/json", routingSource.ReplyTo)
    {
      // Without this copy the requester could not pair the reply with its request.
      CorrelationId = routingSource.CorrelationId;
      this.CustomHeader = customHeader;
      this.Collection = collection;
      this.MoreRecordsAvailable = moreRecordsAvailable;
    }

    /// <summary>
    /// Error reply: only Error and CorrelationId are set, so a reader gets null Collection and
    /// false MoreRecordsAvailable from an empty body.
    /// </summary>
    public TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error)
      : base(Name, "application/json", routingSource.ReplyTo)
    {
      CorrelationId = routingSource.CorrelationId;
      this.Error = error;
    }

    [JsonIgnore]
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
    {
      get { return this.MessageBody.CustomHeader; }
      set { this.MessageBody.CustomHeader = value; }
    }
    [JsonIgnore]
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidCollection Collection
    {
      get { return this.MessageBody.Collection; }
      set { this.MessageBody.Collection = value; }
    }
    [JsonIgnore]
    public bool MoreRecordsAvailable
    {
      get { return this.MessageBody.MoreRecordsAvailable; }
      set { this.MessageBody.MoreRecordsAvailable = value; }
    }
    [JsonIgnore]
    private TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody MessageBody
    {
      get
      {
        // A null or empty BodyString gives a fresh body; otherwise the JSON is parsed with the
        // default converters, and the result is cached.
        if (this._body == null)
        {
          var str = this.BodyString;
          this._body = string.IsNullOrEmpty(str) ? new TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody>(str, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // Serializes the cached body, so setter changes after construction are included.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      // Rewrites BodyBytes in place from default-converter JSON to LabVIEW-converter JSON; FromLv
      // reverses it.
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
    }

    public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public string GetBodyLogString()
    {
      // Example: a true flag ends the string with "MoreRecordsAvailable=True | ". Collection
      // prints through its own ToString, and a null one prints as empty text.
      return "" 
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Collection={0} | ", this.Collection)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", this.MoreRecordsAvailable);
    }
  }
}
