/*
 * Runs a modal dialog once per imported record to decide whether its insert, update or delete is
 * applied, either by asking the user or by reusing an answer stored earlier in the same import.
 * The caller passes a DataBaseImportDiffInterface to ShowDialog and reads the outcome back from
 * its PSave and PExit flags. Earlier answers live in the interface's PRepeatHash, keyed by strings
 * built from the action, the table and the changed columns or values, each holding a ResultObject
 * of where conditions. CheckDiffs finds the changed columns, CheckResult matches stored conditions
 * against the current rows, and SetOption records a new answer when Save or Skip is pressed. The
 * form shows the old and imported rows side by side, a card of the entity's virtual properties and
 * a tab for objects reached through foreign keys.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Janus.Windows.GridEX;
using Ch.QuaroRa;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer
{
	/// <summary>
	/// Every handler reads the interface object stored by ShowDialog(DataBaseImportDiffInterface),
	/// so that method must run before the form is displayed.
	/// </summary>
	public class DataBaseImportDiff : Form
	{
		#region ResultObject
		/// <summary>
		/// Stored answers for one repeat key. The two lists run in parallel: the where text at
		/// index n pairs with the save flag at index n.
		/// </summary>
		protected internal class ResultObject
		{
			ArrayList	resultList	= new ArrayList();
			ArrayList	whereList	= new ArrayList();

			protected internal ResultObject()
			{
			}

			protected internal ArrayList PWhereList
			{
				get { return whereList; }
			}

			/// <summary>
			/// An unknown where text yields false, meaning "do not save".
			/// </summary>
			protected internal bool GetResult(string pWhere)
			{
				bool retVal = false;
				// ArrayList.IndexOf compares with string equality, which is case-sensitive, so the
				// lookup needs the where text exactly as it was stored.
				int position = whereList.IndexOf(pWhere);

				if (position >= 0)
				{
					retVal = (bool) resultList[position];
				}
				return retVal;
			}

			/// <summary>
			/// Only the first answer per where text is kept. Later answers for the same condition
			/// are ignored.
			/// </summary>
			protected internal void AddResult(bool pSave, string pWhere)
			{
				// The duplicate check keeps both lists the same length, so an index found in
				// whereList always has a matching entry in resultList.
				if (!whereList.Contains(pWhere))
				{
					whereList.Add(pWhere);
					resultList.Add(pSave);
				}
			}
		}
		#endregion ResultObject

		/// <summary>
		/// Set at the start of ShowDialog and read by every handler. It carries the rows, the
		/// entity, the repeat table and the answer flags back to the caller.
		/// </summary>
		DataBaseImportDiffInterface dbidi = null;
		/// <summary>
		/// The row of the diff table that belongs to the record being decided. btnOk_Click checks
		/// whether the user edited it.
		/// </summary>
		DataRow saveRow = null;
		/// <summary>
		/// Holds "update", "insert" or "delete" once ShowDialog has chosen the texts. It is the
		/// first part of every repeat key and picks the prefix in geDiff_ColumnButtonClick.
		/// </summary>
		String action = "";

		/// <summary>
		/// Set only by CheckDiffs when a filled old value would become empty. Read by
		/// CheckCanReturn and by the warning label and checkbox in ShowDialog.
		/// </summary>
		bool newerIsEmpty = false;
		/// <summary>
		/// Set only by CheckDiffs when HasChangedSinceLastImport reports a change. It drives the
		/// same warning path as newerIsEmpty.
		/// </summary>
		bool oldIsNewer = false;

		/// <summary>
		/// Starts empty and is filled only by CheckDiffs, which runs only for updates. For inserts
		/// and deletes no header turns red and SetOption builds no column key.
		/// </summary>
		DataBaseExportImport.ImportDifference[] diffs = new DataBaseExportImport.ImportDifference[0];

		private System.Windows.Forms.Panel pnAction;
		private System.Windows.Forms.Panel pnOptions;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private Janus.Windows.GridEX.GridEX geDiff;
		private System.Windows.Forms.Label lblOld;
		private System.Windows.Forms.Label lblNew;
		private System.Windows.Forms.GroupBox gbOptions;
		private System.Windows.Forms.RadioButton rbAskAgain;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.RadioButton rbRepeatForTable;
		private System.Windows.Forms.RadioButton rbRepeatForColumn;
		private System.Windows.Forms.RadioButton rbRepeatForColumnValue;
		private System.Windows.Forms.RadioButton rbRepeatForDB;
		private System.Windows.Forms.Button btnExitImport;
		private System.Windows.Forms.Button btnView;
		private System.Windows.Forms.Panel pnTop;
		private System.Windows.Forms.Panel pnGrid;
		private System.Windows.Forms.Panel pnLeft;
		private System.Windows.Forms.Panel pnMiddle;
		private Janus.Windows.GridEX.GridEX geVirtual;
		private System.Windows.Forms.Button btnMoreInfo;
		private System.Windows.Forms.TextBox tbTableWhere;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label lblMsg2;
		private System.Windows.Forms.Button btnOptions;
		private System.Windows.Forms.Label lblWhere;
		private System.Windows.Forms.Panel pnShowOlder;
		private System.Windows.Forms.Panel pnShowNewEmpty;
		private System.Windows.Forms.CheckBox cbOldNewer;
		private System.Windows.Forms.CheckBox cbNewIsEmpty;
		private System.Windows.Forms.Button btnSetCustomValues;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpImport;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TabPage tpMore;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ListBox lbFKs;
		private Janus.Windows.GridEX.GridEX geFK;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components = null;

		public DataBaseImportDiff()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.pnMiddle = new System.Windows.Forms.Panel();
            this.pnGrid = new System.Windows.Forms.Panel();
            this.geDiff = new Janus.Windows.GridEX.GridEX();
            this.pnLeft = new System.Windows.Forms.Panel();
            this.lblOld = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.lblNew = new System.Windows.Forms.Label();
            this.pnTop = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblMsg2 = new System.Windows.Forms.Label();
            this.btnMoreInfo = new System.Windows.Forms.Button();
            this.pnAction = new System.Windows.Forms.Panel();
            this.btnSetCustomValues = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnExitImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnOptions = new System.Windows.Forms.Panel();
            this.pnShowNewEmpty = new System.Windows.Forms.Panel();
            this.cbNewIsEmpty = new System.Windows.Forms.CheckBox();
            this.pnShowOlder = new System.Windows.Forms.Panel();
            this.cbOldNewer = new System.Windows.Forms.CheckBox();
            this.geVirtual = new Janus.Windows.GridEX.GridEX();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.lblWhere = new System.Windows.Forms.Label();
            this.tbTableWhere = new System.Windows.Forms.TextBox();
            this.rbRepeatForDB = new System.Windows.Forms.RadioButton();
            this.rbAskAgain = new System.Windows.Forms.RadioButton();
            this.rbRepeatForTable = new System.Windows.Forms.RadioButton();
            this.rbRepeatForColumnValue = new System.Windows.Forms.RadioButton();
            this.rbRepeatForColumn = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpImport = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tpMore = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lbFKs = new System.Windows.Forms.ListBox();
            this.geFK = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnMiddle.SuspendLayout();
            this.pnGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geDiff)).BeginInit();
            this.pnLeft.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnAction.SuspendLayout();
            this.pnOptions.SuspendLayout();
            this.pnShowNewEmpty.SuspendLayout();
            this.pnShowOlder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geVirtual)).BeginInit();
            this.gbOptions.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpImport.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tpMore.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geFK)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMiddle
            // 
            this.pnMiddle.Controls.Add(this.pnGrid);
            this.pnMiddle.Controls.Add(this.pnLeft);
            this.pnMiddle.Controls.Add(this.pnTop);
            this.pnMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiddle.Location = new System.Drawing.Point(0, 0);
            this.pnMiddle.Name = "pnMiddle";
            this.pnMiddle.Size = new System.Drawing.Size(944, 439);
            this.pnMiddle.TabIndex = 0;
            // 
            // pnGrid
            // 
            this.pnGrid.Controls.Add(this.geDiff);
            this.pnGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGrid.Location = new System.Drawing.Point(96, 72);
            this.pnGrid.Name = "pnGrid";
            this.pnGrid.Size = new System.Drawing.Size(848, 367);
            this.pnGrid.TabIndex = 6;
            // 
            // geDiff
            // 
            this.geDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geDiff.GroupByBoxVisible = false;
            this.geDiff.Location = new System.Drawing.Point(0, 0);
            this.geDiff.Name = "geDiff";
            this.geDiff.Size = new System.Drawing.Size(848, 367);
            this.geDiff.TabIndex = 0;
            this.geDiff.SelectionChanged += new System.EventHandler(this.geDiff_SelectionChanged);
            this.geDiff.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.geDiff_ColumnButtonClick);
            this.geDiff.Resize += new System.EventHandler(this.geDiff_Resize);
            // 
            // pnLeft
            // 
            this.pnLeft.Controls.Add(this.lblOld);
            this.pnLeft.Controls.Add(this.btnView);
            this.pnLeft.Controls.Add(this.lblNew);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 72);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Size = new System.Drawing.Size(96, 367);
            this.pnLeft.TabIndex = 0;
            // 
            // lblOld
            // 
            this.lblOld.Location = new System.Drawing.Point(8, 8);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new System.Drawing.Size(64, 16);
            this.lblOld.TabIndex = 2;
            this.lblOld.Text = "old";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(8, 56);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "Table";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblNew
            // 
            this.lblNew.Location = new System.Drawing.Point(8, 24);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(64, 16);
            this.lblNew.TabIndex = 3;
            this.lblNew.Text = "new";
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblMsg);
            this.pnTop.Controls.Add(this.lblMsg2);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(944, 72);
            this.pnTop.TabIndex = 5;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(8, 8);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(544, 56);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "msg";
            // 
            // lblMsg2
            // 
            this.lblMsg2.Location = new System.Drawing.Point(576, 8);
            this.lblMsg2.Name = "lblMsg2";
            this.lblMsg2.Size = new System.Drawing.Size(376, 56);
            this.lblMsg2.TabIndex = 5;
            this.lblMsg2.Text = "msg";
            // 
            // btnMoreInfo
            // 
            this.btnMoreInfo.Location = new System.Drawing.Point(344, 8);
            this.btnMoreInfo.Name = "btnMoreInfo";
            this.btnMoreInfo.Size = new System.Drawing.Size(75, 23);
            this.btnMoreInfo.TabIndex = 4;
            this.btnMoreInfo.Text = "&more info";
            this.btnMoreInfo.Click += new System.EventHandler(this.btnMoreInfo_Click);
            // 
            // pnAction
            // 
            this.pnAction.Controls.Add(this.btnSetCustomValues);
            this.pnAction.Controls.Add(this.btnOptions);
            this.pnAction.Controls.Add(this.btnExitImport);
            this.pnAction.Controls.Add(this.btnCancel);
            this.pnAction.Controls.Add(this.btnOk);
            this.pnAction.Controls.Add(this.btnMoreInfo);
            this.pnAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnAction.Location = new System.Drawing.Point(0, 710);
            this.pnAction.Name = "pnAction";
            this.pnAction.Size = new System.Drawing.Size(960, 40);
            this.pnAction.TabIndex = 1;
            // 
            // btnSetCustomValues
            // 
            this.btnSetCustomValues.Location = new System.Drawing.Point(552, 8);
            this.btnSetCustomValues.Name = "btnSetCustomValues";
            this.btnSetCustomValues.Size = new System.Drawing.Size(120, 23);
            this.btnSetCustomValues.TabIndex = 7;
            this.btnSetCustomValues.Text = "set customer-Values";
            this.btnSetCustomValues.Click += new System.EventHandler(this.btnSetCustomValues_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(443, 9);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(75, 23);
            this.btnOptions.TabIndex = 6;
            this.btnOptions.Text = "Options";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnExitImport
            // 
            this.btnExitImport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitImport.Location = new System.Drawing.Point(8, 8);
            this.btnExitImport.Name = "btnExitImport";
            this.btnExitImport.Size = new System.Drawing.Size(75, 23);
            this.btnExitImport.TabIndex = 2;
            this.btnExitImport.Text = "Exit Import";
            this.btnExitImport.Click += new System.EventHandler(this.btnExitImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Skip";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(128, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Save";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnOptions
            // 
            this.pnOptions.Controls.Add(this.pnShowNewEmpty);
            this.pnOptions.Controls.Add(this.pnShowOlder);
            this.pnOptions.Controls.Add(this.geVirtual);
            this.pnOptions.Controls.Add(this.gbOptions);
            this.pnOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOptions.Location = new System.Drawing.Point(0, 0);
            this.pnOptions.Name = "pnOptions";
            this.pnOptions.Size = new System.Drawing.Size(944, 231);
            this.pnOptions.TabIndex = 1;
            // 
            // pnShowNewEmpty
            // 
            this.pnShowNewEmpty.Controls.Add(this.cbNewIsEmpty);
            this.pnShowNewEmpty.Location = new System.Drawing.Point(8, 41);
            this.pnShowNewEmpty.Name = "pnShowNewEmpty";
            this.pnShowNewEmpty.Size = new System.Drawing.Size(448, 32);
            this.pnShowNewEmpty.TabIndex = 10;
            // 
            // cbNewIsEmpty
            // 
            this.cbNewIsEmpty.Location = new System.Drawing.Point(8, 5);
            this.cbNewIsEmpty.Name = "cbNewIsEmpty";
            this.cbNewIsEmpty.Size = new System.Drawing.Size(416, 24);
            this.cbNewIsEmpty.TabIndex = 1;
            this.cbNewIsEmpty.Text = "Repeat answer if new-value is empty";
            // 
            // pnShowOlder
            // 
            this.pnShowOlder.Controls.Add(this.cbOldNewer);
            this.pnShowOlder.Location = new System.Drawing.Point(8, 8);
            this.pnShowOlder.Name = "pnShowOlder";
            this.pnShowOlder.Size = new System.Drawing.Size(448, 32);
            this.pnShowOlder.TabIndex = 9;
            // 
            // cbOldNewer
            // 
            this.cbOldNewer.Location = new System.Drawing.Point(8, 5);
            this.cbOldNewer.Name = "cbOldNewer";
            this.cbOldNewer.Size = new System.Drawing.Size(416, 24);
            this.cbOldNewer.TabIndex = 0;
            this.cbOldNewer.Text = "Repeat answer if old-object newer import-object";
            // 
            // geVirtual
            // 
            this.geVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.geVirtual.GroupByBoxVisible = false;
            this.geVirtual.Location = new System.Drawing.Point(464, 8);
            this.geVirtual.Name = "geVirtual";
            this.geVirtual.Size = new System.Drawing.Size(472, 215);
            this.geVirtual.TabIndex = 4;
            this.geVirtual.Resize += new System.EventHandler(this.geVirtual_Resize);
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.lblWhere);
            this.gbOptions.Controls.Add(this.tbTableWhere);
            this.gbOptions.Controls.Add(this.rbRepeatForDB);
            this.gbOptions.Controls.Add(this.rbAskAgain);
            this.gbOptions.Controls.Add(this.rbRepeatForTable);
            this.gbOptions.Controls.Add(this.rbRepeatForColumnValue);
            this.gbOptions.Controls.Add(this.rbRepeatForColumn);
            this.gbOptions.Location = new System.Drawing.Point(8, 79);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(440, 144);
            this.gbOptions.TabIndex = 0;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Options";
            // 
            // lblWhere
            // 
            this.lblWhere.Location = new System.Drawing.Point(160, 112);
            this.lblWhere.Name = "lblWhere";
            this.lblWhere.Size = new System.Drawing.Size(40, 23);
            this.lblWhere.TabIndex = 6;
            this.lblWhere.Text = "where";
            this.lblWhere.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTableWhere
            // 
            this.tbTableWhere.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTableWhere.Location = new System.Drawing.Point(208, 112);
            this.tbTableWhere.Name = "tbTableWhere";
            this.tbTableWhere.Size = new System.Drawing.Size(224, 20);
            this.tbTableWhere.TabIndex = 5;
            this.toolTip.SetToolTip(this.tbTableWhere, "old_Sprache=3;new_Vorname=Peter;etc.");
            // 
            // rbRepeatForDB
            // 
            this.rbRepeatForDB.Location = new System.Drawing.Point(8, 16);
            this.rbRepeatForDB.Name = "rbRepeatForDB";
            this.rbRepeatForDB.Size = new System.Drawing.Size(424, 24);
            this.rbRepeatForDB.TabIndex = 4;
            this.rbRepeatForDB.Text = "Repeat answer for this database";
            // 
            // rbAskAgain
            // 
            this.rbAskAgain.Location = new System.Drawing.Point(8, 112);
            this.rbAskAgain.Name = "rbAskAgain";
            this.rbAskAgain.Size = new System.Drawing.Size(96, 24);
            this.rbAskAgain.TabIndex = 3;
            this.rbAskAgain.Text = "Ask again";
            // 
            // rbRepeatForTable
            // 
            this.rbRepeatForTable.Location = new System.Drawing.Point(8, 40);
            this.rbRepeatForTable.Name = "rbRepeatForTable";
            this.rbRepeatForTable.Size = new System.Drawing.Size(424, 24);
            this.rbRepeatForTable.TabIndex = 2;
            this.rbRepeatForTable.Text = "Repeat answer for this table";
            // 
            // rbRepeatForColumnValue
            // 
            this.rbRepeatForColumnValue.Location = new System.Drawing.Point(8, 64);
            this.rbRepeatForColumnValue.Name = "rbRepeatForColumnValue";
            this.rbRepeatForColumnValue.Size = new System.Drawing.Size(424, 24);
            this.rbRepeatForColumnValue.TabIndex = 1;
            this.rbRepeatForColumnValue.Text = "Repeat answer for all object with same changes";
            // 
            // rbRepeatForColumn
            // 
            this.rbRepeatForColumn.Location = new System.Drawing.Point(8, 88);
            this.rbRepeatForColumn.Name = "rbRepeatForColumn";
            this.rbRepeatForColumn.Size = new System.Drawing.Size(424, 24);
            this.rbRepeatForColumn.TabIndex = 0;
            this.rbRepeatForColumn.Text = "Repeat answer for all object with same changed columns";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpImport);
            this.tabControl1.Controls.Add(this.tpMore);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(960, 710);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpImport
            // 
            this.tpImport.BackColor = System.Drawing.SystemColors.Control;
            this.tpImport.Controls.Add(this.splitContainer1);
            this.tpImport.Location = new System.Drawing.Point(4, 22);
            this.tpImport.Name = "tpImport";
            this.tpImport.Padding = new System.Windows.Forms.Padding(3);
            this.tpImport.Size = new System.Drawing.Size(952, 684);
            this.tpImport.TabIndex = 0;
            this.tpImport.Text = "Import";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnMiddle);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnOptions);
            this.splitContainer1.Size = new System.Drawing.Size(946, 678);
            this.splitContainer1.SplitterDistance = 441;
            this.splitContainer1.TabIndex = 0;
            // 
            // tpMore
            // 
            this.tpMore.BackColor = System.Drawing.SystemColors.Control;
            this.tpMore.Controls.Add(this.splitContainer2);
            this.tpMore.Location = new System.Drawing.Point(4, 22);
            this.tpMore.Name = "tpMore";
            this.tpMore.Padding = new System.Windows.Forms.Padding(3);
            this.tpMore.Size = new System.Drawing.Size(952, 684);
            this.tpMore.TabIndex = 1;
            this.tpMore.Text = "more info";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lbFKs);
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.geFK);
            this.splitContainer2.Size = new System.Drawing.Size(946, 678);
            this.splitContainer2.SplitterDistance = 315;
            this.splitContainer2.TabIndex = 0;
            // 
            // lbFKs
            // 
            this.lbFKs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFKs.FormattingEnabled = true;
            this.lbFKs.Location = new System.Drawing.Point(0, 47);
            this.lbFKs.Name = "lbFKs";
            this.lbFKs.Size = new System.Drawing.Size(313, 628);
            this.lbFKs.TabIndex = 0;
            this.lbFKs.SelectedIndexChanged += new System.EventHandler(this.lbFKs_SelectedIndexChanged);
            // 
            // geFK
            // 
            this.geFK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geFK.Location = new System.Drawing.Point(0, 0);
            this.geFK.Name = "geFK";
            this.geFK.Size = new System.Drawing.Size(625, 676);
            this.geFK.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 47);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "select FK";
            // 
            // DataBaseImportDiff
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(960, 750);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnAction);
            this.Name = "DataBaseImportDiff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Dialog";
            this.Load += new System.EventHandler(this.DataBaseImportDiff_Load);
            this.pnMiddle.ResumeLayout(false);
            this.pnGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geDiff)).EndInit();
            this.pnLeft.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnAction.ResumeLayout(false);
            this.pnOptions.ResumeLayout(false);
            this.pnShowNewEmpty.ResumeLayout(false);
            this.pnShowOlder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geVirtual)).EndInit();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpImport.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tpMore.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geFK)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
        /// <summary>
        /// Key prefix shared by all stored answers for this action and table, e.g.
        /// "update;table_Person". SetOption and CheckDiffs build their keys from it, so the formats
        /// must stay identical.
        /// </summary>
        private string PTableKey
        {
            get { return action + ";table_" + dbidi.PEID.PTableInfo.PTableName; }
        }
        private string PDBKey
        {
            // No table name is included, so one database-wide answer covers every table for the
            // same action.
            get { return action + ";database_"; }
        }
        private string POldNewerKey
        {
            // The warning keys extend the table key, so a warning answer is kept per action and
            // per table.
            get { return PTableKey + "_OldNewerNew"; }
        }
        private string PNewEmptyKey
        {
            get { return PTableKey + "_NewIsEmpty"; }
        }

        /// <summary>
        /// Entry point for one record. The answer goes back through the interface object: PSave
        /// says whether to apply the record and PExit says whether to stop the whole import. The
        /// form is shown only if no stored answer applies.
        /// </summary>
        public void ShowDialog(DataBaseImportDiffInterface pDBIDI)
        {
            try
            {
                this.dbidi = pDBIDI;
                // PSize and PSplitPosition are written by SaveDialogOptions, so each record's
                // dialog reopens with the layout the user left on the previous one.
                if (this.dbidi.PSize != Size.Empty)
                {
                    this.Size = this.dbidi.PSize;
                }
                if (this.dbidi.PSplitPosition > 0)
                {
                    this.splitContainer1.SplitterDistance = this.dbidi.PSplitPosition;
                }
                this.MinimumSize = new Size(800, 600);
                // A delete that may not be skipped is accepted without showing the form. The size
                // and split restored above have no effect then.
                if (this.dbidi.PEID.PIsToDelete && !this.dbidi.PEID.PAllowSkip)
                {
                    this.dbidi.PSave = true;
                    return;
                }
                if (this.dbidi.PEID.PIsNew && !this.dbidi.PEID.PAllowSkip)
                {
                    // The Save button stays available, and Exit Import can still stop the whole
                    // import.
                    this.btnCancel.Enabled = false;
                }

                
                // Hidden by default and shown again below only for updates on tables with
                // PHasIgnoreCustomerChanges.
                btnSetCustomValues.Visible = false;

                String msgAdd = "\nIf you ignore this object. Import can fail.";

                String msg = "";

                #region Set Options
                // The insert and delete branches disable these scopes, so they are enabled again
                // on each call before the texts are chosen.
                this.rbRepeatForColumn.Enabled = true;
                this.rbRepeatForColumnValue.Enabled = true;

                // A placeholder that the Set Texts block replaces.
                this.btnOk.Text = "&Import";

                if (!this.dbidi.PEID.PIsNew && !this.dbidi.PEID.PIsToDelete)
                {
					// The order matters. Loading the old row and then resetting the dirty flags
					// makes the entity's dirty state reflect only the differences the imported row
					// introduces when it is applied next.
					this.dbidi.PEID.PEntity.UpdateFromDataRow(this.dbidi.PEID.PRowOld, "");
                    this.dbidi.PEID.PEntity.ResetIsDirty();
					this.dbidi.PEID.PEntity.UpdateFromDataRow(this.dbidi.PEID.PRowSave, "");
                }
                #endregion Set Options

                #region no Diff Check
                // An update with no differences needs no answer. PSave keeps whatever the caller
                // set.
                if (!this.dbidi.PEID.PIsDirty && !this.dbidi.PEID.PIsNew && !this.dbidi.PEID.PIsToDelete)
                {
                    return;
                }
                #endregion

                #region Set Texts
                // The three blocks are not exclusive. When several flags are set, the last
                // matching block decides the action, text and message, so delete wins over insert
                // and insert wins over update.
                if (this.dbidi.PEID.PIsDirty)
                {
                    this.action = "update";
                    this.btnOk.Text = "&Update";

                    msg = "Would you like to **** update **** this object in table : '" + this.dbidi.PEID.PTableInfo.PTableName + "'.";

                    if (this.dbidi.PEID.PTableInfo.PHasIgnoreCustomerChanges)
                    {
                        this.btnSetCustomValues.Visible = true;
                    }
                }
                if (this.dbidi.PEID.PIsNew)
                {
                    this.action = "insert";
                    this.btnOk.Text = "&Insert";
                    this.rbRepeatForColumn.Enabled = false;
                    this.rbRepeatForColumnValue.Enabled = false;

                    msg = "Would you like to **** insert **** this object in table : '" + this.dbidi.PEID.PTableInfo.PTableName + "'.";
                }
                if (this.dbidi.PEID.PIsToDelete)
                {
                    this.action = "delete";
                    this.btnOk.Text = "&Delete";

                    msg = "Would you like to **** delete **** this object from table: '" + this.dbidi.PEID.PTableInfo.PTableName + "'.";

                    this.rbRepeatForColumn.Enabled = false;
                    this.rbRepeatForColumnValue.Enabled = false;
                }
                this.lblMsg.Text = msg + msgAdd;
                #endregion

                #region Check if must Show
                // True once a stored answer has matched and set PSave. CheckCanReturn then decides
                // whether that answer alone is enough to skip the form.
                bool canReturn = false;

                // CheckDiffs returns false when a stored answer for the same changed columns or
                // values matched and already set PSave, so the form can be skipped.
                if (this.dbidi.PEID.PIsDirty && !this.dbidi.PEID.PIsNew && !this.dbidi.PEID.PIsToDelete)
                {
                    #region Diffs
                    if (!CheckDiffs())
                    {
                        canReturn = true;
                    }
                    #endregion Diffs
                }
                // With canReturn false this call always returns false, so it returns early only
                // when CheckDiffs matched a stored answer.
                if (CheckCanReturn(canReturn))
                {
                    return;
                }

                #region Same Table&Column&Value
                // The table-wide answer is consulted only after the column and value keys, and the
                // database-wide answer only after that. The narrowest stored answer wins.
                if (!canReturn && this.dbidi.PRepeatHash.ContainsKey(PTableKey))
                {
                    ResultObject ro = (ResultObject)this.dbidi.PRepeatHash[PTableKey];

                    if (CheckResult(ro))
                    {
                        canReturn = true;
                    }
                }
                #endregion
                if (CheckCanReturn(canReturn))
                {
                    return;
                }

                #region same Database
                if (!canReturn && this.dbidi.PRepeatHash.ContainsKey(PDBKey))
                {
                    ResultObject ro = (ResultObject)this.dbidi.PRepeatHash[PDBKey];


                    if (CheckResult(ro))
                    {
                        canReturn = true;
                    }
                }
                #endregion same Database
                if (CheckCanReturn(canReturn))
                {
                    return;
                }
                #endregion

                // Every showing starts at "Ask again", so an answer is remembered only when the
                // user picks a scope each time.
                this.rbAskAgain.Checked = true;

                // LoadGrid reads this.diffs and the action set above, so it has to run after
                // CheckDiffs and the text setup.
                LoadGrid();
                // Rebuilt from the two warning flags that CheckDiffs set for this record.
                this.lblMsg2.Text = "";

                if (this.oldIsNewer)
                {
                    this.lblMsg2.Text = this.lblMsg2.Text + "old values are newer than new values.\n";
                }
                if (this.newerIsEmpty)
                {
                    this.lblMsg2.Text = this.lblMsg2.Text + "new value is empty - old value is filled.\n";
                }
                this.lblMsg2.ForeColor = Color.Red;
                // The warning panels stay hidden unless a warning applies, the matching PShowIf
                // option is on and no answer for that warning is stored yet.
                this.pnShowOlder.Visible = false;

                // The empty-value checkbox takes precedence. At most one of the two repeat
                // checkboxes is shown, and only while no answer for that case is stored yet.
                if (this.oldIsNewer && this.dbidi.PShowIfOldNewerNew && !this.dbidi.PRepeatHash.ContainsKey(POldNewerKey))
                {
                    this.pnShowOlder.Visible = true;
                }
                this.pnShowNewEmpty.Visible = false;
                if (this.newerIsEmpty && this.dbidi.PShowIfNewIsEmpty && !this.dbidi.PRepeatHash.ContainsKey(PNewEmptyKey))
                {
                    this.pnShowNewEmpty.Visible = true;
                    this.pnShowOlder.Visible = false;
                }
                // LoadMoreInfos fills the foreign-key tab before the form appears, so switching to
                // that tab needs no extra loading.
                LoadMoreInfos();
                // Calls the parameterless Form.ShowDialog and blocks until a button closes the
                // form. The button handlers set PSave or PExit on the interface object.
                this.ShowDialog();
            }
            catch (System.Exception e)
            {
                // Any failure while preparing the dialog shows the exception text and sets PExit,
                // so the caller stops the whole import instead of deciding this record.
                System.Windows.Forms.MessageBox.Show(e.ToString());
                this.dbidi.PExit = true;
                this.Close();
            }
        }

        /// <summary>
        /// Builds the extra-info card from virtual columns and a two-row diff table with the old
        /// row first and the imported row second.
        /// </summary>
        private void LoadGrid()
        {
            // The table info comes from the entity itself, the same source LoadMoreInfos uses for
            // the foreign-key list.
            TableInfo tabInfo = ((IEntity)this.dbidi.PEID.PEntity).PTableInfo;

            // Enabled again on each load because LoadGrid also runs from btnSetCustomValues_Click.
            // tabControl1_SelectedIndexChanged reads this flag to block the more-info tab.
            this.btnMoreInfo.Enabled = true;
            if (tabInfo.PFKInfos.Count <= 0)
            {
                this.btnMoreInfo.Enabled = false;
            }

            #region Virtual
            // A fresh root table drops the columns of any earlier load before the virtual columns
            // are added.
            this.geVirtual.RootTable = new Janus.Windows.GridEX.GridEXTable();
            foreach (ColumnInfo colInfo in tabInfo.PColumnInfos)
            {
                if (!colInfo.PIsVirtual)
                {
                    continue;
                }
                // Audit fields and derived display properties add nothing to the decision and are
                // left out.
                if (colInfo.PIsMDate ||
                    colInfo.PIsMUser ||
                    colInfo.PIsCDate ||
                    colInfo.PIsCUser ||

                    colInfo.PIsNameVornameProperty ||
                    colInfo.PIsFormattedDateProperty ||
                    colInfo.PIsBooleanProperty ||
                    colInfo.PIsBooleanTextProperty ||
                    colInfo.PPropertyName.ToLower().IndexOf("decrypted") > 0)
                {
                    continue;
                }
                GridEXColumn col = GridEXColumnHelper.GetGridExColumn(colInfo.PPropertyName, colInfo.PPropertyName, false);
                if (colInfo.PColumnType.Equals(typeof(System.Drawing.Image)))
                {
                    col.ColumnType = ColumnType.Image;
                }
                col.AllowDrag = false;
                col.AllowGroup = false;
                col.AllowRemove = InheritableBoolean.False;
                col.AllowSort = false;
                this.geVirtual.RootTable.Columns.Add(col);
            }
            // The single-item list lets the grid bind to the entity's properties and show them as
            // one card.
            ArrayList geVirtualList = new ArrayList();
            geVirtualList.Add(this.dbidi.PEID.PEntity);
            this.geVirtual.DataSource = geVirtualList;
            this.geVirtual.View = Janus.Windows.GridEX.View.SingleCard;
            this.geVirtual.ExpandCards();
            // Only the first card gets a caption, and the loop stops after it.
            int i = 0;
            foreach (Janus.Windows.GridEX.GridEXRow gr in this.geVirtual.GetRows())
            {
                if (i == 0)
                {
                    gr.CardCaptionText = "Additional Info for Object";
                    break;
                }
            }

            this.geVirtual.ColumnAutoResize = true;
            this.geVirtual.AutoSizeColumns();
            #endregion

            this.geDiff.View = Janus.Windows.GridEX.View.Table;
            this.geDiff.RootTable = new Janus.Windows.GridEX.GridEXTable();

            // The schema is copied from the old row's table, so PRowOld must be set even for
            // inserts. Every column is read from both PRowOld and PRowSave.
            DataTable dt = new DataTable();

            ArrayList arColNames = new ArrayList();
            foreach (DataColumn dc in this.dbidi.PEID.PRowOld.Table.Columns)
            {
                string colName = dc.ColumnName;
                arColNames.Add(colName);
                dt.Columns.Add(colName, dc.DataType);
                GridEXColumn col = GridEXColumnHelper.GetGridExColumn(colName, colName, false);
                col.AllowDrag = false;
                col.AllowGroup = false;
                col.AllowRemove = InheritableBoolean.False;
                col.AllowSort = false;
                // The ellipsis button on each real column raises geDiff_ColumnButtonClick, which
                // adds a where term for that cell.
                col.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
                this.geDiff.RootTable.Columns.Add(col);
            }
            #region fillder
            int kk = 1;
            // Pads the grid to 20 columns with empty, unselectable columns. For example, a table
            // with 8 columns gets filler1 to filler12.
            while (this.geDiff.RootTable.Columns.Count < 20)
            {
                // Filler columns have an empty DataMember so they bind to no data, and they cannot
                // be selected.
                GridEXColumn col = GridEXColumnHelper.GetGridExColumn("filler" + kk, "", false);
                col.DataMember = "";
                this.geDiff.RootTable.Columns.Add(col);
                col.Selectable = false;
                col.SelectableCells = SelectableCells.None;
                kk++;
            }
            #endregion

            DataRow drOld = dt.NewRow();
            DataRow drNew = dt.NewRow();
            foreach (String colName in arColNames)
            {
                drOld[colName] = this.dbidi.PEID.PRowOld[colName];
                drNew[colName] = this.dbidi.PEID.PRowSave[colName];

                foreach (DataBaseExportImport.ImportDifference diff in this.diffs)
                {
                    if (diff.PColumnName.Equals(colName))
                    {
                        // Headers of the columns that CheckDiffs found changed are shown in red.
                        this.geDiff.RootTable.Columns[colName].HeaderStyle.ForeColor = Color.Red;
                    }
                }
            }
            // An insert has no old row and a delete has no new row. saveRow ends up as the last
            // row added: the new row for inserts and updates, the old row for deletes.
            if (!this.dbidi.PEID.PEntity.PIsNew)
            {
                dt.Rows.Add(drOld);
                this.saveRow = drOld;
            }
            if (!this.dbidi.PEID.PEntity.PIsToDelete)
            {
                dt.Rows.Add(drNew);
                this.saveRow = drNew;
            }
            // Accepting the rows here makes any user edit show up as RowState Modified, which
            // btnOk_Click tests.
            dt.AcceptChanges();
            // The grid shows one or two rows: old then new for an update, only new for an insert,
            // only old for a delete.
            this.geDiff.DataSource = dt;

            // The view was just set to Table, so this toggle leaves the grid in single-card view.
            ToggleView();
            // Autosizing runs after the view toggle, so the widths are computed for the card view
            // the grid ends up in.
            this.geDiff.ColumnAutoResize = true;
            this.geDiff.AutoSizeColumns();
        }

        /// <summary>
        /// Decides whether a matched answer lets the form be skipped. Inserts and deletes always
        /// can be skipped. A rejecting answer always can. An accepting update that would empty a
        /// value or overwrite newer data also needs a stored answer under the matching warning key.
        /// </summary>
        private bool CheckCanReturn(bool pCanReturn)
        {
            if (pCanReturn)
            {
                if (this.dbidi.PEID.PEntity.PIsNew || this.dbidi.PEID.PEntity.PIsToDelete)
                {
                    return true;
                }
                else if (this.dbidi.PSave && (this.newerIsEmpty || this.oldIsNewer))
                {
                    if (this.newerIsEmpty && this.dbidi.PRepeatHash.ContainsKey(PNewEmptyKey))
                    {
                        ResultObject ro = (ResultObject)this.dbidi.PRepeatHash[PNewEmptyKey];

                        if (CheckResult(ro))
                        {
                            return true;
                        }
                    }

                    if (this.oldIsNewer && this.dbidi.PRepeatHash.ContainsKey(POldNewerKey))
                    {
                        ResultObject ro = (ResultObject)this.dbidi.PRepeatHash[POldNewerKey];

                        if (CheckResult(ro))
                        {
                            return true;
                        }
                    }
                    // For example, when newerIsEmpty is true and no answer is stored under
                    // PNewEmptyKey, the result is false and the form is shown despite the matched
                    // answer.
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies a stored answer if one of its where conditions fits the current record. On a
        /// match it sets PSave and returns true. Parse errors are logged and count as no match.
        /// </summary>
        private bool CheckResult(ResultObject pRO)
        {
            // An object with no conditions never matches, so the caller falls through to the next
            // scope.
            if (pRO.PWhereList.Count <= 0)
            {
                return false;
            }
            try
            {
                ArrayList newWhereList = new ArrayList();
                // Each stored condition is rebuilt from the current row values and lowercased. For
                // example, "old_Sprache=3" becomes "old_sprache=3" when the old row holds 3, and
                // "old_sprache=4" when it holds 4, so only the first matches the stored text.
                foreach (String toWhere in pRO.PWhereList)
                {
                    // Empty conditions are not rebuilt here. They are handled after the loop as
                    // unconditional answers.
                    if (!StringHandler.IsFilled(toWhere))
                    {
                        continue;
                    }
                    // Terms are separated by ';', the same separator geDiff_ColumnButtonClick
                    // inserts between terms.
                    ArrayList arList = StringHandler.StringToArrayList(toWhere, ';');
                    ArrayList where = new ArrayList();
                    foreach (String s in arList)
                    {
                        string[] sArr = StringHandler.Split(s, '=');
                        // A term without exactly one '=', including one whose value itself
                        // contains '=', is dropped and so cannot match.
                        if (sArr.Length == 2)
                        {
                            String colName = sArr[0];
                            String needed = colName;

                            DataRow dr = this.dbidi.PEID.PRowOld;
                            // The prefix "new_" reads the imported row. Any other prefix reads the
                            // existing row.
                            if (colName.StartsWith("new_"))
                            {
                                dr = this.dbidi.PEID.PRowSave;
                            }

                            // Both prefixes are removed wherever they occur in the name before the
                            // column is looked up.
                            colName = colName.Replace("old_", "").Replace("new_", "");
                            if (DataHelper.ColumnExists(dr, colName))
                            {
                                object o = DataHelper.GetValue(dr, colName);
                                if (o != null)
                                {
                                    // Terms for missing columns or null values are dropped, so the
                                    // rebuilt text no longer equals the stored one and the
                                    // condition fails.
                                    needed = needed + "=" + o.ToString();
                                    where.Add(needed.ToLower());
                                }
                            }
                        }
                    }
                    // Rebuilt terms keep the stored order, so a condition matches only when every
                    // term fits the current rows.
                    string newWhere = StringHandler.ArrayListToString(where, ";");
                    if (!newWhereList.Contains(newWhere))
                    {
                        newWhereList.Add(newWhere);
                    }
                }
                foreach (String toWhere in pRO.PWhereList)
                {
                    // The stored text is lowercased for the comparison because the rebuilt text
                    // was lowercased. GetResult still receives the original text, which is the
                    // form it was stored under.
                    if (newWhereList.Contains(toWhere.ToLower()))
                    {
                        this.dbidi.PSave = pRO.GetResult(toWhere);
                        return true;
                    }
                }
                // An empty condition applies unconditionally. It is checked after the conditional
                // ones so a specific condition takes precedence.
                if (pRO.PWhereList.Contains(""))
                {
                    this.dbidi.PSave = pRO.GetResult("");
                    return true;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and the method returns false, so a broken condition behaves
                // like a missing answer and the user is asked.
                LoggerIG.FatalEx( this, e );
            }
            return false;
        }

        private void DataBaseImportDiff_Load(object sender, System.EventArgs e)
        {
            // Sets the card widths from the initial size before any Resize has happened.
            geDiff_Resize();
            geVirtual_Resize();
        }

        /// <summary>
        /// Compares the old and imported row column by column and fills this.diffs. Returns false
        /// only when a stored answer keyed by the same changed columns or by the same changed
        /// values matched. Returns true when the form may need to be shown.
        /// </summary>
        private bool CheckDiffs()
        {
            // Both keys start from the table key and gain one segment per changed column, in
            // PColumnInfos order. SetOption walks the same diffs, so its keys come out in the same
            // order.
            string keyColumns = PTableKey;
            string keyTableValues = PTableKey;

            object value1 = null;
            object value2 = null;

            bool newIsEmpty = false;

            ArrayList arListDiffs = new ArrayList();

            TableInfo tabInfo = this.dbidi.PEID.PTableInfo;
            #region Check differences
            // The two values are compared in their string form. A change that leaves the string
            // form equal is not counted.
            foreach (ColumnInfo colInfo in tabInfo.PColumnInfos)
            {
                // Keys generated by increment differ between databases by nature, so they are
                // never counted as a change.
                if (tabInfo.PKeyByIncrement && colInfo.PIsKey)
                {
                }
                else
                {
                    if (colInfo.PIsMDate && colInfo.PIsDBColumn)
                    {
                        value1 = this.dbidi.PEID.PRowOld[colInfo.PColumnName];
                        value2 = this.dbidi.PEID.PRowSave[colInfo.PColumnName];
                    }
                    // Virtual, timestamp, audit and last-import columns are not compared, so they
                    // never take part in keys or red headers.
                    if (colInfo.PIsVirtual ||
                        colInfo.PIsTimeStamp ||
                        colInfo.PIsMDate ||
                        colInfo.PIsMUser ||
                        colInfo.PIsCUser ||
                        colInfo.PIsCDate ||
                        colInfo.PIsLastImportDate)
                    {
                        continue;
                    }
                    string value1String = "";
                    string value2String = "";

                    // Concatenating with a string turns DBNull into "", so a null value and an
                    // empty string count as equal.
                    value1String = value1String + this.dbidi.PEID.PRowOld[colInfo.PColumnName];
                    value2String = value2String + this.dbidi.PEID.PRowSave[colInfo.PColumnName];

                    // For example, old "Meier" and new "Maier" make one difference, while DBNull
                    // against "" makes none.
                    if (!value1String.Equals(value2String))
                    {
                        arListDiffs.Add(new DataBaseExportImport.ImportDifference(colInfo.PColumnName, value1String, value2String));
                    }
                }
            }
            #endregion Check differences
            #region Generate Keys
            // Stored in the field so LoadGrid can colour headers and SetOption can build keys from
            // the same list.
            this.diffs = (DataBaseExportImport.ImportDifference[])arListDiffs.ToArray(typeof(DataBaseExportImport.ImportDifference));
            foreach (DataBaseExportImport.ImportDifference iDiff in this.diffs)
            {
                keyColumns = keyColumns + ";" + iDiff.PColumnName;
                // Example key: "update;table_Person;Name:old: 'Meier'new: 'Maier'". This must
                // match the text SetOption builds for "same changes".
                keyTableValues = keyTableValues + ";" + iDiff.PColumnName + ":old: '" + iDiff.PValue1 + "'new: '" + iDiff.PValue2 + "'";

                // Marks the case where a filled old value would be overwritten with an empty one.
                if (StringHandler.IsFilled(iDiff.PValue1) && !StringHandler.IsFilled(iDiff.PValue2))
                {
                    newIsEmpty = true;
                }
            }
            #endregion Generate Keys

            // true means no stored answer matched yet and the form may still be needed.
            bool canReturn = true;
            #region Same Table&Column&Value
            // Both scopes are checked. When both match, the later column-key answer sets PSave
            // last and so decides.
            if (this.dbidi.PRepeatHash.ContainsKey(keyTableValues))
            {
                ResultObject ro = (ResultObject)this.dbidi.PRepeatHash[keyTableValues];

                if (CheckResult(ro))
                {
                    canReturn = false;
                }
            }
            #endregion
            #region Same Table&Column
            if (this.dbidi.PRepeatHash.ContainsKey(keyColumns))
            {
                ResultObject ro = (ResultObject)this.dbidi.PRepeatHash[keyColumns];

                if (CheckResult(ro))
                {
                    canReturn = false;
                }
            }
            #endregion

            // The empty-value warning suppresses the old-is-newer check. lblMsg2 and the repeat
            // panels rely on at most one of the two being set here.
            if (this.dbidi.PShowIfNewIsEmpty)
            {
                // The flag is set only while PShowIfNewIsEmpty is on. Otherwise emptied values get
                // no warning.
                if (newIsEmpty)
                {
                    this.newerIsEmpty = true;
                }
            }

            // The old-is-newer test runs only when no stored column or value answer matched. A
            // matched answer keeps canReturn false and skips it.
            if (!this.newerIsEmpty && canReturn && this.dbidi.PShowIfOldNewerNew)
            {
                if (this.dbidi.PEID.HasChangedSinceLastImport())
                {
                    this.oldIsNewer = true;
                    // Keeps the form required. The warning is then shown in lblMsg2 and may be
                    // answered with cbOldNewer.
                    canReturn = true;
                }
            }
            return canReturn;
        }

        /// <summary>
        /// Only the imported row is editable. It is at index 1 when an old row precedes it and at
        /// index 0 for inserts.
        /// </summary>
        private void geDiff_SelectionChanged(object sender, System.EventArgs e)
        {
            // Editing is switched off first and turned on only when the selected row is the
            // imported one.
            this.geDiff.AllowEdit = InheritableBoolean.False;
            // For a delete the grid holds only the old row at index 0, so row 1 never exists and
            // nothing becomes editable.
            int editRow = 1;
            if (this.dbidi.PEID.PEntity.PIsNew)
            {
                editRow = 0;
            }
            if (this.geDiff.Row == editRow)
            {
                this.geDiff.AllowEdit = InheritableBoolean.True;
            }
            foreach (ColumnInfo ci in this.dbidi.PEID.PTableInfo.PColumnInfos)
            {
                // Filler columns are not in PColumnInfos, so they keep the unselectable state
                // LoadGrid gave them.
                if (this.geDiff.RootTable.Columns.Contains(ci.PColumnName))
                {
                    Janus.Windows.GridEX.GridEXColumn col = this.geDiff.RootTable.Columns[ci.PColumnName];
                    col.Selectable = true;
                    col.SelectableCells = SelectableCells.All;
                    // Outside expert mode, keys, foreign keys, audit and release fields cannot be
                    // selected or edited.
                    if (!this.dbidi.PExpertMode)
                    {
                        if (ci.PIsTimeStamp ||
                            ci.PIsMDate ||
                            ci.PIsMUser ||
                            ci.PIsCUser ||
                            ci.PIsCDate ||
                            ci.PIsReleaseGuid ||
                            ci.PIsKey ||
                            ci.PIsFK ||
                            ci.PIsVirtual)
                        {
                            col.Selectable = false;
                            col.SelectableCells = SelectableCells.None;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The button's DialogResult would close the form. Setting it to None keeps the form open
        /// when the where text is rejected or the user cancels.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // CheckWhereNotOK returns true when the where text is acceptable, so this branch is
            // the normal save path.
            if (CheckWhereNotOK())
            {
                // Commits a pending cell edit into the data table, so RowState reflects it.
                this.geDiff.UpdateData();
                // Edited values are copied into the entity and back into the imported row. If the
                // user answers No, the edits are discarded but the record is still saved. Edited
                // saves are never stored as repeat answers.
                if (this.saveRow.RowState == DataRowState.Modified)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Would you like to accept your changes?", "Accept changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Cancel)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        this.dbidi.PEID.PEntity.UpdateFromDataRow(this.saveRow, "");
                        this.dbidi.PEID.PEntity.UpdateDataRow(this.dbidi.PEID.PRowSave, "");
                    }
                    // The record is saved without calling SetOption, so no scope and no where text
                    // is recorded.
                    this.dbidi.PSave = true;
                }
                else
                {
                    // No edit was made, so the answer may be stored under the chosen scope.
                    SetOption(true);
                }
                // Saved only on Save and Skip. Exit Import and a failure in ShowDialog do not keep
                // the layout.
                SaveDialogOptions();
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Skipping discards entity changes before the answer is recorded.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (CheckWhereNotOK())
            {
                // Resets the entity, which ShowDialog loaded with the imported values for updates,
                // before the answer is recorded.
                this.dbidi.PEID.PEntity.UndoChanges();
                // The false answer is stored under the chosen scope in the same way as a save.
                SetOption(false);
                SaveDialogOptions();
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Returns true when the where box is empty or starts with "old_" or "new_". Only the first
        /// term's prefix is examined.
        /// </summary>
        private bool CheckWhereNotOK()
        {
            // Empty text is always accepted and leads to an unconditional answer in SetOption.
            if (StringHandler.IsFilled(this.tbTableWhere.Text))
            {
                if (!this.tbTableWhere.Text.StartsWith("old_") &&
                    !this.tbTableWhere.Text.StartsWith("new_"))
                {
                    System.Windows.Forms.MessageBox.Show("Where-Column must start with 'old_' or 'new_'");
                    // Set to Ignore here, but both callers overwrite it with None, which keeps the
                    // form open.
                    this.DialogResult = DialogResult.Ignore;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Records the answer in PSave and, depending on the chosen scope, under a repeat key. With
        /// "Ask again" nothing is stored, because the answer goes into a ResultObject that no key
        /// refers to.
        /// </summary>
        private void SetOption(bool pSave)
        {
            this.dbidi.PSave = pSave;

            #region Option 1 to 4

            // Starts empty and gets the table-key prefix only after the loop, so it stays empty
            // when no column scope is chosen or there are no diffs.
            String keyColumns = "";
            foreach (DataBaseExportImport.ImportDifference iDiff in this.diffs)
            {
                // The radio buttons share one group box, so at most one scope is checked and only
                // one kind of segment is added.
                if (this.rbRepeatForColumn.Checked)
                {
                    keyColumns = keyColumns + ";" + iDiff.PColumnName;
                }
                if (this.rbRepeatForColumnValue.Checked)
                {
                    keyColumns = keyColumns + ";" + iDiff.PColumnName + ":old: '" + iDiff.PValue1 + "'new: '" + iDiff.PValue2 + "'";
                }
            }
            ResultObject ro = new ResultObject();

            // Inserts and deletes have no diffs and their column scopes are disabled, so this
            // block runs only for updates.
            if (StringHandler.IsFilled(keyColumns))
            {
                // Produces the same key format as CheckDiffs, e.g. "update;table_Person;Name;Ort"
                // for same changed columns.
                keyColumns = PTableKey + keyColumns;
                if (!this.dbidi.PRepeatHash.ContainsKey(keyColumns))
                {
                    this.dbidi.PRepeatHash.Add(keyColumns, ro);
                }
                // If the key already exists, the existing object is reused, so the new where
                // condition is added beside the earlier ones.
                ro = (ResultObject)this.dbidi.PRepeatHash[keyColumns];
            }
            // The three scope blocks are independent. Each reuses an existing object under its key
            // before the where text is added.
            if (this.rbRepeatForTable.Checked)
            {
                if (!this.dbidi.PRepeatHash.ContainsKey(PTableKey))
                {
                    this.dbidi.PRepeatHash.Add(PTableKey, ro);
                }
                ro = (ResultObject)this.dbidi.PRepeatHash[PTableKey];
            }
            if (this.rbRepeatForDB.Checked)
            {
                if (!this.dbidi.PRepeatHash.ContainsKey(PDBKey))
                {
                    this.dbidi.PRepeatHash.Add(PDBKey, ro);
                }
                ro = (ResultObject)this.dbidi.PRepeatHash[PDBKey];
            }
            #endregion

            // The where text from the box, or "" for an unconditional answer, goes into the object
            // of the chosen scope.
            ro.AddResult(pSave, this.tbTableWhere.Text);

            #region OldNewer
            // The warning answer is stored beside the scope answer, even when the scope is Ask
            // again.
            if (this.cbOldNewer.Checked)
            {
                // Warning answers are stored unconditionally, under a separate key per table. The
                // first answer stays.
                ro = new ResultObject();
                // The empty where text makes the answer unconditional, and CheckResult accepts it
                // on its fallback path.
                ro.AddResult(pSave, "");
                if (!this.dbidi.PRepeatHash.ContainsKey(POldNewerKey))
                {
                    this.dbidi.PRepeatHash.Add(POldNewerKey, ro);
                }
            }
            #endregion
            #region New is empty
            // The empty-value warning is stored in the same way, under its own key.
            if (this.cbNewIsEmpty.Checked)
            {
                ro = new ResultObject();
                ro.AddResult(pSave, "");
                if (!this.dbidi.PRepeatHash.ContainsKey(PNewEmptyKey))
                {
                    this.dbidi.PRepeatHash.Add(PNewEmptyKey, ro);
                }
            }
            #endregion
        }

        private void btnExitImport_Click(object sender, System.EventArgs e)
        {
            // PSave keeps its current value. The caller is expected to stop the import on PExit.
            this.dbidi.PExit = true;
            this.Close();
        }

        private void ToggleView()
        {
            // Switches between the table view and the single-card view. LoadGrid calls this once
            // right after setting Table, so the grid opens in card view.
            if (this.geDiff.View == Janus.Windows.GridEX.View.Table)
            {
                this.geDiff.View = Janus.Windows.GridEX.View.SingleCard;
                this.geDiff.ExpandCards();
                this.btnView.Text = "Table";

                // The first card is "old" unless the record is an insert, whose only row is the
                // imported one. A delete shows only "old".
                int i = 0;
                foreach (Janus.Windows.GridEX.GridEXRow gr in this.geDiff.GetRows())
                {
                    if (i == 0)
                    {
                        gr.CardCaptionText = "old";
                        if (this.dbidi.PEID.PEntity.PIsNew)
                        {
                            gr.CardCaptionText = "new";
                        }
                    }
                    if (i == 1)
                    {
                        gr.CardCaptionText = "new";
                    }
                    i++;
                }
                // In card view the card captions label the rows, so the side labels are hidden.
                this.lblNew.Visible = false;
                this.lblOld.Visible = false;
            }
            else
            {
                this.geDiff.View = Janus.Windows.GridEX.View.Table;
                // The button text names the view the next click switches to.
                this.btnView.Text = "View";
                this.lblNew.Visible = true;
                this.lblOld.Visible = true;
            }
        }

        private void btnView_Click(object sender, System.EventArgs e)
        {
            ToggleView();
        }

        private void geDiff_Resize(object sender, System.EventArgs e)
        {
            // Shared with DataBaseImportDiff_Load, which sizes the cards without an event.
            geDiff_Resize();
        }
        private void geDiff_Resize()
        {
            // Splits the width among the cards. For example, a width of 850, a spacing of 10 and 2
            // rows give (850-10-50)/2 = 395. Math.Max prevents division by zero with no rows.
            this.geDiff.CardWidth = (this.geDiff.ClientRectangle.Width - this.geDiff.CardSpacing - 50) / Math.Max(1, this.geDiff.RowCount);
        }

        private void geVirtual_Resize(object sender, System.EventArgs e)
        {
            geVirtual_Resize();
        }

        /// <summary>
        /// Clicking a cell button appends a condition such as "new_Vorname=Peter" to the where box.
        /// The prefix depends on which row the value came from. Errors, for example a null cell
        /// value, are ignored.
        /// </summary>
        private void geDiff_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                String old = "";
                // The prefix says which row the clicked value came from, so CheckResult reads the
                // same row when it rebuilds the condition.
                switch (this.action)
                {
                    case "insert":
                        old = "new_";
                        break;
                    case "delete":
                        old = "old_";
                        break;
                    case "update":
                        old = "old_";
                        // For updates row 0 is the old row and row 1 the imported row, as LoadGrid
                        // adds them.
                        if (this.geDiff.Row == 1)
                        {
                            old = "new_";
                        }
                        break;
                }
                // For example, clicking Vorname on the imported row holding "Peter" produces
                // "new_Vorname=Peter".
                String textToAdd = old + e.Column.Key + "=" + this.geDiff.GetValue(e.Column.Key).ToString();
                if (StringHandler.IsFilled(this.tbTableWhere.Text))
                {
                    // Terms are joined with ';', which CheckResult splits on.
                    this.tbTableWhere.Text = this.tbTableWhere.Text + ";";
                }
                this.tbTableWhere.Text = this.tbTableWhere.Text + textToAdd;
            }
            catch { }
        }

        private void btnMoreInfo_Click(object sender, System.EventArgs e)
        {
            // tabControl1_SelectedIndexChanged sends the user back when this button is disabled.
            this.tabControl1.SelectedTab = this.tpMore;
        }

        private void geVirtual_Resize()
        {
            // The single card fills the grid width minus a 50-pixel margin.
            this.geVirtual.CardWidth = this.geVirtual.ClientRectangle.Width - 50;
        }

        /// <summary>
        /// Remembers the size and split so the next record's dialog opens the same way.
        /// </summary>
        private void SaveDialogOptions()
        {
            // Read back by ShowDialog on the next record through the same interface object.
            this.dbidi.PSplitPosition = this.splitContainer1.SplitterDistance;
            this.dbidi.PSize = this.Size;
        }

        /// <summary>
        /// Keeps the user on the import tab when the table has no foreign keys.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The tab control can be switched directly, so the check also runs when the user
            // clicks the tab itself.
            if (!this.btnMoreInfo.Enabled)
            {
                this.tabControl1.SelectedTab = this.tpImport;
            }
        }

        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            // The options dialog receives the same interface object, so settings it changes apply
            // to the following records.
            DataBaseImportOptions dbio = new DataBaseImportOptions();
            dbio.ShowDialog(this.dbidi);
            dbio.Dispose();
        }

        private void btnSetCustomValues_Click(object sender, System.EventArgs e)
        {
            // ManageIgnoreFields changes the entity data, and LoadGrid then rebuilds both grids so
            // the form shows the new values.
            this.dbidi.PEID.ManageIgnoreFields(true);

            LoadGrid();
        }

        private void LoadMoreInfos()
        {
            // The handler is detached while rebinding so that setting DataSource does not trigger
            // loads. The first item is then selected and loaded exactly once.
            this.lbFKs.SelectedIndexChanged -= new System.EventHandler(this.lbFKs_SelectedIndexChanged);
            try
            {
                TableInfo tabInfo = ((IEntity)this.dbidi.PEID.PEntity).PTableInfo;

                ArrayList AL = new ArrayList();

                // Each foreign key becomes a list item labelled "table (property)" that carries
                // its FKInfo as the value.
                foreach (FKInfo fkInfo in tabInfo.PFKInfos)
                {
                    KeyValueItemIG kvi = new KeyValueItemIG(fkInfo.PTableName + " (" + fkInfo.PPropertyName + ")", fkInfo);
                    AL.Add(kvi);
                }
                this.lbFKs.DataSource = AL;
                // Display and value members are set only when items exist.
                if (AL.Count > 0)
                {
                    this.lbFKs.DisplayMember = "PDisplayValue";
                    this.lbFKs.ValueMember = "PValueMember";
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            this.lbFKs.SelectedIndexChanged += new System.EventHandler(this.lbFKs_SelectedIndexChanged);
            // Selecting the first item shows that foreign key's object at once. With no items
            // nothing is selected.
            if (this.lbFKs.Items.Count > 0)
            {
                this.lbFKs.SelectedIndex = 0;
            }
            // LoadgeFK() loads the selected item. It does nothing when the list is empty.
            LoadgeFK();
        }

        private void LoadgeFK(FKInfo pFKInfo)
        {
            // Clears the previous binding and columns first. If the related object is null, the
            // grid is bound to a list holding only null and has no columns.
            BindingClearer.Clear(this.geFK);
            this.geFK.DataSource = null;
            if (this.geFK.RootTable != null)
            {
                this.geFK.RootTable.Columns.Clear();
            }
            // Without property info the grid is left cleared.
            PropertyInfo pi = pFKInfo.PPropertyInfo;
            if (pi == null)
            {
                return;
            }
            // Reads the related object from the entity through reflection, using the property the
            // foreign key names.
            object o = pi.GetValue(this.dbidi.PEID.PEntity, null);

            #region Virtual
            if (o != null)
            {
                TableInfo tabInfo = ((IEntity)o).PTableInfo;
                this.geFK.RootTable = new Janus.Windows.GridEX.GridEXTable();
                foreach (ColumnInfo colInfo in tabInfo.PColumnInfos)
                {
                    if (colInfo.PIsMDate ||
                        colInfo.PIsMUser ||
                        colInfo.PIsCDate ||
                        colInfo.PIsCUser ||

                        colInfo.PIsNameVornameProperty ||
                        colInfo.PIsFormattedDateProperty ||
                        colInfo.PIsBooleanProperty ||
                        colInfo.PIsBooleanTextProperty ||
                        colInfo.PPropertyName.ToLower().IndexOf("decrypted") > 0)
                    {
                        continue;
                    }
                    GridEXColumn col = GridEXColumnHelper.GetGridExColumn(colInfo.PPropertyName, colInfo.PPropertyName, false);
                    if (colInfo.PColumnType.Equals(typeof(System.Drawing.Image)))
                    {
                        col.ColumnType = ColumnType.Image;
                    }
                    this.geFK.RootTable.Columns.Add(col);
                }
            }
            // The object is wrapped in a one-item list so the grid shows it as a single card.
            ArrayList geVirtualList = new ArrayList();
            geVirtualList.Add(o);
            this.geFK.DataSource = geVirtualList;
            this.geFK.View = Janus.Windows.GridEX.View.SingleCard;
            this.geFK.ExpandCards();
            int i = 0;
            foreach (Janus.Windows.GridEX.GridEXRow gr in this.geFK.GetRows())
            {
                if (i == 0)
                {
                    gr.CardCaptionText = "Additional Info";
                }
            }

            this.geFK.ColumnAutoResize = true;
            this.geFK.AutoSizeColumns();
            #endregion
        }

        private void lbFKs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadgeFK();
        }

        private void LoadgeFK()
        {
            try
            {
                // SelectedItem is null when the list is empty or nothing is selected, and then the
                // grid keeps its current content.
                if (this.lbFKs.SelectedItem != null)
                {
                    KeyValueItemIG kvi = (KeyValueItemIG)this.lbFKs.SelectedItem;
                    // The cast relies on LoadMoreInfos filling the list only with KeyValueItemIG
                    // items that carry an FKInfo value.
                    LoadgeFK((FKInfo)kvi.PValueMember);
                }
            }
            catch (Exception e)
            {
                // Failures are shown to the user and not passed on, so a broken foreign key does
                // not close the dialog.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
    }
}
