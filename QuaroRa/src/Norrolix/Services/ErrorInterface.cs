/*
 * Bundles an error for passing on: a message for the client, a message for the log, the exception,
 * and the name and full name of the sending type. The constructors set all of these; the messages
 * and the exception can be changed later, while the sender names have no setter and stay as
 * constructed.
 */
using System;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
	#region ErrorInterface

	/// <summary>
	/// ErrorInterface.
	/// </summary>
	public class ErrorInterface
	{
		// ----------------------------
		// Creator						 
		// ----------------------------
		public ErrorInterface()
		{
		}
		/// <param name="pLogErrorMessage">should contain all informations?</param>
		public ErrorInterface(string pClientErrorMessage, string pLogErrorMessage, Exception pException)
			: this("", "", pClientErrorMessage, pLogErrorMessage, pException)
		{
		}
		/// <summary>
		/// pSender must not be null, since its Name and FullName are read directly.
		/// </summary>
		public ErrorInterface(Type pSender, string pClientErrorMessage, string pLogErrorMessage, Exception pException)
		{
			this.PClientErrorMessage= pClientErrorMessage;
			this.PLogErrorMessage	= pLogErrorMessage;
			this.PException			= pException;
			this.typeName			= pSender.Name;
			this.typeFullName		= pSender.FullName;
		}
		public ErrorInterface(string pSenderTypeName, string pSenderTypeFullName, string pClientErrorMessage, string pLogErrorMessage, Exception pException)
		{
			this.PClientErrorMessage= pClientErrorMessage;
			this.PLogErrorMessage	= pLogErrorMessage;
			this.PException			= pException;
			this.typeName			= pSenderTypeName;
			this.typeFullName		= pSenderTypeFullName;
		}

		// Variables
		//
		private string clientErrorMessage		= "";
		/// <summary>
		/// Field initializers run before any constructor body, so the values the constructors
		/// assign replace these defaults even though the fields are declared after them.
		/// </summary>
		private string logErrorMessage			= "";
		private Exception exception				= null;
		private string typeName					= "";
		private string typeFullName				= "";


		// Property´s
		public string PClientErrorMessage
		{
			set { clientErrorMessage = value; }
			get { return clientErrorMessage; }
		}
		public string PLogErrorMessage
		{
			set { logErrorMessage = value; }
			get { return logErrorMessage; }
		}
		public Exception PException
		{
			set { exception = value; }
			get { return exception; }
		}
		public string PSenderTypeName
		{
			get { return typeName; }
		}
		public string PSenderTypeFullName
		{
			get { return typeFullName; }
		}
	}

	#endregion
}
