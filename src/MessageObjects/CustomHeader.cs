using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils.Exceptions;
using System;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// CustomHeader object that contains the protocol commands needed to control the messaging flow
    /// </summary>
    public class CustomHeader
    {
        /// <summary>
        /// OrgModeling uses JSON.Net for serialization.
        /// The JSON.Net serializer uses a constructor to create a new instance during deserialization.
        /// If there is a public default constructor this constructor is used, otherwise it tries to find required properties and generate a constructor with e.g. needed references for serialized objects.
        /// JsonConstructor attribute can used to define a dedicated constructor.
        /// </summary>
        [JsonConstructor]
		public CustomHeader()
        {
        }

        /// <summary>
        /// Environment id of the application suite environment.
        /// It could be used to avoid side effects of renamed or deprecated environments.
        /// Reported messages to the wrong environment might cause problems.
        /// </summary>
        public string EnvironmentGuid { get; set; }

        /// <summary>
        /// Can be used by app suites to add a context to the entire flow of messages.
        /// </summary>
        public string CorrelationGuid { get; set; }

        /// <summary>
        /// May be used by multiple applications to relate to each other by using the same reference.
        /// Can be used by app suites to add a duplicated context for the entire flow of messages.
        /// Should be changed when the sequence of replied messages ends.
        /// </summary>
        public string SubCorrelationGuid { get; set; }

        /// <summary>
        /// Url or application id where the reply message results of the batch job should be sent.
        /// (The reply messsage has to be a "Processing Request Delivery".)
        /// The content has to match with ContentType.
        /// It may contain information about:
        /// - OrgModeling application (messaging platform)
        /// - Application suite environment
        /// - Application id
        /// </summary>
        public string ReplyResultsTo { get; set; }

        /// <summary>
        /// Batch timeout to interrupt batch jobs [secs.]
        /// </summary>
        public int BatchTimeOut { get; set; }

        /// <summary>
        /// Indicates if information audits should be created during the processing job.
        /// </summary>
        public bool UseInformationAudit { get; set; }

        /// <summary>
        /// Creates a custom header with a known environment guid.
        /// Correlation and sub correlation guids are created automatically.
        /// </summary>
        /// <param name="envId">Environment guid as Guid.</param>
        public CustomHeader(Guid envId)
        {
            // The new correlation and sub-correlation ids are random and differ for every header
            // built this way. The default constructor leaves all three ids null and BatchTimeOut
            // at 0.
            EnvironmentGuid = envId.ToString();
            CorrelationGuid = Guid.NewGuid().ToString();
            SubCorrelationGuid = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Provides the environment guid string as <see cref="Guid"/> object.
        /// </summary>
        /// <exception cref="ProcessingException">Occurs if the content of the guid cannot be converted into a <see cref="Guid"/>.</exception>
        [JsonIgnore]
        public Guid EnvironmentGuidAsGuid
        {
            // This property is not serialized; the id travels only as the EnvironmentGuid string.
            get
            {
                // Null or empty text is read as Guid.Empty instead of throwing. Whitespace-only
                // text goes on to TryParse, fails and throws.
                if (String.IsNullOrEmpty(EnvironmentGuid))
                {
                    return Guid.Empty;
                }

                Guid guid;
                // Guid.TryParse accepts the common formats, with or without hyphens and with
                // braces or parentheses.
                if (Guid.TryParse(EnvironmentGuid, out guid))
                {
                    return guid;
                }
                else
                {
                    throw new ProcessingException("BatchRef", "Argument", "EnvironmentGuid converting to Guid not possible.");
                }
            }
            set
            {
                // The id is always stored in the hyphenated "D" format, which the getter reads
                // back unchanged.
                EnvironmentGuid = value.ToString();
            }
        }
    }
}
