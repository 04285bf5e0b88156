/*
 * Extends the Janus explorer bar with a right-click menu and with saving of each group's expanded
 * state to a per-user XML file. On a right click, ExplorerBarIG_MouseDown decides which menu
 * entries are visible by hit-testing the click. The expand and collapse clicks then apply to the
 * group stored in the entry's Tag, or to all groups when the Tag is null. LoadExpanded first calls
 * GetDataSet, which caches the file's DataSet and records saveKey. SaveExpanded later writes to
 * that key, and Dispose calls it when auto-save is on. EndExpanded and SaveExpanded drop the cache
 * so that the next load reads the file again.
 */
namespace Ch.Norrolix.Windows.Forms
{

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	using Janus.Windows.ExplorerBar;

	using Ch.QuaroRa;
	using Ch.Norrolix.Services;


	[ToolboxBitmapAttribute(typeof(System.Windows.Forms.DataGrid))]
	public class ExplorerBarIG : Janus.Windows.ExplorerBar.ExplorerBar
	{

		private ContextMenuStrip contextMenuStrip;
		private IContainer components;
		private ToolStripMenuItem tsiCollapse;
		private ToolStripMenuItem tsiExpand;
		private ToolStripMenuItem tsiCollapseAll;
		private ToolStripMenuItem tsiExpandAll;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem tsiSaveExpanded;
		private ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Holds the application-supplied items that are currently in the menu, in reverse order,
		/// so that AddApplContextMenu can remove them on its next call.
		/// </summary>
		private ArrayList applMenus = new ArrayList();

		// fix
		private bool showExpandedSave = false;
		private bool autoSaveExpanded = false;
		// aktiv
		private string saveKey = "";
		/// <summary>
		/// Cached result of GetDataSet; while it is non-null, every load reuses it whatever key is
		/// passed.
		/// </summary>
		private DataSet dsExpand = null;


		public ExplorerBarIG()
		{
			try
			{
				InitializeComponent();

				// The single and the "all" entries share one handler, which tells them apart by
				// Tag: tsiExpandAll and tsiCollapseAll never get a Tag in this class, so they act
				// on every group.
				tsiExpand.Click += new System.EventHandler(this.tsiExpand_Click);
				tsiExpandAll.Click += new System.EventHandler(this.tsiExpand_Click);

				tsiCollapse.Click += new System.EventHandler(this.tsiCollapse_Click);
				tsiCollapseAll.Click += new System.EventHandler(this.tsiCollapse_Click);

				tsiSaveExpanded.Click += new EventHandler(this.tsiSaveExpanded_Click);

			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}

		} // ExplorerBarIG()


		~ExplorerBarIG()
		{

		} // ~ExplorerBarIG()



		public bool PShowSaveExpandedMenu {
			// Reading this property while auto-save is on also resets the stored flag to false, so
			// it stays false even if auto-save is switched off later.
			get {
				if (PAutoSaveExpanded)
				{
					showExpandedSave = false;
				}
				return showExpandedSave;
			}
			set { 
				showExpandedSave = value;
			}

		}

		public bool PAutoSaveExpanded {
			get { return autoSaveExpanded; }
			set { autoSaveExpanded = value; }

		}



		/// <summary>
		/// Returns the cached set when there is one, ignoring pKey and pAutoSave. An unfilled key
		/// gives null and leaves state untouched. Otherwise the key, save-menu flag and auto-save
		/// flag are recorded before the file check, so a later SaveExpanded can create the file
		/// even if none exists yet. A read error clears the cache and yields null.
		/// </summary>
		private DataSet GetDataSet(string pKey, bool pAutoSave)
		{
			if (dsExpand != null)
			{
				return dsExpand;
			}

			if (!pKey.IsFilled())
			{
				return null;
			}

			try
			{
				this.saveKey = pKey;
				this.PShowSaveExpandedMenu = true;
				this.PAutoSaveExpanded = pAutoSave;

				FileInfo fi = GetConfigFile(saveKey);
				if (!fi.Exists)
				{
					return null;
				}

				dsExpand = new DataSet();
				dsExpand.ReadXml(fi.FullName);

			}
			catch
			{
				dsExpand = null;
			}
			return dsExpand;

		} // GetDataSet(string pKey, bool pAutoSave)


