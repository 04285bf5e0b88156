/*
 * Holds one user-facing message: its text, a severity kind, and what it refers to. The target can
 * be a data object or type, a WinForms control, or an object passed as a web control, plus
 * optional lists of property names, control names, control texts and control types. The kind
 * starts as None and is only read here through PMessageType, so derived or same-assembly code must
 * assign messageType. MessageCollection filters its messages by that kind. The bound object can be
 * inspected as a DataRow, DataTable or DataSet through type-checked accessors that return null or
 * false on a mismatch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
namespace Ch.Norrolix.Windows.Common{
	/// <summary>
	/// The message as base object for UI C# messages
	/// </summary>
	public abstract class MessageBase{
		/// <summary>
		/// kind of the message
		/// </summary>
		public enum MessageType{None = 0,Warning = 1,Info = 2,Error = 3,Fatal = 4}
		//--------- start of local variable definition ---------------------
		private string message = "";
		/// <summary>
		/// kind of the message like Error, Info or Warning
		/// </summary>
		protected internal MessageType messageType = MessageType.None;
		/// <summary>
		/// A message may be bound by type or by instance. The data accessors (PDataRow, PDataTable,
		/// PDataSet and the PHasBound checks) look only at boundObject, never at boundType.
		/// </summary>
		private Type boundType = null;
		private object boundObject = null;
		private Control control = null;
		/// <summary>
		/// Typed as object, so only the two-argument object constructor and the PControlWeb setter
		/// assign it.
		/// </summary>
		private object controlWeb = null;
		/// <summary>
		/// These four lists are kept free of duplicates by their Add methods. They are handed out
		/// only as ToArray copies, so changing a returned array does not change the message.
		/// </summary>
		private List<string> properyNames = new List<string>();
		private List<string> controlNames = new List<string>();
		private List<string> controlTexts = new List<string>();
		private List<Type> controlTyps = new List<Type>();
		private bool allowMessageBox = true;
		private bool hideMessage = false;
		/// <summary>
		/// While true, PHide reports true no matter what hideMessage holds.
		/// </summary>
		private bool calledFromISupports = false;
		private bool isFassadeBinding = false;
		/// <summary>
		/// Cleared by the PIconAlign setter, so code reading PDefaultAlign can tell whether an
		/// alignment was chosen explicitly.
		/// </summary>
		private bool defaultAlign = true;
		private Type messageCreator = null;
		private ErrorIconAlignment align = ErrorIconAlignment.MiddleRight;
		private bool handled = false;
		//--------- end of local variable definition ---------------------
		/// <summary>
		/// is true if collection is currently registering this message object for automaticly rendering
		/// </summary>
		protected internal bool isRegistering = false;
		//----- start of constructor -------------	
		public MessageBase(Type pBoundObjectType,string pPropertyName, string pMessage)
		{
				// An empty or unfilled property name leaves the property list empty, because
				// AddPropertyName ignores it.
				message = pMessage;
				boundType = pBoundObjectType;
				AddPropertyName(pPropertyName);
		}
		public MessageBase(object pBoundObject, string pPropertyName, string pMessage)
		{
				message = pMessage;
				boundObject = pBoundObject;
				AddPropertyName(pPropertyName);
		}
		public MessageBase(Control pControl, string pMessage)
		{
				control = pControl;
				message = pMessage;
		}
		/// <summary>
		/// Constructor for a message object bound to a web control
		/// </summary>
		/// <param name="pControl">web control object</param>
		/// <param name="pMessage">Define the message</param>
		public MessageBase(object pControl, string pMessage)
		{
			// Overload resolution sends any two-argument call whose first argument is not a
			// Control or string here. For example, a DataRow passed with only a message becomes
			// controlWeb, not the bound object.
			controlWeb = pControl;
			message = pMessage;
		}
		/// <summary>
		/// Message Construtor basic
		/// </summary>
		/// <param name="pMessage">Define the message</param>
		public MessageBase(string pMessage)
		{
			message = pMessage;                 
		}
		//----- end of constructor ---------------
        /// <summary>
        /// Key that may be used to identifiy this message. It is identified by control name and message
        /// </summary>
		public string PProviderKey
		{
			get
			{
				// The key is the control name followed directly by the message. For example,
				// control "txtName" and message "Required" give "txtNameRequired". With no control
				// and an unfilled message the key is "".
				string providerKey = "";
				if (PControl != null)
				{
					providerKey = PControl.Name;
				}
				if (StringHandler.IsFilled(message))
				{
					providerKey += message;
				}
				return providerKey;
			}
		}
		/// <summary>
		/// Informing icon alignment. Default value is MiddleRight
		/// </summary>
		public ErrorIconAlignment PIconAlign
		{
			get{return align;}
			// Any assignment clears defaultAlign, even assigning MiddleRight, which equals the
			// starting value.
			set{align = value;defaultAlign = false;}
		}
		/// <summary>
		/// true as long as the alignment was not set explicitly
		/// </summary>
		protected internal bool PDefaultAlign
		{
			get{return defaultAlign;}
		}

		public bool PCalledFromISupports
		{
			get{return calledFromISupports;}
			set{calledFromISupports = value;}
		}
		public bool PHandled
		{
			get{return handled;}
			set{handled = value;}
		}
		public bool PAllowMessageBox
		{
			get{return allowMessageBox;}
			set{allowMessageBox = value;}
		}
		public bool PHide
		{
			get
			{
				// The ISupports flag takes priority, so setting PHide to false has no visible
				// effect while PCalledFromISupports is true.
				if ( PCalledFromISupports)
				{
					return true;
				}
				return hideMessage;
			}
			set
			{
				hideMessage = value;
			}
		}
		public MessageType PMessageType
		{
			// Read-only here. The kind cannot be changed through this property.
			get{return messageType;}			
		}
		public Type PBoundObjectType
		{
			get{return boundType;}
			set{boundType = value;}
		}
		public object PBoundObject
		{
			get{return boundObject;}
			set{boundObject = value;}
		}
		public Type PMessageCreator
		{
			get{return messageCreator;}
			set{messageCreator = value;} 
		}
		public  DataRow PDataRow
		{
			get
			{
				// The cast is guarded by PHasBoundDataRow, so a different bound object yields null
				// instead of an InvalidCastException.
				if (PHasBoundDataRow)
				{
					return (DataRow)PBoundObject;
				}
				return null;
			}
		}
		public  DataTable PDataTable
		{
			get
			{
				if (PHasBoundDataTable)
				{
					return (DataTable)PBoundObject;
				}
				return null;
			}
		}
		public  DataSet PDataSet
		{
			get
			{
				if (PHasBoundDataSet)
				{
					return (DataSet)PBoundObject;
				}
				return null;
			}
		}
		protected internal bool PIsFassadeBinding
		{
			get
			{
				return isFassadeBinding;
			}
			set{isFassadeBinding = value;}
		}
		public string[] PPropertyNames
		{
			get
			{
				// Each read allocates a new array copy of the list.
				return properyNames.ToArray();
			}
		}
		public string[] PControlNames
		{
			get{return controlNames.ToArray();}
		}
		public string[] PControlTexts
		{
			get{return controlTexts.ToArray();}
		}
		public Type[] PControlTyps
		{
			get{return controlTyps.ToArray();}
		}
		public Control PControl
		{
			get{return control;}
			set{control = value;}
		}
		public object PControlWeb
		{
			get{return controlWeb;}
			set{controlWeb = value;}
		}
		public string PMessage
		{
			get{return message;}
			set{message = value;}
		}
		public string PMessageWithPropertyNames
		{
			get
			{
				// For example, message "Missing", creator type Customer and properties Name and
				// City give "Missing - Creator: Customer - Field(s): Name,City". With no
				// properties the TrimEnd strips the trailing space and the result is "Missing -
				// Field(s):".
				string ret = PMessage;
				if (StringHandler.IsFilled(PMessageCreator))
				{
					ret = ret + " - Creator: " + PMessageCreator.Name;
				}
				ret += " - Field(s): ";
				foreach (string propertyName in PPropertyNames)
				{
					ret = ret + propertyName + ",";
				}
				ret = ret.TrimEnd(new char[]{',',' '}).Trim();
				return ret;
			}
		}
        //----- start of properties -------------	
        public bool PIsWarning
        {
            get
            {
                // Exactly one of the four PIs flags can be true. A message whose kind is still
                // None reports false for all of them.
                if (messageType == MessageType.Warning)
                {
                    return true;
                }
                return false;
            }			
        }
        public bool PIsInfo
        {
            get
            {
                if (messageType == MessageType.Info)
                {
                    return true;
                }
                return false;
            }
        }

        public bool PIsError
        {
            get
            {
                if (messageType == MessageType.Error)
                {
                    return true;
                }
                return false;
            }
        }
        public bool PIsFatal
        {
            get
            {
                if (messageType == MessageType.Fatal)
                {
                    return true;
                }
                return false;
            }
        }
		//----- end of properties ---------------		
        //----- start of methodes ---------------

        public  void AddPropertyName(string pAddMoreBindingPropertyToThisMessage)
		{
            // Unfilled names are skipped. A name already present is not added again, using the
            // list's default string equality, which is case-sensitive.
            if (!StringHandler.IsFilled(pAddMoreBindingPropertyToThisMessage))
            {
            }
            else if (!properyNames.Contains(pAddMoreBindingPropertyToThisMessage))
            {
                properyNames.Add(pAddMoreBindingPropertyToThisMessage);
            }
		}
        public void RemovePropertyName(string pPropertyName)
        {
            // Because the Add methods keep entries unique, removing the first match removes the
            // name completely.
            if (properyNames.Contains(pPropertyName))
            {
                properyNames.Remove(pPropertyName);
            }
        }
   
        public void AddControlName(string pAddControlNameToThisMessage)
		{
            if (!StringHandler.IsFilled(pAddControlNameToThisMessage))
            {
            }
            else if (!controlNames.Contains(pAddControlNameToThisMessage))
            {
                controlNames.Add(pAddControlNameToThisMessage);
            }
        }
        public void RemoveControlName(string pControlName)
        {
            if (controlNames.Contains(pControlName))
            {
                controlNames.Remove(pControlName);
            }
        }
        public void AddControlText(string pAddControlTextToThisMessage)
		{
            if (!StringHandler.IsFilled(pAddControlTextToThisMessage))
            {
            }
            else if (!controlTexts.Contains(pAddControlTextToThisMessage))
            {
                controlTexts.Add(pAddControlTextToThisMessage);
            }

		}
        public void RemoveControlText(string pControlText)
        {
            if (controlTexts.Contains(pControlText))
            {
                controlTexts.Remove(pControlText);
            }
        }
		public void AddControlTyp(Type pAddControlTypToThisMessage)
		{
            // A null type is ignored, and a type is stored only once.
            if (pAddControlTypToThisMessage == null)
            {
            }
            else if (!controlTyps.Contains(pAddControlTypToThisMessage))
            {
                controlTyps.Add(pAddControlTypToThisMessage);
            }
		}
        public void RemoveControlTyp(Type pControlTyp)
        {
            if (controlTyps.Contains(pControlTyp))
            {
                controlTyps.Remove(pControlTyp);
            }
        }
        public bool HasBindings()
        {
            // Returns false only when every binding is absent: no bound object or type, no
            // control, and all four name, text and type lists empty. Any single binding makes it
            // true.
            if (!StringHandler.IsFilled(this.PBoundObject) && !StringHandler.IsFilled(this.PBoundObjectType) && this.PControlNames.Length == 0
                && controlTexts.Count == 0 && controlTyps.Count == 0 && properyNames.Count == 0 && !StringHandler.IsFilled(this.PControl))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool PHasBoundDataRow
        {
            get
            {
                // The three PHasBound checks are the guards that PDataRow, PDataTable and PDataSet
                // use before casting PBoundObject.
                if (PBoundObject != null && PBoundObject is DataRow)
                {
                    return true;
                }
                return false;
            }
        }
        public bool PHasBoundDataTable
        {
            get
            {
                if (PBoundObject != null && PBoundObject is DataTable)
                {
                    return true;
                }
                return false;
            }
        }
        public bool PHasBoundDataSet
        {
            get
            {
                if (PBoundObject != null && PBoundObject is DataSet)
                {
                    return true;
                }
                return false;
            }
        }
        public bool PHasDataRowError
        {
            get
            {
                // Reads DataRow.HasErrors only when the bound object is a DataRow. For any other
                // binding, or none, the result is false.
                if (PHasBoundDataRow)
                {
                    return PDataRow.HasErrors;
                }
                return false;
            }
        }
		//----- end of methodes ------------
    }
}
