using System;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
	/// <summary>
	/// 
	///  Contains the TDM_ResourceManagerGetJobFilePartRequestBody parameters
	///  You also'll find this structure in:
	///  - CIP
	///  
	/// </summary>
	public class TDM_ResourceManagerGetJobFilePartRequestBody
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
		///  JobId parameter
		///  
		/// </summary>
		public GuidString JobId { get; set; }

		/// <summary>
		/// 
		///  Offset parameter
		///  
		/// </summary>
		public Int64 Offset { get; set; }

		/// <summary>
		/// 
		///  NumBytes parameter
		///  
		/// </summary>
		public Int32 NumBytes { get; set; }

		#endregion
	}
}
