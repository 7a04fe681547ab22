using System;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Id is written to JSON as "ID" because of its JsonProperty attribute. The C# name can change,
    /// but the attribute string cannot without breaking readers.
    /// </summary>
    public class AppEnvironment
    {
        [JsonConstructor]
        public AppEnvironment()
        {
        }
        /// <summary>
        /// Creates a new pre-allocated environment which is placed in message
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public AppEnvironment(Guid id, string name)
        {
            Id = new GuidString(id);
            Name = name;
        }

        /// <summary>
        /// It is an environment GUID which is stored by ProcPool
        /// </summary>
        [JsonProperty("ID")]
        public GuidString Id { get; set; }

        /// <summary>
        /// It is an environment name which is stored by ProcPool
        /// </summary>
        public string Name { get; set; }

    }
}