		/// <summary>
		/// The components container is disposed before the auto-save, and any exception from saving
		/// is swallowed so that unhooking handlers and base disposal still run.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}

			try
			{
				if (this.PAutoSaveExpanded)
				{
					this.SaveExpanded();
				}
			}
			catch
			{}

			try
			{
				tsiExpand.Click -= new System.EventHandler(this.tsiExpand_Click);
				tsiExpandAll.Click -= new System.EventHandler(this.tsiExpand_Click);

				tsiCollapse.Click -= new System.EventHandler(this.tsiCollapse_Click);
				tsiCollapseAll.Click -= new System.EventHandler(this.tsiCollapse_Click);

				tsiSaveExpanded.Click -= new EventHandler(this.tsiSaveExpanded_Click);

				this.MouseDown -= new MouseEventHandler(ExplorerBarIG_MouseDown);

				ControlHelperIG.DisposeControls(contextMenuStrip);
				contextMenuStrip = null;
				ControlHelperIG.DisposeControls(toolStripSeparator1);
				toolStripSeparator1 = null;
				ControlHelperIG.DisposeControls(toolStripSeparator2);
				toolStripSeparator2 = null;

			}
			catch
			{}

			base.Dispose(disposing);

		} // Dispose(bool disposing)


		private void tsiExpand_Click(object sender, System.EventArgs e)
		{
			LoggerIG.Debug(this, "Event: Expand", LoggerIG.Priority.DEBUG);

			// Tag null means an "all" entry or an entry not yet prepared by a right click; a
			// non-null Tag is the group captured in ExplorerBarIG_MouseDown.
			ToolStripItem tsi = (ToolStripItem)sender;
			if (tsi.Tag == null)
			{
				foreach (ExplorerBarGroup group in this.Groups)
				{
					group.Expanded = true;
				}
			}
			else
			{
				ExplorerBarGroup group = (ExplorerBarGroup)tsi.Tag;
				group.Expanded = true;
			}

		} // tsiExpand_Click(object sender, System.EventArgs e)


		private void tsiCollapse_Click(object sender, System.EventArgs e)
		{
			LoggerIG.Debug(this, "Event: Collapse", LoggerIG.Priority.DEBUG);

			ToolStripItem tsi = (ToolStripItem)sender;
			if (tsi.Tag == null)
			{
				foreach (ExplorerBarGroup group in this.Groups)
				{
					group.Expanded = false;
				}
			}
			else
			{
				ExplorerBarGroup group = (ExplorerBarGroup)tsi.Tag;
				group.Expanded = false;
			}

		} // tsiCollapse_Click(object sender, System.EventArgs e)


