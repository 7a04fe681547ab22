/*
 * Defines the runtime-info request message and its body for the TDM_DFNodeAgentService route. The
 * body holds a CustomHeader, a host id, an instance type and an instance name. The message class
 * reads and writes them through a body object that is parsed from BodyString on first use, or
 * created empty, and then cached. GetMessageBodyAsBytes serializes that cached body back to UTF-8
 * JSON. ToLv and FromLv rewrite a GenericMessage's raw bytes in place between the
 * default-converter form and the LabviewJsonConverter form.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

using Newtonsoft.Json;
using System.Net.Mime;

// disabling style cop for generated code
#pragma warning disable SA1600 // Elements should be documented
#pragma warning disable SA1601 // Partial elements should be documented
#pragma warning disable SA1623 // Property summary documentation should match accessors
#pragma warning disable SA1649 // File name should match first type name

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable SA1402 // File may only contain a single class
    /// <summary>
    /// Body with no JsonProperty attributes, so under default naming each JSON key is the C#
    /// property name, and renaming a property changes the JSON. Any key absent from the JSON leaves
    /// its member at its default value.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    public class TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody
    {
        public CustomHeader CustomHeader { get; set; }

        public GuidString HostId { get; set; }

        public TDMServerInstanceType InstanceType { get; set; }

        public string InstanceName { get; set; }
    }

    /// <summary>
    /// Request for runtime information about one server instance, identified by host id, instance
    /// type and instance name.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceGetRuntimeInfoRequest : RequestMessage
    {
        /// <summary>
        /// Name used by the Message attribute and the base constructor; changing it changes the
        /// message's identity on the bus.
        /// </summary>
        public const string Name = "TDM_DFNodeAgentServiceGetRuntimeInfoRequest";
        /// <summary>
        /// Routing value passed to RequestMessage, the same string the web-service requests use.
        /// </summary>
        private const string RoutingParam = "TDM_DFNodeAgentService";
        /// <summary>
        /// Body cache, null until MessageBody's first read.
        /// </summary>
        private TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody _body;

        /// <summary>
        /// Wraps a received message; its body is only parsed on the first property access, so bad
        /// JSON throws there.
        /// </summary>
        public TDM_DFNodeAgentServiceGetRuntimeInfoRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// The first setter call below makes MessageBody create or parse the body, and the
        /// remaining calls fill that same cached object; null arguments are kept as given.
        /// </summary>
        public TDM_DFNodeAgentServiceGetRuntimeInfoRequest(CustomHeader customHeader, GuidString hostId, TDMServerInstanceType instanceType, string instanceName)
            : base(Name, MediaTypeNames.Application.Json, RoutingParam)
        {


            this.CustomHeader = customHeader;

            this.HostId = hostId;

            this.InstanceType = instanceType;

            this.InstanceName = instanceName;
        }

        /// <summary>
        /// Wrapper properties are JsonIgnore'd, so only the body class determines the serialized
        /// form.
        /// </summary>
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
        public GuidString HostId
        {
            get
            {
                return this.MessageBody.HostId;
            }

            set
            {
                this.MessageBody.HostId = value;
            }
        }

        [JsonIgnore]
        public TDMServerInstanceType InstanceType
        {
            get
            {
                return this.MessageBody.InstanceType;
            }

            set
            {
                this.MessageBody.InstanceType = value;
            }
        }

        [JsonIgnore]
        public string InstanceName
        {
            get
            {
                return this.MessageBody.InstanceName;
            }

            set
            {
                this.MessageBody.InstanceName = value;
            }
        }

        /// <summary>
        /// Parses BodyString with the default converters on first read, or creates a new body with
        /// default values when it is null or empty, then caches the result for all later reads and
        /// writes.
        /// </summary>
        [JsonIgnore]
        private TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string body = this.BodyString;
                    this._body = string.IsNullOrEmpty(body)
                        ? new TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody>(body, _converters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Serializes the cached body, so values set through the properties are what get sent.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// In-place byte conversion from default-converter JSON to the Labview form; BodyBytes must
        /// not be null.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// In-place conversion back from the Labview form; JSON keys the body class lacks are
        /// dropped on the way through.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetRuntimeInfoRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // CustomHeader and HostId are formatted through their own ToString, so what appears
            // depends on those types; null members print as empty, and a trailing " | " is kept.
            return string.Empty
                 + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)
                 + string.Format(CultureInfo.InvariantCulture, "HostId={0} | ", this.HostId)
                 + string.Format(CultureInfo.InvariantCulture, "InstanceType={0} | ", this.InstanceType)
                 + string.Format(CultureInfo.InvariantCulture, "InstanceName={0} | ", this.InstanceName);
        }

        /// <summary>
        /// Default converter set used by every serialization in this class except the Labview side.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
