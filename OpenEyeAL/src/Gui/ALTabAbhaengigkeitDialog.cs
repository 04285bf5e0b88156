/*
 * Edits dependency records between table entries. The left combo picks a table, and its entries
 * fill the left grid. Selecting a left row loads that entry's stored dependencies into
 * tabAbhaengigSet and abhangigList. The right combo picks a table whose entries show a checkbox,
 * ticked where a stored dependency exists. Saving inserts records for new ticks and deletes stored
 * records that are shown on the right but unticked. InitializeComponent must run before Init, and
 * both grids read cells through the column keys of the shared tabEintrSet.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using Ch.Norrolix.Windows.Forms;

#endregion using

namespace Ch.Norrolix.OpenEyeAL.Gui
{
  /// <summary>
  /// Forms-Designer-Generated-Code auf InitializeComponent.
  /// Designable-Klasse.
  /// </summary>
  public class ALTabAbhaengigkeitDialog : Ch.Norrolix.Windows.Forms.FormIG
  {
    #region designer members

    private Ch.Norrolix.Windows.Forms.PanelIG panelIG1;
    private Ch.Norrolix.OpenEyeAL.Controls.CmbALTabVerzeichnis cmbALTabVerzeichnis1;
    /// <summary>
    /// The left grid is read-only (AllowEdit is False in InitializeComponent), and its
    /// SelectionChanged event drives the dependency loading.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.GridExIG geTabEintraege1;
    private Ch.Norrolix.Windows.Forms.PanelIG panelIG2;
    /// <summary>
    /// The right grid holds the unbound checkbox column "_Auswahl_", and its ticks are what
    /// btnSave_Click persists.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.GridExIG geTabEintraege2;
    private Ch.Norrolix.OpenEyeAL.Controls.CmbALTabVerzeichnis cmbALTabVerzeichnis2;
    private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
    private Ch.Norrolix.Windows.Common.ImageExtender imageExtender1;
    private Ch.Norrolix.Windows.Forms.RealPosition realPosition1;
    private Ch.Norrolix.Windows.Forms.ButtonIG btnSave;
    private Ch.Norrolix.Windows.Forms.ButtonIG btnCancel;
    private Ch.Norrolix.Windows.Forms.SplitContainerIG splitContainerIG1;
    private System.ComponentModel.IContainer components = null;

    #endregion designer members

    #region private members

    /// <summary>
    /// Table number of the selected left entry, written as PTabVerzNr on each new dependency
    /// record; 0 means none.
    /// </summary>
    private int tabVerzNr1 = 0;
    /// <summary>
    /// Number of the selected left entry. It is the key into abhangigList and the PTabEtrWenn of
    /// new records, and btnSave_Click does nothing while it is 0 or below.
    /// </summary>
    private int tabEintrNr1 = 0;
    /// <summary>
    /// While true, both combo ValueChanged handlers return at once, so filling and presetting the
    /// combos in Init loads no grid.
    /// </summary>
    private bool bLoading = false;
    /// <summary>
    /// Set by checkbox edits in the right grid and cleared after a left selection or a save;
    /// btnCancel_Click asks before closing only while it is true.
    /// </summary>
    private bool bChanged = false;
    /// <summary>
    /// Starts as an empty set whose column definitions build the grid columns, then is replaced by
    /// each grid load.
    /// </summary>
    private ALTabEintragSet tabEintrSet = new ALTabEintragSet();
    /// <summary>
    /// Stored dependency records of tabEintrNr1. Saving deletes only records found here, and
    /// CheckAbhaengig reports nothing while it is empty.
    /// </summary>
    private ALTabAbhaengigSet tabAbhaengigSet = new ALTabAbhaengigSet();
    /// <summary>
    /// Maps a left entry number to the target entry numbers (PTabEtrAusw) of its stored
    /// dependencies, for example 5 -&gt; [12, 17].
    /// </summary>
    private Dictionary<int, List<int>> abhangigList = new Dictionary<int, List<int>>();
    #endregion private members

    #region constructors

    /// <summary>
    /// Standard-Konstruktor
    /// </summary>
    public ALTabAbhaengigkeitDialog(int pTabVerzNr = 0, int pTabEintrNr = 0)
    {
      // Init uses the combos and grids created here, so this call must come first.
      this.InitializeComponent();
      this.Init(pTabVerzNr, pTabEintrNr);
    }
    #endregion constructors

    #region public members
    /// <summary>
    /// <para>Modaler Dialog</para>
    /// </summary>
    /// <param name="pOwner">parent Form</param>
    /// <param name="pTabVerzNr">Tabellen-Verz-Nummer</param>
    /// <param name="pTabEintrNr">Tabellen-Eintrag-Nummer</param>
    /// <returns>OK = 1</returns>
    public static int ModalDialog(Control pOwner, int pTabVerzNr, int pTabEintrNr)
    {
      // Returns 1 only when ShowDialog reports OK; any other result gives 0.
      ALTabAbhaengigkeitDialog lDialog = new ALTabAbhaengigkeitDialog(pTabVerzNr, pTabEintrNr);
      return lDialog.ShowDialog(pOwner) == System.Windows.Forms.DialogResult.OK ? 1 : 0;
    }
    #endregion public members

    #region private methodes

    /// <summary>
    /// <para>Initialisierung eines Dialog</para>
    /// </summary>
    /// <param name="pTabVerzNr">Tabellen-Verz-Nummer</param>
    /// <param name="pTabEintrNr">Tabellen-Eintrag-Nummer</param>
    private void Init(int pTabVerzNr = 0, int pTabEintrNr = 0)
    {
      // Any exception is logged and swallowed, leaving the dialog open with whatever was filled so
      // far.
      try
      {
        bLoading = true;
        this.bChanged = false;
        this.cmbALTabVerzeichnis1.FillCombo();
        this.cmbALTabVerzeichnis2.FillCombo();
        this.cmbALTabVerzeichnis1.DropDownList.Columns[0].Caption = ResourceManagerIG.GetString("AL_ALTabVerzeichnis");
        this.cmbALTabVerzeichnis2.DropDownList.Columns[0].Caption = ResourceManagerIG.GetString("AL_ALTabVerzeichnis");
        // Columns are built before any data source is bound, so the right grid already has its
        // checkbox column when LoadGridTabEntraege sets ticks.
        LoadGridColumns(1);
        LoadGridColumns(2);
        // Resets selection and dependency state, so nothing counts as ticked until a left row is
        // selected.
        this.tabVerzNr1 = 0;
        this.tabEintrNr1 = 0;
        this.tabAbhaengigSet = new ALTabAbhaengigSet();
        this.abhangigList = new Dictionary<int, List<int>>();

        // A given table number wins; the entry number is only used to look up its table when no
        // table number is passed, and tabEintrNr1 stays 0 otherwise.
        if (pTabVerzNr > 0)
        {
          this.tabVerzNr1 = pTabVerzNr;
        }
        else if (pTabEintrNr > 0 && pTabVerzNr <= 0)
        {
          // Looks up the entry with the logged-in user's language, mandant and module; if it is
          // not found, both numbers stay 0 and no table is preselected.
          ALTabEintrag lEtr = ALTabEintragBase.GetById(null, pTabEintrNr, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
          if (lEtr != null)
          {
            this.tabEintrNr1 = pTabEintrNr;
            this.tabVerzNr1 = lEtr.PTabVerzNr;

          }
        }
        // Loading ends before the left combo gets its value, so the ValueChanged handlers run and
        // fill the grids; while bLoading is set they return at once.
        bLoading = false;
        if (this.tabVerzNr1 > 0)
        {
          this.cmbALTabVerzeichnis1.Value = this.tabVerzNr1;
          // Queries the dependency records for the whole left table, not for one entry; only the
          // first one is used below.
          ALTabAbhaengigSet lAbhaengigSet = ALTabAbhaengigBase.QueryByTabVerzNr(null, this.tabVerzNr1);
          if (lAbhaengigSet.PCount > 0)
          {
            // The right table is taken from the first dependency record of the left table only:
            // the table of the entry it points to.
            ALTabEintrag lTabEintrAbh = ALTabEintragBase.GetById(null, lAbhaengigSet.PEntityList[0].PTabEtrAusw, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            if (lTabEintrAbh != null)
            {
              cmbALTabVerzeichnis2.Value = lTabEintrAbh.PTabVerzNr;
            }
          }
        }
      }
      catch (Exception lex)
      {
        // Errors while presetting are only logged; the user can still choose tables by hand.
        LoggerIG.ErrorEx(this, lex);
      }
    }

    /// <summary>
    /// <para>Initialisiert die Grid-Spalten</para>
    /// </summary>
    /// <param name="pWich">1=links, 2=rechts</param>
    private void LoadGridColumns(int pWich)
    {
      try
      {
        // pWich 1 selects the left grid; any other value selects the right grid.
        GridExIG ge = pWich == 1 ? geTabEintraege1 : geTabEintraege2;

        // Columns are built only once per grid; later calls do nothing.
        if (ge.RootTable.Columns.Count == 0)
        {
          System.Collections.ArrayList lColumns = new System.Collections.ArrayList();
          // Only the right grid gets the unbound checkbox column "_Auswahl_", placed first.
          if (pWich == 2)
          {
            // The key "_Auswahl_" is shared with LoadGridTabEntraege, the two right-grid event
            // handlers and btnSave_Click.
            GridEXColumn lColAusw = Ch.Norrolix.Windows.Common.GridEXColumnHelper.GetGridExColumnCheckBox("_Auswahl_", "IC_Auswahl", true);
            lColAusw.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
            // Unbound, with no DataMember, so a tick lives only in the grid row and is lost
            // whenever the grid is reloaded.
            lColAusw.DataMember = "";
            lColAusw.Width = 60;
            lColumns.Add(lColAusw);
          }
          // The columns come from the current tabEintrSet; only its column definitions are used
          // here, not its rows.
          lColumns.Add(this.tabEintrSet.PColPTabEintrCd);
          lColumns.Add(this.tabEintrSet.PColPTabEintrBez);
          lColumns.Add(this.tabEintrSet.PColPTabVerzNr);
          lColumns.Add(this.tabEintrSet.PColPTabEintrNrKey);
          ge.AddColumns(lColumns);
          // Captions are set by column key after AddColumns, because the columns exist in the root
          // table only from then on.
          ge.RootTable.Columns[this.tabEintrSet.PColPTabVerzNr.Key].Caption = ResourceManagerIG.GetString("AL_TabNr");
          ge.RootTable.Columns[this.tabEintrSet.PColPTabEintrNrKey.Key].Caption = ResourceManagerIG.GetString("AL_DBSchluessel");

          if (pWich == 2)
          {
            // Only the right grid is editable; EditingCell limits editing to the checkbox.
            ge.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
          }
        }
      }
      catch (Exception lex)
      {
        LoggerIG.ErrorEx(this, lex);
      }
    }

    /// <summary>
    /// <para>lädt der Tabelleneinträge</para>
    /// </summary>
    /// <param name="pWich">1=links, 2=rechts</param>
    private void LoadGridTabEntraege(int pWich, int pTabVerzNr)
    {
      try
      {
        GridExIG ge = pWich == 1 ? geTabEintraege1 : geTabEintraege2;
        ge.DataSource = null;
        // tabEintrSet is shared by both grids and holds the set loaded last; its column keys are
        // used to read cells of either grid.
        this.tabEintrSet = ALTabEintragBase.QueryByTabVerzNr(null, pTabVerzNr, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
        // Binds the freshly queried entities; for the left grid this can change the selection and
        // so reload the dependencies.
        ge.DataSource = tabEintrSet.PEntities;
        // aktuelle Abhängigkeiten auswählen
        if (pWich == 2)
        {
          // Ticks are computed for the entry selected on the left (tabEintrNr1); with no selection
          // nothing is ticked.
          foreach (GridEXRow lRow in ge.GetDataRows())
          {
            // The entry key cell is cast straight to int; rows lacking it would throw, and the
            // exception is logged.
            int lTabEintrNr = (int)lRow.Cells[this.tabEintrSet.PColPTabEintrNrKey.Key].Value;
            bool bCheck = this.CheckAbhaengig(tabEintrNr1, lTabEintrNr);
            // The unbound checkbox is set inside BeginEdit/EndEdit; the ticks come from loading,
            // not from the user.
            lRow.BeginEdit();
            lRow.Cells["_Auswahl_"].Value = bCheck;
            lRow.EndEdit();
          }
        }
      }
      catch (Exception lex)
      {
        LoggerIG.ErrorEx(this, lex);
      }
    }

    /// <summary>
    /// <para>Prüft ob der Eintrag abhängig ist</para>
    /// </summary>
    private bool CheckAbhaengig(int pTabEintrNr1, int pTabEintrNr2)
    {
      // An empty dependency set means nothing is ticked, whatever abhangigList still holds.
      if (this.tabAbhaengigSet == null || this.tabAbhaengigSet.PCount == 0)
      {
        // Example: with a nonempty set and abhangigList {5: [12, 17]}, (5, 17) gives true, while
        // (5, 13) and (6, 12) give false.
        return false;
      }
      else if (this.abhangigList !=null && this.abhangigList.ContainsKey(pTabEintrNr1))
      {
        return this.abhangigList[pTabEintrNr1].Contains(pTabEintrNr2);
      }
      return false;
    }

    #endregion private methodes

    #region private events
    //////////////////////////////////////////////////////////////////////////
    // Eigene Ereignisse der Klasse
    /// <summary>
    /// <para>links: Tabellen-Verzeichnis hat sich geändert</para>
    /// </summary>
    private void cmbALTabVerzeichnis1_ValueChanged(object sender, EventArgs e)
    {
      if (bLoading)
      {
        return;
      }
      try
      {
        // Unboxing a null Value throws; the exception is logged and the left grid keeps its
        // previous content.
        int lTabNr = (int)this.cmbALTabVerzeichnis1.Value;
        LoadGridTabEntraege(1, lTabNr);
      }
      catch (Exception lex)
      {
        LoggerIG.ErrorEx(this, lex);
      }
    }
    /// <summary>
    /// <para>rechts: Tabellen-Verzeichneis hat sich geändert</para>
    /// </summary>
    private void cmbALTabVerzeichnis2_ValueChanged(object sender, EventArgs e)
    {
      if (bLoading)
      {
        return;
      }
      try
      {
        // Also called directly by geTabEintraege1_SelectionChanged, so the right grid is reloaded
        // with the ticks of the newly selected left entry.
        int lTabNr = (int)this.cmbALTabVerzeichnis2.Value;
        LoadGridTabEntraege(2, lTabNr);
      }
      catch (Exception lex)
      {
        LoggerIG.ErrorEx(this, lex);
      }
    }

    /// <summary>
    /// <para>Zeile rechts wird editiert</para>
    /// </summary>
    private void geTabEintraege2_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
    {
      // Any column other than the checkbox is read-only.
      if (e.Column.Key != "_Auswahl_")
      {
        // Cancelling blocks editing of every column except the checkbox.
        e.Cancel = true;
      }
    }

    /// <summary>
    /// <para>Eine Spalte wurde editiert</para>
    /// </summary>
    private void geTabEintraege2_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
    {
      if (e.Column.Key == "_Auswahl_")
      {
        // Marks unsaved ticks so that closing asks before discarding them.
        this.bChanged = true;
      }
    }

    /// <summary>
    /// <para>Eine abhängige Tabelle wird links ausgewählt</para>
    /// </summary>
    private void geTabEintraege1_SelectionChanged(object sender, EventArgs e)
    {
      try
      {
        // With no data row selected on the left, all dependency state is cleared so that nothing
        // is ticked and saving inserts no targets for a previous entry.
        if (geTabEintraege1.RowCount == 0 || !geTabEintraege1.DataRowSelected())
        {
          this.tabVerzNr1 = 0;
          this.tabEintrNr1 = 0;
          this.tabAbhaengigSet.Clear();
          this.abhangigList.Clear();
          return;
        }
        // Both values are read through the shared tabEintrSet keys, which fit either grid since
        // both show the same columns.
        this.tabVerzNr1 = (int)geTabEintraege1.CurrentRow.Cells[this.tabEintrSet.PColPTabVerzNr.Key].Value;
        this.tabEintrNr1 = (int)geTabEintraege1.CurrentRow.Cells[this.tabEintrSet.PColPTabEintrNrKey.Key].Value;
        // Fetches the dependency records whose source is this entry; each one's PTabEtrAusw
        // becomes a possible tick.
        this.tabAbhaengigSet = ALTabAbhaengigBase.QueryByTabEintrNr(null, this.tabEintrNr1);
        // The list for this entry is rebuilt from the database; entries of earlier selected rows
        // stay in the dictionary.
        abhangigList[tabEintrNr1] = new List<int>();
        foreach(ALTabAbhaengig lAbh in tabAbhaengigSet)
        {
          abhangigList[tabEintrNr1].Add(lAbh.PTabEtrAusw);
        }
        // The right grid is only reloaded when the right combo's selected index is above 0.
        if (cmbALTabVerzeichnis2.SelectedIndex > 0)
        {
          // Calling the handler directly recomputes the ticks without the user having to touch the
          // right combo.
          this.cmbALTabVerzeichnis2_ValueChanged(sender, e);
        }
        // Ticks now show the stored state, so there is nothing to discard.
        this.bChanged = false;
      }
      catch (Exception lex)
      {
        LoggerIG.ErrorEx(this, lex);
      }
    }

    /// <summary>
    /// <para>Sichern</para>
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
      try
      {
        // With no selected left entry, nothing is written, and bChanged keeps its value.
        if (this.tabEintrNr1 <= 0)
        {
          return;
        }
        // newList collects the ticked entry numbers, and shownList collects every entry number
        // shown on the right; the deletion step below needs both.
        List<int> newList = new List<int>();
        List<int> shownList = new List<int>();
        foreach (GridEXRow lRow in geTabEintraege2.GetDataRows())
        {
          int lTabEntrNr = (int)lRow.Cells[this.tabEintrSet.PColPTabEintrNrKey.Key].Value;
          shownList.Add(lTabEntrNr);
          bool bCheck = false;
          // An unset checkbox cell counts as not ticked.
          if (lRow.Cells["_Auswahl_"].Value != null)
          {
            // The checkbox value is unboxed as bool; a non-bool value would throw and abort the
            // save.
            bCheck = (bool)lRow.Cells["_Auswahl_"].Value;
          }
          if (bCheck)
          {
            newList.Add(lTabEntrNr);
          }
        }
        foreach (int lTabEntrNr in newList)
        {
          // Only targets not yet in tabAbhaengigSet get a new record, so ticks that were already
          // stored are not saved twice.
          if (!this.CheckAbhaengig(this.tabEintrNr1, lTabEntrNr))
          {
            ALTabAbhaengig lNeu = new ALTabAbhaengig();
            // Each new record gets its key from the counter "TAB_ABHAENGIG".
            lNeu.PTabAbhaNrKey = ALNummerator.GetNextNr("TAB_ABHAENGIG");
            lNeu.PTabVerzNr = this.tabVerzNr1;
            lNeu.PTabEtrWenn = this.tabEintrNr1;
            lNeu.PTabEtrAusw = lTabEntrNr;

            // New records take mandant and module from the logged-in user, matching the values
            // used for the lookups.
            lNeu.PMandantKey = LoginUser.PUserInfo.PMandant;
            lNeu.PModulKey = LoginUser.PUserInfo.PModul;
            // Each record is saved on its own; a failure midway leaves the earlier inserts stored
            // and skips the deletions.
            lNeu.Save(null);
          }
        }
        // Every stored dependency of the left entry whose target is shown but not ticked in the
        // right grid is deleted; targets of tables not shown on the right are kept.
        foreach (ALTabAbhaengig lAbh in this.tabAbhaengigSet)
        {
          if (shownList.Contains(lAbh.PTabEtrAusw) && !newList.Contains(lAbh.PTabEtrAusw))
          {
            // The record is flagged for deletion, and Save carries out the delete.
            lAbh.PIsToDelete = true;
            lAbh.Save(null);
          }
        }
        this.bChanged = false;
        // Reloads the dependencies from the database so tabAbhaengigSet and the ticks match what
        // was just saved.
        geTabEintraege1_SelectionChanged(sender, e);
      }
      catch (Exception lex)
      {
        LoggerIG.ErrorEx(this, lex);
      }

    }

    /// <summary>
    /// <para>Schliessen</para>
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // The question is only asked when ticks changed since loading or saving; No keeps the dialog
      // open.
      if (this.bChanged)
      {
        // Answering Yes falls through to Close, discarding the unsaved ticks.
        if (MessageBox.Show(ResourceManagerIG.GetString("IC_AenderungenVerwerfen"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
          return;
        }
      }
      this.Close();
    }
    #endregion private events

    #region designer code

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen</param>
    protected override void Dispose(bool disposing)
    {
      // Releases the extenders and other components registered in the designer container.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the handlers: left grid SelectionChanged, right grid EditingCell
    /// and CellUpdated, both combos' ValueChanged, and both button clicks.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Janus.Windows.GridEX.GridEXLayout cmbALTabVerzeichnis1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALTabAbhaengigkeitDialog));
      Janus.Windows.GridEX.GridEXLayout cmbALTabVerzeichnis2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
      this.geTabEintraege1 = new Ch.Norrolix.Windows.Forms.GridExIG();
      this.panelIG2 = new Ch.Norrolix.Windows.Forms.PanelIG();
      this.geTabEintraege2 = new Ch.Norrolix.Windows.Forms.GridExIG();
      this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
      this.btnSave = new Ch.Norrolix.Windows.Forms.ButtonIG();
      this.btnCancel = new Ch.Norrolix.Windows.Forms.ButtonIG();
      this.imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
      this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
      this.splitContainerIG1 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
      this.cmbALTabVerzeichnis1 = new Ch.Norrolix.OpenEyeAL.Controls.CmbALTabVerzeichnis();
      this.cmbALTabVerzeichnis2 = new Ch.Norrolix.OpenEyeAL.Controls.CmbALTabVerzeichnis();
      this.panelIG1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.geTabEintraege1)).BeginInit();
      this.panelIG2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.geTabEintraege2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).BeginInit();
      this.splitContainerIG1.Panel1.SuspendLayout();
      this.splitContainerIG1.Panel2.SuspendLayout();
      this.splitContainerIG1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbALTabVerzeichnis1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbALTabVerzeichnis2)).BeginInit();
      this.SuspendLayout();
      // 
      // panelIG1
      // 
      this.panelIG1.Controls.Add(this.geTabEintraege1);
      this.panelIG1.Controls.Add(this.cmbALTabVerzeichnis1);
      this.panelIG1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelIG1.Location = new System.Drawing.Point(0, 0);
      this.panelIG1.Name = "panelIG1";
      this.panelIG1.Size = new System.Drawing.Size(351, 504);
      this.panelIG1.TabIndex = 0;
      // 
      // geTabEintraege1
      // 
      this.geTabEintraege1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.geTabEintraege1.AllowGrouping = false;
      this.geTabEintraege1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.geTabEintraege1.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
      this.geTabEintraege1.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
      this.geTabEintraege1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.geTabEintraege1.GroupByBoxVisible = false;
      this.geTabEintraege1.Location = new System.Drawing.Point(13, 50);
      this.geTabEintraege1.Name = "geTabEintraege1";
      this.geTabEintraege1.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
      this.geTabEintraege1.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
      this.geTabEintraege1.PMoveUpDownSortColumn = "";
      this.geTabEintraege1.PSuppressLoadSavedLayout = false;
      this.geTabEintraege1.RowPos = -3;
      this.geTabEintraege1.Size = new System.Drawing.Size(331, 441);
      this.geTabEintraege1.TabIndex = 1;
      this.geTabEintraege1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
      this.geTabEintraege1.SelectionChanged += new System.EventHandler(this.geTabEintraege1_SelectionChanged);
      // 
      // panelIG2
      // 
      this.panelIG2.Controls.Add(this.geTabEintraege2);
      this.panelIG2.Controls.Add(this.cmbALTabVerzeichnis2);
      this.panelIG2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelIG2.Location = new System.Drawing.Point(0, 0);
      this.panelIG2.Name = "panelIG2";
      this.panelIG2.Size = new System.Drawing.Size(489, 504);
      this.panelIG2.TabIndex = 1;
      // 
      // geTabEintraege2
      // 
      this.geTabEintraege2.AllowGrouping = false;
      this.geTabEintraege2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.geTabEintraege2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
      this.geTabEintraege2.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
      this.geTabEintraege2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.geTabEintraege2.GroupByBoxVisible = false;
      this.geTabEintraege2.Location = new System.Drawing.Point(8, 50);
      this.geTabEintraege2.Name = "geTabEintraege2";
      this.geTabEintraege2.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
      this.geTabEintraege2.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
      this.geTabEintraege2.PMoveUpDownSortColumn = "";
      this.geTabEintraege2.PSuppressLoadSavedLayout = false;
      this.geTabEintraege2.RowPos = -3;
      this.geTabEintraege2.Size = new System.Drawing.Size(468, 441);
      this.geTabEintraege2.TabIndex = 1;
      this.geTabEintraege2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
      this.geTabEintraege2.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.geTabEintraege2_EditingCell);
      this.geTabEintraege2.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.geTabEintraege2_CellUpdated);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.imageExtender1.SetImageKeyIG(this.btnSave, "Ok");
      this.btnSave.Location = new System.Drawing.Point(642, 506);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(90, 25);
      this.btnSave.TabIndex = 2;
      this.btnSave.Text = "Sichern";
      this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSave, "IC_Save");
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
      this.imageExtender1.SetImageKeyIG(this.btnCancel, "Abbruch");
      this.btnCancel.Location = new System.Drawing.Point(739, 506);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(90, 25);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Schliessen";
      this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.titleOrTextExtender1.SetTitleOrTextKey(this.btnCancel, "IC_Close");
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // splitContainerIG1
      // 
      this.splitContainerIG1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.splitContainerIG1.Location = new System.Drawing.Point(0, 0);
      this.splitContainerIG1.Name = "splitContainerIG1";
      // 
      // splitContainerIG1.Panel1
      // 
      this.splitContainerIG1.Panel1.Controls.Add(this.panelIG1);
      // 
      // splitContainerIG1.Panel2
      // 
      this.splitContainerIG1.Panel2.Controls.Add(this.panelIG2);
      this.splitContainerIG1.Size = new System.Drawing.Size(844, 504);
      this.splitContainerIG1.SplitterDistance = 351;
      this.splitContainerIG1.TabIndex = 4;
      // 
      // cmbALTabVerzeichnis1
      // 
      this.cmbALTabVerzeichnis1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbALTabVerzeichnis1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
      this.cmbALTabVerzeichnis1.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
      cmbALTabVerzeichnis1_DesignTimeLayout.LayoutString = resources.GetString("cmbALTabVerzeichnis1_DesignTimeLayout.LayoutString");
      this.cmbALTabVerzeichnis1.DesignTimeLayout = cmbALTabVerzeichnis1_DesignTimeLayout;
      this.cmbALTabVerzeichnis1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbALTabVerzeichnis1.Location = new System.Drawing.Point(13, 13);
      this.cmbALTabVerzeichnis1.Name = "cmbALTabVerzeichnis1";
      this.cmbALTabVerzeichnis1.SelectedIndex = -1;
      this.cmbALTabVerzeichnis1.SelectedItem = null;
      this.cmbALTabVerzeichnis1.Size = new System.Drawing.Size(331, 23);
      this.cmbALTabVerzeichnis1.TabIndex = 0;
      this.cmbALTabVerzeichnis1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
      this.cmbALTabVerzeichnis1.ValueChanged += new System.EventHandler(this.cmbALTabVerzeichnis1_ValueChanged);
      // 
      // cmbALTabVerzeichnis2
      // 
      this.cmbALTabVerzeichnis2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbALTabVerzeichnis2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
      this.cmbALTabVerzeichnis2.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
      cmbALTabVerzeichnis2_DesignTimeLayout.LayoutString = resources.GetString("cmbALTabVerzeichnis2_DesignTimeLayout.LayoutString");
      this.cmbALTabVerzeichnis2.DesignTimeLayout = cmbALTabVerzeichnis2_DesignTimeLayout;
      this.cmbALTabVerzeichnis2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbALTabVerzeichnis2.Location = new System.Drawing.Point(8, 13);
      this.cmbALTabVerzeichnis2.Name = "cmbALTabVerzeichnis2";
      this.cmbALTabVerzeichnis2.SelectedIndex = -1;
      this.cmbALTabVerzeichnis2.SelectedItem = null;
      this.cmbALTabVerzeichnis2.Size = new System.Drawing.Size(468, 23);
      this.cmbALTabVerzeichnis2.TabIndex = 0;
      this.cmbALTabVerzeichnis2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
      this.cmbALTabVerzeichnis2.ValueChanged += new System.EventHandler(this.cmbALTabVerzeichnis2_ValueChanged);
      // 
      // ALTabAbhaengigkeitDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(845, 539);
      this.Controls.Add(this.splitContainerIG1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSave);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.imageExtender1.SetImageKeyIG(this, "TutorisNet");
      this.Name = "ALTabAbhaengigkeitDialog";
      this.realPosition1.SetRestoreLocation(this, true);
      this.Text = "Domänen-Abhängigkeiten";
      this.titleOrTextExtender1.SetTitleOrTextKey(this, "TU_Domaenen_Abhaengigkeiten");
      this.panelIG1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.geTabEintraege1)).EndInit();
      this.panelIG2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.geTabEintraege2)).EndInit();
      this.splitContainerIG1.Panel1.ResumeLayout(false);
      this.splitContainerIG1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).EndInit();
      this.splitContainerIG1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmbALTabVerzeichnis1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbALTabVerzeichnis2)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion designer code
  }
}
