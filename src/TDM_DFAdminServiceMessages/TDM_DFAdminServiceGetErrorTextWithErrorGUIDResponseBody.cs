using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using NationalInstruments;

using Skyline = NationalInstruments.Skyline;

using NationalInstruments.TDM;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
	///<summary>
	///Body of the TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse message.
	///</summary>
	public class TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody
	{
		///<summary>
		///The custom header.
		///</summary>
		public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }

		///<summary>
		///The error text.
		///</summary>
		public string ErrorText { get; set; }
	} // End Class TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody
}
