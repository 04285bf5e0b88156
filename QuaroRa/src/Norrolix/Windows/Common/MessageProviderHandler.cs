using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Shows the messages (MessageBase) of a form next to its controls: one ErrorProvider per
	/// kind (error and fatal, warning, info). A message is placed on its PControl, on the
	/// controls named in PControlNames, or on the controls bound to its PBoundObject /
	/// PBoundObjectType through one of its PPropertyNames. Messages that find no control go to
	/// the default label (SetDefaultMessage) or, on Show, into a message box.
	/// </summary>
	public class MessageProviderHandler : Component
	{
		#region fields
		private Form form = null;
		private ErrorProvider errorProvider = null;
		private ErrorProvider warnProvider = null;
		private ErrorProvider infoProvider = null;
		private Label defaultLabel = null;
		private string defaultText = "";
		// every message by its PProviderKey, in the order set
		private List<MessageBase> messages = new List<MessageBase>();
		// the controls each message was placed on
		private Dictionary<MessageBase, List<Control>> placed = new Dictionary<MessageBase, List<Control>>();
		#endregion

		#region constructor and destructor
		public MessageProviderHandler()
		{
			errorProvider = CreateProvider(SystemIcons.Error);
			warnProvider = CreateProvider(SystemIcons.Warning);
			infoProvider = CreateProvider(SystemIcons.Information);
		}

		public MessageProviderHandler(Form pForm)
			: this()
		{
			PForm = pForm;
		}

		private static ErrorProvider CreateProvider(Icon pIcon)
		{
			ErrorProvider lProvider = new ErrorProvider();
			lProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			lProvider.Icon = new Icon(pIcon, 16, 16);
			return lProvider;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				messages.Clear();
				placed.Clear();
				errorProvider.Dispose();
				warnProvider.Dispose();
				infoProvider.Dispose();
				form = null;
				defaultLabel = null;
			}
			base.Dispose(disposing);
		}
		#endregion

		#region properties
		/// <summary>
		/// The form whose controls show the messages.
		/// </summary>
		public Form PForm
		{
			get { return form; }
			set
			{
				form = value;
				errorProvider.ContainerControl = value;
				warnProvider.ContainerControl = value;
				infoProvider.ContainerControl = value;
			}
		}

		/// <summary>
		/// The provider of the error and fatal messages.
		/// </summary>
		public ErrorProvider PErrorProvider
		{
			get { return errorProvider; }
		}

		public int PMessageCount
		{
			get { return messages.Count; }
		}

		public bool PHasMessages
		{
			get { return messages.Count > 0; }
		}

		public bool PHasErrors
		{
			get { return HasType(MessageBase.MessageType.Error) || HasType(MessageBase.MessageType.Fatal); }
		}

		public bool PHasFatals
		{
			get { return HasType(MessageBase.MessageType.Fatal); }
		}
		#endregion

		#region set messages
		public void SetErrorMessage(Control pControl, string pMessage)
		{
			SetMessage(pControl, new ErrorMessage(pControl, pMessage));
		}

		public void SetErrorMessage(object pBoundObject, string pPropertyName, string pMessage)
		{
			SetMessage(new ErrorMessage(pBoundObject, pPropertyName, pMessage));
		}

		public void SetWarnMessage(Control pControl, string pMessage)
		{
			SetMessage(pControl, new WarningMessage(pMessage));
		}

		public void SetInfoMessage(Control pControl, string pMessage)
		{
			SetMessage(pControl, new InfoMessage(pMessage));
		}

		/// <summary>
		/// Places pMessage on pControl. A control that shows messages itself
		/// (ISupportsMessageProvider) sets PHide, so the message is only counted.
		/// </summary>
		public void SetMessage(Control pControl, MessageBase pMessage)
		{
			pMessage.PControl = pControl;
			SetMessage(pMessage);
		}

		public void SetMessages(MessageCollection pMessages)
		{
			foreach (MessageBase lMessage in pMessages)
			{
				SetMessage(lMessage);
			}
		}

		/// <summary>
		/// Adds the message, replacing one with the same PProviderKey, and places it on its
		/// controls.
		/// </summary>
		public void SetMessage(MessageBase pMessage)
		{
			MessageBase lOld = messages.Find(m => m.PProviderKey == pMessage.PProviderKey && m.PMessageType == pMessage.PMessageType && m.PBoundObject == pMessage.PBoundObject);
			if (lOld != null)
			{
				RemoveMessage(lOld);
			}
			messages.Add(pMessage);
			List<Control> lControls = FindControls(pMessage);
			placed[pMessage] = lControls;
			if (pMessage.PHide)
			{
				return;
			}
			foreach (Control lControl in lControls)
			{
				Render(lControl);
			}
			if (lControls.Count == 0 && defaultLabel != null)
			{
				RenderDefault();
			}
		}

		/// <summary>
		/// pLabel shows pText with the message icon while some message found no control.
		/// </summary>
		public void SetDefaultMessage(Label pLabel, string pText)
		{
			defaultLabel = pLabel;
			defaultText = pText;
		}

		/// <summary>
		/// Icon alignment and padding of the message icons.
		/// </summary>
		public void SetIconStyleInfo(ErrorIconAlignment pAlignment, int pPadding)
		{
			foreach (ErrorProvider lProvider in new ErrorProvider[] { errorProvider, warnProvider, infoProvider })
			{
				foreach (Control lControl in AllControls(form))
				{
					lProvider.SetIconAlignment(lControl, pAlignment);
					lProvider.SetIconPadding(lControl, pPadding);
				}
			}
		}
		#endregion

		#region clear messages
		public void ClearAll()
		{
			messages.Clear();
			placed.Clear();
			errorProvider.Clear();
			warnProvider.Clear();
			infoProvider.Clear();
			if (defaultLabel != null)
			{
				defaultLabel.Text = "";
			}
		}

		public void ClearWarnings()
		{
			foreach (MessageBase lMessage in messages.FindAll(m => m.PMessageType == MessageBase.MessageType.Warning))
			{
				RemoveMessage(lMessage);
			}
		}

		/// <summary>
		/// Removes every message placed on pControl.
		/// </summary>
		public void ClearControl(Control pControl)
		{
			ClearControl(pControl, null);
		}

		/// <summary>
		/// Removes the messages placed on pControl that pProvider shows; all of them when
		/// pProvider is null.
		/// </summary>
		public void ClearControl(Control pControl, ErrorProvider pProvider)
		{
			foreach (MessageBase lMessage in new List<MessageBase>(messages))
			{
				if (placed[lMessage].Contains(pControl) && (pProvider == null || GetProvider(lMessage) == pProvider))
				{
					RemoveMessage(lMessage);
				}
			}
		}

		private void RemoveMessage(MessageBase pMessage)
		{
			List<Control> lControls = placed[pMessage];
			messages.Remove(pMessage);
			placed.Remove(pMessage);
			foreach (Control lControl in lControls)
			{
				Render(lControl);
			}
			if (defaultLabel != null)
			{
				RenderDefault();
			}
		}
		#endregion

		#region show
		public bool HasMessage(Control pControl)
		{
			foreach (MessageBase lMessage in messages)
			{
				if (placed[lMessage].Contains(pControl))
				{
					return true;
				}
			}
			return false;
		}

		public void Show()
		{
			Show(true);
		}

		/// <summary>
		/// Brings the form's messages to the user: the first control with an error gets the
		/// focus, and with pWithMessageBox the messages that found no control are listed in a
		/// message box.
		/// </summary>
		public void Show(bool pWithMessageBox)
		{
			StringBuilder lText = new StringBuilder();
			MessageBoxIcon lIcon = MessageBoxIcon.Information;
			Control lFirst = null;
			foreach (MessageBase lMessage in messages)
			{
				if (lMessage.PHide)
				{
					continue;
				}
				if (placed[lMessage].Count > 0)
				{
					if (lFirst == null && GetProvider(lMessage) == errorProvider)
					{
						lFirst = placed[lMessage][0];
					}
				}
				else if (lMessage.PAllowMessageBox)
				{
					lText.AppendLine(lMessage.PMessage);
					if (GetProvider(lMessage) == errorProvider)
					{
						lIcon = MessageBoxIcon.Error;
					}
					else if (GetProvider(lMessage) == warnProvider && lIcon != MessageBoxIcon.Error)
					{
						lIcon = MessageBoxIcon.Warning;
					}
				}
			}
			if (lFirst != null && lFirst.CanFocus)
			{
				lFirst.Focus();
			}
			if (pWithMessageBox && defaultLabel == null && lText.Length > 0)
			{
				MessageBox.Show(form, lText.ToString().TrimEnd(), form != null ? form.Text : "", MessageBoxButtons.OK, lIcon);
			}
		}

		/// <summary>
		/// The icon its provider shows for the message, as an image.
		/// </summary>
		public Image GetIcon(MessageBase pMessage)
		{
			return GetProvider(pMessage).Icon.ToBitmap();
		}
		#endregion

		#region helpers
		private bool HasType(MessageBase.MessageType pType)
		{
			return messages.Exists(m => m.PMessageType == pType);
		}

		private ErrorProvider GetProvider(MessageBase pMessage)
		{
			switch (pMessage.PMessageType)
			{
				case MessageBase.MessageType.Warning:
					return warnProvider;
				case MessageBase.MessageType.Info:
					return infoProvider;
				default:
					return errorProvider;
			}
		}

		/// <summary>
		/// Sets on pControl the texts of the messages placed there, each kind on its provider.
		/// </summary>
		private void Render(Control pControl)
		{
			if (pControl is ISupportsMessageProvider)
			{
				return;
			}
			foreach (ErrorProvider lProvider in new ErrorProvider[] { errorProvider, warnProvider, infoProvider })
			{
				StringBuilder lText = new StringBuilder();
				foreach (MessageBase lMessage in messages)
				{
					if (!lMessage.PHide && GetProvider(lMessage) == lProvider && placed[lMessage].Contains(pControl))
					{
						if (lText.Length > 0)
						{
							lText.Append("\n");
						}
						lText.Append(lMessage.PMessage);
					}
				}
				lProvider.SetError(pControl, lText.ToString());
			}
		}

		private void RenderDefault()
		{
			StringBuilder lText = new StringBuilder();
			foreach (MessageBase lMessage in messages)
			{
				if (!lMessage.PHide && placed[lMessage].Count == 0)
				{
					if (lText.Length > 0)
					{
						lText.Append("\n");
					}
					lText.Append(lMessage.PMessage);
				}
			}
			defaultLabel.Text = lText.Length > 0 ? defaultText : "";
			errorProvider.SetError(defaultLabel, lText.ToString());
		}

		/// <summary>
		/// The controls of the form the message belongs to: its PControl, the controls named in
		/// PControlNames, and the controls bound to its object or type through one of its
		/// property names.
		/// </summary>
		private List<Control> FindControls(MessageBase pMessage)
		{
			List<Control> lResult = new List<Control>();
			if (pMessage.PControl != null)
			{
				lResult.Add(pMessage.PControl);
			}
			List<string> lNames = new List<string>(pMessage.PControlNames);
			List<string> lProperties = new List<string>(pMessage.PPropertyNames);
			foreach (Control lControl in AllControls(form))
			{
				if (lResult.Contains(lControl))
				{
					continue;
				}
				if (lNames.Contains(lControl.Name))
				{
					lResult.Add(lControl);
					continue;
				}
				if (pMessage.PBoundObject == null && pMessage.PBoundObjectType == null)
				{
					continue;
				}
				foreach (Binding lBinding in lControl.DataBindings)
				{
					if (lProperties.Contains(lBinding.BindingMemberInfo.BindingField) && IsBoundTo(lBinding, pMessage))
					{
						lResult.Add(lControl);
						break;
					}
				}
			}
			return lResult;
		}

		private static bool IsBoundTo(Binding pBinding, MessageBase pMessage)
		{
			object lSource = pBinding.DataSource;
			object lCurrent = null;
			if (pBinding.BindingManagerBase != null && pBinding.BindingManagerBase.Position >= 0 && pBinding.BindingManagerBase.Count > 0)
			{
				lCurrent = pBinding.BindingManagerBase.Current;
			}
			if (lCurrent is DataRowView)
			{
				lCurrent = ((DataRowView)lCurrent).Row;
			}
			if (pMessage.PBoundObject != null)
			{
				return lSource == pMessage.PBoundObject || lCurrent == pMessage.PBoundObject
					|| (lCurrent is DataRow && ((DataRow)lCurrent).Table == pMessage.PBoundObject);
			}
			Type lType = pMessage.PBoundObjectType;
			return (lCurrent != null && lType.IsInstanceOfType(lCurrent)) || lType.IsInstanceOfType(lSource);
		}

		private static List<Control> AllControls(Control pParent)
		{
			List<Control> lResult = new List<Control>();
			if (pParent == null)
			{
				return lResult;
			}
			foreach (Control lControl in pParent.Controls)
			{
				lResult.Add(lControl);
				lResult.AddRange(AllControls(lControl));
			}
			return lResult;
		}
		#endregion
	}
}
