/*
 * Three instance change kinds: added 0, deleted 1 and configuration changed 2. Unlike the AS
 * change list, there is no update member.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFConfigurationChangedType
    {
        InstanceAdded=0,
        InstanceDeleted=1,
        InstanceConfigurationChanged=2,
    }
}
