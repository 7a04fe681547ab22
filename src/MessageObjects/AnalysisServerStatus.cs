/*
 * Three server states, started, stopped and busy, numbered 0 to 2. Each EnumMember string differs
 * from its C# name in letter case, eServer against Eserver.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum AnalysisServerStatus
    {
        [EnumMember(Value = "eServerStatusStarted")]
        EserverStatusStarted=0,
        [EnumMember(Value = "eServerStatusStopped")]
        EserverStatusStopped=1,
        [EnumMember(Value = "eServerStatusBusy")]
        EserverStatusBusy=2,
    }
}
