using Newtonsoft.Json;
using System;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Represents a Datasource item that can be passed as an argument for batch processing jobs
    /// </summary>
    public class DataSource
    {
        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
        public DataSource()
        {
        }

        /// <summary>
        /// Represents the URI identifier to identify the target datasource.
        /// </summary>
        public GuidString Id { get; set; }

        /// <summary>
        /// Represents a user friendly name of the data source
        /// </summary>
        public String DisplayName { get; set; }

        /// <summary>
        /// Represents a property indicating whether the datasource is useable for processing activities.
        /// Services are not active or properly configured.
        /// </summary>
        public Boolean Usable { get; set; }

        /// <summary>
        /// Represents the type of the data source.
        /// </summary>
        public DataSourceType Type { get; set; }

        /// <summary>
        /// Represents the internal name that the data source is referenced to.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Represents the server on which the datasource is currently running.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Represents, if the datasource refers to TDM databases running locally.
        /// </summary>
        public bool IsLocal { get; set; }
    }
}
