/*
 * Shows the appSettings of an XML config file as a scrollable list of editor rows and writes the
 * edited document back to disk. ReadConfig loads the file into the shared XmlDocument and builds a
 * ConfigComment row for each qualifying comment and a ConfigElement row for each other child node,
 * handing each element the node's live attribute collection; WriteConfig saves that same document,
 * so it writes whatever those collections then hold. The elements' dirty flags drive
 * CheckContinue, which guards reload, loading another file and closing. Saving clears those flags
 * and records RC.Changed, and on close that code can lead to an application restart or exit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Ch.QuaroRa;
using System.IO;

namespace Ch.Norrolix.Windows.Common.ConfigEditor
{
  /// <summary>
  /// Allgemeiner Konfigurationseditor: Es werden alle appSettings angezeigt und können geändert werden. Nach gespeicherten Änderungen kann beim Schliessen
  /// die EXE neu gestartet werden.
  /// </summary>
  public class ConfigEditorDialog : Form
  {
    /// <summary>
    /// Rückgabecodes
    /// </summary>
    public enum RC
    {     
      /// <summary>
      /// Unverändert
      /// </summary>
      None,
      /// <summary>
      /// Geändert
      /// </summary>
      Changed
    }
    #region private
    private OpenFileDialog openFileDialog1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tsiOpenConfig;
    private System.Windows.Forms.ToolStripButton tsiSaveConfig;
    private System.Windows.Forms.Panel pnElemente;
    /// <summary>
    /// One document reused for every load: ReadConfig calls Load on it, which replaces its whole
    /// content, and WriteConfig saves it to fileName.
    /// </summary>
    private XmlDocument doc = new XmlDocument();
    /// <summary>
    /// Stays empty until LoadFile accepts a file; SetToolBar enables save, reload and the
    /// text-editor button only while this names an existing file.
    /// </summary>
    private string fileName = "";
    private System.Windows.Forms.ToolStripButton tsiReload;
    private System.Windows.Forms.ToolStripButton tsiExit;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripButton tsiOpenFile;
    private System.Windows.Forms.ToolStripTextBox tsitbSearch;
    private System.Windows.Forms.ToolStripButton tsiSearch;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    /// <summary>
    /// Last search hit, where the next search resumes; ReadConfig and Enter in the search box reset
    /// it so the search starts from the top.
    /// </summary>
    private System.Windows.Forms.Control aktSearchControl = null;
    private MessageProviderHandler mph = null;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripButton tsbConnectionStringDialog;
    private ToolStripSeparator toolStripSeparator5;
    /// <summary>
    /// Rückgabecode
    /// </summary>
    private RC returnCode = RC.None;
    /// <summary>
    /// Die aufrufende Anwendung ist bereits gestartet
    /// </summary>
    private bool exeStarted = false;
    /// <summary>
    /// Muss das Programm bei Änderungen neu gestartet werden
    /// </summary>
    private bool restartOnChange = true;
    /// <summary>
    /// Schliessen wurde bereits bestätigt
    /// </summary>
    private bool exitConfirmed = false;
    private System.ComponentModel.IContainer components = null;
    #endregion
    /// <summary>
    /// Konstruktor des Dialoges
    /// </summary>
    public ConfigEditorDialog()
    {
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();

      // Chained constructors run their bodies after this one, so the message handler and toolbar
      // state exist before LoadFile is called.
      mph = new MessageProviderHandler(this);
      tsitbSearch.ToolTipText = StringSearcher.ToolTipExample;

      // With fileName still empty, this leaves save, reload and the text-editor button disabled.
      SetToolBar();
    }

    /// <summary>
    /// Konstruktor des Dialoges
    /// </summary>
    /// <param name="pAktuelleConfig">Aktuell geöffnetes Config-File</param>
    public ConfigEditorDialog(bool pAktuelleConfig): this(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath).FilePath, false)
    {
        
    }

    /// <summary>
    /// Konstruktor des Dialoges
    /// </summary>
    /// <param name="pFile">File, das geladen werden soll</param>
    public ConfigEditorDialog(string pFile): this(pFile,false)
    {

    }
    /// <summary>
    /// Konstruktor des Dialoges
    /// </summary>
    /// <param name="pFile">File, das geladen werden soll</param>
    ///  <param name="pExeStarted">Ist die Exe bereits aufgerufen</param>
    public ConfigEditorDialog(string pFile, bool pExeStarted): this()
    {
      // exeStarted is read later only by FormClosed, where true suppresses the restart prompt.
      exeStarted = pExeStarted;
      LoadFile(pFile);
      // The open-config button is shown only when pExeStarted is true; SetToolBar runs again after
      // this change to the button set.
      tsiOpenConfig.Available = pExeStarted;
      SetToolBar();
    }
    #region properties
    /// <summary>
    /// Rückgabecode: Hat im Prozess Config geändert
    /// </summary>
    public RC PReturnCode
    {
      get
      {
        return returnCode;
      }
    }

    /// <summary>
    /// Muss die Anwendung neu gestartet werden
    /// </summary>
    public bool PRestartOnChange
    {
      set
      {
        // Setting false keeps FormClosed from prompting for a restart or exiting the application.
        restartOnChange = value;
      }
    }
    #endregion

    private void tsiOpenConfig_Click(object sender, System.EventArgs e)
    {
      openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
      openFileDialog1.Filter = "Config (*.config)|*.config";
      openFileDialog1.ShowDialog();

      // LoadFile decides whether anything happens: it rejects an unfilled or non-existing path, so
      // a cancelled dialog with no chosen file changes nothing.
      LoadFile(openFileDialog1.FileName);
    }
    private void LoadFile(string pFile)
    {
      // CheckContinue runs only after the path is known to exist, so the unsaved-changes warning
      // appears only when a real file would replace the rows; if the user declines, fileName and
      // the panel stay as they were.
      if (StringHandler.IsFilled(pFile) && System.IO.File.Exists(pFile) && CheckContinue())
      {
        fileName = pFile;
        ReadConfig();
      }  
      // Runs even when nothing was loaded, so the buttons always match the current fileName.
      SetToolBar();
    }
    private void SetToolBar()
    {
      // The three file buttons start disabled and are enabled together; e.g. if the file was
      // deleted on disk, the next call disables all three.
      tsiSaveConfig.Enabled = false;
      tsiOpenFile.Enabled = false;
      tsiReload.Enabled = false;

      if (StringHandler.IsFilled(fileName) && File.Exists(fileName))
      {
        tsiSaveConfig.Enabled = true;
        tsiReload.Enabled = true;
        tsiOpenFile.Enabled = true;
      }
      // The connection-string button is shown only when either developer check property is true.
      tsbConnectionStringDialog.Available = false;
      if (NorrolixDevCheck.PIsNorrolixDeveloper || NorrolixDevCheck.PIsInNorrolixNetwork)
      {
        tsbConnectionStringDialog.Available = true;
      }
      CommonHelper.SetSeparatorVisibility(toolStrip1);
    }
    private void ReadConfig()
    {
      toolStripStatusLabel1.Text = "";
     
      // Clearing the hit is needed because the old row controls are removed below.
      aktSearchControl = null;

      StreamReader sr = null;
      ConfigElement firstElement = null;
      try
      {
        if (!File.Exists(fileName))
        {
          // The finally block still runs, but this early return skips the final status update, so
          // the label stays empty.
          return;
        }
        // The panel is hidden while it is rebuilt; finally makes it visible again even after an
        // error.
        pnElemente.Visible = false;
        pnElemente.Controls.Clear();

        Encoding currentEncoding = FileHandler.GetFileEncoding(fileName, null, true);
        //--- Unicode-Datei einlesen ---
        FileStream aFs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
        // The encoding detection may return null, in which case the file is read as UTF-8.
        sr = new StreamReader(aFs, currentEncoding ?? Encoding.UTF8);
        // With no resolver, Load does not fetch external resources such as a referenced DTD.
        doc.XmlResolver = null;
        doc.Load(sr);

        //--- Alle Nodes aufsuchen --
        XmlNodeList aNodelist = doc.ChildNodes;
        // Exceptions while building rows end up here with no message, so the rows added up to that
        // point stay in the panel.
        try
        {
          // Every appSettings element anywhere in the document is processed, in document order.
          foreach (XmlNode node in doc.GetElementsByTagName("appSettings"))
          {
            foreach (XmlNode newnode in node.ChildNodes)
            {
              if (newnode.NodeType.Equals(XmlNodeType.Comment))
              {
                // A comment becomes a row only if filled and not containing "add" in any letter
                // case; e.g. a commented-out add entry is skipped, while a comment reading
                // "Database settings" is shown.
                if (StringHandler.IsFilled(newnode.Value) && newnode.Value.ToLower().IndexOf("add") < 0)
                {
                  ConfigComment aComment = new ConfigComment();
                  aComment.PText = newnode.Value;
                  this.pnElemente.Controls.Add(aComment);
                  // Index 0 puts each new row at the front, so the collection ends up in reverse
                  // document order, which is why tsiSearch_Click reverses a copy before scanning.
                  this.pnElemente.Controls.SetChildIndex(aComment,0);
                }
              }
              else
              {
                ConfigElement aControl = new ConfigElement();
                // Node.Attributes is the node's own collection, not a copy, so the XML saved later
                // reflects the state this element leaves it in.
                aControl.PAttributes = newnode.Attributes;
                this.pnElemente.Controls.Add(aControl);
                this.pnElemente.Controls.SetChildIndex(aControl,0);
                // Keeps the first ConfigElement in document order; finally scrolls it into view.
                if (firstElement == null)
                {
                  firstElement = aControl;
                }
              }
            }
          }

        }
        catch (Exception)
        {
        }


      }
      catch (Exception ex)
      {
        // Read and parse errors show the full exception text; the status label is still set to
        // fileName afterwards.
        MessageBox.Show(ex.ToString());
      }
      finally
      {
        if (sr != null)
        {
          // Closing the reader also closes the FileStream it wraps.
          sr.Close();
        }
        pnElemente.Visible = true;
        if (firstElement != null)
        {
          pnElemente.ScrollControlIntoView(firstElement);
        }
      }
      toolStripStatusLabel1.Text = fileName;
    }

    private void WriteConfig()
    {
      try
      {
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = true;
        // The file is rewritten as indented UTF-8 regardless of the encoding detected in
        // ReadConfig; e.g. a file read as UTF-16 is saved as UTF-8.
        settings.Encoding = Encoding.UTF8;

        var writer = XmlWriter.Create(fileName, settings);
        using (writer)
        {
          doc.Save(writer);
        }

        // This loop runs only after Save succeeded; if Save throws, the catch runs instead, so
        // dirty flags and returnCode stay unchanged and CheckContinue still warns.
        foreach (Control c in pnElemente.Controls)
        {
          if (c is ConfigElement)
          {
            ConfigElement ce = (ConfigElement)c;
            // Once set, Changed is never reset, not even by a reload. Dirty flags of all elements
            // are cleared after the file is written.
            if (ce.PIsDirty)
            {
              // RC Änderung erfolgt
              returnCode = RC.Changed;
            }
            XmlAttributeCollection att = ce.PAttributes;
            ce.PIsDirty = false;
          }
        }


      }
      catch (Exception ex)
      {
        // A failed save is logged and reported to the user.
        LoggerIG.FatalEx(this, ex);
        MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void tsiSaveConfig_Click(object sender, System.EventArgs e)
    {
      WriteConfig();
    }

  

    private void ConfigEditorDialog_Load(object sender, System.EventArgs e)
    {
      // Keeps the dialog at least 500 by 500 pixels.
      this.MinimumSize = new Size(500, 500);
    }

    private void tsiReload_Click(object sender, System.EventArgs e)
    {
      if (!CheckContinue())
      {
        return;
      }
      // Reload re-reads the file, and the Load call replaces the document, so edits not yet saved
      // are discarded once the user agrees.
      ReadConfig();
    }

    private void tsiExit_Click(object sender, System.EventArgs e)
    {
      if (!CheckContinue())
      {
        return;
      }
      // Lets FormClosing skip a second prompt after the user already agreed here.
      exitConfirmed = true;
      Close();
    }

    private void ConfigEditorDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Only unconfirmed, user-initiated closes are checked; closes for other reasons, e.g.
      // Application.Exit or a Windows shutdown, never prompt.
      if (!exitConfirmed && e.CloseReason == CloseReason.UserClosing && !CheckContinue())
      {
        e.Cancel = true;
      }
    }

    private bool CheckContinue()
    {
      // Only ConfigElement rows count; the scan stops at the first dirty one, and without any, the
      // method returns true with no prompt.
      bool isDirty = false;
      foreach (Control c in pnElemente.Controls)
      {
        if (c is ConfigElement)
        {
          ConfigElement ce = (ConfigElement)c;
          if (ce.PIsDirty)
          {
            isDirty = ce.PIsDirty;
            break;
          }
        }
      }

      if (isDirty)
      {
        string message = "Achtung.\n\nÄnderungen gehen verloren.\n\nFortfahren?";
        DialogResult result = MessageBox.Show(message, "Warnung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (result == DialogResult.No)
        {
          return false;
        }
      }
      return true;
    }

    private void tsiOpenFile_Click(object sender, System.EventArgs e)
    {
      try
      {
        System.Diagnostics.Process aProze = new System.Diagnostics.Process();
        aProze.StartInfo.FileName = @"notepad.exe";
        // Shows the raw file in Notepad; any failure to start it is ignored.
        aProze.StartInfo.Arguments = fileName;
        aProze.StartInfo.UseShellExecute = true;
        aProze.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
        aProze.Start();
      }
      catch
      {
      }
    }

 
    private void tsitbSearch_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
      {
        // Resetting here makes Enter always search from the top, while the search button continues
        // after the last hit.
        aktSearchControl = null;
        tsiSearch.PerformClick();
      }
    }

    private void tsiSearch_Click(object sender, System.EventArgs e)
    {
      // Alles löschen
      mph.ClearAll();
      mph.SetIconStyleInfo(System.Windows.Forms.ErrorIconAlignment.MiddleLeft, 0);

      // Hat es auch Search-Text?
      if (!StringHandler.IsFilled(tsitbSearch.Text))
      {
        // An empty search only clears the previous markers.
        return;
      }
      StringSearcher ss = new StringSearcher(tsitbSearch.Text, '*', true);

      ArrayList al = new ArrayList(pnElemente.Controls);
      // Reversing restores document order (see ReadConfig).
      al.Reverse();
      foreach (Control c in al)
      {
        // Gleich aktuellen Control?
        if (aktSearchControl != null)
        {
          if (c == aktSearchControl)
          {
            // Weiter löschen
            aktSearchControl = null;
          }
          continue;
        }
        string searchText = "";
        Control searchControl = null;
        if (c is ConfigComment)
        {
          searchText = ((ConfigComment)c).PSearchText;
          searchControl = ((ConfigComment)c).PSearchControl;
        }
        // Controls of any other type keep an empty search text.
        if (c is ConfigElement)
        {
          searchText = ((ConfigElement)c).PSearchText;
          searchControl = ((ConfigElement)c).PSearchControl;
        }
        // Drinn?
        if (ss.Search(searchText))
        {
          // Nachricht
          mph.SetInfoMessage(searchControl, "gefunden");
          pnElemente.ScrollControlIntoView(c);
          aktSearchControl = c;
          mph.Show();
          break;
        }
      }
    }

    private void pnElemente_DragEnter(object sender, DragEventArgs e)
    {
      try
      {
        Object fileNames = e.Data.GetData(DataFormats.FileDrop);
        // Only drags carrying a file list get an effect; others keep the default, so the drop is
        // refused.
        if (fileNames != null)
        {
          e.Effect = DragDropEffects.All;
        }
      }
      catch { }
    }

    private void pnElemente_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        object s = e.Data.GetData(DataFormats.FileDrop);
        if (s != null)
        {
          String[] AllFiles = (String[])s;
          // Only the first dropped file is used, and LoadFile still applies the unsaved-changes
          // prompt.
          String aDroppedFile = AllFiles[0];
          if (File.Exists(aDroppedFile))
          {
            LoadFile(aDroppedFile);
          }

        }
      }
      catch { }
    }


    private void ConfigEditorDialog_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Muss das Programm neu gestartet wrden
      if ((!exeStarted) && restartOnChange && returnCode == RC.Changed)
      {
        string searchText = "Die Anwendung muss neu gestarted werden.\n\n Ausführen?";
        if (MessageBox.Show(searchText, "Restart", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
        {
          Application.Restart();
        }
        else
        {
          Application.Exit();
        }
       
      }
    }

    private void tsbConnectionStringDialog_Click(object sender, EventArgs e)
    {
      ConnectionStringDialog csd = new ConnectionStringDialog();
      using (csd)
      {
        // Shown modally and disposed as soon as it closes.
        csd.ShowDialog();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      DisposeIG.DisposeControls(this.toolStrip1);
      base.Dispose(disposing);
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigEditorDialog));
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.tsiExit = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsiOpenConfig = new System.Windows.Forms.ToolStripButton();
      this.tsiSaveConfig = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsiReload = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.tsitbSearch = new System.Windows.Forms.ToolStripTextBox();
      this.tsiSearch = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.tsiOpenFile = new System.Windows.Forms.ToolStripButton();
      this.pnElemente = new System.Windows.Forms.Panel();
      this.tsbConnectionStringDialog = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.statusStrip1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
      this.statusStrip1.Location = new System.Drawing.Point(0, 566);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(761, 22);
      this.statusStrip1.TabIndex = 0;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
      // 
      // toolStrip1
      // 
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiExit,
            this.toolStripSeparator1,
            this.tsiOpenConfig,
            this.tsiSaveConfig,
            this.toolStripSeparator2,
            this.tsiReload,
            this.toolStripSeparator3,
            this.tsbConnectionStringDialog,
            this.toolStripSeparator5,
            this.tsitbSearch,
            this.tsiSearch,
            this.toolStripSeparator4,
            this.tsiOpenFile});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(761, 25);
      this.toolStrip1.TabIndex = 1;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // tsiExit
      // 
      this.tsiExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsiExit.Image")));
      this.tsiExit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsiExit.Name = "tsiExit";
      this.tsiExit.Size = new System.Drawing.Size(23, 22);
      this.tsiExit.Text = "Schliessen";
      this.tsiExit.Click += new System.EventHandler(this.tsiExit_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // tsiOpenConfig
      // 
      this.tsiOpenConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsiOpenConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsiOpenConfig.Image")));
      this.tsiOpenConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsiOpenConfig.Name = "tsiOpenConfig";
      this.tsiOpenConfig.Size = new System.Drawing.Size(23, 22);
      this.tsiOpenConfig.Text = "Konfig-Datei öffnen";
      this.tsiOpenConfig.Click += new System.EventHandler(this.tsiOpenConfig_Click);
      // 
      // tsiSaveConfig
      // 
      this.tsiSaveConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsiSaveConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsiSaveConfig.Image")));
      this.tsiSaveConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsiSaveConfig.Name = "tsiSaveConfig";
      this.tsiSaveConfig.Size = new System.Drawing.Size(23, 22);
      this.tsiSaveConfig.Text = "Sichern";
      this.tsiSaveConfig.Click += new System.EventHandler(this.tsiSaveConfig_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // tsiReload
      // 
      this.tsiReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsiReload.Image = ((System.Drawing.Image)(resources.GetObject("tsiReload.Image")));
      this.tsiReload.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsiReload.Name = "tsiReload";
      this.tsiReload.Size = new System.Drawing.Size(23, 22);
      this.tsiReload.Text = "Aktualisieren";
      this.tsiReload.Click += new System.EventHandler(this.tsiReload_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      // 
      // tsitbSearch
      // 
      this.tsitbSearch.Name = "tsitbSearch";
      this.tsitbSearch.Size = new System.Drawing.Size(150, 25);
      this.tsitbSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tsitbSearch_KeyUp);
      // 
      // tsiSearch
      // 
      this.tsiSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsiSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsiSearch.Image")));
      this.tsiSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsiSearch.Name = "tsiSearch";
      this.tsiSearch.Size = new System.Drawing.Size(23, 22);
      this.tsiSearch.Text = "Suchen";
      this.tsiSearch.Click += new System.EventHandler(this.tsiSearch_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
      // 
      // tsiOpenFile
      // 
      this.tsiOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsiOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsiOpenFile.Image")));
      this.tsiOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsiOpenFile.Name = "tsiOpenFile";
      this.tsiOpenFile.Size = new System.Drawing.Size(23, 22);
      this.tsiOpenFile.Text = "Original anzeigen";
      this.tsiOpenFile.Click += new System.EventHandler(this.tsiOpenFile_Click);
      // 
      // pnElemente
      // 
      this.pnElemente.AllowDrop = true;
      this.pnElemente.AutoScroll = true;
      this.pnElemente.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnElemente.Location = new System.Drawing.Point(0, 25);
      this.pnElemente.Name = "pnElemente";
      this.pnElemente.Size = new System.Drawing.Size(761, 541);
      this.pnElemente.TabIndex = 7;
      this.pnElemente.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnElemente_DragDrop);
      this.pnElemente.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnElemente_DragEnter);
      // 
      // tsbConnectionStringDialog
      // 
      this.tsbConnectionStringDialog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbConnectionStringDialog.Image = ((System.Drawing.Image)(resources.GetObject("tsbConnectionStringDialog.Image")));
      this.tsbConnectionStringDialog.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbConnectionStringDialog.Name = "tsbConnectionStringDialog";
      this.tsbConnectionStringDialog.Size = new System.Drawing.Size(23, 22);
      this.tsbConnectionStringDialog.Text = "ConnectionString-Dialog";
      this.tsbConnectionStringDialog.Click += new System.EventHandler(this.tsbConnectionStringDialog_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
      // 
      // ConfigEditorDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(761, 588);
      this.Controls.Add(this.pnElemente);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.statusStrip1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "ConfigEditorDialog";
      this.Text = "Configuration-Editor";
      this.Load += new System.EventHandler(this.ConfigEditorDialog_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigEditorDialog_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigEditorDialog_FormClosed);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }
}
