using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using JsonConverter = Newtonsoft.Json.JsonConverter;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Message body for the message TDM_DFAdminServiceGetStatisticInfoInternalRequest
    /// </summary>
    public class TDM_DFAdminServiceGetStatisticInfoInternalRequestBody
    {
        #region Public configuration
        /// <summary>
        /// Gets or sets the header to help identify and sequence the processing megdata pipeline messages.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Identifies the adapter instance. Use an ADAPTERLISTENER or ADAPTERPUBLISHER message to 
        /// configure adapters in the TDM pipeline.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo { get; set; }
        #endregion
    }
}
