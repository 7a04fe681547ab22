/*
 * Describes one job of a batch, which can be serialized to JSON or copied. Id is the stored
 * identifier, and IdAsGuid reads it as a Guid, giving Guid.Empty when Id is null. Arguments is
 * created lazily by AddArgument or EnsureInitializedArguments. Clone copies every stored property
 * into a new instance, giving Id and the collections new objects.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
	public class JobRef
	{
	    [JsonConstructor]
	    public JobRef()
	    {
	    }

	    /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="guid"></param>
		public JobRef(Guid guid)
		{
		    this.Id = new GuidString(guid);
		}

	    /// <summary>
		/// job guid as <see cref="System.Guid"/>
		/// </summary>
		public Guid IdAsGuid
		{
		    get
		    {
		        return this.Id == null ? Guid.Empty : this.Id.AsGuid();
		    }
            // The setter is private, so only JobRef code can use it. When Id already exists, it
            // overwrites that object's Value instead of replacing it, so any other holder of the
            // same GuidString sees the change.
            private set
            {
                if (this.Id == null)
                    this.Id = new GuidString(value);
                else
                    this.Id.Value = value.ToString();
            }
		}

		public GuidString Id { get; set; }
		public string Name { get; set; }
		public JobType Type { get; set; }
		public string AdaptorType { get; set; }
		public string AdaptorSubType { get; set; }
		public string MainFile { get; set; }
		public ArgumentCollection Arguments { get; set; }
		/// <summary>
		/// This JsonProperty name, like those below, replaces the C# name in the JSON; for example,
		/// DataLinks is written as Data_Links.
		/// </summary>
		[JsonProperty("Data_Links")]
		public List<string> DataLinks { get; set; }
		[JsonProperty("CurrDataProvider_PluginName")]
		public string CurrDataProviderPluginName { get; set; }
		[JsonProperty("CurrDataProvider_Parameters")]
		public string CurrDataProviderParameters { get; set; }
		[JsonProperty("MD5")]
		public string Md5 { get; set; }
		public long FileSize { get; set; }
	    public Dictionary<string, string> InternalProperties { get; set; }

	    /// <summary>
	    /// Creates Arguments on first use so that a job with a null collection can still take an
	    /// argument before Add is called on it.
	    /// </summary>
	    public void AddArgument(string key, Argument argument)
		{
		    if (this.Arguments == null)
		        this.Arguments = new ArgumentCollection();

		    this.Arguments.Add(key, argument);
		}

		/// <summary>
		/// Returns a JSON string
		/// </summary>
		/// <returns></returns>
		public string SerializeToJson()
		{
		    //Byte arrays are serialized as Json (base 64) strings.
		    return JsonConvert.SerializeObject(this);
		}

		public void EnsureInitializedArguments()
		{
		    if (this.Arguments == null)
		    {
		        this.Arguments = new ArgumentCollection();
		    }
		}

        /// <summary>
		/// Returns a deep copy of input
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static JobRef Clone(JobRef input)
		{
		    if (input == null)
		    {
		        return null;
		    }

		    // Id, Arguments and InternalProperties get their own copies and DataLinks a new list
		    // below, so a change through either object does not show in the other.
		    var output = new JobRef
		    {
                AdaptorType = input.AdaptorType,
		        AdaptorSubType = input.AdaptorSubType,
		        Arguments = ArgumentCollection.Clone(input.Arguments),
		        CurrDataProviderParameters = input.CurrDataProviderParameters,
		        CurrDataProviderPluginName = input.CurrDataProviderPluginName,
		        Id = input.Id == null ? null : new GuidString { Value = input.Id.Value },
		        Name = input.Name,
		        DataLinks = null,
		        FileSize = input.FileSize,
		        Md5 = input.Md5,
		        MainFile = input.MainFile,
		        Type = input.Type,
                InternalProperties = input.InternalProperties == null ? null : new Dictionary<string, string>(input.InternalProperties, input.InternalProperties.Comparer)
		    };

		    // A null DataLinks stays null in the copy; otherwise each link string is added to a
		    // new list in the same order.
		    if (input.DataLinks != null)
		    {
		        output.DataLinks = new List<string>();
		        foreach (var item in input.DataLinks)
		        {
		            output.DataLinks.Add(item);
		        }
		    }
            
            return output;
		}
	}
}
