/*
 * Two adaptor authentication modes numbered from 1. default(DFAdaptorAuthenticationMode) is 0,
 * matches no named member and shows as "0" when turned into text.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFAdaptorAuthenticationMode
    {
        [EnumMember(Value = "eAdaptorAuthenticationModeWindows")]
        EadaptorAuthenticationModeWindows=1,
        [EnumMember(Value = "eAdaptorAuthenticationModeSQL")]
        EadaptorAuthenticationModeSql=2,
    }
}
