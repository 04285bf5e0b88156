/*
 * Adds three design-time properties to components: a caption key, a WinForms ToolTip and a text
 * style. Each component's values are held in a Properties object kept by the base class and
 * created on first access through the indexer. The setters store the value and, outside design
 * mode, push the text from ResourceManagerIG.GetStringWithoutMnemonic to the component. That text
 * goes into the ToolTip for controls, or into a ToolTipText property found by reflection for other
 * components. Changing the style re-runs the caption setter so the new style reaches the shown
 * text, and RefreshText and RefreshTexte re-apply stored values the same way.
 */
namespace Ch.Norrolix.Windows.Common {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using Ch.QuaroRa;

	/// <summary>.. </summary>
	/// <remarks>..</remarks>
	[ProvideProperty("ToolTipTextCaptionIG", typeof(System.ComponentModel.Component))]
	[ProvideProperty("ToolTipIG", typeof(System.ComponentModel.Component))]
	[ProvideProperty("ToolTipTextStyle", typeof(System.ComponentModel.Component))]
	[ToolboxItem(true)]
	[System.Drawing.ToolboxBitmap(typeof(Control))]
	public class ToolTipExtender : ExtenderBaseIG, System.ComponentModel.IExtenderProvider {

		/// <summary>.. </summary>
		public class Properties : ExtenderBaseIG.ExtenderProperties {
			/// <summary></summary>
			public string ToolTipTextCaptionIG = "";
			/// <summary></summary>
			public System.Windows.Forms.ToolTip ToolTipIG = null;
			/// <summary></summary>
			public StringStyle ToolTipTextStyle = StringStyle.None;
			/// <summary></summary>
			public Properties(object o) {
			} // Constructor
		} // Properties

		/// <inheritdoc />
		protected override void Dispose(bool disposing) {
			// Drops the ToolTip reference held for every registered component before the base
			// class disposes.
			foreach(object component in this.GetProperties()) {
				if(this[component] != null) { // fi
					this[component].ToolTipIG = null;
				} // Not Null
			} // next
			base.Dispose(disposing);
		} // Dispose
		#region ...

		/// <inheritdoc />
		public ToolTipExtender(System.ComponentModel.IContainer pParent) : base(pParent) {
		} // Constructor

		/// <inheritdoc />
		public ToolTipExtender(System.Windows.Forms.Control pControl) : base(pControl) {
		} // Constructor

		/// <summary></summary>
		public Properties this[object o] {
			// Reading creates an entry when none exists, so any component read here is later
			// included in RefreshTexte.
			get {
				return EnsureExists(o); // Hashtable allValues
			}
			set {
				Properties lx = EnsureExists(o);
				lx = value;
			}
		} // [o]

		/// <inheritdoc />
		private Properties EnsureExists(object pKey) {
			// Adds at most one entry per key; the Properties constructor ignores its argument.
			if(!HasProperty(pKey)) {
				AddProperty(pKey, new Properties(pKey));
			} // fi
			return (Properties)GetProperty(pKey);
		} // EnsureExists
		#endregion

		#region "ToolTipIG..."

		/// <summary>.. </summary>
		[DefaultValue(typeof(System.Windows.Forms.ToolTip), null)]
		public System.Windows.Forms.ToolTip GetToolTipIG(Component c) {
			return this[c].ToolTipIG;
		} // GetToolTipIG

