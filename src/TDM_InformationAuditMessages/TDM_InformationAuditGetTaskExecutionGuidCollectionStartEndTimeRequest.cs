/*
 * Carries a request whose JSON body holds a custom header, a processing-status list, a start and
 * end time, a record count and a numeric offset, sent with the fixed RoutingParam routing value.
 * The public properties pass through to one body object that MessageBody creates or parses on
 * first use and caches. Constructor assignments, setters and GetMessageBodyAsBytes all share that
 * object. Incoming requests keep their bytes unparsed until a property is read. ToLv and FromLv
 * convert a generic message's body bytes between the default JSON converters and the LabVIEW
 * converter.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Text;
using Newtonsoft.Json.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
  // Body class
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody
  {
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> ProcessStatus { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    /// <summary>
    /// Stored as given: nothing here checks that the count is positive or that StartTime comes
    /// before EndTime.
    /// </summary>
    public int NumberOfRecords { get; set; }
    /// <summary>
    /// Unlike NextOffset in the response body above, which is a DateTime, this offset is a long;
    /// values pass through unchanged and are not checked.
    /// </summary>
    public long Offset { get; set; }
  }

  // Message Class
  [NationalInstruments.Skyline.MessageBus.Message(Name = TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequest.Name)]
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequest : NationalInstruments.Skyline.MessageBus.RequestMessage
  {
    public const string Name = "TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequest";
    /// <summary>
    /// Given to the base by the field constructor as the destination routing value for every
    /// request built that way.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAudit";

    private TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody _body;

    /// <summary>
    /// Used for incoming requests; body parsing is deferred to MessageBody.
    /// </summary>
    [JsonConstructor]
    public TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequest(NationalInstruments.Skyline.MessageBus.MessageHeader header, byte[] body) : base(header, body) { }

    /// <summary>
    /// The first assignment triggers MessageBody to create the body. The list is stored by
    /// reference, so later caller edits to it show up when the body is serialized.
    /// </summary>
    public TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequest(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> processStatus, DateTime startTime, DateTime endTime, int numberOfRecords, long offset)
      : base(Name, "application/json", RoutingParam)
    {
      this.CustomHeader = customHeader;
      this.ProcessStatus = processStatus;
      this.StartTime = startTime;
      this.EndTime = endTime;
      this.NumberOfRecords = numberOfRecords;
      this.Offset = offset;
    }

    [JsonIgnore]
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
    {
      get { return this.MessageBody.CustomHeader; }
      set { this.MessageBody.CustomHeader = value; }
    }
    [JsonIgnore]
    public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> ProcessStatus
    {
      get { return this.MessageBody.ProcessStatus; }
      set { this.MessageBody.ProcessStatus = value; }
    }
    [JsonIgnore]
    public DateTime StartTime
    {
      get { return this.MessageBody.StartTime; }
      set { this.MessageBody.StartTime = value; }
    }
    [JsonIgnore]
    public DateTime EndTime
    {
      get { return this.MessageBody.EndTime; }
      set { this.MessageBody.EndTime = value; }
    }
    [JsonIgnore]
    public int NumberOfRecords
    {
      get { return this.MessageBody.NumberOfRecords; }
      set { this.MessageBody.NumberOfRecords = value; }
    }
    [JsonIgnore]
    public long Offset
    {
      get { return this.MessageBody.Offset; }
      set { this.MessageBody.Offset = value; }
    }
    [JsonIgnore]
    private TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody MessageBody
    {
      get
      {
        // On a null or empty BodyString a new body is made, with a null list, default DateTimes
        // and zero count and offset; otherwise the JSON is parsed with the default converters. The
        // result is cached for every later read and write.
        if (this._body == null)
        {
          var str = this.BodyString;
          this._body = string.IsNullOrEmpty(str) ? new TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody>(str, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // Writes the cached body, so changes made through setters after construction or receipt are
      // what gets sent.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      // Converts the generic message's bytes in place from default-converter JSON to
      // LabVIEW-converter JSON; members unknown to the body type are dropped.
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
    }

    public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      // Reverse of ToLv, replacing BodyBytes with default-converter JSON.
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionStartEndTimeRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public string GetBodyLogString()
    {
      // Each field adds "Name=value | " in the invariant culture, with the trailing separator
      // kept. The list prints its type name via ToString, and the two times use invariant date
      // formatting.
      return "" 
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "ProcessStatus={0} | ", this.ProcessStatus)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "StartTime={0} | ", this.StartTime)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "EndTime={0} | ", this.EndTime)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", this.NumberOfRecords)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Offset={0} | ", this.Offset);
    }
  }
}
