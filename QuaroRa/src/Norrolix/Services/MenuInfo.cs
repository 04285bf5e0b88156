/*
 * Holds the display data for one menu entry: text, shortcut, shortcut text, an icon index and an
 * IconTyp. The icon and image are not stored; they are fetched from ImageListIG.PInstance by
 * IconTyp each time they are read.
 */
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	public class MenuInfo {

		#region MemberVariables
		private int iconIndex = -1;
        private IconTyp iconTyp = IconTyp.None;
		private string menuText = "";
        private string menuShortCut = "";
        private string menuShortCutText = "";
		#endregion

		#region Constructors
		public MenuInfo() {
		}

		/// <summary>
		/// The index-based constructors leave iconTyp at None, so PIcon and PImage then look up
		/// IconTyp.None.
		/// </summary>
		public MenuInfo(int pIconIndex, string pMenuText, string pShortCutText) {
			iconIndex = pIconIndex;
			menuText = pMenuText;
			menuShortCutText = pShortCutText;
		}

		/// <summary>
		/// Without a shortcut argument, menuShortCut stays empty.
		/// </summary>
		public MenuInfo(int pIconIndex, string pMenuText, string pShortCut, string pShortCutText) : this(pIconIndex, pMenuText, pShortCutText) {
			this.menuShortCut = pShortCut;
		}
        
		/// <summary>
		/// iconIndex is still -1 at this point, so the index is always filled from ImageListIG for
		/// the given IconTyp.
		/// </summary>
		public MenuInfo(IconTyp pIconTyp, string pMenuText, string pShortCutText) {
			iconTyp = pIconTyp;
			menuText = pMenuText;
			menuShortCutText = pShortCutText;
			if(this.PIconIndex < 0 ) {
				this.PIconIndex = Ch.Norrolix.Windows.Common.ImageListIG.PInstance.GetIndexForIconTyp(pIconTyp);
			}
		}

		public MenuInfo(IconTyp pIconTyp, string pMenuText, string pShortCut, string pShortCutText) : this(pIconTyp, pMenuText, pShortCutText) {
			this.menuShortCut = pShortCut;
		}
		#endregion

		#region Properties
		public int PIconIndex {
			get {return iconIndex;}
			set {iconIndex = value;}
		}

		public System.Drawing.Icon PIcon {
			get { return Ch.Norrolix.Windows.Common.ImageListIG.PInstance.GetIconForIconTyp(this.iconTyp); }
		}

		public System.Drawing.Image PImage {
			get { return Ch.Norrolix.Windows.Common.ImageListIG.PInstance.GetImageForIconTyp(this.iconTyp); }
		}

		public string PMenuText {
			get {return menuText;}
			set {menuText = value;}
		}

		public string PMenuShortCut {
			get {return menuShortCut;}
			set {menuShortCut = value;}
		}

		public string PMenuShortCutText {
			get {return menuShortCutText;}
			set {menuShortCutText = value;}
		}
		#endregion
		//=============================================

		#region ClassMethods
		public MenuInfo Clone() {
			// A shallow copy is enough here, because every field is a value type or an immutable
			// string.
			return (MenuInfo)this.MemberwiseClone();
		}
		#endregion
	}
}
