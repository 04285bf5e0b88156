/*
 * Provides a find dialog for a RichTextBox: it selects single matches after the caret, or lists
 * every match with its line so the user can jump to one. Show keeps one non-modal dialog per
 * RichTextBox, keyed by window handle in a static dictionary; a later Show for the same control
 * only replaces the search text, and FormClosing removes the entry. The static Find and FindNext
 * build a throwaway dialog, run one search and dispose it. Every single-match path ends in
 * FindNext(int), which searches forward and wraps once to the start. The dialog switches between a
 * fixed 93-pixel search bar and a taller form with the result list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
  public class RichTextBoxSearcher : Form
  {
    private TextBox tbFind;
    private Label lblFind;
    private Panel panel1;
    private SplitContainer splitContainer1;
    private ListBox lbResult;
    private ToolStrip toolStrip1;
    private ToolStripButton tsbExit;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton tsbFind;
    private ToolStripButton tsbFindNext;
    private ToolStripButton tsbFindAll;
    /// <summary>
    /// Maps a RichTextBox window handle to its open searcher, so one control never has two dialogs;
    /// entries are added in Show and removed in FormClosing.
    /// </summary>
    private static Dictionary<System.IntPtr, RichTextBoxSearcher> handleList = new Dictionary<IntPtr, RichTextBoxSearcher>();

    private RichTextBox rtb = null;

    private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CloseResult runs after the designer layout so every dialog starts as the collapsed
        /// search bar with the result list hidden.
        /// </summary>
        private RichTextBoxSearcher()
        {
            InitializeComponent();
            CloseResult();
            InitializeCustom();
        }

    private void InitializeCustom()
    {
            this.Text = ResourceManagerIG.GetString("IC_suchen", StringStyle.FirstUpper, this.Text);

            lblFind.Text = ResourceManagerIG.GetString("IC_Suche",lblFind.Text);
    }

    /// <summary>
    /// Disables all inputs while a search runs, and pumps pending messages with DoEvents first. The
    /// Find-all button stays enabled while checked, so a click that unchecks it during FindAll is
    /// still processed and ends that loop.
    /// </summary>
    private void SetRunning(bool pRun)
    {
      if (pRun)
      {
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
      }
      else
      {
        Cursor.Current = Cursors.Default;
      }

      this.tbFind.Enabled = !pRun;
      this.tsbFind.Enabled = !pRun;
      this.tsbFindAll.Enabled = !pRun;
      this.tsbFindNext.Enabled = !pRun;
      this.tsbExit.Enabled = !pRun;
      if (tsbFindAll.Checked)
      {
        tsbFindAll.Enabled = true;
      }
    }
    /// <summary>
    /// A null control is ignored. For a new dialog the position is in screen coordinates: half the
    /// control's width from its left edge and a third of its height from its top. The owner is set
    /// to the control's form.
    /// </summary>
    public static void Show(RichTextBox pRTB, string pText)
    {
      if (pRTB == null) { return; }
      if (handleList.ContainsKey(pRTB.Handle))
      {
        RichTextBoxSearcher rtbSearcher = handleList[pRTB.Handle];
        rtbSearcher.tbFind.Text = pText;
      }
      else
      {
        try
        {
          RichTextBoxSearcher rtbSearcher = new RichTextBoxSearcher();
          rtbSearcher.rtb = pRTB;
          if (pText != null) rtbSearcher.tbFind.Text = pText;

          rtbSearcher.Owner = pRTB.FindForm();
          rtbSearcher.StartPosition = FormStartPosition.Manual;
          Rectangle rect = pRTB.RectangleToScreen(pRTB.ClientRectangle);

          rtbSearcher.Location = new Point(rect.X + (pRTB.Width / 2), rect.Y + (pRTB.Height / 3));

          rtbSearcher.Show();
          if (StringHandler.IsFilled(rtbSearcher.tbFind.Text))
          {
            rtbSearcher.Find();
          }
          // The dialog is registered only after Show and the first search succeed; if either
          // throws, the exception is logged and nothing is added.
          handleList.Add(pRTB.Handle, rtbSearcher);
        }
        catch (Exception ex)
        {
          LoggerIG.FatalEx(typeof(RichTextBoxSearcher), ex);
        }
      }
    }
    /// <summary>
    /// Searches from the current caret, so a match starting exactly at the caret is found again.
    /// </summary>
    public static void Find(RichTextBox pRTB, string pText)
    {
      if (pRTB == null) { return; }
      RichTextBoxSearcher rtbSearcher = new RichTextBoxSearcher();
      using (rtbSearcher)
      {
        rtbSearcher.rtb = pRTB;
        rtbSearcher.tbFind.Text = pText;

        rtbSearcher.Find();
      }
    }
    public static void FindNext(RichTextBox pRTB, string pText)
    {
      if (pRTB == null) { return; }
      RichTextBoxSearcher rtbSearcher = new RichTextBoxSearcher();
      using (rtbSearcher)
      {
        // Starts one past the caret so the match the caret currently sits on is skipped.
        int pStartPos = pRTB.SelectionStart + 1;
        rtbSearcher.rtb = pRTB;
        rtbSearcher.tbFind.Text = pText;

        rtbSearcher.FindNext(pStartPos);
      }
    }
    /// <summary>
    /// Starts at the caret and gives focus back to the RichTextBox; failures are logged and the
    /// controls are re-enabled in finally.
    /// </summary>
    private void Find()
    {
      SetRunning(true);
      try
      {
        int pStartPos = rtb.SelectionStart;
        FindNext(pStartPos);
        rtb.Focus();
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
      finally
      {
        SetRunning(false);
      }
    }
    /// <summary>
    /// Collects every match into lbResult as its line text paired with its character index. It then
    /// restores the caret to where it was before the search and selects the first entry, which
    /// highlights that match.
    /// </summary>
    private void FindAll()
    {
      SetRunning(true);
      try
      {
        lbResult.Items.Clear();
        int pStartPos = rtb.SelectionStart;

        int nextPos = 0;  //RTB.Find can cache the position, so it will be changeable 
        int actPos = 0;   //the Position of the next Text to find, it is needet because RTB.Find can cache. 

        // A hidden, very wide, non-wrapping copy of the content is used for line lookup.
        // GetLineFromCharIndex then counts logical lines, matching the Lines array, rather than
        // wrapped display lines of the visible box.
        using (RichTextBox img = new RichTextBox())
        {
          img.Width = 99999;
          img.WordWrap = false;
          img.Rtf = rtb.Rtf;
          // Worked case: for text "aaa" and search "aa", hits come at 0 and then 1, because the
          // next search starts one past each hit. The search from 2 finds nothing, so two entries
          // are listed and overlapping matches are included.
          while (actPos >= 0)
          {
            // Checked on every pass; unchecking the button stops the scan early and keeps the
            // results found so far.
            if (!tsbFindAll.Checked) { break; }
            SetRunning(true);
            try
            {
              actPos = rtb.Find(tbFind.Text, nextPos, RichTextBoxFinds.None);
            }
            catch
            {
              //e.g if string not exist it Throws Argumentexception     
              break;
            }

            if (actPos < nextPos)
            {
              //there is not found a String if actPos < 0 or cached pos
              break;
            }
            if (actPos >= 0)
            {
              try
              {
                //if there comes multithread result, so it is used by the listbox only
                //and it is not used by any other RTB-Functionailty 
                int lineNo = img.GetLineFromCharIndex(actPos);
                string str = img.Lines[lineNo];
                this.lbResult.Items.Add(new KeyValueItemIG(str, actPos));
              }
              catch
              {
                //Just to be sure for multithreading use
              }
            }
            nextPos = actPos + 1;     //RTB.Find can cache the position, so it will be changeable to find all instance in the text
          }
        }
        OpenResult();
        rtb.Select(pStartPos, 0);
        if (lbResult.Items.Count > 0)
        {
          lbResult.SelectedIndex = 0;
        }
      }
      catch
      {
      }
      finally
      {
        SetRunning(false);
      }
    }
    /// <summary>
    /// Lifts the size limit and sizes the list to the item count times the font height, clamped to
    /// 200..400, plus the 93-pixel bar. For example, 5 items at 13 px give 65, raised to 200, for a
    /// height of 293; 40 items give 520, cut to 400, for 493.
    /// </summary>
    private void OpenResult()
    {
      this.MaximumSize = new Size(0, 0);
      splitContainer1.Panel2Collapsed = false;
      splitContainer1.Panel2MinSize = 0;

      int height = Math.Max(200, this.lbResult.Items.Count * this.lbResult.Font.Height);
      height = Math.Min(400, height);

      height = 93 + height;
      this.Height = height;
    }
    /// <summary>
    /// Pinning MaximumSize to the current size makes the collapsed bar non-resizable; OpenResult
    /// must clear it before growing.
    /// </summary>
    private void CloseResult()
    {
      splitContainer1.Panel2Collapsed = true;
      this.Height = 93;
      this.MaximumSize = new Size(this.Width, this.Height);
    }

    private int FindNext()
    {
      return FindNext(rtb.SelectionStart + 1);
    }
    /// <summary>
    /// Hides any result list, clamps the start to 0 and lets RichTextBox.Find select the hit. A
    /// start past the end of the text throws, which is swallowed so resultPos stays -1.
    /// </summary>
    private int FindNext(int pStartPos)
    {
      CloseResult();
      int resultPos = -1;
      pStartPos = Math.Max(0, pStartPos);
      try
      {
        SetRunning(true);

        try
        {

          resultPos = rtb.Find(tbFind.Text, pStartPos, RichTextBoxFinds.None);
          rtb.SelectionStart = Math.Max(0, resultPos);

        }
        catch
        {
          //nothing
        }

        // Wraps once: the recursive call with -1 clamps to 0 and searches from the start. It
        // cannot recurse again because its own start is 0. The value returned here is still the -1
        // of the first search.
        if (resultPos < 0 && pStartPos > 0)
        {
          FindNext(-1);
        }

      }
      catch
      {
      }
      finally
      {
        rtb.Focus();
        SetRunning(false);
      }
      return resultPos;
    }

    private void ResetFind()
    {
      rtb.Select(0, 0);
    }

    #region EventHandlers
    /// <summary>
    /// Moving the caret to the start makes the next search with a changed text begin at the top.
    /// </summary>
    private void tbFind_TextChanged(object sender, EventArgs e)
    {
      try
      {
        ResetFind();
      }
      catch
      {
      }
    }
    /// <summary>
    /// Keeps the caret position but drops any highlighted match. The dictionary entry is removed in
    /// finally so a new Show for this control opens a fresh dialog.
    /// </summary>
    private void RichTextBoxSearcher_FormClosing(object sender, FormClosingEventArgs e)
    {
      LoggerIG.Debug(this, "Event: RichTextBoxSearcher_FormClosing", LoggerIG.Priority.DEBUG);

      try
      {
        int pos = rtb.SelectionStart;
        ResetFind();
        rtb.Select(Math.Max(0, pos), 0);
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
      finally
      {
        if (rtb != null && handleList.ContainsKey(rtb.Handle))
        {
          handleList.Remove(rtb.Handle);
        }
      }
    }

    /// <summary>
    /// Highlights using the current search text's length, not the length at the time of the scan.
    /// </summary>
    private void lbResult_SelectedValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (lbResult.SelectedItem != null)
        {
          KeyValueItemIG item = (KeyValueItemIG)lbResult.SelectedItem;
          int selectionStart = item.PValueMemberInt;
          rtb.Select(selectionStart, this.tbFind.Text.Length);
          rtb.Focus();
        }
      }
      catch
      {
      }
    }
    private void tsbExit_Click(object sender, EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Resets the caret first, so Find always searches from the start of the text.
    /// </summary>
    private void tsbFind_Click(object sender, EventArgs e)
    {
      try
      {
        ResetFind();
        Find();
      }
      catch
      {
      }
    }
    private void tsbFindNext_Click(object sender, EventArgs e)
    {
      try
      {
        FindNext();
      }
      catch
      {
      }
    }
    /// <summary>
    /// CheckOnClick has already toggled the button. A click that checks it starts the scan, and the
    /// code unchecks it afterwards. A click that unchecks it during a scan does nothing here and
    /// only ends the loop in FindAll.
    /// </summary>
    private void tsbFindAll_Click(object sender, EventArgs e)
    {
      if (tsbFindAll.Checked)
      {
        try
        {
          ResetFind();
          FindAll();
          rtb.Focus();
          tsbFindAll.Checked = false;
        }
        catch (Exception ex)
        {
          LoggerIG.FatalEx(this, ex);
        }
      }
    }
    #endregion EventHandlers

    private void tbFind_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
      {
        tsbFind.PerformClick();
      }
    }

    /// <summary>
    /// Escape closes the dialog only when the exit button is enabled, that is, not while a search
    /// is running.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
      if (tsbExit.Enabled && keyData == Keys.Escape)
      {
        tsbExit.PerformClick();
      }
      return base.ProcessDialogKey(keyData);
    }


    /// <summary>
    /// Bereinige alle verwendeten Ressourcen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The reference to the searched control and the Owner link are cleared so the disposed
      // dialog keeps neither alive.
      DisposeIG.DisposeControls(this.toolStrip1);

      if (this.rtb != null)
      {
        rtb = null;
      }
      this.Owner = null;
      base.Dispose(disposing);
    }


    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RichTextBoxSearcher));
            this.tbFind = new System.Windows.Forms.TextBox();
            this.lblFind = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lbResult = new System.Windows.Forms.ListBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFind = new System.Windows.Forms.ToolStripButton();
            this.tsbFindNext = new System.Windows.Forms.ToolStripButton();
            this.tsbFindAll = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFind
            // 
            this.tbFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFind.Location = new System.Drawing.Point(97, 6);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(349, 20);
            this.tbFind.TabIndex = 0;
            this.tbFind.TextChanged += new System.EventHandler(this.tbFind_TextChanged);
            this.tbFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyUp);
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(3, 9);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(34, 13);
            this.lblFind.TabIndex = 1;
            this.lblFind.Text = "Begiff";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblFind);
            this.panel1.Controls.Add(this.tbFind);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(449, 31);
            this.panel1.TabIndex = 2;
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
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lbResult);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.splitContainer1.Size = new System.Drawing.Size(449, 243);
            this.splitContainer1.SplitterDistance = 35;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 8;
            // 
            // lbResult
            // 
            this.lbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbResult.FormattingEnabled = true;
            this.lbResult.Location = new System.Drawing.Point(5, 10);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(439, 186);
            this.lbResult.TabIndex = 0;
            this.lbResult.SelectedValueChanged += new System.EventHandler(this.lbResult_SelectedValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit,
            this.toolStripSeparator1,
            this.tsbFind,
            this.tsbFindNext,
            this.tsbFindAll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(449, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(23, 22);
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFind
            // 
            this.tsbFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFind.Image = ((System.Drawing.Image)(resources.GetObject("tsbFind.Image")));
            this.tsbFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFind.Name = "tsbFind";
            this.tsbFind.Size = new System.Drawing.Size(23, 22);
            this.tsbFind.Click += new System.EventHandler(this.tsbFind_Click);
            // 
            // tsbFindNext
            // 
            this.tsbFindNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFindNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbFindNext.Image")));
            this.tsbFindNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindNext.Name = "tsbFindNext";
            this.tsbFindNext.Size = new System.Drawing.Size(23, 22);
            this.tsbFindNext.Click += new System.EventHandler(this.tsbFindNext_Click);
            // 
            // tsbFindAll
            // 
            this.tsbFindAll.CheckOnClick = true;
            this.tsbFindAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFindAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbFindAll.Image")));
            this.tsbFindAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindAll.Name = "tsbFindAll";
            this.tsbFindAll.Size = new System.Drawing.Size(23, 22);
            this.tsbFindAll.Click += new System.EventHandler(this.tsbFindAll_Click);
            // 
            // RichTextBoxSearcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 268);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 93);
            this.Name = "RichTextBoxSearcher";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Suchen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RichTextBoxSearcher_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
