#pragma warning disable 1591
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;

    /// <summary>Intermediate class for (de)serializing the message body of the request message for executing a manual task with a data item based on a file.</summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody
    {
        /// <summary>CustomHeader of the task</summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>Manual task Id</summary>
        public GuidString ManualTaskId { get; set; }

        /// <summary>Task execution parameters</summary>
        public ArgumentCollection Parameters { get; set; }

        /// <summary>Original file path(s).</summary>
        public List<DataItem> DataItems { get; set; }

        /// <summary>User performing the task</summary>
        public string User { get; set; }
    }

    /// <summary>Request message to execute a manual task with a data item based on a file.</summary>
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest : RequestMessage
    {
        /// <summary>Name of the message for the message bus.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest";

        /// <summary>
        /// Same routing key as the other requests in this service, so one consumer handles all of
        /// them.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        /// <summary>
        /// Default bus converters; ToLv and FromLv pair them with LabviewJsonConverter for nested
        /// types such as ArgumentCollection and DataItem.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody _body;

        /// <summary>Default constructor.</summary>
        /// <param name="message">Generic representation of the message.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>Constructor for new messages.</summary>
        /// <param name="customHeader">CustomHeader of the task</param>
        /// <param name="manualTaskId">Manual task Id</param>
        /// <param name="parameters">Task execution parameters</param>
        /// <param name="dataItems">Original file path(s).</param>
        /// <param name="user">User performing the task.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest(CustomHeader customHeader, GuidString manualTaskId, ArgumentCollection parameters, List<DataItem> dataItems, string user)
            : base(Name, "application/json", RoutingParam)
        {
            // Assigning through the properties builds an empty body first; the list is stored as
            // the reference passed in.
            CustomHeader = customHeader;
            ManualTaskId = manualTaskId;
            Parameters = parameters;
            DataItems = dataItems;
            User = user;
        }

        /// <summary>
        /// CustomHeader of the task
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }

        /// <summary>
        /// Manual task Id
        /// </summary>
        [JsonIgnore]
        public GuidString ManualTaskId
        {
            get => MessageBody.ManualTaskId;
            set => MessageBody.ManualTaskId = value;
        }

        /// <summary>
        /// Task execution parameters
        /// </summary>
        [JsonIgnore]
        public ArgumentCollection Parameters
        {
            get => MessageBody.Parameters;
            set => MessageBody.Parameters = value;
        }

        /// <summary>
        /// Original file path(s).
        /// </summary>
        [JsonIgnore]
        public List<DataItem> DataItems
        {
            // Returns the body's own list, so changing it after construction changes what gets
            // serialized.
            get => MessageBody.DataItems;
            set => MessageBody.DataItems = value;
        }

        /// <summary>
        /// User performing the task
        /// </summary>
        [JsonIgnore]
        public string User
        {
            get => MessageBody.User;
            set => MessageBody.User = value;
        }

        /// <summary>
        /// Parsed from BodyString once and then cached; later edits to the raw body are not seen.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // An empty body gives null Parameters and DataItems rather than empty
                    // collections.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody>(bodyString, _converters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached object, including any changes made to the DataItems list.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message that is received from the message bus to valid for RTE.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void ToLv(GenericMessage generic)
        {
            // Rewrites BodyBytes in place from bus format to runtime format; it is not idempotent.
            TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message that is received from RTE to valid for the message bus.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void FromLv(GenericMessage generic)
        {
            // Rewrites BodyBytes in place from runtime format to bus format.
            TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, _converters));
        }

        /// <summary>
        /// Gets the logged string of the body of the message.
        /// </summary>
        /// <returns>The content of the message as a string.</returns>
        public string GetBodyLogString()
        {
            string ret = string.Empty;
            ret = ret + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "ManualTaskId={0} | ", ManualTaskId);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "Parameters={0} | ", Parameters);
            // Formats the list object itself with ToString, not its items, so the individual file
            // paths are not logged.
            ret = ret + string.Format(CultureInfo.InvariantCulture, "DataItems={0} | ", DataItems);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return ret;
        }
    }
}
#pragma warning restore 1591
