/*
 * Names the internal request kinds, with implicit values counted from 0 in declaration order.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFInternalRequestType
    {
        GetInstanceInfoListForHost,
        GetInstanceInfoList,
        GetInstanceInfo,
        GetInstanceInfoListForWebClient,
        GetInstanceConfigurationPackage,
        UpdateHostInfo,
        RegisterInstance,
        /// <summary>
        /// EnumMember keeps the capital DF of CreateDFPrimeIfNeeded in serialized text, which the
        /// C# name drops.
        /// </summary>
        [EnumMember(Value = "CreateDFPrimeIfNeeded")]
        CreateDfprimeIfNeeded,
    }
}
