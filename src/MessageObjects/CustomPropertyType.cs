/*
 * Three TDM levels with implicit values: TdmRoot 0, TdmGroup 1 and TdmChannel 2, so reordering
 * them changes their numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum CustomPropertyType 
    {
        TdmRoot,

        TdmGroup,
        TdmChannel
    }
}
