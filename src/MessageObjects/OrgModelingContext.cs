using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// Contains information on the issuer of the processing request.
    /// </summary>
    public class OrgModelingContext
    {
        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
        public OrgModelingContext()
        {
        }

        /// <summary>
        /// Provides identification of user account from the SSO namespace.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Name of the SSO namespace for the user.
        /// </summary>
        public string Workspace { get; set; }
    }
}
