using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
	/// <summary>
	/// A batch of jobs plus batch-level arguments. Arguments and JobRefList stay null until an Add
	/// or EnsureInitialized call.
	/// </summary>
	public class BatchRef
	{
	    [JsonConstructor]
	    public BatchRef()
	    {
	    }

	    /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="guid"></param>
		public BatchRef(Guid guid)
		{
		    this.Id = new GuidString(guid);
		}

	    /// <summary>
		/// Makes a deep copy of a given instance of BatchRef
		/// </summary>
		/// <param name="input">Original BatchRef</param>
		/// <returns>A copy of input</returns>
		public static BatchRef Clone(BatchRef input)
		{
		    if (input == null)
		    {
		        return null;
		    }

		    // Initializers run in order: Id is assigned first, then IdAsGuid writes into that Id.
		    // When input.Id is null, IdAsGuid reads Guid.Empty and its setter creates a new Id.
		    // The copy then has a non-null Id holding Guid.Empty. InternalProperties is copied into a
		    // new dictionary, while Arguments and JobRefList are cloned.
		    var output = new BatchRef()
		    {
		        Id = input.Id == null ? null : new GuidString(input.IdAsGuid),
		        IdAsGuid = input.IdAsGuid,
		        Name = input.Name,
				Arguments = ArgumentCollection.Clone(input.Arguments),
				JobRefList = JobCollection.Clone(input.JobRefList),
			    InternalProperties = input.InternalProperties == null ? null : new Dictionary<string, string>(input.InternalProperties, input.InternalProperties.Comparer)
			    
		    };

		    return output;
		}

	    /// <summary>
		/// batch guid as <see cref="System.Guid"/>
		/// </summary>
		public Guid IdAsGuid
		{
		    get
		    {
		        // A missing Id reads as Guid.Empty. Because the setter is public, Json.NET writes
		        // this property next to Id and also sets it when reading.
		        return this.Id == null ? Guid.Empty : this.Id.AsGuid();
		    }
		    set
		    {
		        if (this.Id == null)
		            this.Id = new GuidString(value);
		        else
		            this.Id.Value = value.ToString();
		    }
		}

		public GuidString Id { get; set; }
		public string Name { get; set; }
		public ArgumentCollection Arguments { get; set; }
		public JobCollection JobRefList { get; set; }
		public Dictionary<string, string> InternalProperties { get; set; }

	    /// <summary>
		/// Returns a JSON string
		/// </summary>
		/// <returns></returns>
		public string SerializeToJson()
		{
		    //Byte arrays are serialized as Json (base 64) strings.
		    return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// Given a string containing a JSON-serialized instance of BatchRef, creates a new instance of BatchRef
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static BatchRef CreateFromJson(string input)
		{
		    // Members absent from the JSON stay null. Call EnsureInitialized before using
		    // Arguments or JobRefList directly.
		    return JsonConvert.DeserializeObject<BatchRef>(input);
		}
		
		/// <summary>
		/// Adds a job to JobRefList, i.e. the list of jobs in this batch
		/// </summary>
		/// <param name="job">JobRef to be added</param>
		public void AddJob(JobRef job)
		{
		    EnsureInitializedJobList();
		    JobRefList.Add(job);
		}
		
		/// <summary>
		/// Add a new argument to the Arguments of this Batch
		/// </summary>
		/// <param name="key"></param>
		/// <param name="argument"></param>
		public void AddArgument(string key, Argument argument)
		{
		    EnsureInitializedArguments();
		    Arguments.Add(key, argument);
		}
		
		/// <summary>
		/// Ensures that both Arguments and JobRefList will not be null
		/// </summary>
		public void EnsureInitialized()
		{
		    // Order does not matter, since each step fills only its own null member.
		    EnsureInitializedJobList();
		    EnsureInitializedArguments();
		}
		
		/// <summary>
		/// Ensures that Arguments will not be null
		/// </summary>
		public void EnsureInitializedArguments()
		{
		    if (this.Arguments == null)
		    {
		        this.Arguments = new ArgumentCollection();
		    }
		}
		
		/// <summary>
		/// Ensures that JobRefList will not be null
		/// </summary>
		public void EnsureInitializedJobList()
		{
		    if (this.JobRefList == null)
		    {
		        this.JobRefList = new JobCollection();
		    }
		}
	}
}
