/*
 * Plain data class with no logic. It holds a settable CustomHeader and a CustomPropertyType named
 * Type. It has no JsonProperty attributes, so by default Json.NET uses these property names as its
 * JSON keys.
 */
using System;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DataFinderInstanceServiceMessages
{
    public class TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public CustomPropertyType Type { get; set; }
    }
}
