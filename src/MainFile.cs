/*
 * Carries one file name and converts it to and from JSON through TdmJsonConverter; the validity
 * check reuses the same deserialization path.
 */
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;
using System;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        public class MainFile
        {
            [JsonConstructor]
            public MainFile()
            {
            }
            public string FileName { get; set; }

            public static MainFile FromJson(string json)
            {
                return TdmJsonConverter.DeserializeObject<MainFile>(json);
            }
            public static string ToJson(MainFile obj)
            {
                return TdmJsonConverter.SerializeObject(obj);
            }
            /// <summary>
            /// Returns true whenever FromJson finishes without throwing, and discards the parsed
            /// object; any exception of any type becomes false.
            /// </summary>
            public static bool ContainsValidSerializedObject(string json)
            {
                try
                {
                    FromJson(json);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        };
    }
}
