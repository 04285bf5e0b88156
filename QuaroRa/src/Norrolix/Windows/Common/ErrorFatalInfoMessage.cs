using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Log errormessages.
	/// </summary>
	public class ErrorMessage : MessageBase
	{
		/// <summary>
		/// Log errormessages
		/// </summary>
		/// <param name="pBoundObjectType">Class Type wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the class wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public ErrorMessage(System.Type pBoundObjectType, string pPropertyName, string pMessage)
			: base(pBoundObjectType, pPropertyName, pMessage)
		{
			// Each constructor sets the type after the base constructor has run, so the base sees
			// its own default while it is being constructed.
			messageType = MessageBase.MessageType.Error;
		}

		/// <summary>
		/// Log errormessages
		/// </summary>
		/// <param name="pBoundObject">Object wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the object wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public ErrorMessage(object pBoundObject, string pPropertyName, string pMessage)
			: base(pBoundObject, pPropertyName, pMessage)
		{
			messageType = MessageBase.MessageType.Error;
		}

		/// <summary>
		/// Log errormessages
		/// </summary>
		/// <param name="pControl">Control wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public ErrorMessage(Control pControl, string pMessage)
			: base(pControl, pMessage)
		{
			// Control-bound form: the message is tied to a control rather than to an object and
			// property name.
			messageType = MessageBase.MessageType.Error;
		}

		/// <summary>
		/// Log errormessages
		/// </summary>
		/// <param name="pMessage">The message to log.</param>
		public ErrorMessage(string pMessage)
			: base(pMessage)
		{
			// Unbound form, used when the message belongs to no object, property or control.
			messageType = MessageBase.MessageType.Error;
		}

	}

	/// <summary>
	/// Log fatalmessages.
	/// </summary>
	public class FatalMessage : MessageBase
	{

		/// <summary>
		/// Log fatalmessages
		/// </summary>
		/// <param name="pBoundObjectType">Class Type wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the class wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public FatalMessage(System.Type pBoundObjectType, string pPropertyName, string pMessage)
			: base(pBoundObjectType, pPropertyName, pMessage)
		{
			// Fatal differs from ErrorMessage only in the type set here; binding is handled
			// entirely by the base.
			messageType = MessageBase.MessageType.Fatal;
		}

		/// <summary>
		/// Log fatalmessages
		/// </summary>
		/// <param name="pBoundObject">Object wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the object wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public FatalMessage(object pBoundObject, string pPropertyName, string pMessage)
			: base(pBoundObject, pPropertyName, pMessage)
		{
			// The object overload binds to one instance, whereas the Type overload binds to a
			// whole class.
			messageType = MessageBase.MessageType.Fatal;
		}

		/// <summary>
		/// Log fatalmessages
		/// </summary>
		/// <param name="pControl">Control wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public FatalMessage(Control pControl, string pMessage)
			: base(pControl, pMessage)
		{
			// Same control binding as ErrorMessage, marked as fatal instead.
			messageType = MessageBase.MessageType.Fatal;
		}

		/// <summary>
		/// Log fatalmessages
		/// </summary>
		/// <param name="pMessage">The message to log.</param>
		public FatalMessage(string pMessage)
			: base(pMessage)
		{
			// Unbound fatal message with no object, property or control attached.
			messageType = MessageBase.MessageType.Fatal;
		}

	}

	/// <summary>
	/// Log infomessages.
	/// </summary>
	public class InfoMessage : MessageBase
	{

		/// <summary>
		/// Log infomessages
		/// </summary>
		/// <param name="pBoundObjectType">Class Type wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the class wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public InfoMessage(System.Type pBoundObjectType, string pPropertyName, string pMessage)
			: base(pBoundObjectType, pPropertyName, pMessage)
		{
			// Info messages take the same bindings as the other kinds except the control binding,
			// which has no overload here.
			messageType = MessageBase.MessageType.Info;
		}

		/// <summary>
		/// Log infomessages
		/// </summary>
		/// <param name="pBoundObject">Object wich the logged message belongs to.</param>
		/// <param name="pPropertyName">Name of the property in the object wich the logged message belongs to.</param>
		/// <param name="pMessage">The message to log.</param>
		public InfoMessage(object pBoundObject, string pPropertyName, string pMessage)
			: base(pBoundObject, pPropertyName, pMessage)
		{
			// The object and property name are handed to the base unchanged, and nothing is
			// checked at this level.
			messageType = MessageBase.MessageType.Info;
		}

		/// <summary>
		/// Log infomessages
		/// </summary>
		/// <param name="pMessage">The message to log.</param>
		public InfoMessage(string pMessage)
			: base(pMessage)
		{
			// Unbound information message that carries only the text.
			messageType = MessageBase.MessageType.Info;
		}

	}
}
