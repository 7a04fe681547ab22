/*
 * Defines the JSON body of a deferred-deletion support query, holding a custom header and the
 * instance it applies to.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    public class TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public DFInstanceInfo InstanceInfo { get; set; }
    }
}
