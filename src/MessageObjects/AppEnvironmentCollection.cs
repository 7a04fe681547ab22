/*
 * Collects environment GUIDs in a list meant to travel as JSON. The Guid and string overloads of
 * Add wrap their argument in a GuidString and pass it on to the GuidString overload, the one place
 * where the list is created.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public class AppEnvironmentCollection
    {
        [JsonConstructor]
        public AppEnvironmentCollection()
        {
        }

        /// <summary>
        /// It is an environment GUID collection
        /// </summary>
        public List<GuidString> Collection { get; set; }

        /// <summary>
        /// Add GUID to Collection
        /// </summary>
        /// <param name="guidString"></param>
        public void Add(GuidString guidString)
        {
            // Collection is null on a new instance until the first Add.
            if (Collection == null)
            {
                Collection = new List<GuidString>();
            }

            Collection.Add(guidString);
        }

        public void Add(Guid id)
        {
            Add(new GuidString(id));
        }

        public void Add(string id)
        {
            Add(new GuidString(id));
        }
    }
}
