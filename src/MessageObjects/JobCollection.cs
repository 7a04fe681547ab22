using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
	/// <summary>
	/// Ordered list of job references. Collection stays null until the first Add or
	/// EnsureInitialized call, so readers must allow for null.
	/// </summary>
	public class JobCollection
	{
	    [JsonConstructor]
	    public JobCollection()
	    {
	    }

	    public List<JobRef> Collection { get; set; }

	    /// <summary>
		/// Ensures Collection will not be null
		/// </summary>
		public void EnsureInitialized()
		{
		    // An existing list is kept, so repeated calls never drop entries.
		    if (this.Collection == null)
		    {
		        this.Collection = new List<JobRef>();
		    }
		}

	    /// <summary>
		/// To Add an item to JobCollection
		/// </summary>
		/// <param name="job">JobRef to be added</param>
		public void Add(JobRef job)
		{
		    EnsureInitialized();
		    Collection.Add(job);
		}

	    /// <summary>
		/// Adds a new job given by id
		/// </summary>
		/// <param name="id"></param>
		public void Add(System.Guid id)
		{
		    // The new JobRef carries only the Id; all other members keep their defaults.
		    Add(new JobRef(id));
		}
        
        /// <summary>
        /// Returns a deep copy of input.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static JobCollection Clone(JobCollection input)
        {
            if (input == null)
            {
                return null;
            }

            var output = new JobCollection();
            // A null Collection stays null in the copy rather than becoming an empty list.
            if (input.Collection == null)
            {
                return output;
            }

            output.EnsureInitialized();
            foreach (var item in input.Collection)
            {
                // Each entry goes through JobRef.Clone, so a null entry stays null in the copy.
                var itemClone = JobRef.Clone(item);
                output.Collection.Add(itemClone);
            }

            return output;
        }
    }
}
