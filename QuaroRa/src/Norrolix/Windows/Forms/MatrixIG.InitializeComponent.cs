/*
 * Builds the control's UI: a toolbar and date/count slider over a browser pane, a settings pane
 * under a horizontal splitter, and an options table with column defaults.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ch.Norrolix.Windows.Common;
using System.Net.NetworkInformation;
using System.Threading;
using Spire.Pdf;

namespace Ch.Norrolix.Windows.Forms
{
    public partial class MatrixIG : UserControl
    {
        /// <summary>
        /// Containers are suspended and numeric and data components begin-initialized before
        /// properties are set, then resumed and ended at the close so layout settles once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixIG));
            this.pnMatrix = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.cmsItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiFilterRow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiFilterCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiPasteMulti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.elementToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnslider = new System.Windows.Forms.Panel();
            this.pnlblbis = new System.Windows.Forms.Panel();
            this.lblBis = new System.Windows.Forms.Label();
            this.pnccmbbis = new System.Windows.Forms.Panel();
            this.ccmbBis = new Ch.Norrolix.Windows.Forms.CalendarComboIG();
            this.pnndbis = new System.Windows.Forms.Panel();
            this.ndBis = new System.Windows.Forms.NumericUpDown();
            this.pntbbis = new System.Windows.Forms.Panel();
            this.tbSlide = new System.Windows.Forms.TrackBar();
            this.cmsTrackDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnndvon = new System.Windows.Forms.Panel();
            this.ndVon = new System.Windows.Forms.NumericUpDown();
            this.pnccmbvon = new System.Windows.Forms.Panel();
            this.ccmbVon = new Ch.Norrolix.Windows.Forms.CalendarComboIG();
            this.pntbvon = new System.Windows.Forms.Panel();
            this.pnlblvon = new System.Windows.Forms.Panel();
            this.lblVon = new System.Windows.Forms.Label();
            this.pncbhidden = new System.Windows.Forms.Panel();
            this.cbHidden = new System.Windows.Forms.ComboBox();
            this.pntoolstrip = new System.Windows.Forms.Panel();
            this.pnToolStrip1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsiNewButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmVScroll = new System.Windows.Forms.ToolStripButton();
            this.tsmHScroll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmDateToDate = new System.Windows.Forms.ToolStripButton();
            this.tsmColumnToColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmTiltView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tslSearch = new System.Windows.Forms.ToolStripLabel();
            this.tsmSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsmFindNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tslFilter = new System.Windows.Forms.ToolStripLabel();
            this.tsmFilter = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tslCountTotal = new System.Windows.Forms.ToolStripLabel();
            this.tslCounterSep = new System.Windows.Forms.ToolStripLabel();
            this.tslCountVisible = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiConfig = new System.Windows.Forms.ToolStripButton();
            this.pnToolStrip2 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsiProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tsiStop = new System.Windows.Forms.ToolStripButton();
            this.toolTipSlider = new System.Windows.Forms.ToolTip(this.components);
            this.cmsTrackCount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipTimer = new System.Windows.Forms.Timer(this.components);
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.tsbCancelOption = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveOption = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tsbResetOption = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbShowCCOption = new System.Windows.Forms.CheckBox();
            this.cbShowDDOption = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbWrapItemTextOption = new System.Windows.Forms.CheckBox();
            this.cbShowVerweisIconOnlyForDue = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbShowItemTooltipOption = new System.Windows.Forms.CheckBox();
            this.cbShowHeaderTooltipOption = new System.Windows.Forms.CheckBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.splitMatrix = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnMaxLimits = new System.Windows.Forms.Panel();
            this.nudMaxRowLimit = new System.Windows.Forms.NumericUpDown();
            this.nudMaxWarnLimit = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnReglerDaysOption = new System.Windows.Forms.Panel();
            this.cmbReglerDateOption = new System.Windows.Forms.ComboBox();
            this.pnReglerCountOption = new System.Windows.Forms.Panel();
            this.cmbReglerCountOption = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsbVScrollOption = new System.Windows.Forms.ToolStripButton();
            this.tsbHScrollOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDateToDateOption = new System.Windows.Forms.ToolStripButton();
            this.tsbColumnToColumnOption = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dsOptions = new System.Data.DataSet();
            this.dtMatrixOptions = new System.Data.DataTable();
            this.dcScrollVOption = new System.Data.DataColumn();
            this.dcScrollHOption = new System.Data.DataColumn();
            this.dcSliderDaysOption = new System.Data.DataColumn();
            this.dcShowDDOption = new System.Data.DataColumn();
            this.dcShowDCOption = new System.Data.DataColumn();
            this.dcShowCCOption = new System.Data.DataColumn();
            this.dcAktViewOption = new System.Data.DataColumn();
            this.dcShowTooltipOption = new System.Data.DataColumn();
            this.dcShowHeaderTooltipOption = new System.Data.DataColumn();
            this.dcShowItemTooltipOption = new System.Data.DataColumn();
            this.dcSliderCountOption = new System.Data.DataColumn();
            this.dcWrapTexteOption = new System.Data.DataColumn();
            this.dcShowVerweisIconOnlyForDue = new System.Data.DataColumn();
            this.dcMaxRowLimit = new System.Data.DataColumn();
            this.dcMaxWarnLimit = new System.Data.DataColumn();
            this.imageExtender = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
            this.toolTipExtender = new Ch.Norrolix.Windows.Common.ToolTipExtender(this.components);
            this.toolTipButtons = new System.Windows.Forms.ToolTip(this.components);
            this.pnMatrix.SuspendLayout();
            this.cmsItem.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnslider.SuspendLayout();
            this.pnlblbis.SuspendLayout();
            this.pnccmbbis.SuspendLayout();
            this.pnndbis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndBis)).BeginInit();
            this.pntbbis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSlide)).BeginInit();
            this.cmsTrackDate.SuspendLayout();
            this.pnndvon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndVon)).BeginInit();
            this.pnccmbvon.SuspendLayout();
            this.pnlblvon.SuspendLayout();
            this.pncbhidden.SuspendLayout();
            this.pntoolstrip.SuspendLayout();
            this.pnToolStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnToolStrip2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.cmsTrackCount.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMatrix)).BeginInit();
            this.splitMatrix.Panel1.SuspendLayout();
            this.splitMatrix.Panel2.SuspendLayout();
            this.splitMatrix.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnMaxLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxWarnLimit)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnReglerDaysOption.SuspendLayout();
            this.pnReglerCountOption.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatrixOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // pnMatrix
            // 
            this.pnMatrix.Controls.Add(this.webBrowser1);
            this.pnMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMatrix.Location = new System.Drawing.Point(0, 54);
            this.pnMatrix.Name = "pnMatrix";
            this.pnMatrix.Size = new System.Drawing.Size(853, 52);
            this.pnMatrix.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.ContextMenuStrip = this.cmsItem;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(853, 52);
            this.webBrowser1.TabIndex = 0;
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiFilterRow,
            this.tsiFilterCol,
            this.toolStripMenuItem2,
            this.tsiCopy,
            this.tsiMove,
            this.tsiPaste,
            this.tsiPasteMulti,
            this.toolStripSeparator6,
            this.tsiDelete,
            this.toolStripMenuItem1});
            this.cmsItem.Name = "contextMenuStripVon";
            this.cmsItem.Size = new System.Drawing.Size(222, 176);
            // 
            // tsiFilterRow
            // 
            this.tsiFilterRow.CheckOnClick = true;
            this.tsiFilterRow.Name = "tsiFilterRow";
            this.tsiFilterRow.Size = new System.Drawing.Size(221, 22);
            this.tsiFilterRow.Text = "Nur diese Zeile anzeigen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiFilterRow, "FD_ShowOnlyRow");
            this.tsiFilterRow.Click += new System.EventHandler(this.tsiFilterRow_Click);
            // 
            // tsiFilterCol
            // 
            this.tsiFilterCol.CheckOnClick = true;
            this.tsiFilterCol.Name = "tsiFilterCol";
            this.tsiFilterCol.Size = new System.Drawing.Size(221, 22);
            this.tsiFilterCol.Text = "Nur diese Kolonne anzeigen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiFilterCol, "FD_ShowOnlyColumn");
            this.tsiFilterCol.Click += new System.EventHandler(this.tsiFilterCol_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(218, 6);
            // 
            // tsiCopy
            // 
            this.tsiCopy.Name = "tsiCopy";
            this.tsiCopy.Size = new System.Drawing.Size(221, 22);
            this.tsiCopy.Text = "&Kopieren";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiCopy, "IS_SC_Copy");
            this.tsiCopy.Click += new System.EventHandler(this.tsiCopy_Click);
            // 
            // tsiMove
            // 
            this.tsiMove.Name = "tsiMove";
            this.tsiMove.Size = new System.Drawing.Size(221, 22);
            this.tsiMove.Text = "Verschieben";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiMove, "IC_Move");
            this.tsiMove.Click += new System.EventHandler(this.tsiMove_Click);
            // 
            // tsiPaste
            // 
            this.tsiPaste.Name = "tsiPaste";
            this.tsiPaste.Size = new System.Drawing.Size(221, 22);
            this.tsiPaste.Text = "&Einfügen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiPaste, "IC_SC_Paste");
            this.tsiPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // tsiPasteMulti
            // 
            this.tsiPasteMulti.Name = "tsiPasteMulti";
            this.tsiPasteMulti.Size = new System.Drawing.Size(221, 22);
            this.tsiPasteMulti.Text = "&Einfügen (mehrfach)";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiPasteMulti, "IC_SC_Paste_Multi");
            this.tsiPasteMulti.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(218, 6);
            // 
            // tsiDelete
            // 
            this.tsiDelete.Name = "tsiDelete";
            this.tsiDelete.Size = new System.Drawing.Size(221, 22);
            this.tsiDelete.Text = "&Löschen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiDelete, "IC_SC_Delete");
            this.tsiDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(218, 6);
            // 
            // elementToolTip
            // 
            this.elementToolTip.AutomaticDelay = 100;
            this.elementToolTip.AutoPopDelay = 5000;
            this.elementToolTip.InitialDelay = 100;
            this.elementToolTip.ReshowDelay = 20;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnslider);
            this.panel1.Controls.Add(this.pncbhidden);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 26);
            this.panel1.TabIndex = 1;
            // 
            // pnslider
            // 
            this.pnslider.Controls.Add(this.pnlblbis);
            this.pnslider.Controls.Add(this.pnccmbbis);
            this.pnslider.Controls.Add(this.pnndbis);
            this.pnslider.Controls.Add(this.pntbbis);
            this.pnslider.Controls.Add(this.pnndvon);
            this.pnslider.Controls.Add(this.pnccmbvon);
            this.pnslider.Controls.Add(this.pntbvon);
            this.pnslider.Controls.Add(this.pnlblvon);
            this.pnslider.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnslider.Location = new System.Drawing.Point(4, 0);
            this.pnslider.Name = "pnslider";
            this.pnslider.Size = new System.Drawing.Size(497, 26);
            this.pnslider.TabIndex = 0;
            // 
            // pnlblbis
            // 
            this.pnlblbis.AutoSize = true;
            this.pnlblbis.Controls.Add(this.lblBis);
            this.pnlblbis.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlblbis.Location = new System.Drawing.Point(469, 0);
            this.pnlblbis.Name = "pnlblbis";
            this.pnlblbis.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pnlblbis.Size = new System.Drawing.Size(26, 26);
            this.pnlblbis.TabIndex = 1;
            // 
            // lblBis
            // 
            this.lblBis.AutoSize = true;
            this.lblBis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBis.Location = new System.Drawing.Point(3, 5);
            this.lblBis.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(20, 13);
            this.lblBis.TabIndex = 12;
            this.lblBis.Text = "bis";
            this.lblBis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBis, "IC_Bis");
            this.lblBis.DoubleClick += new System.EventHandler(this.lblBis_DoubleClick);
            // 
            // pnccmbbis
            // 
            this.pnccmbbis.AutoSize = true;
            this.pnccmbbis.Controls.Add(this.ccmbBis);
            this.pnccmbbis.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnccmbbis.Location = new System.Drawing.Point(380, 0);
            this.pnccmbbis.Name = "pnccmbbis";
            this.pnccmbbis.Padding = new System.Windows.Forms.Padding(3);
            this.pnccmbbis.Size = new System.Drawing.Size(89, 26);
            this.pnccmbbis.TabIndex = 1;
            // 
            // ccmbBis
            // 
            this.ccmbBis.ButtonsStyle.ButtonAppearance = Janus.Windows.CalendarCombo.ButtonAppearance.PopUp;
            this.ccmbBis.CustomFormat = "dd.MM.yyyy";
            this.ccmbBis.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.ccmbBis.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccmbBis.DropDownCalendar.FirstMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.ccmbBis.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.VS2005;
            this.ccmbBis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbBis.Location = new System.Drawing.Point(3, 3);
            this.ccmbBis.Name = "ccmbBis";
            this.ccmbBis.Nullable = false;
            this.ccmbBis.ShowNullButton = false;
            this.ccmbBis.Size = new System.Drawing.Size(83, 20);
            this.ccmbBis.TabIndex = 15;
            this.ccmbBis.Value = new System.DateTime(2008, 5, 27, 0, 0, 0, 0);
            this.ccmbBis.ValueChanged += new System.EventHandler(this.ccmbVonBis_ValueChanged);
            this.ccmbBis.CloseUp += new System.EventHandler(this.ccmbVonBis_CloseUp);
            // 
            // pnndbis
            // 
            this.pnndbis.AutoSize = true;
            this.pnndbis.Controls.Add(this.ndBis);
            this.pnndbis.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnndbis.Location = new System.Drawing.Point(326, 0);
            this.pnndbis.Name = "pnndbis";
            this.pnndbis.Padding = new System.Windows.Forms.Padding(3);
            this.pnndbis.Size = new System.Drawing.Size(54, 26);
            this.pnndbis.TabIndex = 6;
            // 
            // ndBis
            // 
            this.ndBis.Dock = System.Windows.Forms.DockStyle.Left;
            this.ndBis.Location = new System.Drawing.Point(3, 3);
            this.ndBis.Name = "ndBis";
            this.ndBis.Size = new System.Drawing.Size(48, 20);
            this.ndBis.TabIndex = 4;
            this.ndBis.ValueChanged += new System.EventHandler(this.ndVonBis_ValueChanged);
            this.ndBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ndVonBis_KeyUp);
            this.ndBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ndVonBis_MouseUp);
            // 
            // pntbbis
            // 
            this.pntbbis.AutoSize = true;
            this.pntbbis.Controls.Add(this.tbSlide);
            this.pntbbis.Dock = System.Windows.Forms.DockStyle.Left;
            this.pntbbis.Location = new System.Drawing.Point(174, 0);
            this.pntbbis.Name = "pntbbis";
            this.pntbbis.Size = new System.Drawing.Size(152, 26);
            this.pntbbis.TabIndex = 1;
            // 
            // tbSlide
            // 
            this.tbSlide.ContextMenuStrip = this.cmsTrackDate;
            this.tbSlide.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbSlide.Location = new System.Drawing.Point(0, 0);
            this.tbSlide.Maximum = 100;
            this.tbSlide.Minimum = 15;
            this.tbSlide.Name = "tbSlide";
            this.tbSlide.Size = new System.Drawing.Size(152, 26);
            this.tbSlide.TabIndex = 14;
            this.tbSlide.TickFrequency = 10;
            this.tbSlide.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbSlide.Value = 100;
            this.tbSlide.ValueChanged += new System.EventHandler(this.tbSlide_ValueChanged);
            this.tbSlide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSlide_KeyUp);
            this.tbSlide.MouseHover += new System.EventHandler(this.tbSlide_MouseHover);
            this.tbSlide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbSlide_MouseUp);
            // 
            // cmsTrackDate
            // 
            this.cmsTrackDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem17,
            this.toolStripMenuItem5,
            this.tToolStripMenuItem,
            this.toolStripMenuItem6,
            this.toolStripMenuItem4,
            this.toolStripMenuItem7,
            this.toolStripMenuItem19,
            this.toolStripMenuItem3,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16});
            this.cmsTrackDate.Name = "contextMenuStripVon";
            this.cmsTrackDate.Size = new System.Drawing.Size(122, 224);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.CheckOnClick = true;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem17.Tag = "365";
            this.toolStripMenuItem17.Text = "Standard";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem17, "IC_Standard");
            this.toolStripMenuItem17.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.CheckOnClick = true;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem5.Tag = "1";
            this.toolStripMenuItem5.Text = "1 Tag";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem5, "IC_Days1");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // tToolStripMenuItem
            // 
            this.tToolStripMenuItem.Name = "tToolStripMenuItem";
            this.tToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.tToolStripMenuItem.Tag = "7";
            this.tToolStripMenuItem.Text = "7 Tage";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tToolStripMenuItem, "IC_Days7");
            this.tToolStripMenuItem.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.CheckOnClick = true;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem6.Tag = "14";
            this.toolStripMenuItem6.Text = "14 Tage";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem6, "IC_Days14");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.CheckOnClick = true;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem4.Tag = "30";
            this.toolStripMenuItem4.Text = "30 Tage";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem4, "IC_Days30");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.CheckOnClick = true;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem7.Tag = "60";
            this.toolStripMenuItem7.Text = "60 Tage";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem7, "IC_Days60");
            this.toolStripMenuItem7.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem19.Tag = "180";
            this.toolStripMenuItem19.Text = "180 Tage";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem19, "IC_Days180");
            this.toolStripMenuItem19.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.CheckOnClick = true;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem3.Tag = "365";
            this.toolStripMenuItem3.Text = "1 Jahr";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem3, "IC_Jahre1");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.CheckOnClick = true;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem15.Tag = "730";
            this.toolStripMenuItem15.Text = "2 Jahre";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem15, "IC_Jahre2");
            this.toolStripMenuItem15.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.CheckOnClick = true;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem16.Tag = "995";
            this.toolStripMenuItem16.Text = "3 Jahre";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem16, "IC_Jahre3");
            this.toolStripMenuItem16.Click += new System.EventHandler(this.cmsTrackDate_Click);
            // 
            // pnndvon
            // 
            this.pnndvon.AutoSize = true;
            this.pnndvon.Controls.Add(this.ndVon);
            this.pnndvon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnndvon.Location = new System.Drawing.Point(120, 0);
            this.pnndvon.Name = "pnndvon";
            this.pnndvon.Padding = new System.Windows.Forms.Padding(3);
            this.pnndvon.Size = new System.Drawing.Size(54, 26);
            this.pnndvon.TabIndex = 5;
            // 
            // ndVon
            // 
            this.ndVon.Dock = System.Windows.Forms.DockStyle.Left;
            this.ndVon.Location = new System.Drawing.Point(3, 3);
            this.ndVon.Name = "ndVon";
            this.ndVon.Size = new System.Drawing.Size(48, 20);
            this.ndVon.TabIndex = 3;
            this.ndVon.ValueChanged += new System.EventHandler(this.ndVonBis_ValueChanged);
            this.ndVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ndVonBis_KeyUp);
            this.ndVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ndVonBis_MouseUp);
            // 
            // pnccmbvon
            // 
            this.pnccmbvon.AutoSize = true;
            this.pnccmbvon.Controls.Add(this.ccmbVon);
            this.pnccmbvon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnccmbvon.Location = new System.Drawing.Point(31, 0);
            this.pnccmbvon.Name = "pnccmbvon";
            this.pnccmbvon.Padding = new System.Windows.Forms.Padding(3);
            this.pnccmbvon.Size = new System.Drawing.Size(89, 26);
            this.pnccmbvon.TabIndex = 1;
            // 
            // ccmbVon
            // 
            this.ccmbVon.ButtonsStyle.ButtonAppearance = Janus.Windows.CalendarCombo.ButtonAppearance.PopUp;
            this.ccmbVon.CustomFormat = "dd.MM.yyyy";
            this.ccmbVon.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.ccmbVon.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccmbVon.DropDownCalendar.FirstMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.ccmbVon.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.VS2005;
            this.ccmbVon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbVon.Location = new System.Drawing.Point(3, 3);
            this.ccmbVon.Name = "ccmbVon";
            this.ccmbVon.Nullable = false;
            this.ccmbVon.ShowNullButton = false;
            this.ccmbVon.Size = new System.Drawing.Size(83, 20);
            this.ccmbVon.TabIndex = 0;
            this.ccmbVon.Value = new System.DateTime(2008, 5, 27, 0, 0, 0, 0);
            this.ccmbVon.ValueChanged += new System.EventHandler(this.ccmbVonBis_ValueChanged);
            this.ccmbVon.CloseUp += new System.EventHandler(this.ccmbVonBis_CloseUp);
            // 
            // pntbvon
            // 
            this.pntbvon.AutoSize = true;
            this.pntbvon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pntbvon.Location = new System.Drawing.Point(31, 0);
            this.pntbvon.Name = "pntbvon";
            this.pntbvon.Size = new System.Drawing.Size(0, 26);
            this.pntbvon.TabIndex = 1;
            // 
            // pnlblvon
            // 
            this.pnlblvon.AutoSize = true;
            this.pnlblvon.Controls.Add(this.lblVon);
            this.pnlblvon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlblvon.Location = new System.Drawing.Point(0, 0);
            this.pnlblvon.Name = "pnlblvon";
            this.pnlblvon.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pnlblvon.Size = new System.Drawing.Size(31, 26);
            this.pnlblvon.TabIndex = 0;
            // 
            // lblVon
            // 
            this.lblVon.AutoSize = true;
            this.lblVon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVon.Location = new System.Drawing.Point(3, 5);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new System.Drawing.Size(25, 13);
            this.lblVon.TabIndex = 11;
            this.lblVon.Text = "von";
            this.lblVon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblVon, "IC_Von");
            this.lblVon.DoubleClick += new System.EventHandler(this.lblVon_DoubleClick);
            // 
            // pncbhidden
            // 
            this.pncbhidden.AutoSize = true;
            this.pncbhidden.Controls.Add(this.cbHidden);
            this.pncbhidden.Dock = System.Windows.Forms.DockStyle.Left;
            this.pncbhidden.Location = new System.Drawing.Point(0, 0);
            this.pncbhidden.Name = "pncbhidden";
            this.pncbhidden.Size = new System.Drawing.Size(4, 26);
            this.pncbhidden.TabIndex = 1;
            // 
            // cbHidden
            // 
            this.cbHidden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbHidden.DropDownWidth = 1;
            this.cbHidden.FormattingEnabled = true;
            this.cbHidden.Location = new System.Drawing.Point(0, 0);
            this.cbHidden.Name = "cbHidden";
            this.cbHidden.Size = new System.Drawing.Size(1, 10);
            this.cbHidden.TabIndex = 1;
            this.cbHidden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbHidden_KeyDown);
            this.cbHidden.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbHidden_KeyUp);
            // 
            // pntoolstrip
            // 
            this.pntoolstrip.Controls.Add(this.pnToolStrip1);
            this.pntoolstrip.Controls.Add(this.pnToolStrip2);
            this.pntoolstrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pntoolstrip.Location = new System.Drawing.Point(0, 0);
            this.pntoolstrip.Name = "pntoolstrip";
            this.pntoolstrip.Size = new System.Drawing.Size(853, 28);
            this.pntoolstrip.TabIndex = 0;
            // 
            // pnToolStrip1
            // 
            this.pnToolStrip1.Controls.Add(this.toolStrip1);
            this.pnToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pnToolStrip1.Name = "pnToolStrip1";
            this.pnToolStrip1.Size = new System.Drawing.Size(725, 28);
            this.pnToolStrip1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiNewButton,
            this.toolStripSeparator7,
            this.tsmVScroll,
            this.tsmHScroll,
            this.toolStripSeparator1,
            this.tsmDateToDate,
            this.tsmColumnToColumn,
            this.toolStripSeparator2,
            this.tsmRefresh,
            this.toolStripSeparator3,
            this.tsmTiltView,
            this.toolStripSeparator4,
            this.tslSearch,
            this.tsmSearch,
            this.tsmFindNext,
            this.toolStripSeparator5,
            this.tslFilter,
            this.tsmFilter,
            this.toolStripSeparator8,
            this.tsbHelp,
            this.toolStripSeparator9,
            this.tslCountTotal,
            this.tslCounterSep,
            this.tslCountVisible,
            this.toolStripSeparator10,
            this.tsiConfig});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(725, 28);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsiNewButton
            // 
            this.tsiNewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiNewButton.Image = ((System.Drawing.Image)(resources.GetObject("tsiNewButton.Image")));
            this.imageExtender.SetImageKeyIG(this.tsiNewButton, "OrdnerNeu1");
            this.tsiNewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiNewButton.Name = "tsiNewButton";
            this.tsiNewButton.Size = new System.Drawing.Size(23, 25);
            this.toolTipExtender.SetToolTipIG(this.tsiNewButton, this.toolTipButtons);
            this.tsiNewButton.ToolTipText = "neu";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsiNewButton, "IC_Neu");
            this.tsiNewButton.Visible = false;
            this.tsiNewButton.Click += new System.EventHandler(this.tsiNewButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
            // 
            // tsmVScroll
            // 
            this.tsmVScroll.CheckOnClick = true;
            this.tsmVScroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmVScroll.Image = ((System.Drawing.Image)(resources.GetObject("tsmVScroll.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmVScroll, "Scale1");
            this.tsmVScroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmVScroll.Name = "tsmVScroll";
            this.tsmVScroll.Size = new System.Drawing.Size(23, 25);
            this.tsmVScroll.Tag = "";
            this.toolTipExtender.SetToolTipIG(this.tsmVScroll, this.toolTipButtons);
            this.tsmVScroll.ToolTipText = "Vertikaler Scrollbalken anzeigen/ausblenden";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsmVScroll, "IC_ShowScrollVertical");
            this.tsmVScroll.Click += new System.EventHandler(this.tsmVScroll_Click);
            // 
            // tsmHScroll
            // 
            this.tsmHScroll.CheckOnClick = true;
            this.tsmHScroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmHScroll.Image = ((System.Drawing.Image)(resources.GetObject("tsmHScroll.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmHScroll, "Scale");
            this.tsmHScroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmHScroll.Name = "tsmHScroll";
            this.tsmHScroll.Size = new System.Drawing.Size(23, 25);
            this.tsmHScroll.Tag = "";
            this.toolTipExtender.SetToolTipIG(this.tsmHScroll, this.toolTipButtons);
            this.tsmHScroll.ToolTipText = "Horizontaler Scrollbalken anzeigen/ausblenden";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsmHScroll, "IC_ShowScrollHorizontal");
            this.tsmHScroll.Click += new System.EventHandler(this.tsmHScroll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsmDateToDate
            // 
            this.tsmDateToDate.CheckOnClick = true;
            this.tsmDateToDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmDateToDate.Image = ((System.Drawing.Image)(resources.GetObject("tsmDateToDate.Image")));
            this.tsmDateToDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmDateToDate.Name = "tsmDateToDate";
            this.tsmDateToDate.Size = new System.Drawing.Size(30, 25);
            this.tsmDateToDate.Text = "D:D";
            this.toolTipExtender.SetToolTipIG(this.tsmDateToDate, this.toolTipButtons);
            this.tsmDateToDate.ToolTipText = "Die Sicht kann auf ein Von- und Bis-Datum festgelegt werden.";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsmDateToDate, "IC_DatumToDatum");
            this.tsmDateToDate.Click += new System.EventHandler(this.tsmDateToDate_Click);
            // 
            // tsmColumnToColumn
            // 
            this.tsmColumnToColumn.CheckOnClick = true;
            this.tsmColumnToColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmColumnToColumn.Image = ((System.Drawing.Image)(resources.GetObject("tsmColumnToColumn.Image")));
            this.tsmColumnToColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmColumnToColumn.Name = "tsmColumnToColumn";
            this.tsmColumnToColumn.Size = new System.Drawing.Size(30, 25);
            this.tsmColumnToColumn.Text = "C:C";
            this.toolTipExtender.SetToolTipIG(this.tsmColumnToColumn, this.toolTipButtons);
            this.tsmColumnToColumn.ToolTipText = "Die Sicht kann auf Von-/Bis-Kolonnen festgelegt werden.";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsmColumnToColumn, "IC_ColumnToColumn");
            this.tsmColumnToColumn.Click += new System.EventHandler(this.tsmColumnToColumn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tsmRefresh
            // 
            this.tsmRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsmRefresh.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmRefresh, "Laden1");
            this.tsmRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmRefresh.Name = "tsmRefresh";
            this.tsmRefresh.Size = new System.Drawing.Size(23, 25);
            this.toolTipExtender.SetToolTipIG(this.tsmRefresh, this.toolTipButtons);
            this.tsmRefresh.ToolTipText = "Aktualisieren";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsmRefresh, "IS_SC_Refresh");
            this.tsmRefresh.Click += new System.EventHandler(this.tsmRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // tsmTiltView
            // 
            this.tsmTiltView.CheckOnClick = true;
            this.tsmTiltView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmTiltView.Image = ((System.Drawing.Image)(resources.GetObject("tsmTiltView.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmTiltView, "DokumentAustauschen9");
            this.tsmTiltView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmTiltView.Name = "tsmTiltView";
            this.tsmTiltView.Size = new System.Drawing.Size(23, 25);
            this.toolTipExtender.SetToolTipIG(this.tsmTiltView, this.toolTipButtons);
            this.tsmTiltView.ToolTipText = "Zeilen/Kolonnen tauschen";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsmTiltView, "IC_ViewKippen");
            this.tsmTiltView.Click += new System.EventHandler(this.tsmTiltView_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // tslSearch
            // 
            this.tslSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslSearch.Image = ((System.Drawing.Image)(resources.GetObject("tslSearch.Image")));
            this.tslSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new System.Drawing.Size(42, 25);
            this.tslSearch.Text = "Suche:";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tslSearch, "IC_Suche");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.tslSearch, Ch.QuaroRa.StringStyle.EndWithDoublePoint);
            this.toolTipExtender.SetToolTipIG(this.tslSearch, this.toolTipButtons);
            this.tslSearch.ToolTipText = "Suche";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tslSearch, "IC_Suche");
            // 
            // tsmSearch
            // 
            this.tsmSearch.AutoSize = false;
            this.tsmSearch.Name = "tsmSearch";
            this.tsmSearch.Size = new System.Drawing.Size(100, 18);
            this.tsmSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tsmSearch_KeyUp);
            // 
            // tsmFindNext
            // 
            this.tsmFindNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmFindNext.Image = ((System.Drawing.Image)(resources.GetObject("tsmFindNext.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmFindNext, "Pfeil1Rechts");
            this.tsmFindNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmFindNext.Name = "tsmFindNext";
            this.tsmFindNext.Size = new System.Drawing.Size(23, 25);
            this.toolTipExtender.SetToolTipIG(this.tsmFindNext, this.toolTipButtons);
            this.tsmFindNext.ToolTipText = "next";
            this.tsmFindNext.Click += new System.EventHandler(this.tsmFindNext_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // 
            // tslFilter
            // 
            this.tslFilter.Name = "tslFilter";
            this.tslFilter.Size = new System.Drawing.Size(36, 25);
            this.tslFilter.Text = "Filter:";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tslFilter, "IC_Filter");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.tslFilter, Ch.QuaroRa.StringStyle.EndWithDoublePoint);
            this.toolTipExtender.SetToolTipIG(this.tslFilter, this.toolTipButtons);
            this.tslFilter.ToolTipText = "Filter";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tslFilter, "IC_Filter");
            // 
            // tsmFilter
            // 
            this.tsmFilter.AutoSize = false;
            this.tsmFilter.Name = "tsmFilter";
            this.tsmFilter.Size = new System.Drawing.Size(100, 18);
            this.tsmFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tsmFilter_KeyUp);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.imageExtender.SetImageKeyIG(this.tsbHelp, "Fragezeichen");
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 25);
            this.tsbHelp.Visible = false;
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // tslCountTotal
            // 
            this.tslCountTotal.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCountTotal.Name = "tslCountTotal";
            this.tslCountTotal.Size = new System.Drawing.Size(13, 25);
            this.tslCountTotal.Text = "0";
            // 
            // tslCounterSep
            // 
            this.tslCounterSep.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCounterSep.Name = "tslCounterSep";
            this.tslCounterSep.Size = new System.Drawing.Size(12, 25);
            this.tslCounterSep.Text = "/";
            // 
            // tslCountVisible
            // 
            this.tslCountVisible.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCountVisible.Name = "tslCountVisible";
            this.tslCountVisible.Size = new System.Drawing.Size(13, 25);
            this.tslCountVisible.Text = "0";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 28);
            // 
            // tsiConfig
            // 
            this.tsiConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsiConfig.Image")));
            this.imageExtender.SetImageKeyIG(this.tsiConfig, "Service_48");
            this.tsiConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiConfig.Name = "tsiConfig";
            this.tsiConfig.Size = new System.Drawing.Size(23, 25);
            this.toolTipExtender.SetToolTipIG(this.tsiConfig, this.toolTipButtons);
            this.tsiConfig.ToolTipText = "Einstellungen";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsiConfig, "IC_Einstellungen");
            this.tsiConfig.Visible = false;
            this.tsiConfig.Click += new System.EventHandler(this.tsiConfig_Click);
            // 
            // pnToolStrip2
            // 
            this.pnToolStrip2.Controls.Add(this.toolStrip2);
            this.pnToolStrip2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnToolStrip2.Location = new System.Drawing.Point(725, 0);
            this.pnToolStrip2.Name = "pnToolStrip2";
            this.pnToolStrip2.Size = new System.Drawing.Size(128, 28);
            this.pnToolStrip2.TabIndex = 1;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiProgress,
            this.tsiStop});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.toolStrip2.Size = new System.Drawing.Size(128, 28);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsiProgress
            // 
            this.tsiProgress.Name = "tsiProgress";
            this.tsiProgress.Size = new System.Drawing.Size(100, 19);
            // 
            // tsiStop
            // 
            this.tsiStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiStop.Image = ((System.Drawing.Image)(resources.GetObject("tsiStop.Image")));
            this.tsiStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiStop.Name = "tsiStop";
            this.tsiStop.Size = new System.Drawing.Size(23, 19);
            this.tsiStop.Text = "Abbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsiStop, "IC_Abbrechen");
            this.tsiStop.Click += new System.EventHandler(this.tsiStop_Click);
            // 
            // toolTipSlider
            // 
            this.toolTipSlider.AutomaticDelay = 100;
            this.toolTipSlider.AutoPopDelay = 5000;
            this.toolTipSlider.InitialDelay = 100;
            this.toolTipSlider.ReshowDelay = 20;
            this.toolTipSlider.ShowAlways = true;
            // 
            // cmsTrackCount
            // 
            this.cmsTrackCount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem18,
            this.toolStripMenuItem8,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem14});
            this.cmsTrackCount.Name = "contextMenuStripVon";
            this.cmsTrackCount.Size = new System.Drawing.Size(122, 180);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.CheckOnClick = true;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem18.Tag = "10";
            this.toolStripMenuItem18.Text = "Standard";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.toolStripMenuItem18, "IC_Standard");
            this.toolStripMenuItem18.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.CheckOnClick = true;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem8.Tag = "1";
            this.toolStripMenuItem8.Text = "1";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.CheckOnClick = true;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem11.Tag = "2";
            this.toolStripMenuItem11.Text = "2";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.CheckOnClick = true;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem12.Tag = "3";
            this.toolStripMenuItem12.Text = "3";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.CheckOnClick = true;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem13.Tag = "4";
            this.toolStripMenuItem13.Text = "4";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.CheckOnClick = true;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem9.Tag = "5";
            this.toolStripMenuItem9.Text = "5";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.CheckOnClick = true;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem10.Tag = "10";
            this.toolStripMenuItem10.Text = "10";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.CheckOnClick = true;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(121, 22);
            this.toolStripMenuItem14.Tag = "20";
            this.toolStripMenuItem14.Text = "20";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.cmsTrackCount_Click);
            // 
            // toolTipTimer
            // 
            this.toolTipTimer.Interval = 2000;
            this.toolTipTimer.Tick += new System.EventHandler(this.toolTipTimer_Tick);
            // 
            // tsbCancelOption
            // 
            this.tsbCancelOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCancelOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbCancelOption.Image")));
            this.tsbCancelOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancelOption.Name = "tsbCancelOption";
            this.tsbCancelOption.Size = new System.Drawing.Size(69, 22);
            this.tsbCancelOption.Text = "Abbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbCancelOption, "IS_Cancel");
            this.tsbCancelOption.Click += new System.EventHandler(this.tsbCancelOption_Click);
            // 
            // tsbSaveOption
            // 
            this.tsbSaveOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaveOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveOption.Image")));
            this.tsbSaveOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveOption.Name = "tsbSaveOption";
            this.tsbSaveOption.Size = new System.Drawing.Size(50, 22);
            this.tsbSaveOption.Text = "Sichern";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbSaveOption, "IC_Save");
            this.tsbSaveOption.Click += new System.EventHandler(this.tsbSaveOption_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Aktuelle Einstellungen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.label2, "IC_CurrentSettings");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Regler-Einstellung";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.label3, "IC_ReglerEinstellung");
            this.toolTipExtender.SetToolTipIG(this.label3, this.toolTipButtons);
            this.toolTipExtender.SetToolTipTextCaptionIG(this.label3, "IC_ReglerEinstellung");
            // 
            // tsbResetOption
            // 
            this.tsbResetOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbResetOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbResetOption.Image")));
            this.tsbResetOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResetOption.Name = "tsbResetOption";
            this.tsbResetOption.Size = new System.Drawing.Size(81, 22);
            this.tsbResetOption.Text = "Zurücksetzen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbResetOption, "IC_Reset");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.tsbResetOption, Ch.QuaroRa.StringStyle.FirstUpper);
            this.tsbResetOption.Click += new System.EventHandler(this.tsbResetOption_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbShowCCOption);
            this.groupBox1.Controls.Add(this.cbShowDDOption);
            this.groupBox1.Location = new System.Drawing.Point(170, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 41);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Anzeigen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.groupBox1, "IC_Anzeigen");
            // 
            // cbShowCCOption
            // 
            this.cbShowCCOption.AutoSize = true;
            this.cbShowCCOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbShowCCOption.Location = new System.Drawing.Point(57, 18);
            this.cbShowCCOption.Name = "cbShowCCOption";
            this.cbShowCCOption.Size = new System.Drawing.Size(43, 17);
            this.cbShowCCOption.TabIndex = 2;
            this.cbShowCCOption.Text = "C:C";
            this.cbShowCCOption.UseVisualStyleBackColor = false;
            this.cbShowCCOption.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cbShowDDOption
            // 
            this.cbShowDDOption.AutoSize = true;
            this.cbShowDDOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbShowDDOption.Location = new System.Drawing.Point(6, 18);
            this.cbShowDDOption.Name = "cbShowDDOption";
            this.cbShowDDOption.Size = new System.Drawing.Size(45, 17);
            this.cbShowDDOption.TabIndex = 0;
            this.cbShowDDOption.Text = "D:D";
            this.cbShowDDOption.UseVisualStyleBackColor = false;
            this.cbShowDDOption.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Regler-Einstellung";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.label1, "IC_ReglerEinstellung");
            this.toolTipExtender.SetToolTipIG(this.label1, this.toolTipButtons);
            this.toolTipExtender.SetToolTipTextCaptionIG(this.label1, "IC_ReglerEinstellung");
            // 
            // cbWrapItemTextOption
            // 
            this.cbWrapItemTextOption.AutoSize = true;
            this.cbWrapItemTextOption.Location = new System.Drawing.Point(176, 217);
            this.cbWrapItemTextOption.Name = "cbWrapItemTextOption";
            this.cbWrapItemTextOption.Size = new System.Drawing.Size(134, 17);
            this.cbWrapItemTextOption.TabIndex = 3;
            this.cbWrapItemTextOption.Text = "Textinhalte umbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbWrapItemTextOption, "IC_WrapTexte");
            this.cbWrapItemTextOption.UseVisualStyleBackColor = true;
            // 
            // cbShowVerweisIconOnlyForDue
            // 
            this.cbShowVerweisIconOnlyForDue.AutoSize = true;
            this.cbShowVerweisIconOnlyForDue.Location = new System.Drawing.Point(176, 240);
            this.cbShowVerweisIconOnlyForDue.Name = "cbShowVerweisIconOnlyForDue";
            this.cbShowVerweisIconOnlyForDue.Size = new System.Drawing.Size(252, 17);
            this.cbShowVerweisIconOnlyForDue.TabIndex = 9;
            this.cbShowVerweisIconOnlyForDue.Text = "Verweis-Bild nur bei fälligen Terminen/Aufgaben";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbShowVerweisIconOnlyForDue, "FD_ShowVerweisIconOnlyOnOpenTermineAufgaben");
            this.cbShowVerweisIconOnlyForDue.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(67, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Warnung wenn Suchergebnis Anzahl übersteigt";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.label4, "IC_WarnOnSearchLimit");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Max. Anzahl Zeilen in Matrix";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.label5, "IC_MaxRowLimitInMatrix");
            // 
            // cbShowItemTooltipOption
            // 
            this.cbShowItemTooltipOption.AutoSize = true;
            this.cbShowItemTooltipOption.Location = new System.Drawing.Point(122, 17);
            this.cbShowItemTooltipOption.Name = "cbShowItemTooltipOption";
            this.cbShowItemTooltipOption.Size = new System.Drawing.Size(99, 17);
            this.cbShowItemTooltipOption.TabIndex = 2;
            this.cbShowItemTooltipOption.Text = "Element Tooltip";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbShowItemTooltipOption, "IC_ElementTooltip");
            this.toolTipExtender.SetToolTipTextCaptionIG(this.cbShowItemTooltipOption, "IC_ElementTooltip");
            this.cbShowItemTooltipOption.UseVisualStyleBackColor = true;
            // 
            // cbShowHeaderTooltipOption
            // 
            this.cbShowHeaderTooltipOption.AutoSize = true;
            this.cbShowHeaderTooltipOption.Location = new System.Drawing.Point(6, 19);
            this.cbShowHeaderTooltipOption.Name = "cbShowHeaderTooltipOption";
            this.cbShowHeaderTooltipOption.Size = new System.Drawing.Size(81, 17);
            this.cbShowHeaderTooltipOption.TabIndex = 0;
            this.cbShowHeaderTooltipOption.Text = "Titel Tooltip";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbShowHeaderTooltipOption, "IC_TitelTooltip");
            this.toolTipExtender.SetToolTipTextCaptionIG(this.cbShowHeaderTooltipOption, "IC_TitelTooltip");
            this.cbShowHeaderTooltipOption.UseVisualStyleBackColor = true;
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCancelOption,
            this.toolStripSeparator11,
            this.tsbSaveOption,
            this.toolStripSeparator12,
            this.tsbResetOption});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(853, 25);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // splitMatrix
            // 
            this.splitMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMatrix.Location = new System.Drawing.Point(0, 0);
            this.splitMatrix.Name = "splitMatrix";
            this.splitMatrix.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMatrix.Panel1
            // 
            this.splitMatrix.Panel1.Controls.Add(this.pnMatrix);
            this.splitMatrix.Panel1.Controls.Add(this.panel1);
            this.splitMatrix.Panel1.Controls.Add(this.pntoolstrip);
            // 
            // splitMatrix.Panel2
            // 
            this.splitMatrix.Panel2.Controls.Add(this.panel3);
            this.splitMatrix.Panel2.Controls.Add(this.toolStrip3);
            this.splitMatrix.Size = new System.Drawing.Size(853, 475);
            this.splitMatrix.SplitterDistance = 106;
            this.splitMatrix.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.pnMaxLimits);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.cbShowVerweisIconOnlyForDue);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.cbWrapItemTextOption);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(853, 340);
            this.panel3.TabIndex = 15;
            // 
            // pnMaxLimits
            // 
            this.pnMaxLimits.Controls.Add(this.label4);
            this.pnMaxLimits.Controls.Add(this.nudMaxRowLimit);
            this.pnMaxLimits.Controls.Add(this.nudMaxWarnLimit);
            this.pnMaxLimits.Controls.Add(this.label5);
            this.pnMaxLimits.Location = new System.Drawing.Point(176, 263);
            this.pnMaxLimits.Name = "pnMaxLimits";
            this.pnMaxLimits.Size = new System.Drawing.Size(645, 56);
            this.pnMaxLimits.TabIndex = 14;
            // 
            // nudMaxRowLimit
            // 
            this.nudMaxRowLimit.Location = new System.Drawing.Point(3, 30);
            this.nudMaxRowLimit.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudMaxRowLimit.Name = "nudMaxRowLimit";
            this.nudMaxRowLimit.Size = new System.Drawing.Size(48, 20);
            this.nudMaxRowLimit.TabIndex = 13;
            this.nudMaxRowLimit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudMaxWarnLimit
            // 
            this.nudMaxWarnLimit.Location = new System.Drawing.Point(3, 3);
            this.nudMaxWarnLimit.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudMaxWarnLimit.Name = "nudMaxWarnLimit";
            this.nudMaxWarnLimit.Size = new System.Drawing.Size(48, 20);
            this.nudMaxWarnLimit.TabIndex = 11;
            this.nudMaxWarnLimit.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.toolStrip4);
            this.panel2.Location = new System.Drawing.Point(170, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(334, 104);
            this.panel2.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnReglerDaysOption);
            this.flowLayoutPanel1.Controls.Add(this.pnReglerCountOption);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(334, 79);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // pnReglerDaysOption
            // 
            this.pnReglerDaysOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnReglerDaysOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnReglerDaysOption.Controls.Add(this.cmbReglerDateOption);
            this.pnReglerDaysOption.Controls.Add(this.label1);
            this.pnReglerDaysOption.Location = new System.Drawing.Point(3, 3);
            this.pnReglerDaysOption.Name = "pnReglerDaysOption";
            this.pnReglerDaysOption.Size = new System.Drawing.Size(318, 25);
            this.pnReglerDaysOption.TabIndex = 11;
            // 
            // cmbReglerDateOption
            // 
            this.cmbReglerDateOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReglerDateOption.FormattingEnabled = true;
            this.cmbReglerDateOption.Location = new System.Drawing.Point(129, 1);
            this.cmbReglerDateOption.Name = "cmbReglerDateOption";
            this.cmbReglerDateOption.Size = new System.Drawing.Size(187, 21);
            this.cmbReglerDateOption.TabIndex = 10;
            // 
            // pnReglerCountOption
            // 
            this.pnReglerCountOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnReglerCountOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnReglerCountOption.Controls.Add(this.cmbReglerCountOption);
            this.pnReglerCountOption.Controls.Add(this.label3);
            this.pnReglerCountOption.Location = new System.Drawing.Point(3, 34);
            this.pnReglerCountOption.Name = "pnReglerCountOption";
            this.pnReglerCountOption.Size = new System.Drawing.Size(318, 25);
            this.pnReglerCountOption.TabIndex = 0;
            // 
            // cmbReglerCountOption
            // 
            this.cmbReglerCountOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReglerCountOption.FormattingEnabled = true;
            this.cmbReglerCountOption.Location = new System.Drawing.Point(129, 0);
            this.cmbReglerCountOption.Name = "cmbReglerCountOption";
            this.cmbReglerCountOption.Size = new System.Drawing.Size(187, 21);
            this.cmbReglerCountOption.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(3, 65);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(318, 10);
            this.panel6.TabIndex = 13;
            // 
            // toolStrip4
            // 
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbVScrollOption,
            this.tsbHScrollOption,
            this.toolStripSeparator13,
            this.tsbDateToDateOption,
            this.tsbColumnToColumnOption});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(334, 25);
            this.toolStrip4.TabIndex = 3;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // tsbVScrollOption
            // 
            this.tsbVScrollOption.CheckOnClick = true;
            this.tsbVScrollOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbVScrollOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbVScrollOption.Image")));
            this.imageExtender.SetImageKeyIG(this.tsbVScrollOption, "Scale1");
            this.tsbVScrollOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVScrollOption.Name = "tsbVScrollOption";
            this.tsbVScrollOption.Size = new System.Drawing.Size(23, 22);
            this.toolTipExtender.SetToolTipIG(this.tsbVScrollOption, this.toolTipButtons);
            this.tsbVScrollOption.ToolTipText = "Vertikaler Scrollbalken anzeigen/ausblenden";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsbVScrollOption, "IC_ShowScrollVertical");
            // 
            // tsbHScrollOption
            // 
            this.tsbHScrollOption.CheckOnClick = true;
            this.tsbHScrollOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHScrollOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbHScrollOption.Image")));
            this.imageExtender.SetImageKeyIG(this.tsbHScrollOption, "Scale");
            this.tsbHScrollOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHScrollOption.Name = "tsbHScrollOption";
            this.tsbHScrollOption.Size = new System.Drawing.Size(23, 22);
            this.toolTipExtender.SetToolTipIG(this.tsbHScrollOption, this.toolTipButtons);
            this.tsbHScrollOption.ToolTipText = "Horizontaler Scrollbalken anzeigen/ausblenden";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsbHScrollOption, "IC_ShowScrollHorizontal");
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDateToDateOption
            // 
            this.tsbDateToDateOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsbDateToDateOption.CheckOnClick = true;
            this.tsbDateToDateOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDateToDateOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbDateToDateOption.Image")));
            this.tsbDateToDateOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDateToDateOption.Name = "tsbDateToDateOption";
            this.tsbDateToDateOption.Size = new System.Drawing.Size(30, 22);
            this.tsbDateToDateOption.Text = "D:D";
            this.toolTipExtender.SetToolTipIG(this.tsbDateToDateOption, this.toolTipButtons);
            this.tsbDateToDateOption.ToolTipText = "Die Sicht kann auf ein Von- und Bis-Datum festgelegt werden.";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsbDateToDateOption, "IC_DatumToDatum");
            this.tsbDateToDateOption.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // tsbColumnToColumnOption
            // 
            this.tsbColumnToColumnOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tsbColumnToColumnOption.CheckOnClick = true;
            this.tsbColumnToColumnOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbColumnToColumnOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbColumnToColumnOption.Image")));
            this.tsbColumnToColumnOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColumnToColumnOption.Name = "tsbColumnToColumnOption";
            this.tsbColumnToColumnOption.Size = new System.Drawing.Size(30, 22);
            this.tsbColumnToColumnOption.Text = "C:C";
            this.toolTipExtender.SetToolTipIG(this.tsbColumnToColumnOption, this.toolTipButtons);
            this.tsbColumnToColumnOption.ToolTipText = "Die Sicht kann auf Von-/Bis-Kolonnen festgelegt werden.";
            this.toolTipExtender.SetToolTipTextCaptionIG(this.tsbColumnToColumnOption, "IC_ColumnToColumn");
            this.tsbColumnToColumnOption.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbShowItemTooltipOption);
            this.groupBox2.Controls.Add(this.cbShowHeaderTooltipOption);
            this.groupBox2.Location = new System.Drawing.Point(170, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 40);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tooltip";
            // 
            // dsOptions
            // 
            this.dsOptions.DataSetName = "NewDataSet";
            this.dsOptions.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMatrixOptions});
            // 
            // dtMatrixOptions
            // 
            this.dtMatrixOptions.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcScrollVOption,
            this.dcScrollHOption,
            this.dcSliderDaysOption,
            this.dcShowDDOption,
            this.dcShowDCOption,
            this.dcShowCCOption,
            this.dcAktViewOption,
            this.dcShowTooltipOption,
            this.dcShowHeaderTooltipOption,
            this.dcShowItemTooltipOption,
            this.dcSliderCountOption,
            this.dcWrapTexteOption,
            this.dcShowVerweisIconOnlyForDue,
            this.dcMaxRowLimit,
            this.dcMaxWarnLimit});
            this.dtMatrixOptions.TableName = "MatrixOptions";
            // 
            // dcScrollVOption
            // 
            this.dcScrollVOption.ColumnName = "ScrollVOption";
            this.dcScrollVOption.DataType = typeof(bool);
            // 
            // dcScrollHOption
            // 
            this.dcScrollHOption.ColumnName = "ScrollHOption";
            this.dcScrollHOption.DataType = typeof(bool);
            // 
            // dcSliderDaysOption
            // 
            this.dcSliderDaysOption.ColumnName = "SliderDaysOption";
            this.dcSliderDaysOption.DataType = typeof(int);
            // 
            // dcShowDDOption
            // 
            this.dcShowDDOption.ColumnName = "ShowDDOption";
            this.dcShowDDOption.DataType = typeof(bool);
            this.dcShowDDOption.DefaultValue = true;
            // 
            // dcShowDCOption
            // 
            this.dcShowDCOption.ColumnName = "ShowDCOption";
            this.dcShowDCOption.DataType = typeof(bool);
            this.dcShowDCOption.DefaultValue = false;
            // 
            // dcShowCCOption
            // 
            this.dcShowCCOption.ColumnName = "ShowCCOption";
            this.dcShowCCOption.DataType = typeof(bool);
            this.dcShowCCOption.DefaultValue = false;
            // 
            // dcAktViewOption
            // 
            this.dcAktViewOption.ColumnName = "AktViewOption";
            this.dcAktViewOption.DefaultValue = "DD";
            // 
            // dcShowTooltipOption
            // 
            this.dcShowTooltipOption.ColumnName = "ShowTooltipOption";
            this.dcShowTooltipOption.DataType = typeof(bool);
            this.dcShowTooltipOption.DefaultValue = true;
            // 
            // dcShowHeaderTooltipOption
            // 
            this.dcShowHeaderTooltipOption.ColumnName = "ShowHeaderTooltipOption";
            this.dcShowHeaderTooltipOption.DataType = typeof(bool);
            this.dcShowHeaderTooltipOption.DefaultValue = true;
            // 
            // dcShowItemTooltipOption
            // 
            this.dcShowItemTooltipOption.ColumnName = "ShowItemTooltipOption";
            this.dcShowItemTooltipOption.DataType = typeof(bool);
            this.dcShowItemTooltipOption.DefaultValue = true;
            // 
            // dcSliderCountOption
            // 
            this.dcSliderCountOption.ColumnName = "SliderCountOption";
            // 
            // dcWrapTexteOption
            // 
            this.dcWrapTexteOption.Caption = "WrapTexteOption";
            this.dcWrapTexteOption.ColumnName = "WrapTexteOption";
            this.dcWrapTexteOption.DefaultValue = "false";
            // 
            // dcShowVerweisIconOnlyForDue
            // 
            this.dcShowVerweisIconOnlyForDue.ColumnName = "ShowVerweisIconOnlyForDue";
            this.dcShowVerweisIconOnlyForDue.DefaultValue = "false";
            // 
            // dcMaxRowLimit
            // 
            this.dcMaxRowLimit.Caption = "MaxRowLimit";
            this.dcMaxRowLimit.ColumnName = "MaxRowLimit";
            this.dcMaxRowLimit.DataType = typeof(int);
            this.dcMaxRowLimit.DefaultValue = 20;
            // 
            // dcMaxWarnLimit
            // 
            this.dcMaxWarnLimit.ColumnName = "MaxWarnLimit";
            this.dcMaxWarnLimit.DataType = typeof(int);
            this.dcMaxWarnLimit.DefaultValue = 200;
            // 
            // MatrixIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitMatrix);
            this.DoubleBuffered = true;
            this.Name = "MatrixIG";
            this.Size = new System.Drawing.Size(853, 475);
            this.pnMatrix.ResumeLayout(false);
            this.cmsItem.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnslider.ResumeLayout(false);
            this.pnslider.PerformLayout();
            this.pnlblbis.ResumeLayout(false);
            this.pnlblbis.PerformLayout();
            this.pnccmbbis.ResumeLayout(false);
            this.pnndbis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndBis)).EndInit();
            this.pntbbis.ResumeLayout(false);
            this.pntbbis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSlide)).EndInit();
            this.cmsTrackDate.ResumeLayout(false);
            this.pnndvon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndVon)).EndInit();
            this.pnccmbvon.ResumeLayout(false);
            this.pnlblvon.ResumeLayout(false);
            this.pnlblvon.PerformLayout();
            this.pncbhidden.ResumeLayout(false);
            this.pntoolstrip.ResumeLayout(false);
            this.pnToolStrip1.ResumeLayout(false);
            this.pnToolStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnToolStrip2.ResumeLayout(false);
            this.pnToolStrip2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.cmsTrackCount.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.splitMatrix.Panel1.ResumeLayout(false);
            this.splitMatrix.Panel2.ResumeLayout(false);
            this.splitMatrix.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMatrix)).EndInit();
            this.splitMatrix.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnMaxLimits.ResumeLayout(false);
            this.pnMaxLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxWarnLimit)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnReglerDaysOption.ResumeLayout(false);
            this.pnReglerDaysOption.PerformLayout();
            this.pnReglerCountOption.ResumeLayout(false);
            this.pnReglerCountOption.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatrixOptions)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
