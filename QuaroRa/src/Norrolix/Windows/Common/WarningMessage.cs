using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Log warningmessages.
	/// </summary>
	public class WarningMessage : MessageBase
	{

		/// <summary>
		/// Log warningmessages
		/// </summary>
		/// <param name="pBoundObject">Object wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the object wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public WarningMessage(object pBoundObject, string pPropertyName, string pMessage)
			: base(pBoundObject, pPropertyName, pMessage)
		{
			messageType = MessageBase.MessageType.Warning;
		}

		/// <summary>
		/// Log warningmessages
		/// </summary>
		/// <param name="pMessage">The message to log.</param>
		public WarningMessage(string pMessage)
			: base(pMessage)
		{
			messageType = MessageBase.MessageType.Warning;
		}

	}
}
