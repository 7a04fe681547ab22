// Stand-in for the message bus client's Lv converter (NationalInstruments.Skyline.MessageBus.JsonConverters),
// which can't be had. It turns the bus form of a body into the form that the graphical test
// environment reads, and back:
//  - enum values travel as their underlying integers, not as names;
//  - infinities travel as "Inf" and "-Inf", NaN as "NaN";
//  - a text value that the Lv side sets to NullValue, since it can't mark a primitive as optional,
//    reads back as null.
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace NationalInstruments.Skyline.MessageBus.JsonConverters
{
    public sealed class LabviewJsonConverter : JsonConverter
    {
        /// <summary>What the Lv side writes for a primitive that has no value.</summary>
        public const string NullValue = "<null>";

        public static readonly LabviewJsonConverter Instance = new LabviewJsonConverter();

        private LabviewJsonConverter()
        {
        }

        public override bool CanConvert(Type objectType)
        {
            Type type = Nullable.GetUnderlyingType(objectType) ?? objectType;
            return type.IsEnum || type == typeof(double) || type == typeof(float) || type == typeof(string);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            switch (value)
            {
                case Enum e:
                    writer.WriteValue(Convert.ToInt64(e, CultureInfo.InvariantCulture));
                    break;
                case double d:
                    WriteFloat(writer, d, () => writer.WriteValue(d));
                    break;
                case float f:
                    WriteFloat(writer, f, () => writer.WriteValue(f));
                    break;
                default:
                    writer.WriteValue(value);
                    break;
            }
        }

        private static void WriteFloat(JsonWriter writer, double value, Action writeFinite)
        {
            if (double.IsPositiveInfinity(value))
                writer.WriteValue("Inf");
            else if (double.IsNegativeInfinity(value))
                writer.WriteValue("-Inf");
            else if (double.IsNaN(value))
                writer.WriteValue("NaN");
            else
                writeFinite();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Type type = Nullable.GetUnderlyingType(objectType) ?? objectType;
            if (reader.TokenType == JsonToken.Null || NullValue.Equals(reader.Value))
                return type == objectType && type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string))
                return Convert.ToString(reader.Value, CultureInfo.InvariantCulture);
            if (type.IsEnum)
            {
                return reader.TokenType == JsonToken.String
                    ? Enum.Parse(type, (string)reader.Value, true)
                    : Enum.ToObject(type, Convert.ToInt64(reader.Value, CultureInfo.InvariantCulture));
            }
            double number = reader.TokenType == JsonToken.String ? ParseFloat((string)reader.Value) : Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
            return type == typeof(float) ? (object)(float)number : number;
        }

        private static double ParseFloat(string text)
        {
            switch (text)
            {
                case "Inf":
                case "+Inf":
                case "Infinity":
                    return double.PositiveInfinity;
                case "-Inf":
                case "-Infinity":
                    return double.NegativeInfinity;
                default:
                    return double.Parse(text, CultureInfo.InvariantCulture);
            }
        }
    }
}