		/// <summary>.. </summary>
		public void SetToolTipIG(Component c, System.Windows.Forms.ToolTip pToolTip) {
			// Stores the ToolTip first, so the branches below read the new value through the
			// indexer.
			this[c].ToolTipIG = pToolTip;
			// Outside design mode, a control with a ToolTip gets the caption text registered on
			// that ToolTip, and a ToolStripItem gets its ToolTipText set directly. Here the
			// one-argument GetStringWithoutMnemonic is used, so ToolTipTextStyle is not passed.
			if(!DesignModeCheck.PDesignMode) {
				if(this[c].ToolTipIG != null && c is System.Windows.Forms.Control) {
					this[c].ToolTipIG.SetToolTip((System.Windows.Forms.Control)c, ResourceManagerIG.GetStringWithoutMnemonic(GetToolTipTextCaptionIG(c)));
				} else {
					if(c is System.Windows.Forms.ToolStripItem) {
						((System.Windows.Forms.ToolStripItem)c).ToolTipText = ResourceManagerIG.GetStringWithoutMnemonic(GetToolTipTextCaptionIG(c));
					}
				} // fi
			} // fi
		} // SetToolTipIG

		#endregion

		#region "ToolTipTextCaptionIG..."

		/// <summary></summary>
		[DefaultValue(typeof(string), "")]
		[Editor(typeof(Ch.Norrolix.Windows.Common.TitleOrTextTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string GetToolTipTextCaptionIG(Component c) {
			return this[c].ToolTipTextCaptionIG;
		} // GetToolTipTextCaptionIG

		/// <summary></summary>
		public void SetToolTipTextCaptionIG(Component c, string pCaption) {
			bool lIsLabelText = false;

			try {
				// A null caption is stored as an empty string.
				if(pCaption == null) {
					pCaption = "";
				}
			  // Checked only in design mode. A key needs at least 4 characters with '_' as the
			  // third: "PD_Name" passes, "Name" fails ('m' at index 2), "AB_" fails on length. A
			  // failure is only shown and written to the console, and the caption is still stored
			  // below.
			  if(StringHandler.IsFilled(pCaption) && DesignModeCheck.PDesignMode) {
					if(pCaption.Length < 4 || (!pCaption.Substring(2, 1).Equals("_"))) {
						throw new System.Exception(this.GetType().FullName + ": '" + pCaption + "' not correkt. Format: 'Project_Name' ie. 'PD_Name'");
					} // fi
        } // fi
			} catch(System.Exception ex) {
				string lName = "";
				// Only Control has a Name, so other components report an empty name.
				if(c is Control) {
					lName = ((Control)c).Name;
				} // fi
				string lMessage = "\nType: " + c.GetType().ToString() + " Name: " + lName;
				System.Console.WriteLine(ex.Message + "\n" + lMessage);
				System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + lMessage);
			} // Try

			this[c].ToolTipTextCaptionIG = pCaption;
			lIsLabelText = false;

			#region "test if access direkt on property 'ToolTipIG'"
			// At run time, a control that has a ToolTip assigned gets the styled text there, and
			// the reflection step below is skipped.
			if(!DesignModeCheck.PDesignMode) {
				#region "..if form controls"
				if(this[c].ToolTipIG != null) {
					if(c is System.Windows.Forms.Control) {
						this[c].ToolTipIG.SetToolTip(((System.Windows.Forms.Control)c), ResourceManagerIG.GetStringWithoutMnemonic(pCaption, this[c].ToolTipTextStyle));
						lIsLabelText = true;
					} // fi
				} // fi
				#endregion
			} // fi
			#endregion

			#region "..if menu, toolbar...or without"
			// Runs in design mode too, and for every non-control or control without a ToolTip. Any
			// public property named ToolTipText gets the styled text; components without one are
			// left unchanged.
			if(!lIsLabelText) {
				foreach(System.Reflection.PropertyInfo lPropertyInfo in c.GetType().GetProperties()) {
					if(lPropertyInfo.Name == "ToolTipText") {
						lPropertyInfo.SetValue(c, ResourceManagerIG.GetStringWithoutMnemonic(pCaption, this[c].ToolTipTextStyle), null);
					} // fi
				} // next Reflection lPropertyInfo
			} // fi
			#endregion
		} // SetToolTipTextCaptionIG

		/// <summary>..</summary>
		private bool ShouldSerializeRestoreToolTipTextCaptionIG(Component c) {
			// Returns true only when the stored caption is empty.
			if(StringHandler.IsFilled(this[c].ToolTipTextCaptionIG)) {
				return false;
			} else
				return true;
		} // ShouldSerialize

		/// <summary>..</summary>
		private void ResetRestoreToolTipTextCaptionIG(Component c) {
			this[c].ToolTipTextCaptionIG = ""; // default value
		} // Reset
		#endregion

		#region "ToolTipIG..."

		/// <summary></summary>
		private bool ShouldSerializeRestoreToolTipIG(Component c) {
			if(StringHandler.IsFilled(this[c].ToolTipIG)) {
				return false;
			} else
				return true;
		} // ShouldSerialize

		/// <summary></summary>
		private void ResetRestoreToolTipIG(Component c) {
			this[c].ToolTipIG = null; // default value
		} // Reset
		#endregion

		#region "ToolTipTextStyle..."

		/// <summary></summary>
		[DefaultValue(typeof(StringStyle), "None")]
		public StringStyle GetToolTipTextStyle(Component c) {
			return this[c].ToolTipTextStyle;
		} // GetTitleOrTextStyle

		/// <summary></summary>
		public void SetToolTipTextStyle(Component c, StringStyle pCaptionStyle) {
			try {
				if(DesignModeCheck.PDesignMode) {
				}//fi
			} catch(System.Exception ex) {
				string lMessage = "\nType: " + c.GetType().ToString();
				System.Console.WriteLine(ex.ToString() + lMessage);
				System.Windows.Forms.MessageBox.Show(ex.ToString() + lMessage);
			} // Try

			// The style is stored before the caption is re-applied, because
			// SetToolTipTextCaptionIG reads ToolTipTextStyle from the entry.
			this[c].ToolTipTextStyle = pCaptionStyle;
			SetToolTipTextCaptionIG(c, this[c].ToolTipTextCaptionIG);
		} // SetTitleOrTextStyle

		/// <summary></summary>
		private bool ShouldSerializeRestoreTitleOrTextKeyStyle(Component c) {
			if(StringHandler.IsFilled(this[c].ToolTipTextStyle))
				return false;
			else
				return true;
		} // ShouldSerialize

		/// <summary></summary>
		private void ResetRestoreTitleOrTextKeyStyle(Component c) {
			this[c].ToolTipTextStyle = StringStyle.None; // default value
		} // Reset
		#endregion

		#region ...

		/// <summary></summary>
		bool System.ComponentModel.IExtenderProvider.CanExtend(object o) {
			// Extender providers are refused. Other components can be extended, and objects that
			// are not components cannot.
			if(o is System.ComponentModel.IExtenderProvider) {
				return false; // is an object in component, else StackOverflow
			} else if(o is System.ComponentModel.Component)
				return true;
			else
				return false;
		} // IExtenderProvider.CanExtend

		/// <summary></summary>
		public void RefreshText(Component pComponent) {
			// HasProperty is checked first so that an unregistered component does not get an entry
			// through the indexer. SetToolTipTextStyle applies the caption again, so the text is
			// set twice.
			if(HasProperty(pComponent)) {
				SetToolTipTextCaptionIG(pComponent, this[pComponent].ToolTipTextCaptionIG);
				SetToolTipTextStyle(pComponent, this[pComponent].ToolTipTextStyle);
			} // fi
		} // RefreshText

		/// <summary></summary>
		public void RefreshTexte() {
			// Goes over every registered component and casts each key to Component. A failure for
			// one component is swallowed, so the loop goes on with the rest.
			foreach(object lComponent in this.GetProperties()) {
				try {
					SetToolTipTextCaptionIG((Component)lComponent, this[lComponent].ToolTipTextCaptionIG);
					SetToolTipTextStyle((Component)lComponent, this[lComponent].ToolTipTextStyle);
				} catch {
				} // Try
			} // next
		} // RefreshTexte
		#endregion
	} // ToolTipExtender

} // Ch.Norrolix.Windows.Common