		private void InitializeComponent()
		{
  this.components = new System.ComponentModel.Container();
  this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
  this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
  this.tsiCollapse = new System.Windows.Forms.ToolStripMenuItem();
  this.tsiExpand = new System.Windows.Forms.ToolStripMenuItem();
  this.tsiCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
  this.tsiExpandAll = new System.Windows.Forms.ToolStripMenuItem();
  this.tsiSaveExpanded = new System.Windows.Forms.ToolStripMenuItem();
  this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
  this.contextMenuStrip.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
  this.SuspendLayout();
  // 
  // contextMenuStrip
  // 
  this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.tsiCollapse,
            this.tsiExpand,
            this.tsiCollapseAll,
            this.tsiExpandAll,
            this.toolStripSeparator2,
            this.tsiSaveExpanded});
  this.contextMenuStrip.Name = "contextMenuStrip";
  this.contextMenuStrip.Size = new System.Drawing.Size(146, 126);
  // 
  // toolStripSeparator1
  // 
  this.toolStripSeparator1.Name = "toolStripSeparator1";
  this.toolStripSeparator1.Size = new System.Drawing.Size(142, 6);
  // 
  // tsiCollapse
  // 
  this.tsiCollapse.Name = "tsiCollapse";
  this.tsiCollapse.Size = new System.Drawing.Size(145, 22);
  // 
  // tsiExpand
  // 
  this.tsiExpand.Name = "tsiExpand";
  this.tsiExpand.Size = new System.Drawing.Size(145, 22);
  // 
  // tsiCollapseAll
  // 
  this.tsiCollapseAll.Name = "tsiCollapseAll";
  this.tsiCollapseAll.Size = new System.Drawing.Size(145, 22);
  // 
  // tsiExpandAll
  // 
  this.tsiExpandAll.Name = "tsiExpandAll";
  this.tsiExpandAll.Size = new System.Drawing.Size(145, 22);
  // 
  // tsiSaveExpanded
  // 
  this.tsiSaveExpanded.Name = "tsiSaveExpanded";
  this.tsiSaveExpanded.Size = new System.Drawing.Size(145, 22);
  this.tsiSaveExpanded.Text = "Save Layout";
  // 
  // toolStripSeparator2
  // 
  this.toolStripSeparator2.Name = "toolStripSeparator2";
  this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
  // 
  // ExplorerBarIG
  // 
  this.BackColor = System.Drawing.SystemColors.Control;
  this.BorderStyle = Janus.Windows.ExplorerBar.BorderStyle.Flat;
  this.ContextMenuStrip = this.contextMenuStrip;
  this.Dock = System.Windows.Forms.DockStyle.Fill;
  this.ItemsStateStyles.FormatStyle.Blend = 0.55F;
  this.ItemsStateStyles.HotFormatStyle.FontUnderline = Janus.Windows.ExplorerBar.TriState.True;
  this.Size = new System.Drawing.Size(208, 504);
  this.ThemedAreas = Janus.Windows.ExplorerBar.ThemedArea.ControlBoth;
  this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ExplorerBarIG_MouseDown);
  this.contextMenuStrip.ResumeLayout(false);
  ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
  this.ResumeLayout(false);

		}

		/// <summary>
		/// Removes and disposes the items added by the previous call, then puts the new ones at the
		/// top of the menu. Because the list is reversed and each item is inserted at index 0, the
		/// original order is kept: [A,B,C] becomes [C,B,A], and the inserts give C, then B,C, then
		/// A,B,C. A null array makes ArrayList.AddRange throw.
		/// </summary>
		public void AddApplContextMenu(ToolStripItem[] pApplMenuItems)
		{
			if (this.ContextMenuStrip != null)
			{
				foreach (ToolStripItem applItem in applMenus)
				{
					if (this.ContextMenuStrip.Items.Contains(applItem))
					{
						applItem.Dispose();
						this.ContextMenuStrip.Items.Remove(applItem);
					}
				}
			}

			applMenus.Clear();
			applMenus.AddRange(pApplMenuItems);
			applMenus.Reverse();

			foreach (ToolStripItem applItem in applMenus)
			{
				contextMenuStrip.Items.Insert(0, applItem);
			}

			// Separators are recomputed because the added items change which neighbours each
			// separator has.
			ControlHelperIG.SetSeparatorVisibility(this.contextMenuStrip);

		} // AddApplContextMenu(ToolStripItem[] pApplMenuItems)


		private void ExplorerBarIG_MouseDown(object sender, MouseEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ExplorerBarIG_MouseDown", LoggerIG.Priority.DEBUG);

			// Every expand and collapse entry starts hidden on each right click and is re-shown
			// only when the click position justifies it.
			if (e.Button == MouseButtons.Right)
			{
				this.tsiExpandAll.Visible = false;
				this.tsiExpand.Visible = false;
				this.tsiCollapseAll.Visible = false;
				this.tsiCollapse.Visible = false;
				this.toolStripSeparator1.Visible=false;

				this.tsiSaveExpanded.Visible = this.PShowSaveExpandedMenu;
				if (this.PShowSaveExpandedMenu)
				{
					// Icons are fetched once, on the first right click that needs them; the
					// caption is refreshed every time.
					if (tsiSaveExpanded.Image == null)
					{
						this.tsiSaveExpanded.Image = ISServices.GetImageForIconTyp(IconTyp.Diskette3);
					}
					this.tsiSaveExpanded.Text = ResourceManagerIG.GetString(ICCapConst.CSC_Save_IC);
				}

				HitTest ht = this.HitTest(new System.Drawing.Point(e.X,e.Y)); 
				int expCount = 0;

				// On a group header, exactly one of the single-group entries is shown, matching
				// the opposite of the group's state, and the group is kept in its Tag for the
				// click handler.
				if (ht == Janus.Windows.ExplorerBar.HitTest.GroupHeader)
				{ 
					ExplorerBarGroup group = this.GetGroupAt(new System.Drawing.Point(e.X,e.Y)); 
					if (group != null)
					{ 
						if (group.Expanded)
						{
							if (tsiCollapse.Image == null)
							{
								tsiCollapse.Image =  ISServices.GetImageForIconTyp(IconTyp.BuchZu);
							}
							tsiCollapse.Text = ResourceManagerIG.GetString(ICCapConst.CSC_Collapse_1_IC, group.Text);
							this.tsiCollapse.Visible = true;
							this.tsiCollapse.Tag = group;
						}
						else
						{
							if (tsiExpand.Image == null)
							{
								tsiExpand.Image =  ISServices.GetImageForIconTyp(IconTyp.BuchOffen);
							}
							tsiExpand.Text = ResourceManagerIG.GetString(ICCapConst.CSC_Expand_1_IC, group.Text);
							this.tsiExpand.Visible = true;
							this.tsiExpand.Tag = group;
						}
					} 
				}

				// The "all" entries appear only with two or more groups. Example: with 3 groups of
				// which 1 is expanded, expCount is 1, so both Collapse All (1 > 0) and Expand All
				// (3 - 1 = 2 > 0) are shown.
				if (this.Groups.Count > 1)
				{
					foreach (ExplorerBarGroup group in this.Groups)
					{
						if (group.Expanded)
						{
							expCount ++;
						}
					}

					if (ht == Janus.Windows.ExplorerBar.HitTest.GroupHeader || ht == Janus.Windows.ExplorerBar.HitTest.ItemSpace)
					{ 
						if (expCount > 0)
						{
							// The caption and the image of the "all" entries are set together and
							// only while the image is still null, so they are set once.
							if (tsiCollapseAll.Image == null)
							{
								tsiCollapseAll.Text = ResourceManagerIG.GetString(ICCapConst.CSC_CollapseAll_IC);
								tsiCollapseAll.Image = ISServices.GetImageForIconTyp(IconTyp.Aktenschrank1Zu);
							}
							this.tsiCollapseAll.Visible = true;
						}
						if ((this.Groups.Count-expCount) > 0)
						{
							if (tsiExpandAll.Image == null)
							{
								tsiExpandAll.Text = ResourceManagerIG.GetString(ICCapConst.CSC_ExpandAll_IC);
								tsiExpandAll.Image = ISServices.GetImageForIconTyp(IconTyp.Aktenschrank1Offen);
							}
							this.tsiExpandAll.Visible = true;
						}
					}
				}
			}

			// Runs for every mouse button, not only for right clicks.
			ControlHelperIG.SetSeparatorVisibility(this.contextMenuStrip);

		} // ExplorerBarIG_MouseDown(object sender, MouseEventArgs e)


		public void SetSeparatorVisibility()
		{
			ControlHelperIG.SetSeparatorVisibility(this.contextMenuStrip);

		} // SetSeparatorVisibility()


		private void tsiSaveExpanded_Click(object sender, EventArgs e)
		{
			this.SaveExpanded();

		} // tsiSaveExpanded_Click()


		/// <summary>
		/// Clears the cache first, so that the next LoadExpanded reads the file written here. Each
		/// group becomes one row with its Text, its Index as Pos and its Expanded flag. The schema
		/// is written too, so the column types survive the round trip. Write errors are ignored.
		/// </summary>
		public void SaveExpanded()
		{
			this.dsExpand = null;

			if (!this.saveKey.IsFilled())
			{
				return;
			}

			FileInfo fi = GetConfigFile(this.saveKey);

			DataRowWriter writer = new DataRowWriter(false);
			writer.PAddColumnIfNew = true;

			try
			{
				DataSet ds = new DataSet();
				DataTable dt = ds.Tables.Add("Expanded");
				foreach (ExplorerBarGroup group in this.Groups)
				{
					DataRow row = dt.NewRow();
					writer.PRow = row;
					writer.SetString("Text", group.Text);
					writer.SetInt32("Pos", group.Index);
					writer.SetBoolean("Expanded", group.Expanded);
					dt.Rows.Add(row);
				}
				ds.WriteXml(fi.FullName, XmlWriteMode.WriteSchema);

			}
			catch
			{}

		} // SaveExpanded()


		public void LoadExpanded(string pKey)
		{
			this.LoadExpanded(pKey, false);

		} // LoadExpanded(string pKey)

		public void LoadExpanded(ExplorerBarGroup pGroup, string pKey)
		{
			this.LoadExpanded(pGroup, pKey, false);

		} // LoadExpanded(ExplorerBarGroup pGroup, string pKey)

		/// <summary>
		/// Each group calls GetDataSet, but after the first call the cached set is reused, so the
		/// file is read at most once.
		/// </summary>
		public void LoadExpanded(string pKey, bool pAutoSave)
		{
			foreach (ExplorerBarGroup group in this.Groups)
			{
				this.LoadExpanded(group, pKey, pAutoSave);
			}

		} // LoadExpanded(string pKey, bool pAutoSave)


		/// <summary>
		/// A group is matched by both position and caption. A group that has been renamed or moved
		/// since the save finds no row and keeps its current state.
		/// </summary>
		public void LoadExpanded(ExplorerBarGroup pGroup, string pKey, bool pAutoSave)
		{
			DataSet ds = this.GetDataSet(pKey, pAutoSave);
			if (ds == null)
			{
				return ;
			}

			try
			{
				string filter = "";
				DataTable dt = ds.Tables[0];

				this.SuspendLayout();

				// Single quotes are doubled for the DataTable expression syntax: a group at index
				// 2 with the text A'B gives "Pos=2 and Text='A''B'".
				filter = string.Format("Pos={0} and Text='{1}'", pGroup.Index, (pGroup.Text ?? "").Replace("'", "''"));
				foreach (DataRowReader row in  DataSetHelper.GetResults(dt, filter, false))
				{
					pGroup.Expanded = row.GetBoolean("Expanded", true);
				}
			}
			catch
			{}
			finally
			{
				// This runs in finally so that layout resumes even when the filter or the read
				// fails.
				this.ResumeLayout();
			}
			
		} // LoadExpanded(ExplorerBarGroup pGroup, string pKey, bool pAutoSave)

		public void EndExpanded()
		{
			this.dsExpand = null;

		} // EndExpanded()


		/// <summary>
		/// Builds the file name from the user's config folder, with a prefix for mandant and modul
		/// added only when each is 0 or more. Example: mandant 3, modul 0, key Main gives
		/// 3_0_Main.xml, and mandant -1, modul 2 gives 2_Main.xml. An unprefixed file from the old
		/// scheme is moved to the new name if no file exists there yet. The folder is created when
		/// it is missing.
		/// </summary>
		private FileInfo GetConfigFile(string pKey)
		{
			DirectoryInfo savePath = ConfigurationBase.PInstance.GetUserConfigFolder(LoginUser.PUserInfo.PLogin, "ExplorerBarIG");
			string OldFile = Path.Combine(savePath.FullName, pKey + ".xml"); // Alt
			string strMM = "";
			if (LoginUser.PUserInfo.PMandant >= 0)
			{
				strMM = LoginUser.PUserInfo.PMandant + "_";
			}
			if(LoginUser.PUserInfo.PModul >= 0)
			{
				strMM += LoginUser.PUserInfo.PModul + "_";
			}
			string configFile = Path.Combine(savePath.FullName, strMM + pKey + ".xml");

			if (File.Exists(OldFile) && !File.Exists(configFile))
			{
				// rename alt file
				try
				{
					File.Move(OldFile, configFile);
				}
				catch
				{ }
			}

			if (File.Exists(OldFile))
			{
				// delete alt file
				try
				{
					File.Delete(OldFile);
				}
				catch
				{ }
			}

			FileInfo fi = new FileInfo(configFile);
			if (!fi.Directory.Exists)
			{
				fi.Directory.Create();
			}

			return fi;

		} // GetConfigFile(string pKey)

	} // class ExplorerBarIG : Janus.Windows.ExplorerBar.ExplorerBar

} // namespace Ch.Norrolix.Windows.Forms
