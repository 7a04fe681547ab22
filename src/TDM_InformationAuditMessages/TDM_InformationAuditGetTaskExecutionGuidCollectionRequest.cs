/*
 * Carries a request whose JSON body holds a custom header, a processing-status list, an
 * outcome-status list, a task name, a timestamp and a record count, sent with the fixed routing
 * value in RoutingParam. Each public property passes straight through to a body object that
 * MessageBody creates or parses on first use and then caches. The field constructor's assignments,
 * later setter calls and GetMessageBodyAsBytes therefore all work on that one object. Received
 * requests arrive as header plus bytes and stay unparsed until a property is read. ToLv and FromLv
 * convert a generic message's body bytes between default JSON and the LabVIEW converter format
 * without building a message instance.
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
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody
  {
    public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
    public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> ProcessStatus { get; set; }
    public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAOutcomeStatus> OutcomeStatus { get; set; }
    /// <summary>
    /// The only body property with an explicit JSON key: it goes on the wire as "taskName", so
    /// renaming the C# property leaves the key unchanged, while editing this attribute changes it.
    /// </summary>
    [JsonProperty(PropertyName = "taskName")]
    public string TaskName { get; set; }
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// Stored exactly as the caller passes it; nothing here checks its range, so zero or negative
    /// counts are sent as given.
    /// </summary>
    public int NumberOfRecords { get; set; }
  }

  // Message Class
  [NationalInstruments.Skyline.MessageBus.Message(Name = TDM_InformationAuditGetTaskExecutionGuidCollectionRequest.Name)]
  public class TDM_InformationAuditGetTaskExecutionGuidCollectionRequest : NationalInstruments.Skyline.MessageBus.RequestMessage
  {
    public const string Name = "TDM_InformationAuditGetTaskExecutionGuidCollectionRequest";
    /// <summary>
    /// Handed to the base constructor by the field constructor, so every request built that way
    /// carries this routing value; received requests keep the header they arrived with.
    /// </summary>
    private const string RoutingParam = "TDM_InformationAudit";

    private TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody _body;

    /// <summary>
    /// Used for incoming requests: bytes are handed to the base and parsed later by MessageBody.
    /// </summary>
    [JsonConstructor]
    public TDM_InformationAuditGetTaskExecutionGuidCollectionRequest(NationalInstruments.Skyline.MessageBus.MessageHeader header, byte[] body) : base(header, body) { }

    /// <summary>
    /// Each assignment runs through a wrapper property, so the first one makes MessageBody create
    /// the body. The lists are stored by reference, so changes the caller makes to them afterwards
    /// appear in the serialized body.
    /// </summary>
    public TDM_InformationAuditGetTaskExecutionGuidCollectionRequest(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus> processStatus, List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAOutcomeStatus> outcomeStatus, string taskName, DateTime timestamp, int numberOfRecords)
      : base(Name, "application/json", RoutingParam)
    {
      this.CustomHeader = customHeader;
      this.ProcessStatus = processStatus;
      this.OutcomeStatus = outcomeStatus;
      this.TaskName = taskName;
      this.Timestamp = timestamp;
      this.NumberOfRecords = numberOfRecords;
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
    public List<NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAOutcomeStatus> OutcomeStatus
    {
      get { return this.MessageBody.OutcomeStatus; }
      set { this.MessageBody.OutcomeStatus = value; }
    }
    [JsonIgnore]
    public string TaskName
    {
      get { return this.MessageBody.TaskName; }
      set { this.MessageBody.TaskName = value; }
    }
    [JsonIgnore]
    public DateTime Timestamp
    {
      get { return this.MessageBody.Timestamp; }
      set { this.MessageBody.Timestamp = value; }
    }
    [JsonIgnore]
    public int NumberOfRecords
    {
      get { return this.MessageBody.NumberOfRecords; }
      set { this.MessageBody.NumberOfRecords = value; }
    }
    [JsonIgnore]
    private TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody MessageBody
    {
      get
      {
        // Parses once and caches: null or empty BodyString yields a new body with null lists, a
        // null name and default numbers; otherwise the JSON is read with the default converters.
        if (this._body == null)
        {
          var str = this.BodyString;
          this._body = string.IsNullOrEmpty(str) ? new TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody>(str, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
        }
        return this._body;
      }
    }

    protected override byte[] GetMessageBodyAsBytes()
    {
      // Serializes the cached body rather than the received bytes, so setter changes made after
      // construction or receipt are included.
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      // Rewrites BodyBytes in place: parse with the default converters, then write with the
      // LabVIEW converter. Any JSON members that the body type lacks are dropped in the round
      // trip.
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
    }

    public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
    {
      // Reverse of ToLv: LabVIEW-format JSON in, default-converter JSON out, replacing the whole
      // body.
      var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
      generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters));
    }

    public string GetBodyLogString()
    {
      // Each field adds "Name=value | ". The lists print through List<T>.ToString, which gives the
      // type name rather than the items. The invariant culture keeps Timestamp formatting
      // independent of machine settings. Example: NumberOfRecords 50 ends the string with
      // "NumberOfRecords=50 | ".
      return "" 
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "ProcessStatus={0} | ", this.ProcessStatus)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "OutcomeStatus={0} | ", this.OutcomeStatus)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "TaskName={0} | ", this.TaskName)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp)
      + string.Format(System.Globalization.CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", this.NumberOfRecords);
    }
  }
}
