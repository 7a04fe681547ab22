using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the message to be sent from the Interactive Analysis to other clients.
        /// </summary>
        public class IAMessageExtendedForEnv
        {
            [JsonConstructor]
            public IAMessageExtendedForEnv()
            {
            }
            public IAMessage Message { get; set; }
            /// <summary>
            /// IAMessage has no task name or user SID fields, so this wrapper is where they are
            /// added. Each stays null when the JSON omits it, and nothing here checks them against
            /// Message.
            /// </summary>
            public string TaskName { get; set; }
            /// <summary>
            /// The Windows Security Identifier (SID) of the user who has logged into the application.
            /// </summary>
            public string LoggedinUserSid { get; set; }
            /// <summary>
            /// The Windows Security Identifier (SID) of the user from who the code module task is 
            /// executed by using 'execute as logged-in user' option.
            /// </summary>
            public string ExecutingUserSid { get; set; }
        }
    }
}
