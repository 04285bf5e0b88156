using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.Design;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Property tab of PropertyGridExtended: shows only the properties whose names are in its
	/// list, all of them while the list is empty.
	/// </summary>
	public class myTab : PropertyTab
	{
		private ArrayList propNames;

		public myTab(ArrayList pPropNames)
		{
			propNames = pPropNames;
		}

		public override string TabName
		{
			get { return "Properties"; }
		}

		public override Bitmap Bitmap
		{
			get { return new Bitmap(16, 16); }
		}

		public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
		{
			PropertyDescriptorCollection lAll = TypeDescriptor.GetProperties(component, attributes);
			if (propNames.Count == 0)
			{
				return lAll;
			}
			PropertyDescriptorCollection lShown = new PropertyDescriptorCollection(null);
			foreach (PropertyDescriptor lProperty in lAll)
			{
				if (propNames.Contains(lProperty.Name))
				{
					lShown.Add(lProperty);
				}
			}
			return lShown;
		}
	}
}
