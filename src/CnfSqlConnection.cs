using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the Sql Server Configuration info.
        /// </summary>
        public class CnfSqlServerConnection
        {
            /// <summary>
            /// Deserialization uses this constructor. Encryption defaults to false when the JSON
            /// omits it, and missing strings stay null.
            /// </summary>
            [JsonConstructor]
            public CnfSqlServerConnection()
            {
            }
            /// <summary>
            /// The server name.
            /// </summary>
            public string Server { get; set; }
            /// <summary>
            /// The database name.
            /// </summary>
            public string Database { get; set; }
            /// <summary>
            /// The user name if using Sql Server atuhenticaiton
            /// </summary>
            public string Username { get; set; }
            /// <summary>
            /// The password for the Sql Server authentication.
            /// </summary>
            public string Password { get; set; }
            /// <summary>
            /// Per their descriptions, Username and Password apply only under SQL Server
            /// authentication. This enum selects the mode and takes its zero value when the JSON
            /// omits it.
            /// </summary>
            public SqlServerAuthenticationType Authentication { get; set; }
            /// <summary>
            /// Whether to use SSL Encryption to encrypt the connection to the network.
            /// </summary>
            public bool Encryption { get; set; }
        }

        /// <summary>
        /// Class representing the MySql Configuration info.
        /// </summary>
        public class CnfMySqlConnection
        {
            /// <summary>
            /// Unlike CnfSqlServerConnection, this class has no server name, authentication mode or
            /// encryption flag. The connection is reached through PipeName. Missing fields stay
            /// null.
            /// </summary>
            [JsonConstructor]
            public CnfMySqlConnection()
            {
            }
            /// <summary>
            /// The user Id.
            /// </summary>
            public string UserId { get; set; }
            /// <summary>
            /// The password.
            /// </summary>
            public string Password { get; set; }
            /// <summary>
            /// The pipe name for the MySql connection.
            /// </summary>
            public string PipeName { get; set; }
            /// <summary>
            /// The database name.
            /// </summary>
            public string Database { get; set; }
        }
    }
}
