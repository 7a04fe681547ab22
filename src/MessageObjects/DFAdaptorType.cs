/*
 * Two adaptor types numbered 1 and 2, with no member at 0. EnumMember supplies the e-prefixed
 * string names and keeps SQLServer in upper case there.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFAdaptorType
    {
        [EnumMember(Value = "eAdaptorTypeStandard")]
        EadaptorTypeStandard=1,
        [EnumMember(Value = "eAdaptorTypeSQLServer")]
        EadaptorTypeSqlserver=2,
    }
}
