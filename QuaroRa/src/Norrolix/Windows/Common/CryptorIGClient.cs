/*
 * Provides a window for encrypting, decrypting or checking one file or every file under a folder,
 * with a password, an output location, date filters and secure deletion of input or output. Every
 * change to the inputs runs UpdateAccess, which resolves the input and output paths, enables or
 * disables the toolbar and buttons, and posts warnings or errors through msgHandler. DoCrypt and
 * DoCheck collect files with GetAllFileInfos, skip those rejected by DoOverread, and pass each
 * remaining file to CryptorIG.DeCryptFile through a single reused parameter object. SetRunning
 * brackets each run, and the Stop button only clears the shared running flag, which the file loops
 * read before each file. pb1 reports overall progress on the upper status strip and pb2 reports
 * per-file progress on the lower one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Main form of the tool; all the work runs on the UI thread inside the click handlers.
    /// </summary>
    public class CryptorIGClient : Form
    {
        private TextBox tbInput;
        private TextBox tbKey;
        private Button btnCrypt;
        private Button btnDeCrypt;
        private CheckBox cbSubFolder;
        private CheckBox cbDiscret;
        private TextBox tbOutput;
        private Panel pnCrypt;
        private CheckBox cbByMethod;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar tsspb;
        private ToolStripStatusLabel tsslblMsg;

        /// <summary>
        /// Overall progress across the file list; InitProgressbar points it at tsspb and tsslblMsg
        /// before each run.
        /// </summary>
        private ProgressBarIG pb1 = new ProgressBarIG();
        /// <summary>
        /// Progress for the file in hand; it is handed to CryptorIG through the parameter object
        /// and shown on tsspb2 and tsslFile.
        /// </summary>
        private ProgressBarIG pb2 = new ProgressBarIG();
        private ToolStrip toolStrip1;
        private ToolStripButton tsbExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbStop;
        private ToolStripButton tsbCrypt;
        private ToolStripButton tsbDeCrypt;
        private ToolStripSeparator toolStripSeparator2;
        private OpenFileDialog ofdInput;
        private FolderBrowserDialog fbdInput;
        private FolderBrowserDialog fbdOutput;
        private ImageList imageList1;
        private StatusStrip statusStrip2;
        private ToolStripProgressBar tsspb2;
        private ToolStripStatusLabel tsslFile;
        private Label lblPwdCount;
        private ToolTip toolTip1;
        private TabControl tabControl1;
        private TabPage tpCrypt;
        private TabPage tpOptions;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private RadioButton rbAll;
        private RadioButton rbDateCreated;
        private DateTimePicker dtpCreatedMax;
        private Label label3;
        private DateTimePicker dtpCreatedMin;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbLog;
        private RadioButton rbDateModifyed;
        private GroupBox groupBox4;
        private DateTimePicker dtpModifyMax;
        private Label label4;
        private DateTimePicker dtpModifyMin;
        private TabPage tpLog;
        private SplitContainer splitContainer1;
        private CheckBox cbAutoRefresh;
        private RichTextBox rtbLog;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private GroupBox groupBox7;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbSelectInput;
        private ToolStrip toolStrip3;
        private ToolStripButton tsbSelectOutput;
        private ToolStripButton tsbOpenOutput;
        private ToolStripButton tsbOpenInput;
        private ToolStripButton tsbSetFolder;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Form size to restore when the Log tab is shown again; it is set on Load and saved when
        /// the Log tab is left.
        /// </summary>
        private System.Drawing.Size lastSize = System.Drawing.Size.Empty;
        private CheckBox cbCheckCrypted;
        private CheckBox cbOverrideOutput;
        private ToolStripSplitButton tssbPrio;
        private ToolStripMenuItem lowToolStripMenuItem;
        private ToolStripMenuItem lowerThanNormalToolStripMenuItem;
        private ToolStripMenuItem normalToolStripMenuItem;
        private ToolStripMenuItem higherThanNormalToolStripMenuItem;
        private ToolStripMenuItem highToolStripMenuItem;
        private ToolStripMenuItem realtimeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbDeleteInput;

        private ToolStripButton tsbDeleteOutput;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsbCheckOutput;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsbCheckInput;
        private ToolStripComboBox tsbProgBarStyle;

        /// <summary>
        /// Holds the validation messages that UpdateAccess attaches to tbInput and tbOutput; its
        /// error and fatal state decides whether Crypt and Decrypt stay enabled.
        /// </summary>
        private MessageProviderHandler msgHandler;
        /// <summary>
        /// True while a run is in progress; the Stop button sets it to false and the file loops
        /// copy it into pb1.PAbort before each file.
        /// </summary>
        private bool running = false;
        private System.ComponentModel.IContainer components;

        public CryptorIGClient()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // These run whatever the value of disposing, after the container is released and
            // before the base form is disposed.
            DisposeIG.DisposeControls(toolStrip1);
            DisposeIG.DisposeControls(toolStrip2);
            DisposeIG.DisposeControls(toolStrip3);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CryptorIGClient));
            this.tbInput = new System.Windows.Forms.TextBox();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.btnCrypt = new System.Windows.Forms.Button();
            this.btnDeCrypt = new System.Windows.Forms.Button();
            this.cbSubFolder = new System.Windows.Forms.CheckBox();
            this.cbDiscret = new System.Windows.Forms.CheckBox();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.pnCrypt = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPwdCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbByMethod = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbSelectOutput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenOutput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCheckOutput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDeleteOutput = new System.Windows.Forms.ToolStripButton();
            this.tsbSetFolder = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbSelectInput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenInput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDeleteInput = new System.Windows.Forms.ToolStripButton();
            this.tsbCheckInput = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsspb = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslblMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCrypt = new System.Windows.Forms.ToolStripButton();
            this.tsbDeCrypt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tssbPrio = new System.Windows.Forms.ToolStripSplitButton();
            this.lowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowerThanNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.higherThanNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realtimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbProgBarStyle = new System.Windows.Forms.ToolStripComboBox();
            this.ofdInput = new System.Windows.Forms.OpenFileDialog();
            this.fbdInput = new System.Windows.Forms.FolderBrowserDialog();
            this.fbdOutput = new System.Windows.Forms.FolderBrowserDialog();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.tsspb2 = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpCrypt = new System.Windows.Forms.TabPage();
            this.tpOptions = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbOverrideOutput = new System.Windows.Forms.CheckBox();
            this.cbCheckCrypted = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbDateCreated = new System.Windows.Forms.RadioButton();
            this.rbDateModifyed = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtpModifyMax = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpModifyMin = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtpCreatedMax = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCreatedMin = new System.Windows.Forms.DateTimePicker();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.msgHandler = new MessageProviderHandler();
            this.pnCrypt.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpCrypt.SuspendLayout();
            this.tpOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbInput
            // 
            this.tbInput.AllowDrop = true;
            this.tbInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbInput.Location = new System.Drawing.Point(6, 48);
            this.tbInput.Name = "tbInput";
            this.tbInput.Size = new System.Drawing.Size(473, 20);
            this.tbInput.TabIndex = 0;
            this.tbInput.Text = "Select or drag/drop file/folder";
            this.tbInput.TextChanged += new System.EventHandler(this.tbInput_TextChanged);
            this.tbInput.DragDrop += new System.Windows.Forms.DragEventHandler(this.tb_DragDrop);
            this.tbInput.Leave += new System.EventHandler(this.tbInput_Leave);
            this.tbInput.DragEnter += new System.Windows.Forms.DragEventHandler(this.tb_DragEnter);
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(44, 19);
            this.tbKey.MaxLength = 24;
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(227, 20);
            this.tbKey.TabIndex = 3;
            this.tbKey.TextChanged += new System.EventHandler(this.tbKey_TextChanged);
            // 
            // btnCrypt
            // 
            this.btnCrypt.Location = new System.Drawing.Point(6, 237);
            this.btnCrypt.Name = "btnCrypt";
            this.btnCrypt.Size = new System.Drawing.Size(75, 23);
            this.btnCrypt.TabIndex = 5;
            this.btnCrypt.Text = "Cr&ypt";
            this.btnCrypt.Click += new System.EventHandler(this.btnCrypt_Click);
            // 
            // btnDeCrypt
            // 
            this.btnDeCrypt.Location = new System.Drawing.Point(87, 237);
            this.btnDeCrypt.Name = "btnDeCrypt";
            this.btnDeCrypt.Size = new System.Drawing.Size(75, 23);
            this.btnDeCrypt.TabIndex = 6;
            this.btnDeCrypt.Text = "&Decrypt";
            this.btnDeCrypt.Click += new System.EventHandler(this.btnDeCrypt_Click);
            // 
            // cbSubFolder
            // 
            this.cbSubFolder.Checked = true;
            this.cbSubFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSubFolder.Location = new System.Drawing.Point(6, 71);
            this.cbSubFolder.Name = "cbSubFolder";
            this.cbSubFolder.Size = new System.Drawing.Size(136, 24);
            this.cbSubFolder.TabIndex = 7;
            this.cbSubFolder.Text = "include Subfolders";
            this.cbSubFolder.CheckedChanged += new System.EventHandler(this.cbSubFolder_CheckedChanged);
            // 
            // cbDiscret
            // 
            this.cbDiscret.Checked = true;
            this.cbDiscret.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDiscret.Location = new System.Drawing.Point(341, 17);
            this.cbDiscret.Name = "cbDiscret";
            this.cbDiscret.Size = new System.Drawing.Size(61, 24);
            this.cbDiscret.TabIndex = 11;
            this.cbDiscret.Text = "discret";
            this.cbDiscret.CheckedChanged += new System.EventHandler(this.cbDiscret_CheckedChanged);
            // 
            // tbOutput
            // 
            this.tbOutput.AllowDrop = true;
            this.tbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbOutput.Location = new System.Drawing.Point(6, 50);
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.Size = new System.Drawing.Size(473, 20);
            this.tbOutput.TabIndex = 13;
            this.tbOutput.Text = "Select or drag/drop file/folder";
            this.tbOutput.TextChanged += new System.EventHandler(this.tbOutputFolder_TextChanged);
            this.tbOutput.DragDrop += new System.Windows.Forms.DragEventHandler(this.tb_DragDrop);
            this.tbOutput.DragEnter += new System.Windows.Forms.DragEventHandler(this.tb_DragEnter);
            // 
            // pnCrypt
            // 
            this.pnCrypt.Controls.Add(this.groupBox7);
            this.pnCrypt.Controls.Add(this.groupBox6);
            this.pnCrypt.Controls.Add(this.groupBox5);
            this.pnCrypt.Controls.Add(this.btnDeCrypt);
            this.pnCrypt.Controls.Add(this.btnCrypt);
            this.pnCrypt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCrypt.Location = new System.Drawing.Point(3, 3);
            this.pnCrypt.Name = "pnCrypt";
            this.pnCrypt.Size = new System.Drawing.Size(519, 265);
            this.pnCrypt.TabIndex = 16;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.lblPwdCount);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.cbByMethod);
            this.groupBox7.Controls.Add(this.tbKey);
            this.groupBox7.Controls.Add(this.cbDiscret);
            this.groupBox7.Location = new System.Drawing.Point(6, 189);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(508, 42);
            this.groupBox7.TabIndex = 23;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Crypt";
            // 
            // lblPwdCount
            // 
            this.lblPwdCount.AutoSize = true;
            this.lblPwdCount.Location = new System.Drawing.Point(288, 22);
            this.lblPwdCount.Name = "lblPwdCount";
            this.lblPwdCount.Size = new System.Drawing.Size(28, 13);
            this.lblPwdCount.TabIndex = 19;
            this.lblPwdCount.Text = "0-24";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Pwd:";
            // 
            // cbByMethod
            // 
            this.cbByMethod.Enabled = false;
            this.cbByMethod.Location = new System.Drawing.Point(424, 15);
            this.cbByMethod.Name = "cbByMethod";
            this.cbByMethod.Size = new System.Drawing.Size(80, 24);
            this.cbByMethod.TabIndex = 15;
            this.cbByMethod.Text = "by Method";
            this.cbByMethod.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.toolStrip3);
            this.groupBox6.Controls.Add(this.tbOutput);
            this.groupBox6.Location = new System.Drawing.Point(6, 104);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(508, 82);
            this.groupBox6.TabIndex = 22;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Output";
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelectOutput,
            this.toolStripSeparator9,
            this.tsbOpenOutput,
            this.toolStripSeparator5,
            this.tsbCheckOutput,
            this.toolStripSeparator4,
            this.tsbDeleteOutput,
            this.tsbSetFolder});
            this.toolStrip3.Location = new System.Drawing.Point(3, 16);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(502, 25);
            this.toolStrip3.TabIndex = 21;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbSelectOutput
            // 
            this.tsbSelectOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelectOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsbSelectOutput.Image")));
            this.tsbSelectOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectOutput.Name = "tsbSelectOutput";
            this.tsbSelectOutput.Size = new System.Drawing.Size(23, 22);
            this.tsbSelectOutput.Text = "Select Output";
            this.tsbSelectOutput.Click += new System.EventHandler(this.tsbSelectOutput_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOpenOutput
            // 
            this.tsbOpenOutput.CheckOnClick = true;
            this.tsbOpenOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenOutput.Image")));
            this.tsbOpenOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenOutput.Name = "tsbOpenOutput";
            this.tsbOpenOutput.Size = new System.Drawing.Size(23, 22);
            this.tsbOpenOutput.Text = "Open Folder";
            this.tsbOpenOutput.Click += new System.EventHandler(this.tsbOpenOutput_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCheckOutput
            // 
            this.tsbCheckOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCheckOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsbCheckOutput.Image")));
            this.tsbCheckOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCheckOutput.Name = "tsbCheckOutput";
            this.tsbCheckOutput.Size = new System.Drawing.Size(23, 22);
            this.tsbCheckOutput.Text = "Check crypted";
            this.tsbCheckOutput.Click += new System.EventHandler(this.tsbCheckOutput_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDeleteOutput
            // 
            this.tsbDeleteOutput.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDeleteOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteOutput.Image")));
            this.tsbDeleteOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteOutput.Name = "tsbDeleteOutput";
            this.tsbDeleteOutput.Size = new System.Drawing.Size(23, 22);
            this.tsbDeleteOutput.Text = "Delete Output-File";
            this.tsbDeleteOutput.Click += new System.EventHandler(this.tsbDeleteOutput_Click);
            // 
            // tsbSetFolder
            // 
            this.tsbSetFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSetFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetFolder.Image")));
            this.tsbSetFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetFolder.Name = "tsbSetFolder";
            this.tsbSetFolder.Size = new System.Drawing.Size(23, 22);
            this.tsbSetFolder.Text = "Set Defaultpath";
            this.tsbSetFolder.Click += new System.EventHandler(this.tsbSetFolder_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.toolStrip2);
            this.groupBox5.Controls.Add(this.tbInput);
            this.groupBox5.Controls.Add(this.cbSubFolder);
            this.groupBox5.Location = new System.Drawing.Point(6, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(508, 95);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Input";
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelectInput,
            this.toolStripSeparator8,
            this.tsbOpenInput,
            this.toolStripSeparator7,
            this.tsbDeleteInput,
            this.tsbCheckInput});
            this.toolStrip2.Location = new System.Drawing.Point(3, 16);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(502, 25);
            this.toolStrip2.TabIndex = 19;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbSelectInput
            // 
            this.tsbSelectInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelectInput.Image = ((System.Drawing.Image)(resources.GetObject("tsbSelectInput.Image")));
            this.tsbSelectInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectInput.Name = "tsbSelectInput";
            this.tsbSelectInput.Size = new System.Drawing.Size(23, 22);
            this.tsbSelectInput.Text = "...";
            this.tsbSelectInput.ToolTipText = "Select File or Folder";
            this.tsbSelectInput.Click += new System.EventHandler(this.tsbSelectInput_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOpenInput
            // 
            this.tsbOpenInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenInput.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenInput.Image")));
            this.tsbOpenInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenInput.Name = "tsbOpenInput";
            this.tsbOpenInput.Size = new System.Drawing.Size(23, 22);
            this.tsbOpenInput.Text = "Open Folder";
            this.tsbOpenInput.Click += new System.EventHandler(this.tsbOpenInput_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDeleteInput
            // 
            this.tsbDeleteInput.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDeleteInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteInput.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteInput.Image")));
            this.tsbDeleteInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteInput.Name = "tsbDeleteInput";
            this.tsbDeleteInput.Size = new System.Drawing.Size(23, 22);
            this.tsbDeleteInput.Text = "Delete Input-File";
            this.tsbDeleteInput.ToolTipText = "Delete Input-File";
            this.tsbDeleteInput.Click += new System.EventHandler(this.tsbDeleteInput_Click);
            // 
            // tsbCheckInput
            // 
            this.tsbCheckInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCheckInput.Image = ((System.Drawing.Image)(resources.GetObject("tsbCheckInput.Image")));
            this.tsbCheckInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCheckInput.Name = "tsbCheckInput";
            this.tsbCheckInput.Size = new System.Drawing.Size(23, 22);
            this.tsbCheckInput.Text = "Check crypted";
            this.tsbCheckInput.Click += new System.EventHandler(this.tsbCheckInput_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OrdnerOffen");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsspb,
            this.tsslblMsg});
            this.statusStrip1.Location = new System.Drawing.Point(0, 322);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(533, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsspb
            // 
            this.tsspb.Name = "tsspb";
            this.tsspb.Size = new System.Drawing.Size(200, 16);
            // 
            // tsslblMsg
            // 
            this.tsslblMsg.Name = "tsslblMsg";
            this.tsslblMsg.Size = new System.Drawing.Size(10, 17);
            this.tsslblMsg.Text = ".";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit,
            this.toolStripSeparator1,
            this.tsbCrypt,
            this.tsbDeCrypt,
            this.toolStripSeparator2,
            this.tsbStop,
            this.toolStripSeparator3,
            this.tsbLog,
            this.toolStripSeparator6,
            this.tssbPrio,
            this.tsbProgBarStyle});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(533, 25);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 22);
            this.tsbExit.Text = "Close";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCrypt
            // 
            this.tsbCrypt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCrypt.Image = ((System.Drawing.Image)(resources.GetObject("tsbCrypt.Image")));
            this.tsbCrypt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCrypt.Name = "tsbCrypt";
            this.tsbCrypt.Size = new System.Drawing.Size(23, 22);
            this.tsbCrypt.Text = "Crypt";
            this.tsbCrypt.Click += new System.EventHandler(this.tsbCrypt_Click);
            // 
            // tsbDeCrypt
            // 
            this.tsbDeCrypt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeCrypt.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeCrypt.Image")));
            this.tsbDeCrypt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeCrypt.Name = "tsbDeCrypt";
            this.tsbDeCrypt.Size = new System.Drawing.Size(23, 22);
            this.tsbDeCrypt.Text = "Decrypt";
            this.tsbDeCrypt.Click += new System.EventHandler(this.tsbDeCrypt_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbLog
            // 
            this.tsbLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbLog.Image")));
            this.tsbLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLog.Name = "tsbLog";
            this.tsbLog.Size = new System.Drawing.Size(23, 22);
            this.tsbLog.Text = "Log";
            this.tsbLog.Click += new System.EventHandler(this.tsbLog_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tssbPrio
            // 
            this.tssbPrio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssbPrio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowToolStripMenuItem,
            this.lowerThanNormalToolStripMenuItem,
            this.normalToolStripMenuItem,
            this.higherThanNormalToolStripMenuItem,
            this.highToolStripMenuItem,
            this.realtimeToolStripMenuItem});
            this.tssbPrio.Image = ((System.Drawing.Image)(resources.GetObject("tssbPrio.Image")));
            this.tssbPrio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbPrio.Name = "tssbPrio";
            this.tssbPrio.Size = new System.Drawing.Size(61, 22);
            this.tssbPrio.Text = "Priority";
            // 
            // lowToolStripMenuItem
            // 
            this.lowToolStripMenuItem.CheckOnClick = true;
            this.lowToolStripMenuItem.Name = "lowToolStripMenuItem";
            this.lowToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.lowToolStripMenuItem.Tag = "0";
            this.lowToolStripMenuItem.Text = "idle";
            this.lowToolStripMenuItem.Click += new System.EventHandler(this.prioMenuItem_Click);
            // 
            // lowerThanNormalToolStripMenuItem
            // 
            this.lowerThanNormalToolStripMenuItem.CheckOnClick = true;
            this.lowerThanNormalToolStripMenuItem.Name = "lowerThanNormalToolStripMenuItem";
            this.lowerThanNormalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.lowerThanNormalToolStripMenuItem.Tag = "1";
            this.lowerThanNormalToolStripMenuItem.Text = "lower than normal";
            this.lowerThanNormalToolStripMenuItem.Click += new System.EventHandler(this.prioMenuItem_Click);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Checked = true;
            this.normalToolStripMenuItem.CheckOnClick = true;
            this.normalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.normalToolStripMenuItem.Tag = "2";
            this.normalToolStripMenuItem.Text = "normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.prioMenuItem_Click);
            // 
            // higherThanNormalToolStripMenuItem
            // 
            this.higherThanNormalToolStripMenuItem.CheckOnClick = true;
            this.higherThanNormalToolStripMenuItem.Name = "higherThanNormalToolStripMenuItem";
            this.higherThanNormalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.higherThanNormalToolStripMenuItem.Tag = "3";
            this.higherThanNormalToolStripMenuItem.Text = "higher than normal";
            this.higherThanNormalToolStripMenuItem.Click += new System.EventHandler(this.prioMenuItem_Click);
            // 
            // highToolStripMenuItem
            // 
            this.highToolStripMenuItem.CheckOnClick = true;
            this.highToolStripMenuItem.Name = "highToolStripMenuItem";
            this.highToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.highToolStripMenuItem.Tag = "4";
            this.highToolStripMenuItem.Text = "high";
            this.highToolStripMenuItem.Click += new System.EventHandler(this.prioMenuItem_Click);
            // 
            // realtimeToolStripMenuItem
            // 
            this.realtimeToolStripMenuItem.CheckOnClick = true;
            this.realtimeToolStripMenuItem.Name = "realtimeToolStripMenuItem";
            this.realtimeToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.realtimeToolStripMenuItem.Tag = "5";
            this.realtimeToolStripMenuItem.Text = "realtime";
            this.realtimeToolStripMenuItem.Click += new System.EventHandler(this.prioMenuItem_Click);
            // 
            // tsbProgBarStyle
            // 
            this.tsbProgBarStyle.Name = "tsbProgBarStyle";
            this.tsbProgBarStyle.Size = new System.Drawing.Size(121, 25);
            this.tsbProgBarStyle.SelectedIndexChanged += new System.EventHandler(this.tsbProgBarStyle_SelectedIndexChanged);
            // 
            // ofdInput
            // 
            this.ofdInput.CheckFileExists = false;
            this.ofdInput.FileName = "Folder";
            this.ofdInput.Filter = "All Filles|*.*";
            this.ofdInput.Title = "Select File or Folder to De-Crypt";
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsspb2,
            this.tsslFile});
            this.statusStrip2.Location = new System.Drawing.Point(0, 344);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(533, 22);
            this.statusStrip2.TabIndex = 19;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // tsspb2
            // 
            this.tsspb2.Name = "tsspb2";
            this.tsspb2.Size = new System.Drawing.Size(150, 16);
            // 
            // tsslFile
            // 
            this.tsslFile.Name = "tsslFile";
            this.tsslFile.Size = new System.Drawing.Size(10, 17);
            this.tsslFile.Text = ".";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpCrypt);
            this.tabControl1.Controls.Add(this.tpOptions);
            this.tabControl1.Controls.Add(this.tpLog);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(533, 297);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpCrypt
            // 
            this.tpCrypt.Controls.Add(this.pnCrypt);
            this.tpCrypt.Location = new System.Drawing.Point(4, 22);
            this.tpCrypt.Name = "tpCrypt";
            this.tpCrypt.Padding = new System.Windows.Forms.Padding(3);
            this.tpCrypt.Size = new System.Drawing.Size(525, 271);
            this.tpCrypt.TabIndex = 0;
            this.tpCrypt.Text = "Crypt";
            this.tpCrypt.UseVisualStyleBackColor = true;
            // 
            // tpOptions
            // 
            this.tpOptions.Controls.Add(this.groupBox1);
            this.tpOptions.Location = new System.Drawing.Point(4, 22);
            this.tpOptions.Name = "tpOptions";
            this.tpOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpOptions.Size = new System.Drawing.Size(525, 271);
            this.tpOptions.TabIndex = 1;
            this.tpOptions.Text = "Options";
            this.tpOptions.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbOverrideOutput);
            this.groupBox1.Controls.Add(this.cbCheckCrypted);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(519, 265);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // cbOverrideOutput
            // 
            this.cbOverrideOutput.AutoSize = true;
            this.cbOverrideOutput.Checked = true;
            this.cbOverrideOutput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOverrideOutput.Location = new System.Drawing.Point(10, 193);
            this.cbOverrideOutput.Name = "cbOverrideOutput";
            this.cbOverrideOutput.Size = new System.Drawing.Size(193, 17);
            this.cbOverrideOutput.TabIndex = 3;
            this.cbOverrideOutput.Text = "allow overwrite existing Output-Files";
            this.cbOverrideOutput.UseVisualStyleBackColor = true;
            // 
            // cbCheckCrypted
            // 
            this.cbCheckCrypted.AutoSize = true;
            this.cbCheckCrypted.Checked = true;
            this.cbCheckCrypted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCheckCrypted.Location = new System.Drawing.Point(10, 170);
            this.cbCheckCrypted.Name = "cbCheckCrypted";
            this.cbCheckCrypted.Size = new System.Drawing.Size(173, 17);
            this.cbCheckCrypted.TabIndex = 2;
            this.cbCheckCrypted.Text = "check Input for already crypted";
            this.cbCheckCrypted.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.rbAll);
            this.groupBox3.Controls.Add(this.rbDateCreated);
            this.groupBox3.Controls.Add(this.rbDateModifyed);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Location = new System.Drawing.Point(7, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(507, 145);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(0, 10);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(35, 17);
            this.rbAll.TabIndex = 1;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "all";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbDateCreated
            // 
            this.rbDateCreated.AutoSize = true;
            this.rbDateCreated.Location = new System.Drawing.Point(0, 46);
            this.rbDateCreated.Name = "rbDateCreated";
            this.rbDateCreated.Size = new System.Drawing.Size(14, 13);
            this.rbDateCreated.TabIndex = 2;
            this.rbDateCreated.UseVisualStyleBackColor = true;
            // 
            // rbDateModifyed
            // 
            this.rbDateModifyed.AutoSize = true;
            this.rbDateModifyed.Location = new System.Drawing.Point(3, 101);
            this.rbDateModifyed.Name = "rbDateModifyed";
            this.rbDateModifyed.Size = new System.Drawing.Size(14, 13);
            this.rbDateModifyed.TabIndex = 4;
            this.rbDateModifyed.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dtpModifyMax);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.dtpModifyMin);
            this.groupBox4.Location = new System.Drawing.Point(20, 88);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(454, 49);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Modify-Date-Range";
            // 
            // dtpModifyMax
            // 
            this.dtpModifyMax.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpModifyMax.Location = new System.Drawing.Point(111, 19);
            this.dtpModifyMax.Name = "dtpModifyMax";
            this.dtpModifyMax.Size = new System.Drawing.Size(83, 20);
            this.dtpModifyMax.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "-";
            // 
            // dtpModifyMin
            // 
            this.dtpModifyMin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpModifyMin.Location = new System.Drawing.Point(6, 19);
            this.dtpModifyMin.Name = "dtpModifyMin";
            this.dtpModifyMin.Size = new System.Drawing.Size(83, 20);
            this.dtpModifyMin.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dtpCreatedMax);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dtpCreatedMin);
            this.groupBox2.Location = new System.Drawing.Point(20, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(454, 49);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Create-Date-Range";
            // 
            // dtpCreatedMax
            // 
            this.dtpCreatedMax.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreatedMax.Location = new System.Drawing.Point(111, 19);
            this.dtpCreatedMax.Name = "dtpCreatedMax";
            this.dtpCreatedMax.Size = new System.Drawing.Size(83, 20);
            this.dtpCreatedMax.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(95, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "-";
            // 
            // dtpCreatedMin
            // 
            this.dtpCreatedMin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreatedMin.Location = new System.Drawing.Point(6, 19);
            this.dtpCreatedMin.Name = "dtpCreatedMin";
            this.dtpCreatedMin.Size = new System.Drawing.Size(83, 20);
            this.dtpCreatedMin.TabIndex = 0;
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.splitContainer1);
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = "tpLog";
            this.tpLog.Size = new System.Drawing.Size(525, 271);
            this.tpLog.TabIndex = 2;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cbAutoRefresh);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rtbLog);
            this.splitContainer1.Size = new System.Drawing.Size(525, 271);
            this.splitContainer1.SplitterDistance = 27;
            this.splitContainer1.TabIndex = 0;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Location = new System.Drawing.Point(8, 3);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(87, 17);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "auto-Refresh";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // rtbLog
            // 
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.Location = new System.Drawing.Point(0, 0);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new System.Drawing.Size(525, 240);
            this.rtbLog.TabIndex = 0;
            this.rtbLog.Text = "";
            // 
            // msgHandler
            // 
            this.msgHandler.PForm = null;
            // 
            // CryptorIGClient
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(533, 366);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.statusStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CryptorIGClient";
            this.Text = "File-De-Cryptor";
            this.Load += new System.EventHandler(this.CrytorIGClient_Load);
            this.pnCrypt.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpCrypt.ResumeLayout(false);
            this.tpOptions.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tpLog.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region private Methods

        /// <summary>
        /// Switches the form between idle and busy: while busy, only Stop is usable and the whole
        /// Crypt panel is disabled.
        /// </summary>
        private void SetRunning(bool pRun)
        {
            this.running = pRun;
            tsbExit.Enabled = !pRun;
            tsbCrypt.Enabled = !pRun;
            tsbDeCrypt.Enabled = !pRun;

            btnCrypt.Enabled = !pRun;
            btnDeCrypt.Enabled = !pRun;

            pnCrypt.Enabled = !pRun;

            tsbStop.Enabled = pRun;

            // A new run starts with an empty logger, log view and status text, so the Log tab
            // shows only this run.
            if (running)
            {
                LoggerIG.ClearLog();
                rtbLog.Clear();
                tsslblMsg.Text = "";
            }

            if (pRun)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.Default;
                // The lines above re-enable Crypt and Decrypt unconditionally, so the path checks
                // have to run again to disable them when the paths are not valid.
                this.UpdateAccess();
            }
        }

        /// <summary>
        /// Recomputes which buttons are usable from the current paths and rebuilds all validation
        /// messages from scratch; it is called after every text, checkbox or dialog change and at
        /// the end of each run.
        /// </summary>
        private void UpdateAccess()
        {
            this.msgHandler.ClearAll();
            // These defaults stay in place when a box fails IsFilled, so the comparisons and
            // DirectoryInfo objects further down always get a non-empty value.
            string inDir = "Folder";
            string outDir = "Folder";
            try
            {
                try
                {
                    if (tbInput.Text.IsFilled())
                    {
                        // A path with an extension counts as a file and is reduced to its folder,
                        // e.g. "C:\data\a.txt" becomes "C:\data", while "C:\data" stays as it is.
                        inDir = Path.GetFullPath(tbInput.Text);
                        if (Path.GetExtension(inDir).IsFilled())
                        {
                            inDir = Path.GetDirectoryName(inDir);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An unparsable input path leaves the method early; the finally block still
                    // runs and can disable Crypt and Decrypt.
                    this.msgHandler.SetErrorMessage(tbInput, ex.Message);
                    return;
                }
                try
                {
                    if (tbOutput.Text.IsFilled())
                    {
                        outDir = Path.GetFullPath(tbOutput.Text);
                        if (Path.GetExtension(outDir).IsFilled())
                        {
                            outDir = Path.GetDirectoryName(outDir);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.msgHandler.SetErrorMessage(tbOutput, ex.Message);
                    return;
                }

                // Everything starts disabled and is switched on below only by the case that
                // justifies it.
                tsbCrypt.Enabled = false;
                tsbOpenInput.Enabled = false;
                tsbOpenOutput.Enabled = false;
                tsbDeleteInput.Enabled = false;

                cbSubFolder.Enabled = false;
                if (!inDir.IsFilled()) tsbCrypt.Enabled = false;
                else
                {
                    // An existing input file allows crypting, deleting it and opening its folder.
                    if (File.Exists(tbInput.Text))
                    {
                        tsbCrypt.Enabled = true;
                        tsbDeleteInput.Enabled = true;
                        tsbOpenInput.Enabled = true;
                    }
                    if (Directory.Exists(inDir))
                    {
                        tsbOpenInput.Enabled = true;
                    }
                    // An existing input folder also enables the subfolder option, which has no
                    // meaning for a single file.
                    if (Directory.Exists(tbInput.Text))
                    {
                        tsbCrypt.Enabled = true;
                        cbSubFolder.Enabled = true;
                        tsbDeleteInput.Enabled = true;
                    }
                }

                // Decrypt is offered under exactly the same input conditions as Crypt.
                tsbDeCrypt.Enabled = tsbCrypt.Enabled;

                if (tsbCrypt.Enabled)
                {
                    // Fills an empty output box from the input; that changes tbOutput.Text, which
                    // runs this method again through its TextChanged handler before the current
                    // call goes on.
                    this.SetOutputPath(false);
                }

                tsbOpenOutput.Enabled = true;
                tsbDeleteOutput.Enabled = true;

                if (!Directory.Exists(outDir))
                {
                    tsbOpenOutput.Enabled = false;
                    tsbDeleteOutput.Enabled = false;
                }

                // With input and output in the same folder, both delete buttons are turned off so
                // neither action can remove the other side's files.
                if (outDir.ToLower().Equals(inDir.ToLower()))
                {
                    tsbDeleteInput.Enabled = false;
                    tsbDeleteOutput.Enabled = false;
                }

                // Only folder inputs get this warning. Full paths are compared without trailing
                // separators and ignoring case, so "C:\data\" and "c:\Data" count as equal.
                if (Directory.Exists(tbInput.Text) && Path.GetFullPath(inDir).TrimEnd(Path.DirectorySeparatorChar).ToLower().Equals(Path.GetFullPath(outDir).TrimEnd(Path.DirectorySeparatorChar).ToLower()))
                {
                    this.msgHandler.SetWarnMessage(tbInput, "Output-Folder equals Input-Folder");
                    this.msgHandler.SetWarnMessage(tbOutput, "Output-Folder equals Input-Folder");
                }

                DirectoryInfo dirIn = new DirectoryInfo(inDir);
                DirectoryInfo dirOut = new DirectoryInfo(outDir);
                // Writing into a subfolder of the input folder is an error. ClearAll first removes
                // any earlier warning, so only this error is shown.
                if (!Path.GetExtension(tbInput.Text).Contains(".")
                    && !Path.GetExtension(inDir).IsFilled() && DirectoryHandler.IsSubFolder(dirOut, dirIn))
                {
                    this.msgHandler.ClearAll();
                    this.msgHandler.SetErrorMessage(tbOutput, "Output-Folder may not be a subfolder of Input-Folder");
                }

                // A folder input needs a folder output: an output path with an extension is
                // rejected, and any earlier messages are cleared again.
                if (!Path.GetExtension(tbInput.Text).Contains(".") && Path.GetExtension(tbOutput.Text).Contains("."))
                {
                    this.msgHandler.ClearAll();
                    this.msgHandler.SetErrorMessage(tbOutput, "Input is a folder - output must be a folder too.");
                }

                this.btnCrypt.Enabled = this.tsbCrypt.Enabled;
                this.btnDeCrypt.Enabled = this.tsbDeCrypt.Enabled;

                // The discret checkbox masks the password with '*'; '\0' turns masking off.
                if (cbDiscret.Checked)
                {
                    tbKey.PasswordChar = '*';
                }
                else
                {
                    tbKey.PasswordChar = '\0';
                }
            }
            finally
            {
                // Crypt and Decrypt are disabled when the output path is empty or msgHandler
                // reports errors or fatals, including after the early returns above.
                if (!(outDir.IsFilled() && !this.msgHandler.PHasErrors) || this.msgHandler.PHasFatals) 
                {
                    this.tsbDeCrypt.Enabled = false;
                    this.tsbCrypt.Enabled = false;
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ctrl+Shift+P opens a property grid on this form; returning true stops the key from
            // being processed further.
            if (keyData == (Keys.Shift | Keys.Control | Keys.P))
            {
                PropertyGridViewer pgv = new PropertyGridViewer();
                pgv.PShowObject = this;
                pgv.Show(this);
                return true;
            }
            else return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Writes a count to tsslblMsg. A path with an extension gives "1". A folder gives
        /// "files/folders", e.g. 12 files in the root and two subfolders gives "12/3", and without
        /// subfolders the folder count is 1. Anything else leaves the label empty.
        /// </summary>
        private void SetCountInfo(string pFileOrFolder)
        {
            string result = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    if (!pFileOrFolder.IsFilled()) return;
                    FileInfo fi = new FileInfo(pFileOrFolder);
                    if (fi.Extension.IsFilled())
                    {
                        result = "1";
                        return;
                    }
                    if (!Directory.Exists(pFileOrFolder)) return;
                    int cFiles = 1;
                    if (this.cbSubFolder.Checked)
                    {
                        System.Collections.ArrayList dirList = new System.Collections.ArrayList();
                        this.GetAllDirectories(new DirectoryInfo(pFileOrFolder), dirList);
                        cFiles = dirList.Count;
                    }
                    result = this.GetAllFileInfos(pFileOrFolder).Count + "/" + cFiles;
                }
                catch
                {
                    this.tsslblMsg.Text = "1";
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the label always ends
                // up showing result.
                this.tsslblMsg.Text = result;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Accepts a drag only when it carries a file-drop list; anything else keeps the default
        /// effect, which refuses the drop.
        /// </summary>
        private void tb_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                Object fName = e.Data.GetData(DataFormats.FileDrop);
                if (fName != null)
                {
                    e.Effect = DragDropEffects.All;
                }
            }
            catch
            {
            }
        }

        private void tb_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                Object fName = e.Data.GetData(DataFormats.FileDrop);
                if (fName != null)
                {
                    string[] fNames = (string[])fName;
                    // Takes the first dropped path that exists as a file or a folder and ignores
                    // the rest.
                    foreach (string s in fNames)
                    {
                        if (File.Exists(s) || Directory.Exists(s))
                        {
                            ((TextBox)sender).Text = s;
                            break;
                        }
                    }
                    // The output box holds a folder, so a dropped file is replaced by the folder
                    // that contains it.
                    if (sender == tbOutput && new FileInfo(((TextBox)sender).Text).Extension.IsFilled())
                    {
                        ((TextBox)sender).Text = Path.GetDirectoryName(((TextBox)sender).Text);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the target path for one input file and creates its folder when needed; it returns
        /// "" when the output box is empty.
        /// </summary>
        private string GetOutPutFile(FileInfo pFileInfo)
        {
            string outFile = "";
            FileInfo in1 = new FileInfo(tbInput.Text);
            DirectoryInfo outDir = null;
            if (tbOutput.Text.IsFilled())
            {
                FileInfo out1 = new FileInfo(tbOutput.Text);
                outDir = new DirectoryInfo(tbOutput.Text);
                FileInfo myOut = null;
                // For a single input file, an output path with an extension is used as the exact
                // target; otherwise the file keeps its name inside the output folder.
                if (in1.Extension.Contains("."))
                {
                    if (out1.Extension.Contains(".")) myOut = out1;
                    if (myOut == null) myOut = new FileInfo(Path.Combine(outDir.FullName, pFileInfo.Name));   //in1 = File; outDir = Folder
                }
                else
                {
                    string inDir = in1.FullName;
                    if (in1.Extension.Contains(".")) throw new Exception(@"Input muss ein Ordner sein");
                    // A folder input with an output path that has an extension raises an
                    // exception, which ends the whole run in DoCrypt.
                    if (out1.Extension.Contains(".")) throw new Exception(@"Output muss ein Ordner sein");

                    //in1 = Directory; outDir = Directory
                    string outSubFile = pFileInfo.FullName;
                    // Keeps the folder structure, e.g. input "C:\in", file "C:\in\sub\a.txt" and
                    // output "D:\out" give "D:\out\sub\a.txt". Case is ignored when matching the
                    // prefix.
                    if (outSubFile.StartsWith(inDir, StringComparison.OrdinalIgnoreCase)) outSubFile = outSubFile.Substring(inDir.Length);
                    outSubFile = outSubFile.Trim(Path.DirectorySeparatorChar);
                    myOut = new FileInfo(Path.Combine(outDir.FullName, outSubFile));
                }
                // Subfolders of the output are created on demand, one per file that needs one.
                if (!myOut.Directory.Exists) myOut.Directory.Create();
                outFile = myOut.FullName;
            }
            return outFile;
        }

        private void btnCrypt_Click(object sender, System.EventArgs e)
        {
            // Routes the panel button through the toolbar button so both trigger the same handler.
            this.tsbCrypt.PerformClick();
        }

        private void btnDeCrypt_Click(object sender, System.EventArgs e)
        {
            this.tsbDeCrypt.PerformClick();
        }

        /// <summary>
        /// Runs the whole crypt or decrypt pass. The counters survive an exception, so the summary
        /// in finally shows how far the run got.
        /// </summary>
        private void DoCrypt(bool pCrypt)
        {
            this.SetRunning(true);
            string errMsg = "";
            string ActionStr = "Decrypt";
            string CryptStr = "decrypted";
            if (pCrypt)
            {
                ActionStr = "Crypt";
                CryptStr = "crypted";
            }

            int iErrors = 0;
            int iOverreaded = 0;
            int iDone = 0;
            int iFileCount = 0;
            try
            {
                try
                {
                    // An output path without an extension is treated as a folder and is created if
                    // it is missing; DoEvents lets the UI repaint before the long loop starts.
                    if(!Path.GetExtension(this.tbOutput.Text).IsFilled() && !Directory.Exists(this.tbOutput.Text))
                    {
                        Directory.CreateDirectory(this.tbOutput.Text);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // The Open Folder toolbar button toggles when clicked, so while it is pressed
                    // in, each run opens the output folder in Explorer first.
                    if (this.tsbOpenOutput.Checked)
                    {
                        DirectoryHandler.OpenInExplorer(this.tbOutput.Text);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    System.Collections.ArrayList allFiles = GetAllFileInfos(tbInput.Text);
                    iFileCount = allFiles.Count;
                    this.InitProgressbar(iFileCount);

                    // One parameter object carries the password and the TDES type for the whole
                    // run; the fields set inside the loop overwrite it for each file.
                    CryptorIG.CryptorIGParam param = new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt, "", tbKey.Text, "", CryptorIG.CryptorIGParam.CryptTyp.TDES);
                    param.PProgressBarIG = pb2;

                    foreach (FileInfo f in allFiles)
                    {
                        // Passes a Stop request on to the progress bar before each step.
                        pb1.PAbort = !this.running;
                        pb1.PerformStep();
                        if (this.DoOverread(f))
                        {
                            ++iOverreaded;
                            continue;
                        }

                        // The options are read again for every file, so a change made during a run
                        // affects the files that follow.
                        param.PProgressBarIG = pb2;
                        param.PAllowOverwriteOutput = cbOverrideOutput.Checked;
                        param.PCheckForAlreadyCrypted = cbCheckCrypted.Checked;
                        param.PInputFile = f.FullName;
                        param.POutputFile = this.GetOutPutFile(f);

                        // Both directions call the same CryptorIG method; only PAction decides
                        // between encrypting and decrypting, and a false result counts as an error
                        // and is not logged.
                        if (pCrypt)
                        {
                            param.PAction = CryptorIG.CryptorIGParam.Action.Crypt;
                            if (!CryptorIG.DeCryptFile(param))
                            {
                                ++iErrors;
                                continue;
                            }
                        }
                        else
                        {
                            param.PAction = CryptorIG.CryptorIGParam.Action.Decrypt;
                            if (!CryptorIG.DeCryptFile(param))
                            {
                                ++iErrors;
                                continue;
                            }
                        }
                        ++iDone;
                        LoggerIG.Info("", "File: {0} {1}", f.FullName, CryptStr);
                    }
                }
                catch(Exception e)
                {
                    // An exception after Stop is reported as "Interrupted" instead of its own
                    // message.
                    if (!this.running)
                    {
                        errMsg = "Interrupted";
                    }
                    else
                    {
                        errMsg = e.Message;
                    }
                }
            }
            finally
            {
                this.SetRunning(false);
                // The summary comes after SetRunning(false), which clears nothing here, e.g.
                // "Crypt - Input: 10 Done: 7 Overread: 2 Errors: 1".
                this.tsslblMsg.Text = string.Format("{0} - Input: {1} Done: {2} Overread: {3} Errors: {4}", ActionStr, iFileCount, iDone, iOverreaded, iErrors);
                this.tsslFile.Text = errMsg;
            }
        }

        /// <summary>
        /// Reports, file by file, whether CryptorIG sees each file as encrypted, using the current
        /// password; no output is written.
        /// </summary>
        private void DoCheck(string pFileOrFolder)
        {
            this.SetRunning(true);
            string errMsg = "";
            string ActionStr = "Check";

            int iNotCrypted = 0;
            int iOverreaded = 0;
            int iCrypted = 0;
            int iProcessed = 0;
            int iFileCount = 0;
            try
            {
                try
                {
                    System.Collections.ArrayList allFiles = GetAllFileInfos(pFileOrFolder);
                    iFileCount = allFiles.Count;
                    this.InitProgressbar(iFileCount);

                    CryptorIG.CryptorIGParam param = new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt, "", tbKey.Text, "", CryptorIG.CryptorIGParam.CryptTyp.TDES);
                    param.PProgressBarIG = pb2;

                    foreach (FileInfo f in allFiles)
                    {
                        pb1.PAbort = !this.running;
                        pb1.PerformStep();
                        // Counted before the date filter, so "Done" includes skipped files: 10
                        // files with 3 skipped gives Done 10 and Overread 3.
                        ++iProcessed;
                        if (this.DoOverread(f))
                        {
                            ++iOverreaded;
                            continue;
                        }

                        param.PAllowOverwriteOutput = false;
                        param.PCheckForAlreadyCrypted = false;
                        param.PInputFile = f.FullName;
                        param.POutputFile = null;
                        // Check-only mode, with no output file and overwrite off, so the call only
                        // inspects the input.
                        param.POnlyCheck = true;

                        // A true result means the file is encrypted and a false result means it is
                        // not; both are written to the log.
                        if(!CryptorIG.DeCryptFile(param))
                        {
                            ++iNotCrypted;
                            LoggerIG.Info("", "Not Crypted: '{0}'", f.FullName);
                        }
                        else
                        {
                            LoggerIG.Info("", "Crypted: '{0}'", f.FullName);
                            ++iCrypted;
                        }
                    }
                }
                catch (Exception e)
                {
                    if (!this.running)
                    {
                        errMsg = "Interrupted";
                    }
                    else
                    {
                        errMsg = e.Message;
                    }
                }
            }
            finally
            {
                this.SetRunning(false);
                this.tsslblMsg.Text = string.Format("{0} - Input: {1} Done: {2} Overread: {3} Crypted: {4} Not Crypted: {5}", ActionStr, iFileCount, iProcessed, iOverreaded, iCrypted, iNotCrypted);
                this.tsslFile.Text = errMsg;
            }
        }

        /// <summary>
        /// Returns true for a file that falls outside the selected date range. With "all" selected,
        /// every file passes.
        /// </summary>
        private bool DoOverread(FileInfo pFile)
        {
            if(this.rbDateCreated.Checked)
            {
                // Only the calendar date is compared, and both ends are inclusive: with a range of
                // 1 to 31 March, a file created on 31 March at 23:59 is kept.
                if(pFile.CreationTime.Date < this.dtpCreatedMin.Value.Date || pFile.CreationTime.Date > this.dtpCreatedMax.Value.Date)
                {
                    LoggerIG.Info("", "Create-Date does not match. Overread File '{0}'", pFile.FullName);
                    return true;
                }
            }
            if (this.rbDateModifyed.Checked)
            {
                if (pFile.LastWriteTime.Date < this.dtpModifyMin.Value.Date || pFile.LastWriteTime.Date > this.dtpModifyMax.Value.Date)
                {
                    LoggerIG.Info("", "Modify-Date does not match. Overread File '{0}'", pFile.FullName);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Must run before the file loop: pb1 counts one step per file up to pMaximum, and pb2 is
        /// reset for the per-file work.
        /// </summary>
        private void InitProgressbar(int pMaximum)
        {
            pb1.Init("", pMaximum, 0, 1, true, false, false, true);
            pb1.PAppendCount = true;
            pb1.Redirect(this.tsspb, this.tsslblMsg);
            pb2.Init("", 1, 0, 1, false, false, false, true);
            pb2.PShowRemainTime = false;
            pb2.Redirect(this.tsspb2, this.tsslFile);
        }

        /// <summary>
        /// Treats the path as a file first and falls back to a folder. If neither exists, or
        /// reading fails, the list comes back empty instead of throwing.
        /// </summary>
        private System.Collections.ArrayList GetAllFileInfos(string pFileOrFolder)
        {
            FileInfo fi = null;
            System.Collections.ArrayList allFiles = new System.Collections.ArrayList();
            try
            {
                fi = new FileInfo(pFileOrFolder);

                // Throwing here is what sends a folder path into the catch branch that lists
                // directories.
                if (!fi.Exists) throw new Exception();

                allFiles.Add(fi);
            }
            catch
            {
                try
                {
                    DirectoryInfo di = new DirectoryInfo(pFileOrFolder);
                    if (!di.Exists) throw new Exception();

                    if (cbSubFolder.Checked)
                    {
                        System.Collections.ArrayList allDirs = new System.Collections.ArrayList();
                        // Folders come back deepest first with the root last, so files in
                        // subfolders are processed before those in the root.
                        GetAllDirectories(di, allDirs);

                        foreach (DirectoryInfo fd in allDirs)
                        {
                            allFiles.AddRange(fd.GetFiles());
                        }
                    }
                    else
                    {
                        allFiles.AddRange(di.GetFiles());
                    }
                }
                catch {}
            }
            return allFiles;
        }

        /// <summary>
        /// Post-order recursion that includes pDir itself, e.g. root containing A, which contains
        /// B, gives [B, A, root].
        /// </summary>
        private void GetAllDirectories(DirectoryInfo pDir, System.Collections.ArrayList pDirList)
        {
            foreach (DirectoryInfo fd in pDir.GetDirectories())
            {
                this.GetAllDirectories(fd, pDirList);
            }
            pDirList.Add(pDir);
        }

        #endregion

        #region tsb_Events

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void CrytorIGClient_Load(object sender, System.EventArgs e)
        {
            // The designed size becomes both the minimum size and the restore size for the Log
            // tab.
            this.MinimumSize = this.Size;
            lastSize = this.Size;
            // The progress style list shows each ProgressBarStyle name, with "Continuous" shown as
            // "None". After sorting it reads Blocks, Marquee, None, so index 0 selects Blocks.
            foreach (string style in System.Enum.GetNames(typeof(System.Windows.Forms.ProgressBarStyle)))
            {
                if (style.StartsWith("C"))
                {
                    tsbProgBarStyle.Items.Add("None");
                }
                else
                {
                    tsbProgBarStyle.Items.Add(style);
                }
            }
            tsbProgBarStyle.Sorted = true;
            tsbProgBarStyle.SelectedIndex = 0;

            // The handler only gets its form here, after which the first UpdateAccess calls can
            // show messages.
            msgHandler.PForm = this;
            this.SetRunning(false);
            this.UpdateAccess();
        }

        private void cbSubFolder_CheckedChanged(object sender, System.EventArgs e)
        {
            this.UpdateAccess();
        }

        private void cbDiscret_CheckedChanged(object sender, System.EventArgs e)
        {
            this.UpdateAccess();
        }

        private void tsbExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void tsbCrypt_Click(object sender, System.EventArgs e)
        {
            DoCrypt(true);
        }

        private void tsbDeCrypt_Click(object sender, System.EventArgs e)
        {
            DoCrypt(false);
        }

        private void tbInput_TextChanged(object sender, System.EventArgs e)
        {
            this.UpdateAccess();
        }

        /// <summary>
        /// Unlike the input box, a change of output first drops stale warnings, such as the
        /// input-equals-output warning.
        /// </summary>
        private void tbOutputFolder_TextChanged(object sender, System.EventArgs e)
        {
            this.msgHandler.ClearWarnings();
            this.UpdateAccess();
        }

        /// <summary>
        /// Only clears the flag; the running loop notices it at its next file.
        /// </summary>
        private void tsbStop_Click(object sender, System.EventArgs e)
        {
            this.running = false;
        }

        private void tsbLog_Click(object sender, System.EventArgs e)
        {
            LoggerIG.ShowConfig();
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ToggleLog();
        }

        private void cbAutoRefresh_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ToggleLog();
        }

        /// <summary>
        /// Showing the Log tab restores the saved size with a width of at least 1000 and reloads
        /// the log text. With auto-refresh, the logger also writes new entries straight into
        /// rtbLog. On any other tab the form shrinks to its minimum size and the live link is
        /// removed.
        /// </summary>
        private void ToggleLog()
        {
            if (this.tabControl1.SelectedTab == this.tpLog)
            {
                Size = lastSize;
                this.Width = Math.Max(this.Width, 1000);
                rtbLog.Clear();
                rtbLog.Text = LoggerIG.PLogContent;
                if (cbAutoRefresh.Checked)
                {
                    LoggerIG.PWriteToRichTextBox = rtbLog;
                    rtbLog.Focus();
                }
                else
                {
                    LoggerIG.PWriteToRichTextBox = null;
                }
            }
            else
            {
                Size = this.MinimumSize;
                LoggerIG.PWriteToRichTextBox = null;
            }
        }

        /// <summary>
        /// Shows how many characters remain under the 24-character limit, e.g. a 10-character key
        /// shows "0-14"; MaxLength keeps the result from going below 0.
        /// </summary>
        private void tbKey_TextChanged(object sender, System.EventArgs e)
        {
            int i = this.tbKey.Text.Length;
            i = 24 - i;
            this.lblPwdCount.Text = String.Format("0-{0}", i);
        }

        /// <summary>
        /// The file dialog also serves as a folder picker. It does not require the file to exist,
        /// and if the user accepts the preset name "Folder", the folder the user is in is taken,
        /// e.g. "C:\data\Folder" becomes "C:\data".
        /// </summary>
        private void tsbSelectInput_Click(object sender, System.EventArgs e)
        {
            if (tbInput.Text.IsFilled())
            {
                FileInfo fi = new FileInfo(tbInput.Text);
                ofdInput.InitialDirectory = fi.FullName;
                if (fi.Extension.IsFilled())
                {
                    // For a file, the dialog opens in the file's folder; otherwise it opens at the
                    // path itself.
                    ofdInput.InitialDirectory = fi.Directory.FullName;
                }
            }
            ofdInput.FileName = "Folder";
            if (ofdInput.ShowDialog() != DialogResult.Cancel)
            {
                if (ofdInput.FileName.EndsWith("Folder"))
                {
                    tbInput.Text = Path.GetDirectoryName(ofdInput.FileName);
                }
                else
                {
                    tbInput.Text = ofdInput.FileName;
                }
            }

            this.UpdateAccess();
        }

        private void tsbOpenInput_Click(object sender, System.EventArgs e)
        {
            DirectoryHandler.OpenInExplorer(this.tbInput.Text);
        }

        private void tsbSelectOutput_Click(object sender, System.EventArgs e)
        {
            if (tbOutput.Text.IsFilled())
            {
                this.fbdOutput.SelectedPath = tbOutput.Text;
            }
            else
            {
                // With no output yet, the folder browser starts at the input path.
                this.fbdOutput.SelectedPath = this.tbInput.Text;
            }
            if (fbdOutput.ShowDialog() != DialogResult.Cancel)
            {
                this.tbOutput.Text = fbdOutput.SelectedPath;
            }
            this.UpdateAccess();
        }

        private void tsbOpenOutput_Click(object sender, System.EventArgs e)
        {
            DirectoryHandler.OpenInExplorer(this.tbOutput.Text);
        }

        private void tsbSetFolder_Click(object sender, System.EventArgs e)
        {
            // Unlike the automatic call in UpdateAccess, this overwrites an output path that is
            // already filled in.
            this.SetOutputPath(true);
        }

        private void tsbDeleteInput_Click(object sender, System.EventArgs e)
        {
            if(this.DeleteFileOrFolder(tbInput.Text))
            {
                this.UpdateAccess();
            }
        }

        private void tsbDeleteOutput_Click(object sender, System.EventArgs e)
        {
            if(this.DeleteFileOrFolder(tbOutput.Text))
            {
                this.UpdateAccess();
            }
        }

        /// <summary>
        /// Deletes the given path after confirmation and returns true when the caller should
        /// refresh; a path that does not exist also returns true, and a refusal, a cancel or an
        /// exception returns false.
        /// </summary>
        private bool DeleteFileOrFolder(string pFileOrFolder)
        {
            this.tsslblMsg.Text = "";
            // Refuses when both boxes hold the same text, ignoring case, whichever box asked for
            // the delete.
            if (this.tbInput.Text.ToLower().Equals(this.tbOutput.Text.ToLower()))
            {
                this.tsslblMsg.Text = @"Output equals Input. Delete not allowed";
                return false;
            }
            string Filder = "Folder";
            FileInfo fInfo = new FileInfo(pFileOrFolder);
            // Whether the path counts as a file or a folder is decided by its extension alone;
            // that choice picks the label and the delete routine below.
            if (fInfo.Extension.IsFilled()) Filder = "File";

            try
            {
                if (Directory.Exists(pFileOrFolder) || File.Exists(pFileOrFolder))
                {
                    string Msg = string.Format("Delete {0}:\n\n'{1}'", Filder, pFileOrFolder);
                    if (MessageBox.Show(this, Msg, "Delete " + Filder, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return false;

                    Cursor.Current = Cursors.WaitCursor;
                    if (fInfo.Extension.IsFilled())
                    {
                        FileHandler.SecureDelete(pFileOrFolder, 10);
                    }
                    else
                    {
                        DirectoryHandler.SecureDelete(pFileOrFolder, true, 10);
                    }
                    this.tsslFile.Text = Filder + @" securley ereased and deleted.";
                }
                else
                {
                    this.tsslFile.Text = Filder + @" does not exist";
                }
            }
            catch (Exception ex)
            {
                this.tsslblMsg.Text = ex.Message;
                // The error is shown on the status bar and also logged before false is returned.
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// Derives an output path from the input. A file maps to the same path as the input. A
        /// folder gets an "x" appended to its full path, e.g. "C:\data\" becomes "C:\datax". An
        /// empty input does nothing.
        /// </summary>
        private void SetOutputPath(bool pForce)
        {
            if (!tbInput.Text.IsFilled())
            {
                return;
            }
            // Uses the non-short-circuit |, so both operands are evaluated; the result is the same
            // as with ||.
            if (!tbOutput.Text.IsFilled() | pForce)
            {
                FileInfo fi = new FileInfo(tbInput.Text);
                try
                {
                    if (fi.Extension.IsFilled())
                    {
                        tbOutput.Text = tbInput.Text;
                    }
                    else
                    {
                        tbOutput.Text = Path.GetFullPath(this.tbInput.Text).TrimEnd(Path.DirectorySeparatorChar) + @"x";
                    }
                }
                catch
                {
                    // If the input cannot be resolved to a full path, the output falls back to a
                    // copy of the input text.
                    tbOutput.Text = tbInput.Text;
                }
            }
        }

        /// <summary>
        /// Makes the priority menu behave like a radio group and applies the clicked level to the
        /// whole process. Every drop-down item is cast to ToolStripMenuItem, so adding any other
        /// item type there would throw.
        /// </summary>
        private void prioMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem tsmi = (System.Windows.Forms.ToolStripMenuItem)sender;
            foreach (System.Windows.Forms.ToolStripMenuItem item1 in this.tssbPrio.DropDown.Items)
            {
                item1.Checked = false;
            }
            // CheckOnClick may have just unchecked an item that was already checked; this sets it
            // checked again.
            tsmi.Checked = true;

            // The Tag strings "0" to "5" set in the designer map to Idle through RealTime; any
            // other value falls back to Normal.
            switch (System.Convert.ToInt32(tsmi.Tag))
            {
                case 0:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.Idle;
                    break;
                case 1:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.BelowNormal;
                    break;
                case 2:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.Normal;
                    break;
                case 3:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.AboveNormal;
                    break;
                case 4:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.High;
                    break;
                case 5:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.RealTime;
                    break;
                default:
                    Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.Normal;
                    break;
            }
        }

        private void tsbCheckInput_Click(object sender, EventArgs e)
        {
            this.DoCheck(this.tbInput.Text);
        }

        private void tsbCheckOutput_Click(object sender, EventArgs e)
        {
            this.DoCheck(this.tbOutput.Text);
        }

            #endregion

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Remembers the size the user gave the Log tab, so ToggleLog can restore it on the
            // next visit.
            if (e.TabPage == this.tpLog)
            {
                this.lastSize = this.Size;
            }
        }

        /// <summary>
        /// The file count is refreshed only when the input box loses focus, not on every keystroke,
        /// because counting can walk a whole folder tree.
        /// </summary>
        private void tbInput_Leave(object sender, EventArgs e)
        {
            this.SetCountInfo(tbInput.Text);
        }

        private void tsbProgBarStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsbProgBarStyle.SelectedItem.IsFilled() && this.pb2 != null)
            {
                try
                {
                    // "None" is not a ProgressBarStyle name, so parsing it fails and the catch
                    // selects Continuous; "Blocks" and "Marquee" parse directly.
                    this.pb2.PStyle = (ProgressBarStyle)Enum.Parse(typeof(ProgressBarStyle), tsbProgBarStyle.SelectedItem.ToString());
                }
                catch
                {
                    this.pb2.PStyle = ProgressBarStyle.Continuous;
                }
            }
        }

    }
}
