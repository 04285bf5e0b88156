/*
 * Describes one application entry: its name, numeric ID, active flag, sub-application flag and a
 * MenuInfo that supplies its menu text, shortcut text, icon index, icon and image. Every
 * menu-related getter goes through PMenuInfo, which creates an empty MenuInfo on first use, so
 * those getters never read from a null menu. Clone returns a copy whose MenuInfo is separate from
 * the source's.
 */
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services {
    public class ApplInfo {
		#region Properties
        private bool isSubAppl = false;
		private IGApplName applName = IGApplName.None;
		private int applID = -1;
		private MenuInfo menuInfo = null;
		private bool isAktiv = false;
		#endregion

		#region Constructors
		public ApplInfo() {
		}

		public ApplInfo(IGApplName pIGApplName) {
			applName = pIGApplName;
		}

		public ApplInfo(IGApplName pIGApplName, MenuInfo pMenu) {
			applName = pIGApplName;
			menuInfo = pMenu;
		}
		#endregion
		//=============================================

		#region Public Properties
		public int PApplID {
			get {return applID;}
			set {applID = value;}
		}

		public string PMenuText {
			get {return PMenuInfo.PMenuText;}
		}

		public string PMenuShortCut {
			get {return PMenuInfo.PMenuShortCutText;}
		}

		public int PImageIndex {
			get {return PMenuInfo.PIconIndex;}
		}

		public IGApplName PApplName {
			get {return applName;}
			set {applName = value;}
		}

		public bool PIsAktiv {
			get {return isAktiv;}
			set {isAktiv = value;}
		}

		public bool PIsSubAppl {
			get {
                return isSubAppl;
			}
			set {isSubAppl = value;}
		}

		/// <summary>
		/// Lazily creates a default MenuInfo, so even reading this property on a fresh ApplInfo
		/// stores a new object in the field.
		/// </summary>
		public MenuInfo PMenuInfo {
			get {
				if(menuInfo == null) {
					menuInfo = new MenuInfo();
				}
				return menuInfo;
			}
			set {menuInfo = value;}
		}

		public System.Drawing.Icon PIcon {
			get { return PMenuInfo.PIcon; }
		}

		public System.Drawing.Image PImage {
			get { return PMenuInfo.PImage; }
		}
		#endregion

		//=============================================
		// Public Methods
		//=============================================

		#region ClassMethods
		public ApplInfo Clone() {
			ApplInfo tClone = (ApplInfo)this.MemberwiseClone();
			// MemberwiseClone copies only the menu reference; replacing it with a cloned MenuInfo
			// keeps menu changes on the copy from reaching this instance.
			tClone.PMenuInfo = this.PMenuInfo.Clone();
			return tClone;
		}
		#endregion
	}
}
