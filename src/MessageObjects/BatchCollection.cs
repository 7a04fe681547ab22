using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
	/// <summary>
	/// Unlike JobCollection, this type has no Clone. Collection stays null until Add or
	/// EnsureInitialized.
	/// </summary>
	public class BatchCollection
	{
	    [JsonConstructor]
	    public BatchCollection()
	    {
	    }
	    public List<BatchRef> Collection { get; set; }

	    /// <summary>
		/// Ensures Collection will not be null
		/// </summary>
		public void EnsureInitialized()
		{
		    if (this.Collection == null)
		    {
		        this.Collection = new List<BatchRef>();
		    }
		}

	    /// <summary>
		/// To Add an item to BatchCollection
		/// </summary>
		/// <param name="batch">Batch to be added</param>
		public void Add(BatchRef batch)
		{
		    EnsureInitialized();
		    Collection.Add(batch);
		}

	    /// <summary>
		/// Adds a new batch given by id
		/// </summary>
		/// <param name="id"></param>
		public void Add(System.Guid id)
		{
		    // The new BatchRef carries only the Id.
		    Add(new BatchRef(id));
		}
	}
}
