using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	/// <summary>
	/// 
	///  Contains the TDM_ResourceManagerGetBatchCollectionResponseBody parameters
	///  You also'll find this structure in:
	///  - CIP
	///  
	/// </summary>
	public class TDM_ResourceManagerGetBatchCollectionResponseBody
	{
		#region Public properties

		/// <summary>
		///
		///  CustomHeader parameter
		///  
		/// </summary>
		public CustomHeader CustomHeader { get; set; }

		/// <summary>
		/// 
		///  Collection parameter
		///  
		/// </summary>
		public BatchCollection Collection { get; set; }

		#endregion
	}
}
