/*
 * Extends the WinForms property grid with a list of property names that callers add to and remove
 * from, and hands that list to a new myTab whenever the grid creates a property tab. Its object
 * setters ignore null and otherwise select the objects and show the toolbar.
 */
using System;
using System.Collections;

namespace Ch.Norrolix.Windows.Common
{
	public class PropertyGridExtended : System.Windows.Forms.PropertyGrid
    {
        /// <summary>
        /// Names are stored as strings with no duplicate check, so adding a name twice keeps two
        /// entries and RemoveProperty drops only the first.
        /// </summary>
        System.Collections.ArrayList propList = new System.Collections.ArrayList();

		public PropertyGridExtended()
		{
			InitializeComponent();
		}


		public object PShowObject
		{
			get{return this.SelectedObject;}
			// A null value leaves the current selection and toolbar state unchanged.
			set{if(value!=null){this.SelectedObject = value;
				this.ToolbarVisible = true;
				}
			}
		}

		public object[] PShowObjects
		{
			get{return this.SelectedObjects;}
			set{if(value!=null){this.SelectedObjects = value;
				this.ToolbarVisible = true;
				}
			}
		}

		public void ClearProperties()
		{
			this.propList.Clear();
		}

		public void RemoveProperty(string pName)
		{
			if(propList.Contains(pName))
				propList.Remove(pName);
		}

		public void AddProperty(string pName)
		{
			propList.Add(pName);
		}
		public void AddProperty(string[] pPropNames)
		{
			// ArrayList.AddRange throws ArgumentNullException for a null array.
			propList.AddRange(pPropNames);
		}
		protected override System.Windows.Forms.Design.PropertyTab CreatePropertyTab(System.Type tabType)
		{
			// The requested tabType is not used, so each tab the grid asks for is a myTab built
			// from this grid's name list.
			return new myTab(this.propList);
		} 


		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.SuspendLayout();

			this.ResumeLayout(false);
		}

		#endregion

	}
}
