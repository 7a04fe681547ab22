using System;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    #region Request Message Body
    /// <summary>
    /// <para>This is a Request Message Body class for TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest.</para>
    /// <para>This message retrieves the system throughput reporting interval in sec().</para>
    /// </summary>
    public class TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequestBody
    {
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    #endregion
}
