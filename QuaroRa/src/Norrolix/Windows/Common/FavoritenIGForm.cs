/*
 * A dialog where the user edits two lists of favourite links, their own and the general ones, each
 * in its own Janus grid on a separate tab. LoadData builds the grid columns, loads the favourites
 * for a given user into a FavoritenIG container and binds ArrayList copies of its two lists to the
 * grids. The grid events for adding, deleting, dropping and picking a file change both the bound
 * list and favIG. The toolbar buttons save through favIG, check the links or close the form. Every
 * close goes through CheckClose, which commits cell edits, asks whether to save and uses favIG's
 * dirty flag to decide.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Dialog zur Verwalten der Favoriten
    /// </summary>
    public class FavoritenIGForm : FormIG, IStepIsDirty
    {
        #region Variables definitions ->

        /// <summary>
        /// User passed to LoadData; it is null until then and is handed to SaveFavoriten on every
        /// save.
        /// </summary>
        UserInfo ui = null;
        /// <summary>
        /// Holds both favourite lists and the dirty flag. It is null until LoadData runs, and every
        /// save, add, remove and dirty check goes through it.
        /// </summary>
        FavoritenIG favIG = null;

        #region Components (Designer) ->

        /// <summary>
        /// Designer container for the extender, binding source and similar components; Dispose
        /// releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GridExIG geFavoritenUser;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private TitleOrTextExtender titleOrTextExtender1;
        private ToolStripButton tsbCheckLinks;
        private ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bsFavoriten;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private TabControlIG tabControlIG1;
        private TabPage tpUserLinks;
        private TabPage tpAll;
        private GridExIG geFavoritenAll;
        /// <summary>
        /// Opened by the ellipsis button of the link column to pick a path for the current row.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        #endregion <- Components (Designer)

        #endregion <- Variables definitions

        #region Constructors ->

        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public FavoritenIGForm()
        {
            // Creates the controls and wires the grid and toolbar events; the grids have no
            // columns or data until LoadData runs.
            InitializeComponent();
        }

        #endregion <- Constructors

        #region IStepIsDirty implementation ->

        public bool IsDirty()
        {
            // Dirty state comes only from favIG, so this throws if LoadData has not run yet.
            return favIG.PIsDirty;
        }

        #endregion <- IStepIsDirty implementation

        #region Methods ->

        /// <summary>
        /// Must be called before the form is used: it sets the user and favIG, which saving,
        /// closing and IsDirty depend on.
        /// </summary>
        public void LoadData(UserInfo pUserInfo)
        {
            ui = pUserInfo;

            #region Css UserLinks ->

            // Four columns, in this order: description, program image, link and priority, each
            // built by GridExColumnHelper from a property name and a resource key.
            ArrayList columns = new ArrayList();
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn("PBez", "IC_Bezeichnung", true);
            columns.Add(col);
            col = GridEXColumnHelper.GetGridExColumn("PImage", "IC_Programm", true);
            // The image column is shown as a picture and cannot be selected, so it is never edited
            // like the text columns.
            col.ColumnType = ColumnType.Image;
            col.Selectable = false;
            columns.Add(col);
            col = GridEXColumnHelper.GetGridExColumn("PLink", "IC_Link", true);
            // The ellipsis button raises ColumnButtonClick, which geFavoriten_ColumnButtonClick
            // handles with the file dialog.
            col.ButtonStyle = ButtonStyle.Ellipsis;
            columns.Add(col);
            col = GridEXColumnHelper.GetGridExColumn("PPrio", "IC_Prioritaet", true);
            col.TextAlignment = TextAlignment.Center;
            col.ColumnType = global::Janus.Windows.GridEX.ColumnType.Text;
            // Priority is typed as text of at most three characters; geFavoriten_AddingRecord
            // converts it with Convert.ToInt32 when a row is added.
            col.MaxLength = 3;
            columns.Add(col);

            geFavoritenUser.AddColumns(columns);

            // Favourites are loaded once for the given user; the same user is passed again when
            // saving.
            favIG = new FavoritenIG(ALServices.GetFavoriten(ui));

            // The grids bind to ArrayList copies of the favourite lists, so every add or remove
            // must update both the copy and favIG to keep them in step.
            ArrayList arrayList = new ArrayList(favIG.PFavoritenForUser.ToArray());
            this.geFavoritenUser.DataSource = arrayList;
            // Editing is switched on only after the data source is set.
            this.geFavoritenUser.AllowEdit = InheritableBoolean.True;

            #endregion <- Css UserLinks

            #region Css AllLinks ->

            // The second grid gets a new ArrayList and new column objects with the same settings,
            // so the two grids share no column instances.
            columns = new ArrayList();
            col = GridEXColumnHelper.GetGridExColumn("PBez", "IC_Bezeichnung", true);
            columns.Add(col);
            col = GridEXColumnHelper.GetGridExColumn("PImage", "IC_Programm", true);
            col.ColumnType = ColumnType.Image;
            col.Selectable = false;
            columns.Add(col);
            col = GridEXColumnHelper.GetGridExColumn("PLink", "IC_Link", true);
            col.ButtonStyle = ButtonStyle.Ellipsis;
            columns.Add(col);
            col = GridEXColumnHelper.GetGridExColumn("PPrio", "IC_Prioritaet", true);
            col.TextAlignment = TextAlignment.Center;
            col.ColumnType = global::Janus.Windows.GridEX.ColumnType.Text;
            col.MaxLength = 3;
            columns.Add(col);

            geFavoritenAll.AddColumns(columns);

            // The general grid gets its own copy of PFavoritenForAll, kept in step with favIG the
            // same way as the user grid.
            arrayList = new ArrayList(favIG.PFavoritenForAll.ToArray());
            this.geFavoritenAll.DataSource = arrayList;
            this.geFavoritenAll.AllowEdit = InheritableBoolean.True;

            #endregion <- Css AllLinks
        }

        #endregion <- Methods

        #region Event methods ->

        /// <summary>
        /// The admin check reads the logged-in user from LoginUser, not the user passed to
        /// LoadData.
        /// </summary>
        private void FavoritenIGForm_Load(object sender, EventArgs e)
        {
            // Only administrators keep the shared favourites tab; for others it is removed from
            // the tab control, while its grid stays loaded.
            if (!LoginUser.PUserInfo.PIsAdmin)
            {
                tabControlIG1.TabPages.Remove(tpAll);
            }
        }

        /// <summary>
        /// Runs from the save button and from CheckClose through PerformClick.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Both grids commit pending edits before saving, otherwise the value still being typed
            // in a cell would not be part of the save.
            geFavoritenAll.UpdateData();
            geFavoritenUser.UpdateData();

            try
            {
                // A failing save shows the error to the user and the data stays dirty.
                favIG.SaveFavoriten(ui);
            }
            catch (Exception ex)
            {
                // The exception message is shown with the form title as caption; nothing is
                // retried.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every close, from the exit button or the window frame, passes here; setting Cancel keeps
        /// the form open.
        /// </summary>
        private void FavoritenIGForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckClose())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Close raises FormClosing, so the exit button gets the same save prompt as any other
        /// close.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true when the form may close. Example: after Yes, if SaveFavoriten throws, favIG
        /// stays dirty and the result is false.
        /// </summary>
        private bool CheckClose()
        {
            bool result = true;

            // Pending cell edits are committed first so that AskSave sees the current state.
            geFavoritenAll.UpdateData();
            geFavoritenUser.UpdateData();

            // Cancel keeps the form open; Yes saves through the save button's click handler and
            // closes only when the save succeeded, and No closes without saving.
            DialogResult tmpDr = this.AskSave();
            if (tmpDr == DialogResult.Cancel)
            {
                result = false;
            }
            else
            {
                if (tmpDr == DialogResult.Yes)
                {
                    this.tsbSave.PerformClick();
                    // PerformClick runs tsbSave_Click at once, and that handler catches save
                    // errors, so the dirty flag is the only sign that the save failed.
                    if (favIG.PIsDirty)
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Commits edits in both grids, clears earlier error marks, marks the link cell of each
        /// entry whose PIsValid is false, then shows the collected messages.
        /// </summary>
        private void tsbCheckLinks_Click(object sender, EventArgs e)
        {
            geFavoritenAll.UpdateData();
            geFavoritenUser.UpdateData();

            try
            {
                // Old marks are cleared first so that entries fixed since the last check no longer
                // show an error.
                geFavoritenAll.ClearErrors();
                geFavoritenUser.ClearErrors();

                // The casts to ArrayList rely on LoadData having set both DataSource properties;
                // before that the check ends in the catch and only Show runs.
                foreach (FavoritIG tmpIGFav in (ArrayList)geFavoritenUser.DataSource)
                {
                    if (!tmpIGFav.PIsValid)
                    {
                        // The error is bound to the favourite object and its PLink property, so it
                        // appears on that row's link cell.
                        this.PMessageProvider.SetErrorMessage(tmpIGFav, "PLink", ResourceManagerIG.GetString("IC_InvalidPath", StringStyle.FirstUpper, (string)null));
                    }
                }
                foreach (FavoritIG tmpIGFav in (ArrayList)geFavoritenAll.DataSource)
                {
                    if (!tmpIGFav.PIsValid)
                    {
                        this.PMessageProvider.SetErrorMessage(tmpIGFav, "PLink", ResourceManagerIG.GetString("IC_InvalidPath", StringStyle.FirstUpper, (string)null));
                    }
                }
            }
            catch { }

            PMessageProvider.Show();
        }

        /// <summary>
        /// Handles a new row in either grid. The sender tells which grid it is, and that decides
        /// whether the favourite belongs to the user.
        /// </summary>
        private void geFavoriten_AddingRecord(object sender, CancelEventArgs e)
        {
            try
            {
                GridExIG curGe = (GridExIG)sender;
                GridEXRow curRow = curGe.GetRow();

                // Without a current row nothing is built and the event is not cancelled, so the
                // grid goes on with its own add.
                if (curRow != null)
                {
                    try
                    {
                        // Convert.ToInt32 turns an empty priority cell into 0; text that is not a
                        // number throws here and the row is dropped silently.
                        FavoritIG tmpIGFav = new FavoritIG(Convert.ToString(curRow.Cells["PBez"].Value), Convert.ToString(curRow.Cells["PLink"].Value), sender == geFavoritenUser, Convert.ToInt32(curRow.Cells["PPrio"].Value));

                        ArrayList arrayList = (ArrayList)curGe.DataSource;
                        arrayList.Add(tmpIGFav);

                        favIG.AddFavorit(tmpIGFav);
                        curGe.Refetch();

                        // Cancelling the grid's own add leaves the object added by hand, shown
                        // after Refetch, as the only new entry.
                        e.Cancel = true;
                    }
                    catch { }
                }

            }
            catch { }
        }

        /// <summary>
        /// Runs only when no earlier handler has cancelled the delete. Only the object returned by
        /// GetSelectedRowObject is removed.
        /// </summary>
        private void geFavoriten_DeletingRecords(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                try
                {
                    GridExIG curGe = ((GridExIG)sender);
                    int currRow = curGe.Row;

                    // The selected object is removed from both the bound list and favIG before
                    // Refetch, then the same row index is reselected so the cursor stays in place.
                    ArrayList arrayList = (ArrayList)curGe.DataSource;
                    FavoritIG tmpIGFav = (FavoritIG)curGe.GetSelectedRowObject();

                    arrayList.Remove(tmpIGFav);
                    favIG.RemoveFavorit(tmpIGFav);

                    curGe.Refetch();
                    curGe.SelectRow(currRow);

                    // The removal is already done in both lists, so the grid's own delete is
                    // cancelled.
                    e.Cancel = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Only the link column has a button style, so this handler writes a file path into the
        /// link cell of the current row.
        /// </summary>
        private void geFavoriten_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            try
            {
                // If the dialog is cancelled, the cell keeps its value.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string tmpS = openFileDialog1.FileName;
                    if (tmpS.IsFilled())
                    {
                        GridExIG curGe = (GridExIG)sender;
                        GridEXRow curRow = curGe.GetRow();

                        // Only the link cell is changed; the grid commits it on the next
                        // UpdateData.
                        curRow.Cells["PLink"].Value = tmpS;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the link of the current row in either grid.
        /// </summary>
        private void geFavoriten_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridExIG curGe = (GridExIG)sender;
                // Edits are committed first so the link opened is the one currently shown in the
                // cell.
                curGe.UpdateData();

                GridEXRow curRow = curGe.GetRow();

                string tmpS = Convert.ToString(curRow.Cells["PBez"].Value);
                string tmpS2 = Convert.ToString(curRow.Cells["PLink"].Value);

                // A temporary favourite is built only to open the link and is never added to
                // favIG.
                FavoritIG tmpIGFav = new FavoritIG(tmpS, tmpS2, true);
                // Any failure in opening, such as a missing row or a bad link, ends in the empty
                // catch without a message.
                tmpIGFav.OpenLink(true);
            }
            catch { }
        }

        private void geFavoriten_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // If GetData throws or no format yields data, Effect is left unchanged.
                string[] formats = e.Data.GetFormats();

                foreach (string tmpS in formats)
                {
                    // Copy is offered as soon as any format yields data; the format check above it
                    // has no effect on the result.
                    object o = e.Data.GetData(tmpS);
                    if (o != null)
                    {
                        if (tmpS == DataFormats.StringFormat.ToString() || tmpS == DataFormats.FileDrop.ToString())
                        {
                        }
                        e.Effect = DragDropEffects.Copy;
                        break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds one favourite per drop to the grid it was dropped on, first committing that grid's
        /// pending edits.
        /// </summary>
        private void geFavoriten_DragDrop(object sender, DragEventArgs e)
        {
            GridExIG curGe = (GridExIG)sender;
            curGe.UpdateData();

            try
            {
                string tmpFilename = null;

                // A file drop takes only the first file; when there is none, plain text is used as
                // the link.
                Object o = e.Data.GetData(DataFormats.FileDrop);
                if (o != null)
                {
                    try
                    {
                        // An empty file array makes the index throw; the catch leaves tmpFilename
                        // null, so the text format is tried next.
                        string[] tmpss = (string[])o;
                        tmpFilename = tmpss[0];
                    }
                    catch { }
                }

                if (!tmpFilename.IsFilled())
                {
                    // Used only when the file drop gave no name, so a drop carrying both file and
                    // text takes the file.
                    o = e.Data.GetData(DataFormats.StringFormat);
                    if (o != null)
                    {
                        tmpFilename = Convert.ToString(o);
                    }
                }

                if (tmpFilename.IsFilled())
                {
                    try
                    {
                        // Dropped entries start with an empty description and are owned by the
                        // user only when dropped on the user grid.
                        FavoritIG tmpIGFav = new FavoritIG("", tmpFilename, sender == geFavoritenUser);

                        ArrayList arrayList = (ArrayList)curGe.DataSource;
                        arrayList.Add(tmpIGFav);

                        favIG.AddFavorit(tmpIGFav);
                        // Unlike AddingRecord there is no grid add to cancel; Refetch alone makes
                        // the new object visible.
                        curGe.Refetch();
                    }
                    catch { }
                }
            }
            catch { }
        }

        #endregion <- Event methods

        #region Fomainm generated ->

        /// <summary>
        /// The components container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tool strip and both grids go through DisposeIG even when disposing is false.
            DisposeIG.DisposeControls(this.toolStrip1);
            DisposeIG.DisposeControls(this.geFavoritenAll);
            DisposeIG.DisposeControls(this.geFavoritenUser);
            // The base class runs last, after the controls have gone through DisposeIG.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavoritenIGForm));
            this.geFavoritenUser = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbCheckLinks = new System.Windows.Forms.ToolStripButton();
            this.titleOrTextExtender1 = new TitleOrTextExtender(this.components);
            this.tpUserLinks = new System.Windows.Forms.TabPage();
            this.tpAll = new System.Windows.Forms.TabPage();
            this.geFavoritenAll = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.bsFavoriten = new System.Windows.Forms.BindingSource(this.components);
            this.tabControlIG1 = new Ch.Norrolix.Windows.Forms.TabControlIG();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.geFavoritenUser)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tpUserLinks.SuspendLayout();
            this.tpAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geFavoritenAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFavoriten)).BeginInit();
            this.tabControlIG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // geFavoritenUser
            // 
            this.geFavoritenUser.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.geFavoritenUser.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.geFavoritenUser.AllowDrop = true;
            this.geFavoritenUser.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag" +
    " a column header here to group by that column.</GroupByBoxInfo></LocalizableData" +
    ">";
            this.geFavoritenUser.CellToolTip = Janus.Windows.GridEX.CellToolTip.ShowForNonSelectedRowsAndEmptyCells;
            this.geFavoritenUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geFavoritenUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.geFavoritenUser.GroupByBoxVisible = false;
            this.geFavoritenUser.Location = new System.Drawing.Point(3, 3);
            this.geFavoritenUser.Name = "geFavoritenUser";
            this.geFavoritenUser.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddOnNextRow;
            this.geFavoritenUser.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geFavoritenUser.PMoveUpDownSortColumn = "";
            this.geFavoritenUser.RowPos = -3;
            this.geFavoritenUser.Size = new System.Drawing.Size(776, 254);
            this.geFavoritenUser.TabIndex = 0;
            this.geFavoritenUser.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.geFavoriten_DeletingRecords);
            this.geFavoritenUser.AddingRecord += new System.ComponentModel.CancelEventHandler(this.geFavoriten_AddingRecord);
            this.geFavoritenUser.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.geFavoriten_ColumnButtonClick);
            this.geFavoritenUser.DragDrop += new System.Windows.Forms.DragEventHandler(this.geFavoriten_DragDrop);
            this.geFavoritenUser.DragEnter += new System.Windows.Forms.DragEventHandler(this.geFavoriten_DragEnter);
            this.geFavoritenUser.DoubleClick += new System.EventHandler(this.geFavoriten_DoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit,
            this.toolStripSeparator1,
            this.tsbSave,
            this.tsbCheckLinks});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(790, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 22);
            this.tsbExit.Text = "Schliessen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbExit, "IC_Close");
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "Sichern";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbSave, "IC_Save");
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbCheckLinks
            // 
            this.tsbCheckLinks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCheckLinks.Image = ((System.Drawing.Image)(resources.GetObject("tsbCheckLinks.Image")));
            this.tsbCheckLinks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCheckLinks.Name = "tsbCheckLinks";
            this.tsbCheckLinks.Size = new System.Drawing.Size(23, 22);
            this.tsbCheckLinks.Text = "Prüfen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbCheckLinks, "IC_Validate");
            this.tsbCheckLinks.Click += new System.EventHandler(this.tsbCheckLinks_Click);
            // 
            // tpUserLinks
            // 
            this.tpUserLinks.Controls.Add(this.geFavoritenUser);
            this.tpUserLinks.Location = new System.Drawing.Point(4, 23);
            this.tpUserLinks.Name = "tpUserLinks";
            this.tpUserLinks.Padding = new System.Windows.Forms.Padding(3);
            this.tpUserLinks.Size = new System.Drawing.Size(782, 260);
            this.tpUserLinks.TabIndex = 0;
            this.tpUserLinks.Text = "Meine Favoriten";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tpUserLinks, "IC_MyFavoriten");
            this.tpUserLinks.UseVisualStyleBackColor = true;
            // 
            // tpAll
            // 
            this.tpAll.Controls.Add(this.geFavoritenAll);
            this.tpAll.Location = new System.Drawing.Point(4, 23);
            this.tpAll.Name = "tpAll";
            this.tpAll.Padding = new System.Windows.Forms.Padding(3);
            this.tpAll.Size = new System.Drawing.Size(782, 260);
            this.tpAll.TabIndex = 1;
            this.tpAll.Text = "Allgemeine Favoriten";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tpAll, "IC_AllgFavoriten");
            this.tpAll.UseVisualStyleBackColor = true;
            // 
            // geFavoritenAll
            // 
            this.geFavoritenAll.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.geFavoritenAll.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.geFavoritenAll.AllowDrop = true;
            this.geFavoritenAll.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag" +
    " a column header here to group by that column.</GroupByBoxInfo></LocalizableData" +
    ">";
            this.geFavoritenAll.CellToolTip = Janus.Windows.GridEX.CellToolTip.ShowForNonSelectedRowsAndEmptyCells;
            this.geFavoritenAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geFavoritenAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.geFavoritenAll.GroupByBoxVisible = false;
            this.geFavoritenAll.Location = new System.Drawing.Point(3, 3);
            this.geFavoritenAll.Name = "geFavoritenAll";
            this.geFavoritenAll.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddOnNextRow;
            this.geFavoritenAll.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geFavoritenAll.PMoveUpDownSortColumn = "";
            this.geFavoritenAll.RowPos = -3;
            this.geFavoritenAll.Size = new System.Drawing.Size(776, 254);
            this.geFavoritenAll.TabIndex = 0;
            this.geFavoritenAll.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.geFavoriten_DeletingRecords);
            this.geFavoritenAll.AddingRecord += new System.ComponentModel.CancelEventHandler(this.geFavoriten_AddingRecord);
            this.geFavoritenAll.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.geFavoriten_ColumnButtonClick);
            this.geFavoritenAll.DragDrop += new System.Windows.Forms.DragEventHandler(this.geFavoriten_DragDrop);
            this.geFavoritenAll.DragEnter += new System.Windows.Forms.DragEventHandler(this.geFavoriten_DragEnter);
            this.geFavoritenAll.DoubleClick += new System.EventHandler(this.geFavoriten_DoubleClick);
            // 
            // tabControlIG1
            // 
            this.tabControlIG1.Controls.Add(this.tpUserLinks);
            this.tabControlIG1.Controls.Add(this.tpAll);
            this.tabControlIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlIG1.Location = new System.Drawing.Point(0, 25);
            this.tabControlIG1.Name = "tabControlIG1";
            this.tabControlIG1.SelectedIndex = 0;
            this.tabControlIG1.Size = new System.Drawing.Size(790, 287);
            this.tabControlIG1.TabIndex = 2;
            // 
            // FavoritenIGForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 312);
            this.Controls.Add(this.tabControlIG1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FavoritenIGForm";
            this.Text = "Favoriten verwalten";
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "IC_FavoritenVerwalten");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FavoritenIGForm_FormClosing);
            this.Load += new System.EventHandler(this.FavoritenIGForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.geFavoritenUser)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tpUserLinks.ResumeLayout(false);
            this.tpAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geFavoritenAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFavoriten)).EndInit();
            this.tabControlIG1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion <- Windows Form Designer generated code

        #endregion <- Fomainm generated
    }
}
