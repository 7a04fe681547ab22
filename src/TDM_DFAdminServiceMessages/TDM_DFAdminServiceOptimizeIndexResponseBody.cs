/*
 * Holds the JSON body for the optimize-index reply: a CustomHeader and an integer ErrorCode.
 * Json.NET leaves ErrorCode at zero when the key is missing.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Wrapper for the body of TDM_DFAdminService.TDM_DFAdminServiceOptimizeIndexResponse 
    /// </summary>
    public class TDM_DFAdminServiceOptimizeIndexResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public int ErrorCode { get; set; }
    }
}
