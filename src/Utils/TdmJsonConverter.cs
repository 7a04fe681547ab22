using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.Utils
{
    /// <summary>
    /// JSON of the objects that travel in message bodies, in the bus form: written and read with
    /// the converters that the messages use for their bodies.
    /// </summary>
    public static class TdmJsonConverter
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, MessageBase.DefaultConverters);
        }

        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, MessageBase.DefaultConverters);
        }
    }

    /// <summary>
    /// JSON of the objects that the services keep among themselves, in Json.NET's own form.
    /// </summary>
    public static class TdmJsonInternalConverter
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
