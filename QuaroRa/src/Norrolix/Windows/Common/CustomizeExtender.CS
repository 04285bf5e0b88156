using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(RealPosition))]
	public class CustomizeExtender : Ch.Norrolix.Windows.Common.ExtenderBaseIG, IExtenderProvider
	{
		//reset-Methoden Scheissdreck!
		//1. Resets werden sowieso von Initialize.. aufgerufen 
		//2. Wenn man es aktiviert, kann man kein Wert im designer serialisieren
		//3. Properties, die im Designer auf Default gesetzt werden, werden nicht serialisiert.
		//				-> ergo bekommen sie nie im Initialize.., ein Wert

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		public CustomizeExtender(System.Windows.Forms.Control pControl) : base(pControl)
		{
		}



		public CustomizeExtender(System.ComponentModel.IContainer pParent) : base(pParent)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			try
			{
				pParent.Add(this);
				InitializeComponent();
			}
			catch(Exception e)
			{
				LoggerIG.FatalEx(this, e);
			}
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

        internal new class Properties : ExtenderBaseIG.ExtenderProperties
		{
			internal System.Guid CustomGuidIG = System.Guid.Empty;

			public Properties(object o)
			{}
        }

        internal new Properties this[object o]
        {
            get
            {
                return EnsureExists(o);
            }
            set
            {
                Properties p = EnsureExists(o);
                p = value;
            }
        }

		private Properties EnsureExists(object pKey)
		{
			if (!HasProperty(pKey))
			{
				AddProperty(pKey, new Properties(pKey));
			}
			return (Properties)GetProperty(pKey);
		}

	    #region Custom Guid
		[DefaultValue(typeof(string), null)]
		public string GetCustomGuidIG(System.ComponentModel.Component c)
		{
			if (DesignModeCheck.PDesignMode)
			{
				if (this[c].CustomGuidIG == System.Guid.Empty)
				{
					this[c].CustomGuidIG = System.Guid.NewGuid();
				}
			}
			return this[c].CustomGuidIG.ToString();
		}

		public void SetCustomGuidIG(System.ComponentModel.Component c, string pCustomGuid)
		{
			this[c].CustomGuidIG = new System.Guid(pCustomGuid);
			if (!DesignModeCheck.PDesignMode)
			{
				
			}
		}

		private bool ShouldSerializeRestoreCustomGuidIG(Component c)
		{
			if (!StringHandler.IsFilled( this[c].CustomGuidIG ))
				return true;
			else
				return false;
        }

        private void ResetRestoreCustomGuidIG(Component c)
        {
            this[c].CustomGuidIG = System.Guid.Empty;
        }

        #endregion

        #endregion



        #region IExtenderProvider Member
        bool IExtenderProvider.CanExtend(object o)
        {
            if (o is IExtenderProvider)
            {
                return false;
            }
            else if ((o is Control) && ControlCustomHelper.IsCustomizableControl((Control)o))
            {
                return true;
            }
            else if (ControlCustomHelper.IsCustomizableControl(o))
            {
                return true;
            }
            return false;
        }
        #endregion
	}
}
