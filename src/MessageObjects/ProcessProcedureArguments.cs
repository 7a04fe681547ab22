/*
 * Carries the inputs for running a procedure as a JSON message: the batch, TDQ text, parameters,
 * data items and source, procedure and task identifiers, and the user SIDs. It has no behavior,
 * and each member is an auto-property left null or default until it is set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public class ProcessProcedureArguments
    {
        [JsonConstructor]
        public ProcessProcedureArguments() { }

        public BatchRef BatchRef { get; set; }

        /// <summary>
        /// Written and read under the JSON name TDQ instead of the property name.
        /// </summary>
        [JsonProperty("TDQ")]
        public string Tdq { get; set; }

        public ArgumentCollection Parameters { get; set; }
        public ExecutionMode ExecutionMode { get; set; }

        public List<DataItem> DataItems { get; set; }

        public DataInputType InputType { get; set; }

        public DataSource DataSource { get; set; }

        public bool QueryEnable { get; set; }
        public GuidString ProcedureId { get; set; }

        public string ProcedureName { get; set; }

        public GuidString TaskId { get; set; }

        public string TaskName { get; set; }

        public ASTaskType TaskType { get; set; }

        public string LoggedinUserSid { get; set; }

        public string ExecutingUserSid { get; set; }
        public OrgModelingContext OrgModelingContext { get; set; }

    }
}
