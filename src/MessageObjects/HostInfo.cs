using System.Collections.Generic;
using NationalInstruments.TDM.Processing.Utils;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// DTO class containing information about host where tdm server is running, 
    /// </summary>
    public class HostInfo
    {
        /// <summary>
        /// Used for deserialization. Members the JSON does not set stay null, including
        /// PossibleIpAdresses.
        /// </summary>
        [JsonConstructor]
        public HostInfo()
        {
        }
        /// <summary>
        /// Gets/Sets the host id
        /// </summary>
        public GuidString HostId { get; set; }

        /// <summary>
        /// Gets/Sets the host name on the network
        /// </summary>
        public string HostNameNetBios { get; set; }

        /// <summary>
        /// Gets/Sets the domain name on the network
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Gets/Sets the physical host name, given by dns client
        /// </summary>
        public string HostNamePhysicalDnsHostname { get; set; }

        /// <summary>
        /// Gets/Sets the FQDN name
        /// </summary>
        public string HostNamePhysicalDnsFullyQualified { get; set; }

        /// <summary>
        /// Gets/Sets the ip addresses
        /// </summary>
        public List<string> PossibleIpAdresses { get; set; }

        /// <summary>
        /// Converts HostInfo to json string
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Goes through TdmJsonInternalConverter rather than JsonConvert, unlike the other
            // message types. NewFromJson uses the same converter, so keep the two paired when
            // changing either.
            return TdmJsonInternalConverter.SerializeObject(this);
        }

        /// <summary>
        /// Creates a new instance of HostInfo from json string
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public static HostInfo NewFromJson(string jsonString)
        {
            return TdmJsonInternalConverter.DeserializeObject<HostInfo>(jsonString);
        }
    }
}
