using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class that stores data about a task that will be used in the Analysis (Pipeline) task predecessor relationship.
        /// </summary>
        public class ASTaskInfo
        {
            /// <summary>
            /// A task is identified by EnvironmentId together with TaskId. These keys differ from
            /// the EnvironmentGuid and TaskGuid names used by the execution messages, so mapping
            /// between the classes must be done by hand.
            /// </summary>
            [JsonConstructor]
            public ASTaskInfo()
            {
            }
            /// <summary>
            /// The environment Id to which the analysis task belongs.
            /// </summary>
            public GuidString EnvironmentId { get; set; }
            /// <summary>
            /// The Analysis Task Guid of this analysis task.
            /// </summary>
            public GuidString TaskId { get; set; }
            /// <summary>
            /// The type of this analysis task.
            /// </summary>
            public ASTaskType TaskType { get; set; }
            /// <summary>
            /// The name of this analysis task.
            /// </summary>
            public string TaskName { get; set; }
        }
    }
}
