/*
 * Provides a modal Windows Forms dialog that searches the files under a folder for text or for
 * file names, or replaces text in them, and lists each matching file as a clickable link. The
 * static Search overloads create the form, preset it through the P properties and radio buttons,
 * and show it with ShowDialog. Run sends control to DoSearch or DoReplace, depending on whether
 * the replace box is expanded. Both collect files per extension pattern, drop excluded paths, and
 * then walk the list on the UI thread, calling Application.DoEvents so the window stays
 * responsive. The shared isRunning flag, set by SetRunning, drives the toolbar state, and both
 * loops poll it to stop early. A second rich text box holds pasted, dropped or loaded text so it
 * can be searched through the context menu, and a clicked link can open a file there, in Explorer,
 * or in its associated program.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	public class StringFileSearcher : Form
	{
		private System.Windows.Forms.Panel pnOptions;
		private TextBox tbInput;
		private CheckBox cbIgnoreCase;
		private ComboBox cbExtension;
		private Label lblExtension;
		private ToolTip toolTip;
		private SplitContainer splitContainer1;
		private ToolStrip toolStrip1;
		private RichTextBox rtb1;
		private ToolStripButton tsbExit;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tsbRun;
		private ToolStripButton tsbOptions;
		private ToolStripButton tsbStop;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel tsslbl;
        private FolderBrowserDialog fbd;
        private Button btnDir;
        private TextBox tbDir;
        private ContextMenuStrip contextMenuStripRtf;
        private ToolStripMenuItem tsiSearch;
        private ToolStripButton tsbSearchTextBox;
        private RichTextBox rtb2;
        private ToolStripSeparator toolStripSeparator2;
        private GroupBox gbResultMode;
        private RadioButton rbNoDetail;
        private RadioButton rbAllHits;
        private RadioButton rbFirstHit;
        private GroupBox gbSearchMode;
        private RadioButton rbSearchFileNames;
        private RadioButton rbSearchContent;
        private GroupBox gbHitMode;
        private RadioButton rbHitFile;
        private RadioButton rbHitLine;
        private ToolStripButton tsbLoadFile;
        private OpenFileDialog ofd;
        private ToolStripMenuItem tsiClearRtf;
        private ToolStripButton tsbOpenHere;
        private CheckBox cbLineNr;
        private CheckBox cbIncludeSubFolders;
        private ToolStripButton tsbOpenDirectory;
        private ToolStripSeparator toolStripSeparator3;
        private RealPosition realPosition1;
        /// <summary>
        /// Patterns offered in the extension dropdown. Entries added through AddFileExtension
        /// before the form loads come first, and Load appends the built-in patterns after them.
        /// </summary>
        private ArrayList extensionList = new ArrayList();
        /// <summary>
        /// Holds the value given to PFileExtension until Load copies it into the combo box, because
        /// Load overwrites cbExtension.Text with this field.
        /// </summary>
        private string selectedExtension = "";
        /// <summary>
        /// True only while DoSearch or DoReplace is collecting or walking files. SetRunning(false)
        /// clears it, and the loops check it before each folder and each file.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Computed in the constructor and reused by tsbOptions_CheckedChanged as both the size and
        /// the maximum size of the options view.
        /// </summary>
        private Size optionSize = Size.Empty;
        /// <summary>
        /// Size used for the result view. It starts at 600 by 600 and is replaced by the current
        /// size each time the user switches back to the options view.
        /// </summary>
        private Size runSize = new Size( 600, 600 );
        /// <summary>
        /// Created anew by each DoSearch run and kept in a field so SetRunning(false) can set its
        /// interrupt flag. DoReplace uses the static replace call and does not set it.
        /// </summary>
        private StringSearcher searcher = null;
        /// <summary>
        /// The designer default is replaced during construction. The forced content-mode toggle
        /// runs the semicolon check on the still empty input, which checks rbHitLine and so sets
        /// HitLine.
        /// </summary>
        private StringSearcher.SearchHitMode hitMode = StringSearcher.SearchHitMode.HitFile;
        /// <summary>
        /// These three mode fields mirror the radio buttons and change only through their
        /// CheckedChanged handlers.
        /// </summary>
        private StringSearcher.SearchMode searchMode = StringSearcher.SearchMode.Content;
        private StringSearcher.SearchResultMode resultMode = StringSearcher.SearchResultMode.AllHits;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.TextBox tbReplace;
		private System.Windows.Forms.Button btnReplace;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;

		public StringFileSearcher()
		{
			// InitializeComponent has to run first, because the size calculation below reads
			// pnOptions and the width set by the designer.
			InitializeComponent();
			// The options view has a fixed height, the panel plus 75 for toolbar and borders.
			// Equal minimum and maximum sizes lock the window until SetRunning or the options
			// toggle clears MaximumSize.
			optionSize = new Size( this.Width, pnOptions.Height + 75 );
			this.MaximumSize = optionSize;
			this.MinimumSize = optionSize;
			this.MinimizeBox = false;
			this.MaximizeBox = false;

			// Event for Dragging into Search-Textbox
			rtb2.AllowDrop		= true;
			// The drop handlers for the text box are attached here rather than in the designer
			// code. They replace its contents with the dropped files.
			rtb2.DragEnter		+= new DragEventHandler( rtb2_DragEnter );
			rtb2.DragDrop		+= new DragEventHandler( rtb2_DragDrop );

			// Setup for Search-Mode
			rbSearchContent.Checked = false;
			// Setting false and then true forces CheckedChanged to fire, because the designer
			// already checked this box. The handler enables the hit and result groups and re-runs
			// the semicolon check on the input.
			rbSearchContent.Checked = true;
			// Open Here starts disabled. SetRunning(false) turns it on again only when the result
			// box holds text.
			tsbOpenHere.Enabled		= false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The tool strip is handed to DisposeIG.DisposeControls on both the disposing and the
			// finalizer paths, and only then does the base form dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			DisposeIG.DisposeControls( toolStrip1 );
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StringFileSearcher));
			this.pnOptions = new System.Windows.Forms.Panel();
			this.btnReplace = new System.Windows.Forms.Button();
			this.tbInput = new System.Windows.Forms.TextBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tbReplace = new System.Windows.Forms.TextBox();
			this.cbIncludeSubFolders = new System.Windows.Forms.CheckBox();
			this.cbLineNr = new System.Windows.Forms.CheckBox();
			this.gbHitMode = new System.Windows.Forms.GroupBox();
			this.rbHitFile = new System.Windows.Forms.RadioButton();
			this.rbHitLine = new System.Windows.Forms.RadioButton();
			this.gbSearchMode = new System.Windows.Forms.GroupBox();
			this.rbSearchFileNames = new System.Windows.Forms.RadioButton();
			this.rbSearchContent = new System.Windows.Forms.RadioButton();
			this.gbResultMode = new System.Windows.Forms.GroupBox();
			this.rbNoDetail = new System.Windows.Forms.RadioButton();
			this.rbAllHits = new System.Windows.Forms.RadioButton();
			this.rbFirstHit = new System.Windows.Forms.RadioButton();
			this.cbIgnoreCase = new System.Windows.Forms.CheckBox();
			this.lblExtension = new System.Windows.Forms.Label();
			this.cbExtension = new System.Windows.Forms.ComboBox();
			this.tbDir = new System.Windows.Forms.TextBox();
			this.btnDir = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.rtb2 = new System.Windows.Forms.RichTextBox();
			this.contextMenuStripRtf = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsiSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.tsiClearRtf = new System.Windows.Forms.ToolStripMenuItem();
			this.rtb1 = new System.Windows.Forms.RichTextBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.tsslbl = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbExit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRun = new System.Windows.Forms.ToolStripButton();
			this.tsbStop = new System.Windows.Forms.ToolStripButton();
			this.tsbOptions = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbSearchTextBox = new System.Windows.Forms.ToolStripButton();
			this.tsbLoadFile = new System.Windows.Forms.ToolStripButton();
			this.tsbOpenHere = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbOpenDirectory = new System.Windows.Forms.ToolStripButton();
			this.fbd = new System.Windows.Forms.FolderBrowserDialog();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
			this.pnOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.gbHitMode.SuspendLayout();
			this.gbSearchMode.SuspendLayout();
			this.gbResultMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.contextMenuStripRtf.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnOptions
			// 
			this.pnOptions.Controls.Add(this.btnReplace);
			this.pnOptions.Controls.Add(this.tbInput);
			this.pnOptions.Controls.Add(this.splitContainer2);
			this.pnOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnOptions.Location = new System.Drawing.Point(0, 0);
			this.pnOptions.Name = "pnOptions";
			this.pnOptions.Size = new System.Drawing.Size(336, 210);
			this.pnOptions.TabIndex = 2;
			// 
			// btnReplace
			// 
			this.btnReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReplace.Image = ((System.Drawing.Image)(resources.GetObject("btnReplace.Image")));
			this.btnReplace.Location = new System.Drawing.Point(302, 3);
			this.btnReplace.Name = "btnReplace";
			this.btnReplace.Size = new System.Drawing.Size(25, 20);
			this.btnReplace.TabIndex = 15;
			this.toolTip.SetToolTip(this.btnReplace, "Replace");
			this.btnReplace.UseVisualStyleBackColor = true;
			this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
			// 
			// tbInput
			// 
			this.tbInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbInput.Location = new System.Drawing.Point(8, 3);
			this.tbInput.Name = "tbInput";
			this.tbInput.Size = new System.Drawing.Size(291, 20);
			this.tbInput.TabIndex = 0;
			this.tbInput.TextChanged += new System.EventHandler(this.tbInput_TextChanged);
			this.tbInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInput_KeyDown);
			// 
			// splitContainer2
			// 
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(5, 23);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.tbReplace);
			this.splitContainer2.Panel1MinSize = 20;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.cbIncludeSubFolders);
			this.splitContainer2.Panel2.Controls.Add(this.cbLineNr);
			this.splitContainer2.Panel2.Controls.Add(this.gbHitMode);
			this.splitContainer2.Panel2.Controls.Add(this.gbSearchMode);
			this.splitContainer2.Panel2.Controls.Add(this.gbResultMode);
			this.splitContainer2.Panel2.Controls.Add(this.cbIgnoreCase);
			this.splitContainer2.Panel2.Controls.Add(this.lblExtension);
			this.splitContainer2.Panel2.Controls.Add(this.cbExtension);
			this.splitContainer2.Panel2.Controls.Add(this.tbDir);
			this.splitContainer2.Panel2.Controls.Add(this.btnDir);
			this.splitContainer2.Panel2MinSize = 20;
			this.splitContainer2.Size = new System.Drawing.Size(325, 184);
			this.splitContainer2.SplitterDistance = 25;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 14;
			// 
			// tbReplace
			// 
			this.tbReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbReplace.Location = new System.Drawing.Point(3, 3);
			this.tbReplace.Name = "tbReplace";
			this.tbReplace.Size = new System.Drawing.Size(291, 20);
			this.tbReplace.TabIndex = 1;
			this.toolTip.SetToolTip(this.tbReplace, "Replace by");
			// 
			// cbIncludeSubFolders
			// 
			this.cbIncludeSubFolders.Checked = true;
			this.cbIncludeSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbIncludeSubFolders.Location = new System.Drawing.Point(204, 5);
			this.cbIncludeSubFolders.Name = "cbIncludeSubFolders";
			this.cbIncludeSubFolders.Size = new System.Drawing.Size(94, 20);
			this.cbIncludeSubFolders.TabIndex = 13;
			this.cbIncludeSubFolders.Text = "SubFolders";
			// 
			// cbLineNr
			// 
			this.cbLineNr.Checked = true;
			this.cbLineNr.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbLineNr.Location = new System.Drawing.Point(101, 5);
			this.cbLineNr.Name = "cbLineNr";
			this.cbLineNr.Size = new System.Drawing.Size(94, 20);
			this.cbLineNr.TabIndex = 12;
			this.cbLineNr.Text = "Show Line-Nr";
			// 
			// gbHitMode
			// 
			this.gbHitMode.Controls.Add(this.rbHitFile);
			this.gbHitMode.Controls.Add(this.rbHitLine);
			this.gbHitMode.Enabled = false;
			this.gbHitMode.Location = new System.Drawing.Point(3, 78);
			this.gbHitMode.Name = "gbHitMode";
			this.gbHitMode.Size = new System.Drawing.Size(235, 29);
			this.gbHitMode.TabIndex = 11;
			this.gbHitMode.TabStop = false;
			// 
			// rbHitFile
			// 
			this.rbHitFile.AutoSize = true;
			this.rbHitFile.Checked = true;
			this.rbHitFile.Location = new System.Drawing.Point(8, 9);
			this.rbHitFile.Name = "rbHitFile";
			this.rbHitFile.Size = new System.Drawing.Size(57, 17);
			this.rbHitFile.TabIndex = 1;
			this.rbHitFile.TabStop = true;
			this.rbHitFile.Text = "Hit File";
			this.rbHitFile.UseVisualStyleBackColor = true;
			this.rbHitFile.CheckedChanged += new System.EventHandler(this.rbHitFile_CheckedChanged);
			// 
			// rbHitLine
			// 
			this.rbHitLine.AutoSize = true;
			this.rbHitLine.Location = new System.Drawing.Point(75, 9);
			this.rbHitLine.Name = "rbHitLine";
			this.rbHitLine.Size = new System.Drawing.Size(61, 17);
			this.rbHitLine.TabIndex = 0;
			this.rbHitLine.Text = "Hit Line";
			this.rbHitLine.UseVisualStyleBackColor = true;
			this.rbHitLine.CheckedChanged += new System.EventHandler(this.rbHitLine_CheckedChanged);
			// 
			// gbSearchMode
			// 
			this.gbSearchMode.Controls.Add(this.rbSearchFileNames);
			this.gbSearchMode.Controls.Add(this.rbSearchContent);
			this.gbSearchMode.Location = new System.Drawing.Point(3, 23);
			this.gbSearchMode.Name = "gbSearchMode";
			this.gbSearchMode.Size = new System.Drawing.Size(235, 29);
			this.gbSearchMode.TabIndex = 10;
			this.gbSearchMode.TabStop = false;
			// 
			// rbSearchFileNames
			// 
			this.rbSearchFileNames.AutoSize = true;
			this.rbSearchFileNames.Location = new System.Drawing.Point(123, 9);
			this.rbSearchFileNames.Name = "rbSearchFileNames";
			this.rbSearchFileNames.Size = new System.Drawing.Size(109, 17);
			this.rbSearchFileNames.TabIndex = 1;
			this.rbSearchFileNames.Text = "Search Filenames";
			this.rbSearchFileNames.UseVisualStyleBackColor = true;
			this.rbSearchFileNames.CheckedChanged += new System.EventHandler(this.rbSearchFileNames_CheckedChanged);
			// 
			// rbSearchContent
			// 
			this.rbSearchContent.AutoSize = true;
			this.rbSearchContent.Checked = true;
			this.rbSearchContent.Location = new System.Drawing.Point(8, 9);
			this.rbSearchContent.Name = "rbSearchContent";
			this.rbSearchContent.Size = new System.Drawing.Size(99, 17);
			this.rbSearchContent.TabIndex = 0;
			this.rbSearchContent.TabStop = true;
			this.rbSearchContent.Text = "Search Content";
			this.rbSearchContent.UseVisualStyleBackColor = true;
			this.rbSearchContent.CheckedChanged += new System.EventHandler(this.rbSearchContent_CheckedChanged);
			// 
			// gbResultMode
			// 
			this.gbResultMode.Controls.Add(this.rbNoDetail);
			this.gbResultMode.Controls.Add(this.rbAllHits);
			this.gbResultMode.Controls.Add(this.rbFirstHit);
			this.gbResultMode.Enabled = false;
			this.gbResultMode.Location = new System.Drawing.Point(3, 50);
			this.gbResultMode.Name = "gbResultMode";
			this.gbResultMode.Size = new System.Drawing.Size(235, 29);
			this.gbResultMode.TabIndex = 9;
			this.gbResultMode.TabStop = false;
			// 
			// rbNoDetail
			// 
			this.rbNoDetail.AutoSize = true;
			this.rbNoDetail.Location = new System.Drawing.Point(160, 10);
			this.rbNoDetail.Name = "rbNoDetail";
			this.rbNoDetail.Size = new System.Drawing.Size(69, 17);
			this.rbNoDetail.TabIndex = 2;
			this.rbNoDetail.Text = "No Detail";
			this.rbNoDetail.UseVisualStyleBackColor = true;
			this.rbNoDetail.CheckedChanged += new System.EventHandler(this.rbNoDetail_CheckedChanged);
			// 
			// rbAllHits
			// 
			this.rbAllHits.AutoSize = true;
			this.rbAllHits.Checked = true;
			this.rbAllHits.Location = new System.Drawing.Point(8, 10);
			this.rbAllHits.Name = "rbAllHits";
			this.rbAllHits.Size = new System.Drawing.Size(55, 17);
			this.rbAllHits.TabIndex = 1;
			this.rbAllHits.TabStop = true;
			this.rbAllHits.Text = "All hits";
			this.rbAllHits.UseVisualStyleBackColor = true;
			this.rbAllHits.CheckedChanged += new System.EventHandler(this.rbAllHits_CheckedChanged);
			// 
			// rbFirstHit
			// 
			this.rbFirstHit.AutoSize = true;
			this.rbFirstHit.Location = new System.Drawing.Point(75, 10);
			this.rbFirstHit.Name = "rbFirstHit";
			this.rbFirstHit.Size = new System.Drawing.Size(79, 17);
			this.rbFirstHit.TabIndex = 0;
			this.rbFirstHit.Text = "Only first hit";
			this.rbFirstHit.UseVisualStyleBackColor = true;
			this.rbFirstHit.CheckedChanged += new System.EventHandler(this.rbFirstHit_CheckedChanged);
			// 
			// cbIgnoreCase
			// 
			this.cbIgnoreCase.Checked = true;
			this.cbIgnoreCase.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbIgnoreCase.Location = new System.Drawing.Point(5, 5);
			this.cbIgnoreCase.Name = "cbIgnoreCase";
			this.cbIgnoreCase.Size = new System.Drawing.Size(94, 20);
			this.cbIgnoreCase.TabIndex = 1;
			this.cbIgnoreCase.Text = "ignore case";
			// 
			// lblExtension
			// 
			this.lblExtension.Location = new System.Drawing.Point(132, 113);
			this.lblExtension.Name = "lblExtension";
			this.lblExtension.Size = new System.Drawing.Size(162, 18);
			this.lblExtension.TabIndex = 3;
			this.lblExtension.Text = "File-Extension/s (select or enter)";
			// 
			// cbExtension
			// 
			this.cbExtension.Location = new System.Drawing.Point(5, 110);
			this.cbExtension.Name = "cbExtension";
			this.cbExtension.Size = new System.Drawing.Size(121, 21);
			this.cbExtension.TabIndex = 2;
			this.cbExtension.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbExtension_KeyDown);
			// 
			// tbDir
			// 
			this.tbDir.AllowDrop = true;
			this.tbDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbDir.Location = new System.Drawing.Point(5, 135);
			this.tbDir.Name = "tbDir";
			this.tbDir.ReadOnly = true;
			this.tbDir.Size = new System.Drawing.Size(291, 20);
			this.tbDir.TabIndex = 7;
			this.tbDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.StringFileSearcher_DragDrop);
			this.tbDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.StringFileSearcher_DragEnter);
			// 
			// btnDir
			// 
			this.btnDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDir.Location = new System.Drawing.Point(297, 135);
			this.btnDir.Name = "btnDir";
			this.btnDir.Size = new System.Drawing.Size(25, 20);
			this.btnDir.TabIndex = 8;
			this.btnDir.Text = "...";
			this.btnDir.UseVisualStyleBackColor = true;
			this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 10000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.ReshowDelay = 100;
			this.toolTip.ShowAlways = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 25);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.pnOptions);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.rtb2);
			this.splitContainer1.Panel2.Controls.Add(this.rtb1);
			this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
			this.splitContainer1.Size = new System.Drawing.Size(336, 271);
			this.splitContainer1.SplitterDistance = 210;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 7;
			// 
			// rtb2
			// 
			this.rtb2.ContextMenuStrip = this.contextMenuStripRtf;
			this.rtb2.Location = new System.Drawing.Point(167, 0);
			this.rtb2.Name = "rtb2";
			this.rtb2.Size = new System.Drawing.Size(157, 32);
			this.rtb2.TabIndex = 2;
			this.rtb2.Text = "";
			this.rtb2.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtb_LinkClicked);
			this.rtb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtb_KeyDown);
			this.rtb2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtb_KeyUp);
			// 
			// contextMenuStripRtf
			// 
			this.contextMenuStripRtf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiSearch,
            this.tsiClearRtf});
			this.contextMenuStripRtf.Name = "contextMenuStripRtf";
			this.contextMenuStripRtf.Size = new System.Drawing.Size(152, 48);
			// 
			// tsiSearch
			// 
			this.tsiSearch.Name = "tsiSearch";
			this.tsiSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.tsiSearch.Size = new System.Drawing.Size(151, 22);
			this.tsiSearch.Text = "Search";
			this.tsiSearch.Click += new System.EventHandler(this.tsiSearch_Click);
			// 
			// tsiClearRtf
			// 
			this.tsiClearRtf.Name = "tsiClearRtf";
			this.tsiClearRtf.Size = new System.Drawing.Size(151, 22);
			this.tsiClearRtf.Text = "Clear";
			this.tsiClearRtf.Click += new System.EventHandler(this.tsiClearRtf_Click);
			// 
			// rtb1
			// 
			this.rtb1.ContextMenuStrip = this.contextMenuStripRtf;
			this.rtb1.Location = new System.Drawing.Point(0, 0);
			this.rtb1.Name = "rtb1";
			this.rtb1.ReadOnly = true;
			this.rtb1.Size = new System.Drawing.Size(157, 32);
			this.rtb1.TabIndex = 0;
			this.rtb1.Text = "";
			this.rtb1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtb_LinkClicked);
			this.rtb1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtb_KeyDown);
			this.rtb1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtb_KeyUp);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.tsslbl});
			this.statusStrip1.Location = new System.Drawing.Point(0, 38);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(336, 22);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			// 
			// tsslbl
			// 
			this.tsslbl.Name = "tsslbl";
			this.tsslbl.Size = new System.Drawing.Size(16, 17);
			this.tsslbl.Text = "...";
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit,
            this.toolStripSeparator1,
            this.tsbRun,
            this.tsbStop,
            this.tsbOptions,
            this.toolStripSeparator2,
            this.tsbSearchTextBox,
            this.tsbLoadFile,
            this.tsbOpenHere,
            this.toolStripSeparator3,
            this.tsbOpenDirectory});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(336, 25);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbExit
			// 
			this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
			this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExit.Name = "tsbExit";
			this.tsbExit.Size = new System.Drawing.Size(23, 22);
			this.tsbExit.Text = "Exit";
			this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbRun
			// 
			this.tsbRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbRun.Image = ((System.Drawing.Image)(resources.GetObject("tsbRun.Image")));
			this.tsbRun.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRun.Name = "tsbRun";
			this.tsbRun.Size = new System.Drawing.Size(23, 22);
			this.tsbRun.Text = "Start";
			this.tsbRun.Click += new System.EventHandler(this.tsbRun_Click);
			// 
			// tsbStop
			// 
			this.tsbStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbStop.Image = ((System.Drawing.Image)(resources.GetObject("tsbStop.Image")));
			this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbStop.Name = "tsbStop";
			this.tsbStop.Size = new System.Drawing.Size(23, 22);
			this.tsbStop.Text = "Stop";
			this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
			// 
			// tsbOptions
			// 
			this.tsbOptions.Checked = true;
			this.tsbOptions.CheckOnClick = true;
			this.tsbOptions.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsbOptions.Image")));
			this.tsbOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbOptions.Name = "tsbOptions";
			this.tsbOptions.Size = new System.Drawing.Size(23, 22);
			this.tsbOptions.Text = "Options";
			this.tsbOptions.CheckedChanged += new System.EventHandler(this.tsbOptions_CheckedChanged);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbSearchTextBox
			// 
			this.tsbSearchTextBox.CheckOnClick = true;
			this.tsbSearchTextBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSearchTextBox.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearchTextBox.Image")));
			this.tsbSearchTextBox.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSearchTextBox.Name = "tsbSearchTextBox";
			this.tsbSearchTextBox.Size = new System.Drawing.Size(23, 22);
			this.tsbSearchTextBox.ToolTipText = "Paste and Search Text";
			this.tsbSearchTextBox.Click += new System.EventHandler(this.tsbSearchTextBox_Click);
			// 
			// tsbLoadFile
			// 
			this.tsbLoadFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbLoadFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoadFile.Image")));
			this.tsbLoadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbLoadFile.Name = "tsbLoadFile";
			this.tsbLoadFile.Size = new System.Drawing.Size(23, 22);
			this.tsbLoadFile.Text = "Open File";
			this.tsbLoadFile.Click += new System.EventHandler(this.tsbLoadFile_Click);
			// 
			// tsbOpenHere
			// 
			this.tsbOpenHere.CheckOnClick = true;
			this.tsbOpenHere.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbOpenHere.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenHere.Image")));
			this.tsbOpenHere.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbOpenHere.Name = "tsbOpenHere";
			this.tsbOpenHere.Size = new System.Drawing.Size(23, 22);
			this.tsbOpenHere.Text = "Open Link here";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbOpenDirectory
			// 
			this.tsbOpenDirectory.CheckOnClick = true;
			this.tsbOpenDirectory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbOpenDirectory.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenDirectory.Image")));
			this.tsbOpenDirectory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbOpenDirectory.Name = "tsbOpenDirectory";
			this.tsbOpenDirectory.Size = new System.Drawing.Size(23, 22);
			this.tsbOpenDirectory.Text = "Open Directory";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Pfeil1Runter.ico");
			this.imageList1.Images.SetKeyName(1, "Lupe.ico");
			this.imageList1.Images.SetKeyName(2, "OrdnerRefresh.ico");
			// 
			// StringFileSearcher
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 296);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "StringFileSearcher";
			this.realPosition1.SetRestoreLocation(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Search-Options";
			this.Load += new System.EventHandler(this.StringFileSeacher_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.StringFileSearcher_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.StringFileSearcher_DragEnter);
			this.pnOptions.ResumeLayout(false);
			this.pnOptions.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.gbHitMode.ResumeLayout(false);
			this.gbHitMode.PerformLayout();
			this.gbSearchMode.ResumeLayout(false);
			this.gbSearchMode.PerformLayout();
			this.gbResultMode.ResumeLayout(false);
			this.gbResultMode.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.contextMenuStripRtf.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Search

		/// <summary>
		/// Open + Search in Directory
		/// </summary>
		public static void ShowSearcher()
		{
			// Does exactly what the parameterless Search does.
			Search();
		}
		public static void Search()
		{
			StringFileSearcher frm = new StringFileSearcher();
			// The using block disposes the form once the modal dialog has closed.
			using( frm )
			{
				frm.ShowDialog();
			}
		}
		public static void Search( string pDirectory )
		{
			StringFileSearcher frm = new StringFileSearcher();
			// The folder is set before ShowDialog, so Load finds it filled and skips the fallback
			// to the configured source folder.
			frm.PSearchDirectory = pDirectory;
			using( frm )
			{
				frm.ShowDialog();
			}
		}
		/// <summary>
		/// Each mode argument only checks a radio button when it differs from the designer default,
		/// and the CheckedChanged handlers then copy it into the mode fields.
		/// </summary>
		public static void Search( string pSearchDir, string pSearchString, string pExtensions, bool pIgnoreCase,
			StringSearcher.SearchMode pSearchMode, StringSearcher.SearchHitMode pHitMode, StringSearcher.SearchResultMode pResultMode)
		{
			StringFileSearcher frm = new StringFileSearcher();
			frm.PSearchDirectory	= pSearchDir;
			// Setting the text raises tbInput_TextChanged while content mode is active. Without a
			// ';' this checks rbHitLine, and with one it enables the hit-mode group.
			frm.PInputText			= pSearchString;
			frm.PFileExtension		= pExtensions;
			frm.PIgnoreCase			= pIgnoreCase;

			if( pSearchMode == StringSearcher.SearchMode.FileName )
			{
				// Checking this button unchecks rbSearchContent in the same group. Its handler
				// then disables the hit and result groups.
				frm.rbSearchFileNames.Checked = true;
			}

			if( pHitMode == StringSearcher.SearchHitMode.HitLine )
			{
				// A HitFile request needs no step here. The mode stays whatever the semicolon
				// check on the input already chose.
				frm.rbHitLine.Checked = true;
			}

			// AllHits needs no branch, because rbAllHits is checked by the designer.
			if( pResultMode == StringSearcher.SearchResultMode.OnlyFirstHit )
			{
				frm.rbFirstHit.Checked = true;
			}
			if( pResultMode == StringSearcher.SearchResultMode.NoDetail )
			{
				frm.rbNoDetail.Checked = true;
			}

			using( frm )
			{
				frm.ShowDialog();
			}
		}

		public string PSearchDirectory
		{
			// The setter also seeds the folder dialog, so the browser opens at the current search
			// folder.
			get{ return tbDir.Text; }
			set
			{
				fbd.SelectedPath = value;
				tbDir.Text = value;
			}
		}
		public string PInputText
		{
			get{ return tbInput.Text; }
			set{ tbInput.Text = value; }
		}
		public bool PIgnoreCase
		{
			get{ return cbIgnoreCase.Checked; }
			set{ cbIgnoreCase.Checked = value; }
		}
		public string PFileExtension
		{
			get{ return cbExtension.Text; }
			set
			{
				// Stored in selectedExtension as well, because Load later assigns that field to
				// the combo box and would otherwise wipe the text.
				selectedExtension = value;
				cbExtension.Text = value;
			}
		}
		public void AddFileExtension( string pExtension )
		{
			// Empty extensions are ignored, and duplicates are not added twice.
			if( !pExtension.IsFilled() )
			{
				return;
			}
			// ArrayList.Contains compares strings with Equals, so "*.CS" and "*.cs" are both kept
			// as separate entries.
			if( !extensionList.Contains( pExtension ) )
			{
				extensionList.Add( pExtension );
			}
		}

		#endregion

		#region Form Events

		private void StringFileSeacher_Load(object sender, System.EventArgs e)
		{
			if( !PSearchDirectory.IsFilled() )
			{
				// An empty folder falls back to the configured source folder when the form loads.
				PSearchDirectory = ConfigurationBase.PInstance.PSourceFolder.FullName;
			}

			// The built-in patterns are appended on every Load without a duplicate check, after
			// any entries the caller added.
			extensionList.Add( "*.cs" );
			extensionList.Add( "*Designer.cs" );
			extensionList.Add( "*.xml" );
			extensionList.Add( "*.html" );
			extensionList.Add( "*.txt" );
			extensionList.Add( "*.*" );

			// Fill ToolBar-Dropdown of extensions
			foreach( string itemExt in extensionList )
			{
				// The dropdown is filled once here, so later changes to extensionList do not reach
				// the combo box.
				cbExtension.Items.Add( itemExt );
			}
			// selectedExtension is empty unless PFileExtension set it, so the box normally starts with "*.cs".
			cbExtension.Text = selectedExtension;
			if( !cbExtension.Text.IsFilled() )
			{
				// The text is empty at this point, so assigning SelectedText inserts "*.cs" as the
				// whole text.
				cbExtension.SelectedText = "*.cs";
			}

			// Puts the toolbar into its idle state before the window is shown. With no results
			// yet, Open Here stays disabled.
			SetRunning( false );
			// The form starts with the result pane hidden and the replace box collapsed, so Run
			// begins in search mode.
			splitContainer1.Panel2Collapsed = true;
			splitContainer2.Panel1Collapsed = true;
			toolTip.SetToolTip( tbInput, StringSearcher.ToolTipExample );
			tbInput.Focus();

			this.StartPosition = FormStartPosition.CenterScreen;
		}

		#endregion

		#region ToolBar Events

		private void SetRunning( bool pRun )
		{
			// A null message leaves the current status text as it is.
			SetRunning( pRun, null );
		}
		private void SetRunning( bool pRun, string pMsg )
		{
			// isRunning is set before the toolbar changes below. The Options handler reads it when
			// tsbOptions.Checked is cleared during a run.
			isRunning = pRun;
			if( isRunning )
			{
				// A zero MaximumSize removes the limit set for the options view, so the result
				// window can be resized.
				this.MaximumSize = new Size( 0, 0 );
				// The options view pins MaximumSize to its own size, so the limit has to be lifted
				// before the larger run size can be applied.
				this.Size = runSize;
			}
			tsbExit.Enabled				= !pRun;
			tsbRun.Enabled				= !pRun;
			tsbOptions.Enabled			= !pRun;
			tsbSearchTextBox.Enabled	= !pRun;
			tsbLoadFile.Enabled			= !pRun;
			tsbOpenHere.Enabled			= !pRun;
			tsbOpenDirectory.Enabled	= !pRun;
            tsbStop.Enabled             = pRun;

			if( isRunning )
			{
				// Unchecking Options raises tsbOptions_CheckedChanged. Because isRunning is
				// already true, that handler does not force the box back and instead switches to
				// the result pane.
				tsbOptions.Checked = false;
			}
			else
			{
				if( searcher != null )
				{
					// This lets StringSearcher stop work inside a file as well. The loops
					// themselves check isRunning between files.
					searcher.PInterrupt	= true;
				}
				// Open Here is only offered once there are results to click.
				tsbOpenHere.Enabled = false;
				if( rtb1.TextLength > 0 )
				{
					tsbOpenHere.Enabled	= true;
				}
			}
			SetTitle();
			SetStatusMsg( pMsg );
			// The search runs on the UI thread, so DoEvents is needed for the new button states
			// and title to paint before long work starts.
			Application.DoEvents();
		}
		private void SetStatusMsg( string pMsg )
		{
			// A null message only refreshes the cursor, and the wait cursor is shown only while a
			// run is active.
			if( pMsg != null )
			{
				tsslbl.Text = pMsg;
				Application.DoEvents();
			}
			if( isRunning )
			{
				Cursor.Current = Cursors.WaitCursor;
			}
		}
		private void SetTitle()
		{
			// The title follows the Options button: a checked button means the options view, and
			// an unchecked one means results.
			if( tsbOptions.Checked )
			{
				this.Text = "Search-Options";
			}
			else
			{
				this.Text = "Search-Result";
			}
		}
		private void tsbRun_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A collapsed replace box means plain search mode. Once btnReplace has expanded
				// it, Run rewrites files instead of only searching them.
				if( splitContainer2.Panel1Collapsed )
				{
					// Exceptions from either run are swallowed here. The run methods report their
					// own errors into the result box.
					DoSearch();
				}
				else
				{
					DoReplace();
				}
			}
			catch
			{}
		}
		private void tsbExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void tsbOptions_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Without results, outside a run and outside text mode, there is nothing to show,
				// so the options stay checked. Setting it re-enters this handler.
				if( rtb1.TextLength <= 0 )
				{
					if( !isRunning )
					{
						if( !tsbSearchTextBox.Checked )
						{
							tsbOptions.Checked = true;
						}
					}
				}
				if( tsbOptions.Checked )
				{
					// The current run size is kept so the result view reopens at the size the user
					// left it.
					runSize = this.Size;
					this.Size = optionSize;
					this.MaximumSize = this.Size;

					// Changing Checked from code does not raise Click, so PrepareRtb is not called
					// here and the text box keeps its visible state until the next toggle.
					tsbSearchTextBox.Checked = false;

					// The Open Directory toggle only matters for clicking result links, so it is
					// hidden while the options are shown.
					tsbOpenDirectory.Visible = false;
				}
				else
				{
					this.MaximumSize = new Size( 0, 0 );
					this.Size = runSize;

					tsbOpenDirectory.Visible = true;
				}

				// Panel1 holds the options and Panel2 the result and text boxes. Exactly one of
				// them is shown at a time.
				splitContainer1.Panel1Collapsed = !tsbOptions.Checked;
				splitContainer1.Panel2Collapsed = tsbOptions.Checked;
			}
			catch{}
			finally
			{
				SetTitle();
				// Called after the visibility change to Open Directory, so the separators next to
				// it are updated too.
				CommonHelper.SetSeparatorVisibility( this.toolStrip1 );
			}
		}
		
		private void tsbStop_Click(object sender, System.EventArgs e)
		{
			// The message becomes the status text. The running loop notices the cleared flag at
			// its next folder or file and appends the cancel note.
			SetRunning( false, "cancelled" );
		}
		public void DoSearch()
		{
			// An empty search text does nothing except return focus to the input box.
			if( !PInputText.IsFilled() )
			{
				tbInput.Focus();
				return;
			}

			// Set Directory of Search
			while( !PSearchDirectory.IsFilled() || !Directory.Exists( PSearchDirectory ) )
			{
				// The folder dialog is shown again until it yields an existing folder or the user
				// cancels, which ends the call before anything is cleared.
				if( fbd.ShowDialog() == DialogResult.Cancel )
				{
					return;
				}
				PSearchDirectory = fbd.SelectedPath;
			}
			// Clears earlier results and brings rtb1 to the front in place of the text box.
			PrepareRtb( rtb1, true );

			// Running is switched on before files are collected, so Stop also works during the
			// slow folder walk.
			SetRunning( true );
			bool firstRun			= false;
			bool hit				= false;
			int totalHits			= 0;
			string extensions		= "";

			ProgressBarIG	proBar	= null;
			List<FileInfo> al		= new List<FileInfo>();

			#region Body
			try
			{
				splitContainer1.Panel1Collapsed = true;
				splitContainer1.Panel2Collapsed = false;

				DirectoryInfo dirInfo = new DirectoryInfo( PSearchDirectory );
				extensions = PFileExtension;
				if( !extensions.IsFilled() )
				{
					extensions = "*.*";
				}
				Cursor.Current = Cursors.WaitCursor;

				// Get FileList
				SetStatusMsg( "Collect Files" );
				// Exclusion patterns found in the extension text go here. Each collected file's
				// full path is tested against them later.
				List<StringSearcher> filterList	= new List<StringSearcher>();
				// Each include entry adds its files separately. Overlapping patterns such as
				// "*.cs" and "*Designer.cs" list the same file twice, so it is searched and
				// counted twice.
				foreach( string ext in extensions.Split( new char[] {',' ,';', ' '}, StringSplitOptions.RemoveEmptyEntries ) )
				{
					string itemExt = ext;

					// Exclude
					if( itemExt.StartsWith( "-" ) )
					{
						// A leading "-" makes the entry an exclusion. It is matched with '*'
						// wildcards against each file's full path, not only its name.
						filterList.Add( new StringSearcher( itemExt.TrimStart('-'), '*', true, false, false ) );
					}
					// Include
					else
					{
						// An entry without a leading '*' gets one, so "cs" becomes "*cs" and also
						// matches names like "docs".
						if( !itemExt.StartsWith( "*" ) )
						{
							itemExt = "*" + itemExt;
						}

						if( cbIncludeSubFolders.Checked )
						{
							// Files are collected folder by folder with TopDirectoryOnly. A folder
							// that cannot be read only adds its message to the result and the rest
							// continue.
							foreach( DirectoryInfo item in dirInfo.GetAllDirectories( true ) )
							{
								// if cancel
								if( !isRunning )
								{
									break;
								}
								try
								{
									al.AddRange( item.GetFiles( itemExt, SearchOption.TopDirectoryOnly ) );
									Application.DoEvents();
								}
								catch( Exception ex )
								{
									rtb1.AppendText( "\n" + ex.Message );
								}
							}
						}
						else
						{
							try
							{
								al.AddRange( dirInfo.GetFiles( itemExt, SearchOption.TopDirectoryOnly ) );
								Application.DoEvents();
							}
							catch( Exception ex )
							{
								rtb1.AppendText( "\n" + ex.Message );
							}
						}
					}
				}
				// Here firstRun means no file matched any pattern. It only changes the final
				// message.
				if( al.Count <= 0 )
				{
					firstRun = true;
				}
				// Example: 12 collected files and input "foo" give the title "Search in -12- files
				// for: 'foo'".
				this.Text = "Search in -" + al.Count + "- files for: '" + PInputText + "'";

				// Init Bar
				proBar				= new ProgressBarIG( "", al.Count, 0, 1, true, true, true );
				proBar.PAppendCount	= true;
				proBar.CalculateSteps( 5, 50, 40 ); // Show 5, hide 50 of 100
				proBar.Redirect( this.toolStripProgressBar1, this.tsslbl );
				
				// Start Watch
				LoggerIG.StartWatch();

				// string searcher object
				searcher							= new StringSearcher( PInputText, '*', PIgnoreCase );
				// Starts empty for each run. In content mode it is replaced by the searcher's
				// result list on every hit.
				List<string> hitList				= new List<string>();

				// Loop all files
				foreach( FileInfo item in al )
				{
					// if cancel
					if( !isRunning )
					{
						break;
					}

					// Reset for each file, so a failed or skipped search never reuses the previous
					// file's hit.
					hit = false;

					// do filter
					bool doFilter = false;
					foreach( StringSearcher filter in filterList )
					{
						// One matching exclusion is enough to skip the file. The continue happens
						// before the try, so the progress bar is not stepped for skipped files.
						if( filter.Search( item.FullName ) )
						{
							doFilter = true;
							break;
						}
					}
					if( doFilter )
					{
						continue;
					}
					try
					{
						// Search in filename
						if( searchMode == StringSearcher.SearchMode.FileName )
						{
							// File-name mode matches only the Name part. The folder path does not
							// count.
							if( searcher.Search( item.Name ) )
							{
								hit = true;
							}
						}
						// Search in file-content
						else if( searcher.SearchFile( item, hitMode, resultMode, cbLineNr.Checked ) )
						{
							// In file-name mode hitList is never filled, so a hit prints only the
							// closing link line.
							hitList	= searcher.PResultList;
							hit		= true;
						}
					}
					catch
					{}
					finally
					{
						// Fill in result
						if( hit )
						{
							// totalHits counts files with a hit, while searcher.PFoundCount holds
							// the hit count that the progress text shows beside it.
							totalHits++;
							if( resultMode == StringSearcher.SearchResultMode.NoDetail )
							{
								// In NoDetail mode clearing the list leaves just the single link
								// line per hit file.
								hitList.Clear();
							}
							// A file with detail lines is framed by an opening and a closing link
							// line. For example, two hit lines give a link, the two lines, a link,
							// and then a blank line.
							if( hitList.Count > 0 )
							{
								// Spaces become %20 so the RichTextBox detects the whole path as
								// one link. rtb_LinkClicked turns them back.
								rtb1.AppendText(  "****   'file:\\" + item.FullName.Replace( " ", "%20" ) + "'   ****" );
							}
							foreach( string itemHit in hitList )
							{
								rtb1.AppendText( "\n" + itemHit );
							}
							rtb1.AppendText(  "\n****   'file:\\" + item.FullName.Replace( " ", "%20" ) + "'   ****" );
							rtb1.AppendText(  "\n\n" );
							Application.DoEvents();
						}

						// Set Progressbar
						try
						{
							// An exception from the bar is taken to mean the user closed it, and
							// the run stops.
							proBar.PerformStep( string.Format( "{0} hits in {1} files", searcher.PFoundCount, totalHits ) );
						}
						catch // if user closes bar
						{
							SetRunning( false );
						}
					}
				}
			}
			catch( Exception ex )
			{
				// An error outside the per-file try, for example while the folder is read, ends
				// the loop. Its message is appended and the summary still follows.
				rtb1.AppendText( ex.Message );
			}
			#endregion

			#region Finish
			finally
			{
				// The finally block always closes the progress bar, writes the summary or the
				// cancel note, adds the elapsed time, and returns the form to its idle state.
				Cursor.Current = Cursors.Default;
				if( proBar != null )
				{
					proBar.Close();
				}
				// SetRunning(false) from Stop or a closed bar clears isRunning, which both loops
				// check between items. It also sets searcher.PInterrupt.
				if( !isRunning )
				{
					rtb1.AppendText( "\nCancelled by you." );
				}
				else
				{
					if( totalHits <= 0 )
					{
						rtb1.AppendText(  "\nNothing found."  );
					}
					if( firstRun )
					{
						rtb1.AppendText( string.Format( "\nNo files for '{0}' found.", extensions ) );
					}

					// show rejected files
					if( searcher.PExFiles.Count > 0 )
					{
						rtb1.AppendText( string.Format( "\n{0} files with exception. (no access-rights?)", searcher.PExFiles.Count ) );
					}

					rtb1.AppendText( string.Format( "\n{0} files searched - {1} hits in {2} files found for '{3}' with extension: '{4}'.",
						al.Count, searcher.PFoundCount, totalHits, PInputText, extensions
						) );
				}

				// Stop Watch
				TimeSpan timeSpan	= LoggerIG.StopWatch( "", false, false, "" );
				// Only the minute, second and millisecond parts are shown, so hours drop out. For
				// example, 1:05:02.300 prints as 05:02:300.
				rtb1.AppendText(
					string.Format( "\n\nelapsed time: {0:00}:{1:00}:{2:000} (min:sec:milli)", timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds )
					);

				// The final SetRunning(false) re-enables the toolbar and offers Open Here now that
				// rtb1 holds text.
				SetRunning(false);
			}
			#endregion
		}
		/// <summary>
		/// Follows the same collect, filter and loop steps as DoSearch, but every remaining file is
		/// passed to StringSearcher.SearchAndReplaceInFile. The ignore-case, line-number and mode
		/// options are not read here.
		/// </summary>
		public void DoReplace()
		{
			if( !PInputText.IsFilled() )
			{
				tbInput.Focus();
				return;
			}

			// Set Directory of Search
			while( !PSearchDirectory.IsFilled() || !Directory.Exists( PSearchDirectory ) )
			{
				if( fbd.ShowDialog() == DialogResult.Cancel )
				{
					return;
				}
				PSearchDirectory = fbd.SelectedPath;
			}
			PrepareRtb( rtb1, true );

			// As in DoSearch, running is switched on before collection so Stop can interrupt the
			// folder walk.
			SetRunning( true );
			bool firstRun			= false;
			bool hit				= false;
			int totalHits			= 0;
			string extensions		= "";

			ProgressBarIG	proBar	= null;
			List<FileInfo> al		= new List<FileInfo>();

			#region Body
			try
			{
				splitContainer1.Panel1Collapsed = true;
				splitContainer1.Panel2Collapsed = false;

				DirectoryInfo dirInfo = new DirectoryInfo( PSearchDirectory );
				extensions = PFileExtension;
				if( !extensions.IsFilled() )
				{
					extensions = "*.*";
				}

				// Get FileList
				Cursor.Current	= Cursors.WaitCursor;
				SetStatusMsg( "Collecting Files" );
				List<StringSearcher> filterList	= new List<StringSearcher>();
				// Replace always skips .bak files, whatever the user types in the extension box.
				filterList.Add( new StringSearcher( "*.bak", '*', true, false, false ) );

				foreach( string ext in extensions.Split( new char[] {',' ,';', ' '}, StringSplitOptions.RemoveEmptyEntries ) )
				{
					string itemExt = ext;

					// Exclude
					if( itemExt.StartsWith( "-" ) )
					{
						filterList.Add( new StringSearcher( itemExt.TrimStart('-'), '*', true, false, false ) );
					}
					// Include
					else
					{
						if( !itemExt.StartsWith( "*" ) )
						{
							itemExt = "*" + itemExt;
						}

						if( cbIncludeSubFolders.Checked )
						{
							// Counts the folders read so far. It drives only the dots in the
							// status text.
							int numStatus = 0;
							foreach( DirectoryInfo item in dirInfo.GetAllDirectories( true ) )
							{
								// if cancel
								if( !isRunning )
								{
									break;
								}
								try
								{
									al.AddRange( item.GetFiles( itemExt, SearchOption.TopDirectoryOnly ) );
									numStatus++;
									// The status shows 1 to 50 dots, then starts again from none,
									// as a sign of progress during long collection.
									if( numStatus > 50 )
									{
										numStatus = 0;
									}
									SetStatusMsg( "Collecting Files" + StringHandler.RepeatString( ".", numStatus ) );
									Application.DoEvents();
								}
								catch( Exception ex )
								{
									rtb1.AppendText( "\n" + ex.Message );
								}
							}
						}
						else
						{
							try
							{
								al.AddRange( dirInfo.GetFiles( itemExt, SearchOption.TopDirectoryOnly ) );
								Application.DoEvents();
							}
							catch( Exception ex )
							{
								rtb1.AppendText( "\n" + ex.Message );
							}
						}
					}
				}
				if( al.Count <= 0 )
				{
					firstRun = true;
				}
				this.Text = "Search and replace in -" + al.Count + "- files for: '" + this.PInputText + "'";

				// Init Bar
				proBar				= new ProgressBarIG( "", al.Count, 0, 1, true, true, true );
				proBar.PAppendCount	= true;
				proBar.CalculateSteps( 5, 50, 40 ); // Show 5, hide 50 of 100
				proBar.Redirect( this.toolStripProgressBar1, this.tsslbl );
				
				// Start Watch
				LoggerIG.StartWatch();

				// Never holds more than the current file's path. It is cleared and refilled on
				// each replaced file.
				List<string> hitList				= new List<string>();

				// Loop all files
				foreach( FileInfo item in al )
				{
					// if cancel
					if( !isRunning )
					{
						break;
					}

					hit = false;

					// do filter
					bool doFilter = false;
					foreach( StringSearcher filter in filterList )
					{
						if( filter.Search( item.FullName ) )
						{
							doFilter = true;
							break;
						}
					}
					if( doFilter )
					{
						continue;
					}
					try
					{
						// The file is rewritten inside SearchAndReplaceInFile. Any exception is
						// swallowed, so that file is simply not counted.
						if( StringSearcher.SearchAndReplaceInFile( item, this.tbInput.Text, this.tbReplace.Text ) )
						{
							// Only the current file is kept. Its presence is what lets the link
							// line below be written.
							hitList.Clear();
                            hitList.Add( item.FullName );
							hit		= true;
						}
					}
					catch
					{}
					finally
					{
						// Fill in result
						if( hit )
						{
							totalHits++;
							if( hitList.Count > 0 )
							{
								// Each replaced file gets a single link line, unlike the opening
								// and closing pair that DoSearch writes.
								rtb1.AppendText(  "****   'file:\\" + item.FullName.Replace( " ", "%20" ) + "'   ****" );
							}
							rtb1.AppendText(  "\n\n" );
							Application.DoEvents();
						}

						// Set Progressbar
						try
						{
							// Example: after three rewritten files the status reads "3 files
							// replaced".
							proBar.PerformStep( string.Format( "{0} files replaced", totalHits ) );
						}
						catch // if user closes bar
						{
							SetRunning( false );
						}
					}
				}
			}
			catch( Exception ex )
			{
				rtb1.AppendText( ex.Message );
			}
			#endregion

			#region Finish
			finally
			{
				Cursor.Current = Cursors.Default;
				if( proBar != null )
				{
					proBar.Close();
				}
				if( !isRunning )
				{
					rtb1.AppendText( "\nCancelled by you." );
				}
				else
				{
					if( totalHits <= 0 )
					{
						rtb1.AppendText(  "\nNothing found."  );
					}
					if( firstRun )
					{
						rtb1.AppendText( string.Format( "\nNo files for '{0}' found.", extensions ) );
					}
					// The summary names the search text and the replacement taken from tbReplace,
					// together with the counts of listed and changed files.
					rtb1.AppendText( string.Format( "\n{0} files searched - in {1} files text replaced '{2}' by '{3}' with extension: '{4}'.",
						al.Count, totalHits, PInputText, this.tbReplace.Text, extensions
						) );
				}

				// Stop Watch
				TimeSpan timeSpan	= LoggerIG.StopWatch( "", false, false, "" );
				rtb1.AppendText(
					string.Format( "\n\nelapsed time: {0:00}:{1:00}:{2:000} (min:sec:milli)", timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds )
					);

				SetRunning(false);
			}
			#endregion
		}
		
		/// <summary>
		/// Shows one of the two rich text boxes, filling the result pane, and hides the other.
		/// pClear empties the chosen box first.
		/// </summary>
		private void PrepareRtb( RichTextBox pRtb, bool pClear )
		{
			if( pClear )
			{
				pRtb.Clear();
			}
			if( pRtb == rtb1 )
			{
				rtb1.Visible		= true;
				rtb1.Dock			= DockStyle.Fill;
				rtb2.Visible		= false;
			}
			else
			{
				rtb2.Visible		= true;
				rtb2.Dock			= DockStyle.Fill;
				if( rtb2.TextLength <= 0 )
				{
					// The hint is written only into an empty box, so pasted or loaded text is
					// never overwritten.
					rtb2.Text			= "Paste your Text or Drag/Drop File";
				}
				rtb1.Visible		= false;
			}
			if( rtb1.Visible || rtb2.Visible)
			{
				tsbOpenDirectory.Visible	= true;
			}
			else
			{
				tsbOpenDirectory.Visible	= false;
			}
			CommonHelper.SetSeparatorVisibility( this.toolStrip1 );
		}
		#endregion

		#region Extra Events

		private void rtb_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			// FileSearch-Window
			try
			{
				// Open Here only applies to links in the result box. Links in rtb2, or a failed
				// load, fall through to Explorer or the associated program.
				if( tsbOpenHere.Checked )
				{
					if( sender == this.rtb1 )
					{
						// This reverses the link encoding written to rtb1, removing "file:\" and
						// restoring spaces, to get a usable path.
						string fi = e.LinkText.Replace( "%20", " " ).Replace( "file:\\", "" );
						// GetFullPath turns the stripped link text into an absolute path before it
						// is loaded into rtb2.
						fi = Path.GetFullPath( fi );

						FileInfo file = new FileInfo( fi );
						LoadFile( file );
						return;
					}
				}
			}
			catch( Exception ex )
			{
				// A failed load is only logged. The code below then opens the same link outside
				// the form.
				LoggerIG.Fatal( "", ex.Message );
			}

			// Other Window or FileExplorer
			string s = e.LinkText;
			// Example: the link text "file:\X:\a%20b.txt" becomes "X:\a b.txt" after both
			// replacements.
			s = e.LinkText.Replace( "%20", " " ).Replace( "file:\\", "" );
			s = Path.GetFullPath( s );
			// tsbOpenDirectory is checked either by the user or, while Ctrl, Shift or Alt is held,
			// by rtb_KeyDown.
			if( tsbOpenDirectory.Checked )
			{
				FileHandler.SelectInExplorer( s );
			}
			else
			{
				FileHandler.OpenInProgram( s );
			}
		}

		private void tbInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter always starts DoSearch, whether or not the replace box is expanded.
			if( e.KeyCode == System.Windows.Forms.Keys.Return )
			{
				try
				{
					DoSearch();
				}
				catch( Exception ex )
				{
					SetStatusMsg( ex.Message );
				}
			}
		}
		private void cbExtension_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == System.Windows.Forms.Keys.Return )
			{
				try
				{
					DoSearch();
				}
				catch( Exception ex )
				{
					SetStatusMsg( ex.Message );
				}
			}
		}
		private void btnDir_Click(object sender, System.EventArgs e)
		{
			// A cancelled dialog keeps the current folder. Focus then returns to the input box in
			// both cases.
			if( fbd.ShowDialog() == DialogResult.OK )
			{
				PSearchDirectory = fbd.SelectedPath;
			}
			tbInput.Focus();
		}

		private void tsiSearch_Click(object sender, System.EventArgs e)
		{
			// Textbox
			if( tsbSearchTextBox.Checked )
			{
				RichTextBoxSearcher.Show( this.rtb2, this.rtb2.SelectedText );
			}
			// File-Result
			else
			{
				RichTextBoxSearcher.Show( this.rtb1, this.rtb1.SelectedText );
			}
		}
		private void tsbSearchTextBox_Click(object sender, System.EventArgs e)
		{
			if( tsbSearchTextBox.Checked )
			{
				// The existing contents are kept, so switching back and forth does not lose pasted
				// text.
				PrepareRtb( rtb2, false );
			}
			else
			{
				PrepareRtb( rtb1, false );
			}
			// While the text box is shown, Run and Options are off, because the search acts on the
			// pasted text instead.
			tsbRun.Enabled				= !tsbSearchTextBox.Checked;
			tsbOptions.Enabled			= !tsbSearchTextBox.Checked;
			tsbOptions.Checked			= !tsbSearchTextBox.Checked;
			// With Open Here active the text view stays in front instead of the options.
			if( tsbOpenHere.Checked )
			{
				tsbOptions.Checked		= false;
			}
		}
		
		private void rtb2_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				// The drop is only accepted when the dragged data carries file paths.
				object o	= e.Data.GetData( DataFormats.FileDrop );
				if( o != null)
				{
					e.Effect = DragDropEffects.All;
				}
			}
			catch
			{}
		}
		private void rtb2_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				object o	= e.Data.GetData( DataFormats.FileDrop );
				if( o != null)
				{
					string[]	fileList = (string[])o;

					// clear
					rtb2.Clear();

					foreach( string ofile in fileList )
					{
						// Dropped entries that are not existing files, such as folders, are
						// skipped without a message.
						if( File.Exists( ofile ) )
						{
							SetStatusMsg( FileHandler.GetFileEncoding( ofile, null, true ).EncodingName );
							FileInfo fileInfo	= new FileInfo( ofile );
							// The stream is closed by the using block of the StreamReader built
							// around it.
							FileStream fstr		= fileInfo.OpenRead();
							const string splitLine = "***{0}********* - file:\\{1} - **************\r\n";
							// Code page 0 is the system default ANSI encoding. Dropped files are
							// read with it rather than the detected encoding shown in the status
							// bar.
							StreamReader sr		= new StreamReader( fstr, Encoding.GetEncoding(0) );
							using( sr )
							{
								string content	= sr.ReadToEnd();
								// Start and end markers appear only when several files are
								// dropped, so their contents can be told apart.
								if( fileList.Length > 1 )
								{
									rtb2.AppendText( string.Format( splitLine, "START", fileInfo.FullName.Replace( " ", "%20" ) ) );
								}
								// Append File-Content
								if( content.IsRtf() )
								{
									// Assigning Rtf replaces the whole box, including text from
									// files dropped earlier in the same drop.
									rtb2.Rtf = content;
								}
								else
								{
									// Plain text is added after any earlier dropped content,
									// between that file's start and end markers.
									rtb2.Text	+= content;
								}
								// Append End-Marker
								if( fileList.Length > 1 )
								{
									rtb2.AppendText( string.Format( splitLine, "END", fileInfo.FullName.Replace( " ", "%20" ) ) );
								}
							}
						}
					}
				}
			}
			catch( Exception ex )
			{
				SetStatusMsg( ex.Message );
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
        {
			// Escape closes the form only when Exit is enabled, that is, while no search or
			// replace is running.
			if( tsbExit.Enabled )
			{
				if( keyData == Keys.Escape )
				{
					tsbExit.PerformClick();
				}
			}
			// The key is always passed on to the base class as well, including after Escape has
			// closed the form.
			return base.ProcessDialogKey(keyData);
		}
		#endregion

		#region Searchmode

		private void tbInput_TextChanged(object sender, System.EventArgs e)
		{
			if( rbSearchContent.Checked )
			{
				// Hit mode matters only when the input holds several terms separated by ';'. With
				// a single term it is forced back to HitLine.
				if( tbInput.Text.Contains( ";" ) )
				{
					gbHitMode.Enabled		= true;
				}
				else
				{
					gbHitMode.Enabled		= false;
					rbHitLine.Checked		= true;
				}
			}
		}

		private void rbSearchFileNames_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both check and uncheck, so only the button that becomes
			// checked writes the mode field. The same holds for the handlers below.
			if( rbSearchFileNames.Checked )
			{
				searchMode = StringSearcher.SearchMode.FileName;
			}
		}
		private void rbSearchContent_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbSearchContent.Checked )
			{
				searchMode = StringSearcher.SearchMode.Content;
			}
			// Result and hit options apply to content search only, so file-name mode disables
			// them.
			gbHitMode.Enabled		= rbSearchContent.Checked;
			gbResultMode.Enabled	= rbSearchContent.Checked;
			// This re-applies the semicolon rule, since enabling the group above may have
			// overridden it.
			this.tbInput_TextChanged( this.tbInput, EventArgs.Empty );
		}

		private void rbFirstHit_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbFirstHit.Checked )
			{
				resultMode = StringSearcher.SearchResultMode.OnlyFirstHit;
			}
		}
		private void rbAllHits_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbAllHits.Checked )
			{
				resultMode = StringSearcher.SearchResultMode.AllHits;
			}
		}
		private void rbNoDetail_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbNoDetail.Checked )
			{
				resultMode = StringSearcher.SearchResultMode.NoDetail;
			}
		}

		private void rbHitFile_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbHitFile.Checked )
			{
				hitMode = StringSearcher.SearchHitMode.HitFile;
			}
		}
		private void rbHitLine_CheckedChanged(object sender, System.EventArgs e)
		{
			if( rbHitLine.Checked )
			{
				hitMode = StringSearcher.SearchHitMode.HitLine;
			}
		}
		#endregion

		private void tsbLoadFile_Click(object sender, System.EventArgs e)
		{
			// The file dialog starts in the current search folder.
			ofd.InitialDirectory = tbDir.Text;
			if( ofd.ShowDialog() == DialogResult.OK )
			{
				if( ofd.FileName.IsFilled() )
				{
					FileInfo fileInfo = new FileInfo ( ofd.FileName );
					LoadFile( fileInfo );
				}
			}
		}
		private void LoadFile( FileInfo pFile )
		{
			// If opening the file or detecting its encoding fails, the exception is swallowed
			// before rtb2 is cleared, so the box keeps its contents.
			try
			{
				// FileShare.ReadWrite allows loading files that another program still holds open
				// for writing.
				FileStream fstr		= pFile.Open( FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
				// Unlike a file dropped onto rtb2, a loaded file is read with the encoding
				// detected for it.
				Encoding enc		= FileHandler.GetFileEncoding( pFile.FullName, null, true );
				StreamReader sr		= new StreamReader( fstr, enc );
				using( sr )
				{
					this.rtb2.Clear();
					string content = sr.ReadToEnd();
					if( content.IsRtf() )
					{
						rtb2.Rtf = content;
					}
					else
					{
						rtb2.Text = content;
					}
				}
				// The status bar shows the name of the encoding used for reading.
				this.tsslbl.Text = enc.EncodingName;
				if( !tsbSearchTextBox.Checked )
				{
					// PerformClick goes through the same toggle path as a user click, so rtb2 is
					// brought to the front.
					tsbSearchTextBox.PerformClick();
				}
			}
			catch
			{}
		}

		private void tsiClearRtf_Click(object sender, System.EventArgs e)
		{
			// Clears rtb2 and brings it to the front. Because the box is then empty, PrepareRtb
			// writes the paste-or-drop hint into it.
			PrepareRtb( rtb2, true );
		}

		private void StringFileSearcher_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				object o	= e.Data.GetData( DataFormats.FileDrop );
				// Drops onto the form or the folder box are accepted only when Options is enabled,
				// that is, not while running or in text mode.
				if( o != null && tsbOptions.Enabled )
				{
					e.Effect = DragDropEffects.All;
				}
			}
			catch
			{}
		}

		private void StringFileSearcher_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				object o	= e.Data.GetData( DataFormats.FileDrop );
				if( o != null && tsbOptions.Enabled )
				{
					// tbDir is written directly rather than through PSearchDirectory, so the
					// folder dialog's start path stays unchanged.
					string[]	fileList = (string[])o;
					foreach( string ofile in fileList )
					{
						try
						{
							FileInfo fileInfo	= new FileInfo( ofile );
							if( fileInfo.Exists )
							{
								// A dropped file sets both the folder and an extension filter
								// taken from its own extension. Only the first existing path is
								// used.
								this.tbDir.Text			= fileInfo.Directory.FullName;
								// Example: dropping a file named "a.txt" sets the folder to its
								// directory and the extension box to "*.txt".
								this.cbExtension.Text	= "*" + fileInfo.Extension;
								break;
							}
							DirectoryInfo dirInfo	= new DirectoryInfo( ofile );
							if( dirInfo.Exists )
							{
								// The dropped path is a folder here. fileInfo.FullName gives its
								// absolute form.
								this.tbDir.Text			= fileInfo.FullName;
								break;
							}
						}
						finally
						{
							// This runs for every dropped entry tried, including the one that
							// breaks out. Each call toggles the checked Options button.
							this.tsbOptions.PerformClick();
						}
					}
				}
			}
			catch
			{}
		}

		private void rtb_KeyDown(object sender, KeyEventArgs e)
		{
			// Holding Ctrl, Shift or Alt makes a link click select the file in Explorer instead of
			// opening it. Key up resets this.
			if( !( !e.Control && !e.Shift ) || e.Alt )
			{
				this.tsbOpenDirectory.Checked = true;
			}
		}

		private void rtb_KeyUp(object sender, KeyEventArgs e)
		{
			// Releasing any key clears the toggle, so a following link click opens the file
			// normally.
			this.tsbOpenDirectory.Checked = false;
		}

		private void btnReplace_Click(object sender, System.EventArgs e)
		{
			// In replace mode the content-search options do not apply and are hidden, and the Run
			// icon changes to show which action Run performs.
			splitContainer2.Panel1Collapsed			= !splitContainer2.Panel1Collapsed;
			gbHitMode.Visible						= splitContainer2.Panel1Collapsed;
			gbResultMode.Visible					= splitContainer2.Panel1Collapsed;
			gbSearchMode.Visible					= splitContainer2.Panel1Collapsed;
			cbIgnoreCase.Visible					= splitContainer2.Panel1Collapsed;
			cbLineNr.Visible						= splitContainer2.Panel1Collapsed;
			if( splitContainer2.Panel1Collapsed )
			{
				// Images are picked by their index in imageList1, in the order the designer
				// registered their keys.
				tsbRun.Image						= this.imageList1.Images[ 1 ]; // Lupe
			}
			else
			{
				tsbRun.Image						= this.imageList1.Images[ 2 ]; // Ordner
			}
		}

	}
}
