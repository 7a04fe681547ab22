/*
 * Batch outcome codes. None is 0, so a default or unset value reads as None rather than as a
 * result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum BatchStatusCode
    {
        None = 0,
        Failure = 1,
        Success = 2,
        Timeout = 3,
    }
}
