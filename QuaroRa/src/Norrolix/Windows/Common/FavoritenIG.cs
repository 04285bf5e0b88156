using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Zusammenfassung für FavoritenIG.
	/// </summary>
	public class FavoritenIG
	{
		/// <summary>
		/// Holds one user's favourites as loaded through ALServices. Changes are tracked by a
		/// list-level flag plus a flag on each item.
		/// </summary>
		private UserInfo ui = null;
		private List<FavoritIG> favList = new List<FavoritIG>();
		private bool isDirty = false;

		#region constructor
		/// <summary>
		/// Erzeugt ein neues InstanzOBJ der Favoriten für den momentanen User
		/// </summary>
		public FavoritenIG()
		{
			ui = LoginUser.PUserInfo;
			favList = ALServices.GetFavoriten(ui); 
		}
		/// <summary>
		/// Erzeugt ein neues InstanzOBJ der Favoriten für einen spezifischen User
		/// </summary>
		/// <param name="pUserInfo"></param>
		public FavoritenIG(UserInfo pUserInfo)
		{
			ui = pUserInfo;
			favList = ALServices.GetFavoriten(ui);
		}
		/// <summary>
		/// Erzeugt ein neues InstanzOBJ aus einer bestehenden Favoriten-Liste (ohne db-connection)
		/// </summary>
		/// <param name="pFavoriten">bestehende Favoriten-Liste</param>
		public FavoritenIG(List<FavoritIG> pFavoriten)
		{
			// Keeps the caller's list by reference, so Add and Remove change it too. ui stays
			// null, so ManageFavoriten does nothing for this instance.
			favList = pFavoriten;
		}
		#endregion

		#region destructor
		~FavoritenIG()
		{
		}
		#endregion
		
		#region PublicProperties
		/// <summary>
		/// Ermittelt, ob die DB-Verbindung bereits aufgebaut wurde
		/// </summary>
		public bool PAvailable { get { return ALServices.PConnected; } }

		/// <summary>
		/// Liefert den Status ob sich die Liste seit dem Laden aus der DB verändert hat. 
		/// </summary>
        public bool PIsDirty
		{
			get
			{
				// True if items were added or removed, or if any single favourite reports a
				// change.
				if (isDirty) return true;
				else
				{
					foreach (FavoritIG fav in favList)
					{
						if (fav.PIsDirty) return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Liefert alle Favoriten, die vom anderen exclusiv für den jeweiligen Oberflächen-User nutzbar sind
		/// </summary>
		/// <returns></returns>
		public FavoritIG[] PFavoritenForUser
		{
			get 
			{
				List<FavoritIG> favForUser = new List<FavoritIG>();
				foreach (FavoritIG fi in favList)
				{
					// PIsPrivate splits the list, so every favourite lands in exactly one of the
					// two arrays. Each read builds a new array.
					if (fi.PIsPrivate) favForUser.Add(fi);

				}
				return favForUser.ToArray();
			}
		}
		/// <summary>
		/// Liefert alle Favoriten, die für alle User zugreifbar sind
		/// </summary>
		/// <returns></returns>
		public FavoritIG[] PFavoritenForAll 
		{
			get
			{
				List<FavoritIG> favForAll = new List<FavoritIG>();
				foreach (FavoritIG fi in favList)
				{
					if (!fi.PIsPrivate) favForAll.Add(fi);
				}
				
				return favForAll.ToArray();
			}
		}
		#endregion

		#region Public
		/// <summary>
		/// Liefert die gesammte Menüstruktur für eine ToolStrip. Dazu ist nur eine weiterverknüpfung mittels Border oder
		/// Top,Dock,... in den jeweiligen Enumerationen notwenig.
		/// </summary>
		/// <returns></returns>
		public ToolStripMenuItem GetRootFor(ToolStrip pToolStrip)
		{
			// ToolStrip, MenuStrip and ContextMenuStrip all get the same kind of root.
			return CreateToolStripMenuItem();
			
		}
		/// <summary>
		/// Liefert die gesammte Menüstruktur für eine Menuestrip. 
		/// </summary>
		/// <param name="pMenuStrip"></param>
		/// <returns></returns>
		public ToolStripMenuItem GetRootFor(MenuStrip pMenuStrip)
		{
			return CreateToolStripMenuItem();
		}
        /// <summary>
        /// Liefert die gesammte Menüstruktur für eine contextmenu. 
        /// </summary>
        /// <param name="pContextMenuStrip"></param>
        /// <returns></returns>
        public ToolStripMenuItem GetRootFor(ContextMenuStrip pContextMenuStrip)
        {
            return CreateToolStripMenuItem();
        }

		/// <summary>
		/// Liefert die gesammte Menüstruktur für eine altes standard-Strip. 
		/// </summary>
		/// <param name="pMainMenu"></param>
		/// <returns></returns>
        public MenuItem GetRootFor(MainMenu pMainMenu)
		{
			return CreateMenuItem();
		}
		/// <summary>
		/// hilfsmethode.
		/// </summary>
		/// <returns></returns>
		private ToolStripMenuItem CreateToolStripMenuItem()
		{
			ToolStripMenuItem tsmiRoot = new ToolStripMenuItem();
			tsmiRoot.Image = ImageListIG.PInstance.GetImageForIconTyp(IconTyp.Stern);
			tsmiRoot.Text = ResourceManagerIG.GetStringWithMnemonic("IC_Favoriten");
			tsmiRoot.DropDownOpening -= new EventHandler(tsmiFavoriten_DropDownOpening); 
			tsmiRoot.DropDownOpening += new EventHandler(tsmiFavoriten_DropDownOpening); 
			tsmiRoot.Tag = this;
			// The separator gives the root a child, so it acts as a submenu and raises
			// DropDownOpening. It is replaced when the list is built.
			tsmiRoot.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
			return tsmiRoot;
		

		}
	
	
        public void SetRoot(ToolStripMenuItem pItem)
        {
            ToolStripMenuItem tsmiRoot = pItem;
            tsmiRoot.Image = ImageListIG.PInstance.GetImageForIconTyp(IconTyp.Stern);
            tsmiRoot.Text = ResourceManagerIG.GetStringWithMnemonic("IC_Favoriten");
            // Removing before adding keeps a single handler when SetRoot is called again on the
            // same item.
            tsmiRoot.DropDownOpening -= new EventHandler(tsmiFavoriten_DropDownOpening);
            tsmiRoot.DropDownOpening += new EventHandler(tsmiFavoriten_DropDownOpening);
            tsmiRoot.Tag = this;
            tsmiRoot.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
            
        }

        /// <summary>
		/// hilfsmethode.
		/// </summary>
		/// <returns></returns>
		private MenuItem CreateMenuItem()
		{
			MenuItem miRoot = new MenuItem();
			miRoot.Text = ResourceManagerIG.GetStringWithMnemonic("IC_Favoriten");
			// The item is new here, so there is no earlier handler to remove.
			miRoot.Popup+=new EventHandler(miFavoriten_Popup);
			miRoot.Tag = this;
			// The "-" child makes the root a submenu so Popup fires. It is replaced when the list
			// is built.
			miRoot.MenuItems.Add(new MenuItem("-"));
			return miRoot;
		}
        /// <summary>
        /// hilfsmethode.
        /// </summary>
        /// <returns></returns>
        public void SetRoot(MenuItem pItem)
        {
            MenuItem miRoot = pItem;
            miRoot.Text = ResourceManagerIG.GetStringWithMnemonic("IC_Favoriten");
            miRoot.Popup -= new EventHandler(miFavoriten_Popup);
            miRoot.Popup += new EventHandler(miFavoriten_Popup);
            miRoot.Tag = this;
            miRoot.MenuItems.Add(new MenuItem("-"));
        }

		/// <summary>
		/// setzt alle internen flags der DirtyMerkmale (intern dirty und pro einzelnem Favorit item)
		/// </summary>
		public void ResetDirty()
		{
			foreach(FavoritIG favitem in favList)
			{
				favitem.PIsDirty = false;
			}
			isDirty = false;
		}
		/// <summary>
		/// Fügt einen neuen Favoriten zur Favoritenliste hinzu
		/// </summary>
		/// <param name="pFavorit">Reiter/Item/..., mit Type FavoritIG existierend, die als Favoriten in der DB gespeichert werden soll </param>
		public void AddFavorit(FavoritIG pFavorit)
		{
			if (pFavorit != null)
			{
				favList.Add(pFavorit);
				isDirty = true;
			}
		}
		/// <summary>
		/// Entfernt den ausgewählten Favoriten aus der Favoritenliste
		/// </summary>
		/// <param name="pFavorit">Reiter/Item/..., mit Type FavoritIG existierend, die als Favoriten in der DB entfernt werden soll </param>
		public void RemoveFavorit(FavoritIG pFavorit)
		{
			if (pFavorit != null)
			{
				// Iterates over a copy because matches are removed inside the loop. Links are
				// compared case-insensitively, and every match is removed. The list is marked
				// dirty only if something was removed.
				foreach (FavoritIG fav in new ArrayList(favList))
				{
					if (fav.PLink.ToLower().Equals(pFavorit.PLink.ToLower()))
					{
						favList.Remove(fav);
						isDirty = true;
					}
				}
			}
		}
		/// <summary>
		/// sichert die Favoriten
		/// </summary>
		/// <returns></returns>
		public void SaveFavoriten(UserInfo pUserInfo)
		{
			// Saves under the given user, not necessarily the one the list was loaded for. Flags
			// are reset only after the save returns, so an exception leaves them set.
			ALServices.SaveFavoriten(pUserInfo,favList);
			ResetDirty();
			
		}
		/// <summary>
		/// Holt die Link-Adresse und öffnet diese dem Programm entsprechend
		/// </summary>
		/// <param name="pLink"></param>
		/// <returns></returns>
		public static bool OpenLink(string pLink)
		{
			// A bare link is wrapped in a temporary favourite with an empty label.
			return OpenLink(new FavoritIG("",pLink,true));
		}
		/// <summary>
		/// Holt die Link-Adresse und öffnet diese dem Programm entsprechend
		/// </summary>
		/// <param name="pLink"></param>
		/// <returns></returns>
		public static bool OpenLink(string pLink, bool pWithErrorMessage)
		{
			return OpenLink(new FavoritIG("",pLink,true), pWithErrorMessage);
		}
		/// <summary>
		/// Holt die Link-Adresse und öffnet diese dem Programm entsprechend
		/// </summary>
		/// <param name="pFavorit">zu Öffnender Link</param>
		/// <returns></returns>
		public static bool OpenLink(FavoritIG pFavorit)
		{
			return OpenLink(pFavorit,true);
		}
		/// <summary>
		/// Holt die Link-Adresse und öffnet diese dem Programm entsprechend
		/// </summary>
		/// <param name="pFavorit">zu Öffnender Link</param>
		/// <returns></returns>
		public static bool OpenLink(FavoritIG pFavorit, bool pWithErrorMessage)
		{
            // A null favourite becomes a placeholder with link "unknown", so opening still goes
            // through FavoritIG.OpenLink.
            if (pFavorit == null) pFavorit = new FavoritIG("", "unknown", true);
			return pFavorit.OpenLink(pWithErrorMessage);
		}
       /// <summary>
       /// Editiert die Favoritenliste (Liste löschen,umbenennen, Reihenfolge ändern, zu 
       /// wichtigen Nutzern hinzufügen/löschen, exclusiv für einen Nutzer verfügbar machen)
       /// </summary>
		public void ManageFavoriten()
		{
			#region verbindungstest für Datenbank
			if (ui == null) //verbindungstest: wenn verbindung unter pUSerInfo nicht vorhanden, dann beende die Funktion
			{
			}
			#endregion
			else
			{
				// The dialog edits and stores the user's favourites itself. It is disposed after
				// closing.
				FavoritenIGForm fiForm = new FavoritenIGForm();
				fiForm.LoadData(ui);
				using (fiForm)
				{
					fiForm.ShowDialog();
				}

				//die dialogform arbeitet im angemeldeten user und generiert dabei die
				//zugehörige Liste.
				favList = ALServices.GetFavoriten(ui);
			}
		}
		#endregion
		
		#region PrivateMethoden
        
        #region events
		private void tsmiFavoriten_DropDownOpening(object sender, EventArgs e)
		{
			// Every opening reloads from the service for the currently logged-in user, so the menu
			// shows the latest saved state regardless of the user this instance was built for.
			FavoritenIG fi = new FavoritenIG(LoginUser.PUserInfo); //liefert die favoriten des aktuell angemeldeten User
			ToolStripMenuItem tsmiparent = (ToolStripMenuItem)sender;
			if (tsmiparent.DropDown!= null)
			{
				//falls schon bestehend, leeren aller tsmis (ggf. Ereignishandler enfernen, objekte entsorgen
				foreach (ToolStripItem tsitem in new ArrayList(tsmiparent.DropDownItems))
				{
					tsitem.Click -= new EventHandler(tsmiFavoritManage_Click);
					tsitem.Click -= new EventHandler(tsmiFavorit_Click);
					tsitem.Tag = null;
					tsitem.Dispose();
				}
			}
			tsmiparent.DropDownItems.Clear();

			#region favoritenverwaltung
			ToolStripMenuItem tsmiManage = new ToolStripMenuItem(ResourceManagerIG.GetString("IC_FavoritenVerwalten"));
			// The manage entry carries the freshly loaded instance, so the dialog opens for the
			// logged-in user.
			tsmiManage.Tag = fi;
			tsmiManage.Image = ImageListIG.PInstance.GetImageForIconTyp(IconTyp.DokumentService);
			tsmiManage.Click +=new EventHandler(tsmiFavoritManage_Click);
			tsmiparent.DropDownItems.Add(tsmiManage);
			#endregion

			#region favoritenliste für user
			// Order is manage entry, private favourites, then shared ones. A separator precedes a
			// group only when that group has entries.
			if (fi.PFavoritenForUser.Length > 0)
			{
				tsmiparent.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
			}
			foreach (FavoritIG fif in fi.PFavoritenForUser)
			{
				ToolStripMenuItem tsmi = new ToolStripMenuItem(fif.PBez);
				tsmi.Image = fif.PImage;
				tsmi.Click +=new EventHandler(tsmiFavorit_Click);
				tsmi.Tag = fif;
				tsmiparent.DropDownItems.Add(tsmi);
			}
			#endregion
			#region favoritenliste für alle 
			if (fi.PFavoritenForAll.Length > 0)
			{
				tsmiparent.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
			}
			foreach (FavoritIG fif in fi.PFavoritenForAll)
			{
				ToolStripMenuItem tsmi = new ToolStripMenuItem(fif.PBez);
				tsmi.Image = fif.PImage;
				tsmi.Click +=new EventHandler(tsmiFavorit_Click);
				tsmi.Tag = fif;
				tsmiparent.DropDownItems.Add(tsmi);
			}
			#endregion
		}

		private void tsmiFavorit_Click(object sender, EventArgs e)
		{
			
			ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
			// Tag holds the FavoritIG assigned when the item was built.
			FavoritIG fi =(FavoritIG)tsmi.Tag;
			FavoritenIG.OpenLink(fi);
		}

		private void tsmiFavoritManage_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
			FavoritenIG favIG = (FavoritenIG)tsmi.Tag;
			favIG.ManageFavoriten();
		}


		private void miFavoriten_Popup(object sender, EventArgs e)
		{
			// Same rebuild as the ToolStrip path, for the older MainMenu items.
			FavoritenIG fi = new FavoritenIG(LoginUser.PUserInfo); //liefert die favoriten des aktuell angemeldeten User
			MenuItem miparent = (MenuItem)sender;
			if (miparent.MenuItems!= null)
			{
				//falls schon bestehend, leeren aller tsmis (ggf. Ereignishandler enfernen, objekte entsorgen
				foreach (MenuItem miitem in new ArrayList(miparent.MenuItems))
				{
					miitem.Click -= new EventHandler(miFavoritManage_Click);
					miitem.Click -= new EventHandler(miFavorit_Click);
					miitem.Tag = null;
					miitem.Dispose();
				}
			}
			miparent.MenuItems.Clear();

			#region favoritenverwaltung
			MenuItem miManage = new MenuItem(ResourceManagerIG.GetString("IC_FavoritenVerwalten"));
			miManage.Tag = fi;
			miManage.Click +=new EventHandler(miFavoritManage_Click);
			miparent.MenuItems.Add(miManage);
			#endregion

			#region favoritenliste für user
			if (fi.PFavoritenForUser.Length > 0)
			{
				miparent.MenuItems.Add(new MenuItem("-"));
			}
			foreach (FavoritIG fif in fi.PFavoritenForUser)
			{
				// MenuItem has no image property, so these entries show text only.
				MenuItem mi = new MenuItem(fif.PBez);
				mi.Click +=new EventHandler(miFavorit_Click);
				mi.Tag = fif;
				miparent.MenuItems.Add(mi);
			}
			#endregion
			#region favoritenliste für alle 
			if (fi.PFavoritenForAll.Length > 0)
			{
				miparent.MenuItems.Add(new MenuItem("-"));
			}
			foreach (FavoritIG fif in fi.PFavoritenForAll)
			{
				MenuItem mi = new MenuItem(fif.PBez);
				mi.Click +=new EventHandler(miFavorit_Click);
				mi.Tag = fif;
				miparent.MenuItems.Add(mi);
			}
			#endregion
		}

		private void miFavorit_Click(object sender, EventArgs e)
		{
			
			MenuItem mi = (MenuItem)sender;
			FavoritIG fi =(FavoritIG)mi.Tag;
			FavoritenIG.OpenLink(fi);
		}

		private void miFavoritManage_Click(object sender, EventArgs e)
		{
			MenuItem mi = (MenuItem)sender;
			FavoritenIG favIG = (FavoritenIG)mi.Tag;
			favIG.ManageFavoriten();
		}

		#endregion
		

		#endregion
}
}//namespace Ch.Norrolix.Windows.Common
