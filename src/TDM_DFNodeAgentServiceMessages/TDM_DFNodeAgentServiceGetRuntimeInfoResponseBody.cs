/*
 * Declares the data shape of a runtime-info reply: a custom header, a server status, a detailed
 * status and a message string, with no logic of its own.
 */
using System.Diagnostics.CodeAnalysis;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

using Newtonsoft.Json;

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
    /// With no JsonProperty attributes, default naming makes each JSON key the property name as
    /// written, for example Status or DetailedStatus, so renaming a property changes the key.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    public class TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody
    {
        /// <summary>
        /// Types are written fully qualified because the MessageObjects namespace is not imported
        /// in this file.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }

        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.ServerStatus Status { get; set; }

        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFDetailedStatus DetailedStatus { get; set; }

        /// <summary>
        /// Key name follows this property name exactly as spelled.
        /// </summary>
        public string CouldnotStartMessage { get; set; }
    }
}
