/*
 * Three file notification senders with implicit values: DataFinder 0, PreProcessor 1 and Asam 2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFFileNotificationSenderType 
    {
        DataFinder,
        PreProcessor,
        Asam
    }
}
