/*
 * Names the three server kinds with codes 0 to 2 and the e-prefixed text that EnumMember-aware
 * serializers write.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFServerType
    {
        [EnumMember(Value = "eDataFinderServer")]
        EdataFinderServer = 0,
        [EnumMember(Value = "eFederationServer")]
        EfederationServer = 1,
        [EnumMember(Value = "eDataPreprocessor")]
        EdataPreprocessor = 2,
    }
}
