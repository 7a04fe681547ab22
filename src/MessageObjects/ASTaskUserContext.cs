/*
 * Two task user contexts, 0 and 1. The EnumMember strings keep a lowercase e prefix while the C#
 * names capitalise it, so text written through EnumMember differs from the member name.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ASTaskUserContext
    {
        [EnumMember(Value = "eTaskUserContextServerAccount")]
        EtaskUserContextServerAccount=0,
        [EnumMember(Value = "eTaskUserContextLoggedInAccount")]
        EtaskUserContextLoggedInAccount=1,
    }
}
