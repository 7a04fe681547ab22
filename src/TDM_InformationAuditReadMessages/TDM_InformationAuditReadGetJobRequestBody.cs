/*
 * Plain JSON body type holding a custom header and a job correlation GUID. It has no behavior of
 * its own, and a serializer sees just these two public properties.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    public class TDM_InformationAuditReadGetJobRequestBody
    {        
        public CustomHeader CustomHeader
        {
            get;
            set;
        }        
        public GuidString JobCorrelationGuid
        {
            get;
            set;
        }
    }
}
