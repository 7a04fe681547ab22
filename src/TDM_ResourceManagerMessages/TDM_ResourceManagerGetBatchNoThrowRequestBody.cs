using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	/// <summary>
	/// 
	///  Contains the TDM_ResourceManagerGetBatchNoThrowRequestBody parameters
	///  You also'll find this structure in:
	///  - CIP
	///  
	/// </summary>
	public class TDM_ResourceManagerGetBatchNoThrowRequestBody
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
		///  BatchId parameter
		///  
		/// </summary>
		public GuidString BatchId { get; set; }

		#endregion
	}
}
