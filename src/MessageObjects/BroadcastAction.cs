/*
 * A single broadcast action, ServiceAvailable, which is also the enum's default value 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum BroadcastAction
    {
        ServiceAvailable=0,

    }
}
