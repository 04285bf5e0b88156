/*
 * Loads the code-table entries of one directory for module 1 and module 2 into two side-by-side
 * grids, can add placeholder rows for entries missing on either side, and colours rows and cells
 * to show where the two modules differ. The user aligns them by typing into bound text boxes, by
 * copying code and description across with the arrow buttons, or by dragging an entry onto the
 * other grid to renumber a key. After each change, FormatGridAlternatingColors and
 * FormatGridColors recompute the colours of both grids, and the shared IsChanging flag keeps the
 * first from re-entering itself. PTabVerzeichnisNr must be set before LoadData, which calls
 * PrepareGrids; OK then validates and saves, and Cancel rejects. Both build a business object from
 * the dirty German rows of both grids plus deleteList. The fields hasErrors, deleteList,
 * tabNrChange and IsDraged carry state from grid setup and the drop handlers to the save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
  /// <summary>
  /// Dialog for aligning the code-table entries of one directory between module 1 and module 2.
  /// </summary>
  public class ALTabAbgleichDialog : FormIGStepBigBase, IStepForm, IStepOk, IStepCancel, IStepIsDirty
  {
    #region designer

    /// <summary>
    /// InitializeComponent gives each label, button and check box a text key here, next to the
    /// literal Text that the designer sets.
    /// </summary>
    private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
    private System.Windows.Forms.SplitContainer splitContainer2;
    /// <summary>
    /// From PrepareGrids on, the DataSource of this grid is an ArrayList of ALTabEintrag, and
    /// GetBusinessObject, CompareModule and the drop code cast it directly to that type.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.GridExIG grdModul1;
    private Ch.Norrolix.Windows.Forms.GridExIG grdModul2;
    private Ch.Norrolix.Windows.Forms.LabelTitleIG lblTabVerzeichnis;
    /// <summary>
    /// Read-only. LoadData fills it with the directory number taken from tabVerzNr.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabelleNummer;
    private Ch.Norrolix.Windows.Forms.LabelTitleIG lblModul1;
    private Ch.Norrolix.Windows.Forms.LabelTitleIG lblModul2;
    /// <summary>
    /// The code and description boxes of each module are bound in PrepareTabEintrGrid and enabled
    /// only by SetButtonAndInputMask. Leaving either of the module 1 boxes runs Edit1_Leave.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabEintragBsf_M1;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabEintragNr_M1;
    /// <summary>
    /// The key boxes are read-only, because keys change only through a drop and never by typing.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabEintragNr_M2;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabEintragBez_M1;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabEintragBez_M2;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbTabEintragBsf_M2;
    /// <summary>
    /// Copies the selected module 1 entry's code and description to the entry with the same key and
    /// language in module 2. Its counterpart copies in the other direction.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.ButtonIG btnChange_M1;
    private Ch.Norrolix.Windows.Forms.ButtonIG btnChange_M2;
    /// <summary>
    /// Each legend colour comes as a light and a dark box. LoadData copies their BackColor values
    /// into the col fields at the end of the class, and the grids use those copies.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorNichtVorhandenHell;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorNichtVorhandenDunkel;
    private Ch.Norrolix.Windows.Forms.LabelIG lblColorNichtVorhanden;
    private Ch.Norrolix.Windows.Forms.ButtonIG btnRefresh;
    /// <summary>
    /// LoadData checks this box, and PrepareGrids reads it to decide whether CompareModule runs.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.CheckBoxIG chkCompare;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorBezeichnungUngleichHell;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorBezeichnungUngleichDunkel;
    private Ch.Norrolix.Windows.Forms.LabelIG lblBezeichnungUngleich;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorBsfCodeUngleichHell;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorBsfCodeUngleichDunkel;
    private Ch.Norrolix.Windows.Forms.LabelIG lblBsfCodengleich;
    /// <summary>
    /// Read-only and hidden when empty. CheckFor_TabEintrag_WithDifferent_TabVerzeichnis fills it
    /// with the keys that also exist under other directories.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbDiffVerzKeys;
    private Ch.Norrolix.Windows.Forms.LabelIG lblDiffVerzKeys;
    /// <summary>
    /// Hidden until a drop onto grid 1 is accepted. It then shows which key is overwritten by
    /// which, and it is never hidden again.
    /// </summary>
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbDragDrop_M1;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbDragDrop_M2;
    private Ch.Norrolix.Windows.Forms.LabelIG lblTabVerzBez;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorEintragUeberschreibungHell;
    private Ch.Norrolix.Windows.Forms.TextBoxIG tbColorEintragUeberschreibungDunkel;
    private Ch.Norrolix.Windows.Forms.LabelIG lblTabEintragUeberschreibung;
    private Ch.Norrolix.Windows.Common.ToolTipExtender toolTipExtender1;
    private Ch.Norrolix.Windows.Forms.PanelIG panelIG1;
    private Ch.Norrolix.Windows.Forms.RealPosition realPosition1;
    /// <summary>
    /// Holds the extenders and realPosition1, which are created with this container, so Dispose
    /// releases them together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only releases the component container on an explicit dispose. The base form handles the
    /// rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a top panel with the directory number and text, the colour legend, the compare check
    /// box, the refresh button and the different-directory list. Below it, a split container holds
    /// one panel per module, each with a grid, key, code and description boxes, a copy button and a
    /// drop message. It also wires the grid row, selection, drag and focus events and the Leave
    /// events of the edit boxes to the handlers below. Several panels come from FormIGStepBigBase.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
      this.lblTabEintragUeberschreibung = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.lblDiffVerzKeys = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.lblBsfCodengleich = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.lblBezeichnungUngleich = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.btnRefresh = new Ch.Norrolix.Windows.Forms.ButtonIG();
      this.chkCompare = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
      this.lblColorNichtVorhanden = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.tbColorEintragUeberschreibungHell = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorEintragUeberschreibungDunkel = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.lblTabVerzBez = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.tbDiffVerzKeys = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorBsfCodeUngleichHell = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorBsfCodeUngleichDunkel = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorBezeichnungUngleichHell = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorBezeichnungUngleichDunkel = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorNichtVorhandenHell = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbColorNichtVorhandenDunkel = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.lblTabVerzeichnis = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
      this.tbTabelleNummer = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.splitContainer2 = new System.Windows.Forms.SplitContainer();
      this.tbDragDrop_M1 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.btnChange_M1 = new Ch.Norrolix.Windows.Forms.ButtonIG();
      this.tbTabEintragBez_M1 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbTabEintragBsf_M1 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbTabEintragNr_M1 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.lblModul1 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
      this.grdModul1 = new Ch.Norrolix.Windows.Forms.GridExIG();
      this.tbDragDrop_M2 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.btnChange_M2 = new Ch.Norrolix.Windows.Forms.ButtonIG();
      this.tbTabEintragBez_M2 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbTabEintragBsf_M2 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbTabEintragNr_M2 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.lblModul2 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
      this.grdModul2 = new Ch.Norrolix.Windows.Forms.GridExIG();
      this.toolTipExtender1 = new Ch.Norrolix.Windows.Common.ToolTipExtender(this.components);
      this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
      this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
      Ch.Norrolix.Windows.Forms.LabelIG lblTabelleNummer = new Ch.Norrolix.Windows.Forms.LabelIG();
      this.pnWork.SuspendLayout();
      this.panelButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.formIGBaseContainer)).BeginInit();
      this.formIGBaseContainer.Panel1.SuspendLayout();
      this.formIGBaseContainer.Panel2.SuspendLayout();
      this.formIGBaseContainer.SuspendLayout();
      this.pnBtnDelegate.SuspendLayout();
      this.pnBtnVoid2.SuspendLayout();
      this.pnbtnVoid1.SuspendLayout();
      this.pnBtnPrint.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
      this.splitContainer2.Panel1.SuspendLayout();
      this.splitContainer2.Panel2.SuspendLayout();
      this.splitContainer2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdModul1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdModul2)).BeginInit();
      this.panelIG1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnWork
      // 
      this.pnWork.Controls.Add(this.splitContainer2);
      this.pnWork.Controls.Add(this.panelIG1);
      // 
      // toolTip
      // 
      this.toolTip.AutoPopDelay = 10000;
      this.toolTip.InitialDelay = 500;
      this.toolTip.ReshowDelay = 500;
      // 
      // lblTabelleNummer
      // 
      lblTabelleNummer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblTabelleNummer.Location = new System.Drawing.Point(6, 24);
      lblTabelleNummer.Name = "lblTabelleNummer";
      lblTabelleNummer.Size = new System.Drawing.Size(100, 18);
      lblTabelleNummer.TabIndex = 8;
      lblTabelleNummer.Text = "Verzeichnis Nr.";
      this.titleOrTextExtender1.SetTitleOrTextKey(lblTabelleNummer, "AL_ALTabVerzeichnis_TAB_VERZ_NR");
      // 
      // lblTabEintragUeberschreibung
      // 
      this.lblTabEintragUeberschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTabEintragUeberschreibung.AutoSize = true;
      this.lblTabEintragUeberschreibung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTabEintragUeberschreibung.Location = new System.Drawing.Point(569, 60);
      this.lblTabEintragUeberschreibung.Name = "lblTabEintragUeberschreibung";
      this.lblTabEintragUeberschreibung.Size = new System.Drawing.Size(168, 13);
      this.lblTabEintragUeberschreibung.TabIndex = 24;
      this.lblTabEintragUeberschreibung.Text = "TabEintragNr. wird überschrieben";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.lblTabEintragUeberschreibung, "AL_TabNrWirdUeberschrieben");
      // 
      // lblDiffVerzKeys
      // 
      this.lblDiffVerzKeys.AutoSize = true;
      this.lblDiffVerzKeys.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDiffVerzKeys.Location = new System.Drawing.Point(108, 63);
      this.lblDiffVerzKeys.Name = "lblDiffVerzKeys";
      this.lblDiffVerzKeys.Size = new System.Drawing.Size(139, 13);
      this.lblDiffVerzKeys.TabIndex = 22;
      this.lblDiffVerzKeys.Text = "Gleiche Einträge vorhanden";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.lblDiffVerzKeys, "AL_GleicheEinträgeVorhanden");
      // 
      // lblBsfCodengleich
      // 
      this.lblBsfCodengleich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblBsfCodengleich.AutoSize = true;
      this.lblBsfCodengleich.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBsfCodengleich.Location = new System.Drawing.Point(569, 42);
      this.lblBsfCodengleich.Name = "lblBsfCodengleich";
      this.lblBsfCodengleich.Size = new System.Drawing.Size(93, 13);
      this.lblBsfCodengleich.TabIndex = 17;
      this.lblBsfCodengleich.Text = "Bsf-Code ungleich";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBsfCodengleich, "AL_BsfCodeUngleich");
      // 
      // lblBezeichnungUngleich
      // 
      this.lblBezeichnungUngleich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblBezeichnungUngleich.AutoSize = true;
      this.lblBezeichnungUngleich.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBezeichnungUngleich.Location = new System.Drawing.Point(569, 24);
      this.lblBezeichnungUngleich.Name = "lblBezeichnungUngleich";
      this.lblBezeichnungUngleich.Size = new System.Drawing.Size(109, 13);
      this.lblBezeichnungUngleich.TabIndex = 14;
      this.lblBezeichnungUngleich.Text = "Bezeichnung ungleich";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBezeichnungUngleich, "AL_BezeichnungUngleich");
      // 
      // btnRefresh
      // 
      this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnRefresh.Location = new System.Drawing.Point(417, 27);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(79, 23);
      this.btnRefresh.TabIndex = 13;
      this.btnRefresh.Text = "Aktualisieren";
      this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.titleOrTextExtender1.SetTitleOrTextKey(this.btnRefresh, "AL_Refresh");
      this.btnRefresh.UseVisualStyleBackColor = true;
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // chkCompare
      // 
      this.chkCompare.AutoSize = true;
      this.chkCompare.Location = new System.Drawing.Point(417, 4);
      this.chkCompare.Name = "chkCompare";
      this.chkCompare.Size = new System.Drawing.Size(78, 17);
      this.chkCompare.TabIndex = 12;
      this.chkCompare.Text = "Vergleichen";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.chkCompare, "AL_Compare");
      this.chkCompare.UseVisualStyleBackColor = true;
      // 
      // lblColorNichtVorhanden
      // 
      this.lblColorNichtVorhanden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblColorNichtVorhanden.AutoSize = true;
      this.lblColorNichtVorhanden.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColorNichtVorhanden.Location = new System.Drawing.Point(569, 6);
      this.lblColorNichtVorhanden.Name = "lblColorNichtVorhanden";
      this.lblColorNichtVorhanden.Size = new System.Drawing.Size(107, 13);
      this.lblColorNichtVorhanden.TabIndex = 9;
      this.lblColorNichtVorhanden.Text = "Hier nicht vorhanden";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.lblColorNichtVorhanden, "AL_HierNichtVorhanden");
      // 
      // tbColorEintragUeberschreibungHell
      // 
      this.tbColorEintragUeberschreibungHell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorEintragUeberschreibungHell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbColorEintragUeberschreibungHell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorEintragUeberschreibungHell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorEintragUeberschreibungHell.Location = new System.Drawing.Point(748, 58);
      this.tbColorEintragUeberschreibungHell.Name = "tbColorEintragUeberschreibungHell";
      this.tbColorEintragUeberschreibungHell.PWatermark = "";
      this.tbColorEintragUeberschreibungHell.Size = new System.Drawing.Size(18, 18);
      this.tbColorEintragUeberschreibungHell.TabIndex = 26;
      this.toolTipExtender1.SetToolTipIG(this.tbColorEintragUeberschreibungHell, this.toolTip);
      this.toolTipExtender1.SetToolTipTextCaptionIG(this.tbColorEintragUeberschreibungHell, "AL_DragAndDropRemarkForTabEintrag");
      // 
      // tbColorEintragUeberschreibungDunkel
      // 
      this.tbColorEintragUeberschreibungDunkel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorEintragUeberschreibungDunkel.BackColor = System.Drawing.Color.Yellow;
      this.tbColorEintragUeberschreibungDunkel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorEintragUeberschreibungDunkel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorEintragUeberschreibungDunkel.Location = new System.Drawing.Point(767, 58);
      this.tbColorEintragUeberschreibungDunkel.Name = "tbColorEintragUeberschreibungDunkel";
      this.tbColorEintragUeberschreibungDunkel.PWatermark = "";
      this.tbColorEintragUeberschreibungDunkel.Size = new System.Drawing.Size(18, 18);
      this.tbColorEintragUeberschreibungDunkel.TabIndex = 25;
      this.toolTip.SetToolTip(this.tbColorEintragUeberschreibungDunkel, " ");
      this.toolTipExtender1.SetToolTipIG(this.tbColorEintragUeberschreibungDunkel, this.toolTip);
      this.toolTipExtender1.SetToolTipTextCaptionIG(this.tbColorEintragUeberschreibungDunkel, "AL_DragAndDropRemarkForTabEintrag");
      // 
      // lblTabVerzBez
      // 
      this.lblTabVerzBez.AutoSize = true;
      this.lblTabVerzBez.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTabVerzBez.Location = new System.Drawing.Point(168, 28);
      this.lblTabVerzBez.Name = "lblTabVerzBez";
      this.lblTabVerzBez.Size = new System.Drawing.Size(0, 13);
      this.lblTabVerzBez.TabIndex = 23;
      // 
      // tbDiffVerzKeys
      // 
      this.tbDiffVerzKeys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbDiffVerzKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbDiffVerzKeys.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDiffVerzKeys.ForeColor = System.Drawing.Color.Red;
      this.tbDiffVerzKeys.Location = new System.Drawing.Point(111, 79);
      this.tbDiffVerzKeys.Name = "tbDiffVerzKeys";
      this.tbDiffVerzKeys.PWatermark = "";
      this.tbDiffVerzKeys.ReadOnly = true;
      this.tbDiffVerzKeys.Size = new System.Drawing.Size(674, 18);
      this.tbDiffVerzKeys.TabIndex = 21;
      this.toolTip.SetToolTip(this.tbDiffVerzKeys, " ");
      this.toolTipExtender1.SetToolTipIG(this.tbDiffVerzKeys, this.toolTip);
      // 
      // tbColorBsfCodeUngleichHell
      // 
      this.tbColorBsfCodeUngleichHell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorBsfCodeUngleichHell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.tbColorBsfCodeUngleichHell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorBsfCodeUngleichHell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorBsfCodeUngleichHell.Location = new System.Drawing.Point(748, 40);
      this.tbColorBsfCodeUngleichHell.Name = "tbColorBsfCodeUngleichHell";
      this.tbColorBsfCodeUngleichHell.PWatermark = "";
      this.tbColorBsfCodeUngleichHell.Size = new System.Drawing.Size(18, 18);
      this.tbColorBsfCodeUngleichHell.TabIndex = 19;
      // 
      // tbColorBsfCodeUngleichDunkel
      // 
      this.tbColorBsfCodeUngleichDunkel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorBsfCodeUngleichDunkel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.tbColorBsfCodeUngleichDunkel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorBsfCodeUngleichDunkel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorBsfCodeUngleichDunkel.Location = new System.Drawing.Point(767, 40);
      this.tbColorBsfCodeUngleichDunkel.Name = "tbColorBsfCodeUngleichDunkel";
      this.tbColorBsfCodeUngleichDunkel.PWatermark = "";
      this.tbColorBsfCodeUngleichDunkel.Size = new System.Drawing.Size(18, 18);
      this.tbColorBsfCodeUngleichDunkel.TabIndex = 18;
      // 
      // tbColorBezeichnungUngleichHell
      // 
      this.tbColorBezeichnungUngleichHell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorBezeichnungUngleichHell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.tbColorBezeichnungUngleichHell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorBezeichnungUngleichHell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorBezeichnungUngleichHell.Location = new System.Drawing.Point(748, 22);
      this.tbColorBezeichnungUngleichHell.Name = "tbColorBezeichnungUngleichHell";
      this.tbColorBezeichnungUngleichHell.PWatermark = "";
      this.tbColorBezeichnungUngleichHell.Size = new System.Drawing.Size(18, 18);
      this.tbColorBezeichnungUngleichHell.TabIndex = 16;
      // 
      // tbColorBezeichnungUngleichDunkel
      // 
      this.tbColorBezeichnungUngleichDunkel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorBezeichnungUngleichDunkel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbColorBezeichnungUngleichDunkel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorBezeichnungUngleichDunkel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorBezeichnungUngleichDunkel.Location = new System.Drawing.Point(767, 22);
      this.tbColorBezeichnungUngleichDunkel.Name = "tbColorBezeichnungUngleichDunkel";
      this.tbColorBezeichnungUngleichDunkel.PWatermark = "";
      this.tbColorBezeichnungUngleichDunkel.Size = new System.Drawing.Size(18, 18);
      this.tbColorBezeichnungUngleichDunkel.TabIndex = 15;
      // 
      // tbColorNichtVorhandenHell
      // 
      this.tbColorNichtVorhandenHell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorNichtVorhandenHell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.tbColorNichtVorhandenHell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorNichtVorhandenHell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorNichtVorhandenHell.Location = new System.Drawing.Point(748, 4);
      this.tbColorNichtVorhandenHell.Name = "tbColorNichtVorhandenHell";
      this.tbColorNichtVorhandenHell.PWatermark = "";
      this.tbColorNichtVorhandenHell.Size = new System.Drawing.Size(18, 18);
      this.tbColorNichtVorhandenHell.TabIndex = 11;
      // 
      // tbColorNichtVorhandenDunkel
      // 
      this.tbColorNichtVorhandenDunkel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbColorNichtVorhandenDunkel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      this.tbColorNichtVorhandenDunkel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbColorNichtVorhandenDunkel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbColorNichtVorhandenDunkel.Location = new System.Drawing.Point(767, 4);
      this.tbColorNichtVorhandenDunkel.Name = "tbColorNichtVorhandenDunkel";
      this.tbColorNichtVorhandenDunkel.PWatermark = "";
      this.tbColorNichtVorhandenDunkel.Size = new System.Drawing.Size(18, 18);
      this.tbColorNichtVorhandenDunkel.TabIndex = 10;
      // 
      // lblTabVerzeichnis
      // 
      this.lblTabVerzeichnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTabVerzeichnis.Location = new System.Drawing.Point(6, 4);
      this.lblTabVerzeichnis.Name = "lblTabVerzeichnis";
      this.lblTabVerzeichnis.Size = new System.Drawing.Size(405, 18);
      this.lblTabVerzeichnis.TabIndex = 7;
      this.lblTabVerzeichnis.Text = "Domänenverzeichnis";
      // 
      // tbTabelleNummer
      // 
      this.tbTabelleNummer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabelleNummer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabelleNummer.Location = new System.Drawing.Point(111, 24);
      this.tbTabelleNummer.Name = "tbTabelleNummer";
      this.tbTabelleNummer.PWatermark = "";
      this.tbTabelleNummer.ReadOnly = true;
      this.tbTabelleNummer.Size = new System.Drawing.Size(50, 18);
      this.tbTabelleNummer.TabIndex = 6;
      // 
      // splitContainer2
      // 
      this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer2.Location = new System.Drawing.Point(0, 105);
      this.splitContainer2.Name = "splitContainer2";
      // 
      // splitContainer2.Panel1
      // 
      this.splitContainer2.Panel1.Controls.Add(this.tbDragDrop_M1);
      this.splitContainer2.Panel1.Controls.Add(this.btnChange_M1);
      this.splitContainer2.Panel1.Controls.Add(this.tbTabEintragBez_M1);
      this.splitContainer2.Panel1.Controls.Add(this.tbTabEintragBsf_M1);
      this.splitContainer2.Panel1.Controls.Add(this.tbTabEintragNr_M1);
      this.splitContainer2.Panel1.Controls.Add(this.lblModul1);
      this.splitContainer2.Panel1.Controls.Add(this.grdModul1);
      // 
      // splitContainer2.Panel2
      // 
      this.splitContainer2.Panel2.Controls.Add(this.tbDragDrop_M2);
      this.splitContainer2.Panel2.Controls.Add(this.btnChange_M2);
      this.splitContainer2.Panel2.Controls.Add(this.tbTabEintragBez_M2);
      this.splitContainer2.Panel2.Controls.Add(this.tbTabEintragBsf_M2);
      this.splitContainer2.Panel2.Controls.Add(this.tbTabEintragNr_M2);
      this.splitContainer2.Panel2.Controls.Add(this.lblModul2);
      this.splitContainer2.Panel2.Controls.Add(this.grdModul2);
      this.splitContainer2.Size = new System.Drawing.Size(792, 387);
      this.splitContainer2.SplitterDistance = 399;
      this.splitContainer2.TabIndex = 0;
      // 
      // tbDragDrop_M1
      // 
      this.tbDragDrop_M1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tbDragDrop_M1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbDragDrop_M1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbDragDrop_M1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDragDrop_M1.ForeColor = System.Drawing.Color.Red;
      this.tbDragDrop_M1.Location = new System.Drawing.Point(6, 21);
      this.tbDragDrop_M1.Name = "tbDragDrop_M1";
      this.tbDragDrop_M1.PWatermark = "";
      this.tbDragDrop_M1.ReadOnly = true;
      this.tbDragDrop_M1.Size = new System.Drawing.Size(329, 18);
      this.tbDragDrop_M1.TabIndex = 13;
      this.tbDragDrop_M1.Visible = false;
      // 
      // btnChange_M1
      // 
      this.btnChange_M1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChange_M1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnChange_M1.Location = new System.Drawing.Point(341, 21);
      this.btnChange_M1.Name = "btnChange_M1";
      this.btnChange_M1.Size = new System.Drawing.Size(50, 23);
      this.btnChange_M1.TabIndex = 12;
      this.btnChange_M1.Text = ">>>";
      this.btnChange_M1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnChange_M1.UseVisualStyleBackColor = true;
      this.btnChange_M1.Click += new System.EventHandler(this.btnChange_M1_Click);
      // 
      // tbTabEintragBez_M1
      // 
      this.tbTabEintragBez_M1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tbTabEintragBez_M1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabEintragBez_M1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabEintragBez_M1.Location = new System.Drawing.Point(157, 45);
      this.tbTabEintragBez_M1.Name = "tbTabEintragBez_M1";
      this.tbTabEintragBez_M1.PWatermark = "";
      this.tbTabEintragBez_M1.Size = new System.Drawing.Size(234, 18);
      this.tbTabEintragBez_M1.TabIndex = 11;
      this.tbTabEintragBez_M1.Leave += new System.EventHandler(this.Edit1_Leave);
      // 
      // tbTabEintragBsf_M1
      // 
      this.tbTabEintragBsf_M1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabEintragBsf_M1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabEintragBsf_M1.Location = new System.Drawing.Point(106, 45);
      this.tbTabEintragBsf_M1.Name = "tbTabEintragBsf_M1";
      this.tbTabEintragBsf_M1.PWatermark = "";
      this.tbTabEintragBsf_M1.Size = new System.Drawing.Size(50, 18);
      this.tbTabEintragBsf_M1.TabIndex = 10;
      this.tbTabEintragBsf_M1.Leave += new System.EventHandler(this.Edit1_Leave);
      // 
      // tbTabEintragNr_M1
      // 
      this.tbTabEintragNr_M1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabEintragNr_M1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabEintragNr_M1.Location = new System.Drawing.Point(6, 45);
      this.tbTabEintragNr_M1.Name = "tbTabEintragNr_M1";
      this.tbTabEintragNr_M1.PWatermark = "";
      this.tbTabEintragNr_M1.ReadOnly = true;
      this.tbTabEintragNr_M1.Size = new System.Drawing.Size(99, 18);
      this.tbTabEintragNr_M1.TabIndex = 9;
      // 
      // lblModul1
      // 
      this.lblModul1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lblModul1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblModul1.Location = new System.Drawing.Point(6, 4);
      this.lblModul1.Name = "lblModul1";
      this.lblModul1.Size = new System.Drawing.Size(385, 18);
      this.lblModul1.TabIndex = 8;
      this.lblModul1.Text = "Modul 1";
      // 
      // grdModul1
      // 
      this.grdModul1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.grdModul1.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
      this.grdModul1.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
      this.grdModul1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grdModul1.Location = new System.Drawing.Point(6, 66);
      this.grdModul1.Name = "grdModul1";
      this.grdModul1.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
      this.grdModul1.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
      this.grdModul1.PMoveUpDownSortColumn = "";
      this.grdModul1.PSuppressLoadSavedLayout = false;
      this.grdModul1.RowPos = -3;
      this.grdModul1.Size = new System.Drawing.Size(385, 315);
      this.grdModul1.TabIndex = 0;
      this.grdModul1.RowDrag += new Janus.Windows.GridEX.RowDragEventHandler(this.grdModul1_RowDrag);
      this.grdModul1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.grdModul1_FormattingRow);
      this.grdModul1.SelectionChanged += new System.EventHandler(this.grdModul1_SelectionChanged);
      this.grdModul1.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdModul1_DragDrop);
      this.grdModul1.DragOver += new System.Windows.Forms.DragEventHandler(this.grdModul1_DragOver);
      this.grdModul1.Enter += new System.EventHandler(this.grdModul1_Enter);
      // 
      // tbDragDrop_M2
      // 
      this.tbDragDrop_M2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tbDragDrop_M2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbDragDrop_M2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbDragDrop_M2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDragDrop_M2.ForeColor = System.Drawing.Color.Red;
      this.tbDragDrop_M2.Location = new System.Drawing.Point(62, 21);
      this.tbDragDrop_M2.Name = "tbDragDrop_M2";
      this.tbDragDrop_M2.PWatermark = "";
      this.tbDragDrop_M2.ReadOnly = true;
      this.tbDragDrop_M2.Size = new System.Drawing.Size(319, 18);
      this.tbDragDrop_M2.TabIndex = 14;
      this.tbDragDrop_M2.Visible = false;
      // 
      // btnChange_M2
      // 
      this.btnChange_M2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnChange_M2.Location = new System.Drawing.Point(6, 21);
      this.btnChange_M2.Name = "btnChange_M2";
      this.btnChange_M2.Size = new System.Drawing.Size(50, 23);
      this.btnChange_M2.TabIndex = 13;
      this.btnChange_M2.Text = "<<<";
      this.btnChange_M2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnChange_M2.UseVisualStyleBackColor = true;
      this.btnChange_M2.Click += new System.EventHandler(this.btnChange_M2_Click);
      // 
      // tbTabEintragBez_M2
      // 
      this.tbTabEintragBez_M2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tbTabEintragBez_M2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabEintragBez_M2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabEintragBez_M2.Location = new System.Drawing.Point(158, 45);
      this.tbTabEintragBez_M2.Name = "tbTabEintragBez_M2";
      this.tbTabEintragBez_M2.PWatermark = "";
      this.tbTabEintragBez_M2.Size = new System.Drawing.Size(223, 18);
      this.tbTabEintragBez_M2.TabIndex = 12;
      this.tbTabEintragBez_M2.Leave += new System.EventHandler(this.Edit2_Leave);
      // 
      // tbTabEintragBsf_M2
      // 
      this.tbTabEintragBsf_M2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabEintragBsf_M2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabEintragBsf_M2.Location = new System.Drawing.Point(107, 45);
      this.tbTabEintragBsf_M2.Name = "tbTabEintragBsf_M2";
      this.tbTabEintragBsf_M2.PWatermark = "";
      this.tbTabEintragBsf_M2.Size = new System.Drawing.Size(50, 18);
      this.tbTabEintragBsf_M2.TabIndex = 11;
      this.tbTabEintragBsf_M2.Leave += new System.EventHandler(this.Edit2_Leave);
      // 
      // tbTabEintragNr_M2
      // 
      this.tbTabEintragNr_M2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbTabEintragNr_M2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbTabEintragNr_M2.Location = new System.Drawing.Point(6, 45);
      this.tbTabEintragNr_M2.Name = "tbTabEintragNr_M2";
      this.tbTabEintragNr_M2.PWatermark = "";
      this.tbTabEintragNr_M2.ReadOnly = true;
      this.tbTabEintragNr_M2.Size = new System.Drawing.Size(99, 18);
      this.tbTabEintragNr_M2.TabIndex = 10;
      // 
      // lblModul2
      // 
      this.lblModul2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lblModul2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblModul2.Location = new System.Drawing.Point(6, 4);
      this.lblModul2.Name = "lblModul2";
      this.lblModul2.Size = new System.Drawing.Size(375, 18);
      this.lblModul2.TabIndex = 9;
      this.lblModul2.Text = "Modul 2";
      // 
      // grdModul2
      // 
      this.grdModul2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.grdModul2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
      this.grdModul2.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
      this.grdModul2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grdModul2.Location = new System.Drawing.Point(6, 66);
      this.grdModul2.Name = "grdModul2";
      this.grdModul2.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
      this.grdModul2.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
      this.grdModul2.PMoveUpDownSortColumn = "";
      this.grdModul2.PSuppressLoadSavedLayout = false;
      this.grdModul2.RowPos = -3;
      this.grdModul2.Size = new System.Drawing.Size(375, 315);
      this.grdModul2.TabIndex = 1;
      this.grdModul2.RowDrag += new Janus.Windows.GridEX.RowDragEventHandler(this.grdModul2_RowDrag);
      this.grdModul2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.grdModul2_FormattingRow);
      this.grdModul2.SelectionChanged += new System.EventHandler(this.grdModul2_SelectionChanged);
      this.grdModul2.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdModul2_DragDrop);
      this.grdModul2.DragOver += new System.Windows.Forms.DragEventHandler(this.grdModul2_DragOver);
      this.grdModul2.Enter += new System.EventHandler(this.grdModul2_Enter);
      // 
      // panelIG1
      // 
      this.panelIG1.Controls.Add(this.tbColorEintragUeberschreibungHell);
      this.panelIG1.Controls.Add(this.lblTabVerzeichnis);
      this.panelIG1.Controls.Add(this.tbColorEintragUeberschreibungDunkel);
      this.panelIG1.Controls.Add(this.tbTabelleNummer);
      this.panelIG1.Controls.Add(this.lblTabEintragUeberschreibung);
      this.panelIG1.Controls.Add(lblTabelleNummer);
      this.panelIG1.Controls.Add(this.lblTabVerzBez);
      this.panelIG1.Controls.Add(this.lblColorNichtVorhanden);
      this.panelIG1.Controls.Add(this.lblDiffVerzKeys);
      this.panelIG1.Controls.Add(this.tbColorNichtVorhandenDunkel);
      this.panelIG1.Controls.Add(this.tbDiffVerzKeys);
      this.panelIG1.Controls.Add(this.tbColorNichtVorhandenHell);
      this.panelIG1.Controls.Add(this.tbColorBsfCodeUngleichHell);
      this.panelIG1.Controls.Add(this.chkCompare);
      this.panelIG1.Controls.Add(this.tbColorBsfCodeUngleichDunkel);
      this.panelIG1.Controls.Add(this.btnRefresh);
      this.panelIG1.Controls.Add(this.lblBsfCodengleich);
      this.panelIG1.Controls.Add(this.lblBezeichnungUngleich);
      this.panelIG1.Controls.Add(this.tbColorBezeichnungUngleichHell);
      this.panelIG1.Controls.Add(this.tbColorBezeichnungUngleichDunkel);
      this.panelIG1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelIG1.Location = new System.Drawing.Point(0, 0);
      this.panelIG1.Name = "panelIG1";
      this.panelIG1.Size = new System.Drawing.Size(792, 105);
      this.panelIG1.TabIndex = 1;
      // 
      // ALTabAbgleichDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(792, 573);
      this.Name = "ALTabAbgleichDialog";
      this.realPosition1.SetRestoreLocation(this, true);
      this.Text = "ALTabAbgleich";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ALTabAbgleichDialog_FormClosing);
      this.pnWork.ResumeLayout(false);
      this.panelButtons.ResumeLayout(false);
      this.formIGBaseContainer.Panel1.ResumeLayout(false);
      this.formIGBaseContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.formIGBaseContainer)).EndInit();
      this.formIGBaseContainer.ResumeLayout(false);
      this.pnBtnDelegate.ResumeLayout(false);
      this.pnBtnVoid2.ResumeLayout(false);
      this.pnbtnVoid1.ResumeLayout(false);
      this.pnBtnPrint.ResumeLayout(false);
      this.splitContainer2.Panel1.ResumeLayout(false);
      this.splitContainer2.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
      this.splitContainer2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdModul1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdModul2)).EndInit();
      this.panelIG1.ResumeLayout(false);
      this.panelIG1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion designer

    #region builder

    #region init

    /// <summary>
    /// Only creates the controls. No data is read until PTabVerzeichnisNr has been set and LoadData
    /// is called.
    /// </summary>
    public ALTabAbgleichDialog()
    {
      InitializeComponent();

      // The designed size is also the smallest size the user can resize the dialog to.
      this.MinimumSize = this.Size;
    }

    #endregion init

    #endregion builder

    #region variables

    #region public

    #region Properties

    #region PTabVerzeichnisNr

    /// <summary>
    /// Write-only. The value is stored in tabVerzNr and read later by LoadData and
    /// PrepareTabEintrGrid, so setting it alone does not reload the grids.
    /// </summary>
    [Browsable(false)]
    public int PTabVerzeichnisNr
    {
      set{tabVerzNr = value;}
    } 

    #endregion PTabVerzeichnisNr

    #endregion Properties

    #endregion public

    #region private

    #region Properties

    #region pTabVerzeichnis

    private ALTabVerzeichnis tabVerzeichnis = new ALTabVerzeichnis();

    #endregion pTabVerzeichnis

    #region deleteList

    /// <summary>
    /// Entries removed from a grid by a drop. They are kept here so the save still sees them.
    /// </summary>
    private System.Collections.ArrayList deleteList = new System.Collections.ArrayList();

    #endregion deleteList

    #region tabVerzNr

    /// <summary>
    /// Zero means no directory. LoadData then shows 0 and leaves both grids unfilled.
    /// </summary>
    private int tabVerzNr = 0;

    #endregion tabVerzNr

    #region ui

    /// <summary>
    /// Supplies the client (PMandant) and the user language (PSprache) that PrepareTabEintrGrid
    /// passes to every module, text and entry query.
    /// </summary>
    private UserInfo ui = LoginUser.PUserInfo;

    #endregion ui

    #region isChanging

    /// <summary>
    /// Re-entry guard. FormatGridAlternatingColors sets it while it runs, and both FormattingRow
    /// handlers skip their recolouring while it is set.
    /// </summary>
    private bool IsChanging = false;

    #endregion isChanging

    #region IsDraged

    /// <summary>
    /// Set by an accepted drop and checked by both RowDrag handlers, so no further drag can start
    /// afterwards.
    /// </summary>
    private bool IsDraged = false;

    #endregion IsDraged

    #region hasErrors

    /// <summary>
    /// CompareModule sets it to false at its start. CompareModule and FormatGridColors set it to
    /// true, and LoadData returns it.
    /// </summary>
    private bool hasErrors = false;

    #endregion hasErrors

    #region tabNrChange

    /// <summary>
    /// The key renumbering made by the last drop. Null when nothing was dropped.
    /// </summary>
    private DomaenenRepairTabNumberToChange tabNrChange = null;

    #endregion tabNrChange

    #endregion Properties

    #region Methoden

    #region LoadData

    /// <summary>
    /// PTabVerzeichnisNr must be set before this. With 0, the grids stay empty. Returns hasErrors,
    /// which is true when CompareModule or FormatGridColors found a difference.
    /// </summary>
    public bool LoadData()
    {
      // The base form's button and form setup run before any control is filled.
      base.SetButtonInfo();
      base.SetFormInfo(true,true,true);

      this.tbTabelleNummer.Text = tabVerzNr.ToString();
      // The directory text is shown next to the number, for whatever tabVerzNr holds, including 0.
      this.lblTabVerzBez.Text = ALTabVerzeichnis.GetTabVerzText(tabVerzNr);

      #region set TabEintragGrids

      // Grouping is switched off. The key banding and the row matching assume a flat list sorted
      // by key.
      grdModul1.GroupByBoxVisible = false;
      grdModul2.GroupByBoxVisible = false;
      
      #endregion set TabEintragGrids

      #region set grid colors

      // The grid colours are taken from the legend boxes, so changing a legend colour in the
      // designer also changes the grid.
      this.colNichtVorhandenHell = tbColorNichtVorhandenHell.BackColor;
      this.colNichtVorhandenDunkel = tbColorNichtVorhandenDunkel.BackColor;
      this.colBezeichnungUngleichHell = tbColorBezeichnungUngleichHell.BackColor;
      this.colBezeichnungUngleichDunkel = tbColorBezeichnungUngleichDunkel.BackColor;
      this.colBsfCodeUngleichHell = tbColorBsfCodeUngleichHell.BackColor;
      this.colBsfCodeUngleichDunkel = tbColorBsfCodeUngleichDunkel.BackColor;
      this.colEintragUeberschreibungHell = tbColorEintragUeberschreibungHell.BackColor;
      this.colEintragUeberschreibungDunkel = tbColorEintragUeberschreibungDunkel.BackColor;
      // The compare option starts checked, so the first PrepareGrids already builds placeholders.
      this.chkCompare.Checked = true;
      #endregion set grid colors

      if(this.tabVerzNr != 0)
      {
        PrepareGrids();
      }
      return hasErrors;
    }

    #endregion LoadData

    #region ALTabAbgleichDialog_FormClosing

    private void ALTabAbgleichDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The shared entry cache is emptied so the next dialog reads current data.
      ALTabEintragBase.ClearCache();
    }

    #endregion ALTabAbgleichDialog_FormClosing

    #region IsDirty

    public bool IsDirty()
    {
      return GetBusinessObject().PIsBODirty;
    }
    #endregion IsDirty

    #region BtnOkClicked
    /// <summary>
    /// The dialog closes only when validation and saving succeed. Otherwise it stays open with the
    /// messages.
    /// </summary>
    public bool BtnOkClicked()
    {
      // Close runs only after a successful Save, and the return value tells the caller whether the
      // dialog has closed.
      if (Save())
      {
        this.Close();
        return true;
      }
      else
        return false;
    }

    #endregion BtnOkClicked

    #region BtnCancelClicked

    /// <summary>
    /// Always returns true, so Cancel never keeps the dialog open, whatever the state of the data.
    /// </summary>
    public bool BtnCancelClicked()
    {
      // Unsaved changes in the entities are rejected before closing.
      this.GetBusinessObject().RejectAllChanges();
      this.Close();
      
      return true;
    }

    #endregion BtnCancelClicked

    #region Save
    public bool Save()
    {
      // Messages from an earlier attempt are cleared, so only this attempt's messages are
      // collected.
      base.PMessageProvider.ClearAll();
      ALTabEintragBO aBO = this.GetBusinessObject();
      // Validation runs before the save. A failed validation returns without saving anything.
      if (aBO.Validate(base.PMessageProvider) == false)
      {
        return false;
      }
      if (aBO.Save(base.PMessageProvider) == false)
      {
        // After a failed save, the collected messages are shown, and the dialog stays open because
        // Save returns false.
        base.PMessageProvider.Show();
        return false;
      }
      return true;
    }
    #endregion Save

    #region GetBusinessObject

    /// <summary>
    /// Both IsDirty and Save call this. Each call also commits pending grid edits, so asking
    /// whether the dialog is dirty already writes open cell edits into the entities.
    /// </summary>
    private ALTabEintragBO GetBusinessObject()
    {
      // Pending cell edits are committed into the bound entities before they are read.
      this.grdModul1.UpdateData();
      this.grdModul2.UpdateData();

      // A fresh business object is built on every call from both grid lists plus deleteList, so
      // IsDirty and Cancel each work on a new container over the same entity instances. Only the
      // changed German rows go in: the business object saves a German entry with its French and
      // Italian copies (and sets language 1 on the row it gets), and a placeholder is never dirty.
      Ch.Norrolix.OpenEyeAL.Business.ALTabEintragBO tabEintrBo = new Ch.Norrolix.OpenEyeAL.Business.ALTabEintragBO();
      System.Collections.ArrayList al;

      // Casting fails if the grid has no list yet, so this may run only after PrepareGrids has
      // bound both grids.
      foreach (ALTabEintrag eintr in (System.Collections.ArrayList)grdModul1.DataSource)
      {
        if (!eintr.PIsDirty || eintr.PTabEintrSprCdKey != (int)Sprache.Deutsch)
          continue;
        ALTabEintragBO eBO = new ALTabEintragBO();
        eBO.PALTabEintrag = eintr;

        tabEintrBo.AddToContainer(eBO);
      }

      foreach (ALTabEintrag eintr in (System.Collections.ArrayList)grdModul2.DataSource)
      {
        if (!eintr.PIsDirty || eintr.PTabEintrSprCdKey != (int)Sprache.Deutsch)
          continue;
        ALTabEintragBO eBO = new ALTabEintragBO();
        eBO.PALTabEintrag = eintr;

        tabEintrBo.AddToContainer(eBO);
      }

      // deleteList holds the rows removed by a drop, with PIsToDelete set. The same dirty-German
      // filter decides which of them reach the save.
      foreach (ALTabEintrag tabEintr in deleteList)
      {
        if (!tabEintr.PIsDirty || tabEintr.PTabEintrSprCdKey != (int)Sprache.Deutsch)
          continue;
        ALTabEintragBO eBO = new ALTabEintragBO();
        eBO.PALTabEintrag = tabEintr;

        tabEintrBo.AddToContainer(eBO);
      }

      // tabNrChange is attached to exactly one sub-object: the last one in container order that is
      // not marked for deletion. The list is reversed so the first match in the loop is that last
      // one.
      if (this.tabNrChange != null)
      {
        //Den letzten Manager holen, damit er korrekt propagiert wird
        al = new System.Collections.ArrayList(tabEintrBo.GetSubObjects(typeof(ALTabEintragBO)));
        al.Reverse();

        foreach (ALTabEintragBO eintr in al)
        {
          if (!eintr.PALTabEintrag.PIsToDelete)
          {
            // With no drop, tabNrChange stays null and no sub-object gets a renumbering.
            eintr.PTabEintrChange = tabNrChange;
            break;
          }
        }
      }

      return tabEintrBo;
    }

    #endregion GetBusinessObject

    #region btnRefresh_Click

    /// <summary>
    /// PrepareGrids runs new queries for both modules and replaces the grid lists. deleteList,
    /// tabNrChange and IsDraged are kept as they are.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
      this.PrepareGrids();
    }

    #endregion btnRefresh_Click

    #region btnChange_M1_Click
    private void btnChange_M1_Click(object sender, EventArgs e)
    {
      // The source row is captured before the copy, because the refetch of the other grid and the
      // focus changes can move the current row.
      GridEXRow aRow = grdModul1.GetRow();
      if (ChangeValues(grdModul1, grdModul2))
      {
        grdModul2.Refetch();
        // The bound boxes of the other module show the copied values too; the list tells no change.
        BindingHandler.UpdateControl(tbTabEintragBsf_M2, tbTabEintragBez_M2);
        // The source row captured before the copy is selected again after the refetch, and the
        // other grid is moved to the same row position.
        grdModul1.SetSelectedRow(aRow);
        // The target grid gets the same row position as the source grid. ChangeValues already
        // found the matching row by key and language, not by position.
        grdModul2.Row = grdModul1.Row;
        // Focus goes to grid 2 and then back to grid 1, which raises each grid's Enter handler.
        // SetButtonAndInputMask runs last for grid 1, so module 1's button and boxes end up
        // enabled.
        grdModul2.Focus();
        FormatGridAlternatingColors(grdModul1);
        FormatGridAlternatingColors(grdModul2);
        FormatGridColors(grdModul1, grdModul2);
        grdModul1.Focus();
      }
    }
    #endregion btnChange_M1_Click

    #region btnChange_M2_Click
    /// <summary>
    /// Mirror of btnChange_M1_Click. Module 2 values are copied onto the module 1 row with the same
    /// key and language, and focus ends on grid 2.
    /// </summary>
    private void btnChange_M2_Click(object sender, EventArgs e)
    {
      GridEXRow aRow = grdModul2.GetRow();
      if (ChangeValues(grdModul2, grdModul1))
      {
        grdModul1.Refetch();
        BindingHandler.UpdateControl(tbTabEintragBsf_M1, tbTabEintragBez_M1);
        grdModul2.SetSelectedRow(aRow);
        grdModul1.Row = grdModul2.Row;
        grdModul1.Focus();
        FormatGridAlternatingColors(grdModul1);
        FormatGridAlternatingColors(grdModul2);
        FormatGridColors(grdModul1, grdModul2);
        grdModul2.Focus();
      }
    }
    #endregion btnChange_M2_Click

    #region PrepareGrids

    /// <summary>
    /// The steps must run in this order: clear the bindings, load both grids, add placeholders,
    /// create the grid controls, apply the banding, mark the differences, and list the keys found
    /// under other directories.
    /// </summary>
    public void PrepareGrids()
    {
      // Existing bindings are cleared before the text boxes are bound again in
      // PrepareTabEintrGrid. WinForms refuses a second binding on the same property, so a refresh
      // would otherwise fail.
      BindingClearer.Clear(this);
      // Module ids 1 and 2 are fixed. The first grid always shows module 1.
      PrepareTabEintrGrid(1, grdModul1);
      PrepareTabEintrGrid(2, grdModul2);
      if (chkCompare.Checked)
      {
        CompareModule();
      }
      // The formatting below walks the rows of both grids. The grids are created first so this
      // also runs before the dialog is shown.
      if (!grdModul1.Created)
      {
        grdModul1.CreateControl();
      }
      if (!grdModul2.Created)
      {
        grdModul2.CreateControl();
      }
      FormatGridAlternatingColors(grdModul1);
      FormatGridAlternatingColors(grdModul2);
      FormatGridColors(grdModul1, grdModul2);

      // Runs last, because it walks grid 1's rows in their sorted order.
      CheckFor_TabEintrag_WithDifferent_TabVerzeichnis();
    }
    #endregion PrepareGrids
    #region PrepareTabEintrGrid

    /// <summary>
    /// mod selects the module for the module record, its title text and the entry query. All three
    /// lookups use the user's client, and the title uses the user's language.
    /// </summary>
    private void PrepareTabEintrGrid(int mod, GridExIG grd)
    {
      try
      {
        // Errors while loading one module are logged, and that grid is left without data.
        ALModul modul = ALModul.GetById(null, this.ui.PMandant, mod, new string[0]);
        // The module's title is looked up in the user's language by the module's text number and
        // becomes the label above the grid.
        ALTextverz t = ALTextverz.GetById(null, this.ui.PMandant, modul.PModulBezNr, this.ui.PSprache, mod, new string[0]);
        string strModulText = t.PTextInh;

        ALTabEintragSet aTabEintrSet = ALTabEintrag.QueryByTabVerzNrMandantModul(null, this.tabVerzNr, ui.PMandant, mod, new string[0]);
        System.Collections.ArrayList AlTabEintrags = aTabEintrSet.PEntities;

        #region set grid link

        // The language column is turned into a combo box, which FillSpracheCombo fills with names
        // for the language ids.
        GridEXColumn iCallSprCol = aTabEintrSet.PColPTabEintrSprCdKey;
        iCallSprCol.EditType = EditType.Combo;

        // The grid gets five columns in this order: delete flag, key, code, description and
        // language.
        grd.AddColumns(new GridEXColumn[]{aTabEintrSet.PColPIsToDelete, 
                                   aTabEintrSet.PColPTabEintrNrKey,
                                   aTabEintrSet.PColPBfsCode,
                                   aTabEintrSet.PColPTabEintrBez,
                                   iCallSprCol});
                      

        FillSpracheCombo(iCallSprCol, grd);

        #endregion set grid link

        // The grid is bound to the entity list itself. Placeholders and dropped rows are added to
        // this same list later.
        grd.DataSource = AlTabEintrags;

        grd.AllowEdit = InheritableBoolean.True;
        grd.AllowAddNew = InheritableBoolean.True;
        // Multiple selection is allowed. The copy buttons and the drag handlers still use only the
        // grid's current row.
        grd.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
        grd.SetSelectableCells(SelectableCells.All);
        // The delete flag column cannot be selected or edited directly.
        grd.SetSelectableCells(SelectableCells.Nothing, new GridEXColumn[] { aTabEintrSet.PColPIsToDelete });

        // Sorting by key, then language, then code keeps equal keys adjacent. The key banding and
        // the per-key query in CheckFor_TabEintrag_WithDifferent_TabVerzeichnis depend on this.
        grd.RootTable.SortKeys.Add(aTabEintrSet.PColPTabEintrNrKey.Key);
        grd.RootTable.SortKeys.Add(iCallSprCol.Key);
        grd.RootTable.SortKeys.Add(aTabEintrSet.PColPBfsCode.Key);

        #region set labels tabelle

        if (mod == 1)
        {
          this.lblModul1.Text = strModulText;
          // With no entries for this module, the edit boxes stay unbound.
          if (AlTabEintrags.Count > 0)
          {
            // The boxes bind to the same list object as the grid, so text typed into them writes
            // into that list's entities. Edit1_Leave then refetches the grid to show it.
            tbTabEintragNr_M1.DataBindings.Add("Text", AlTabEintrags, "PTabEintrNrKey");
            tbTabEintragBsf_M1.DataBindings.Add("Text", AlTabEintrags, "PBfsCode");
            tbTabEintragBez_M1.DataBindings.Add("Text", AlTabEintrags, "PTabEintrBez");
          }
        }
        else
        {
          this.lblModul2.Text = strModulText;
          if (AlTabEintrags.Count > 0)
          {
            tbTabEintragNr_M2.DataBindings.Add("Text", AlTabEintrags, "PTabEintrNrKey");
            tbTabEintragBsf_M2.DataBindings.Add("Text", AlTabEintrags, "PBfsCode");
            tbTabEintragBez_M2.DataBindings.Add("Text", AlTabEintrags, "PTabEintrBez");
          }
        }
        #endregion set labels tabelle
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
        // On error the grid gets an empty list, so the later casts to ArrayList still work and the
        // comparison sees no entries for this module. The module label keeps its previous text.
        grd.DataSource = new System.Collections.ArrayList();
      }

    }
    #endregion PrepareTabEintrGrid
    #region FillSpracheCombo
    /// <summary>
    /// When filling the value list fails, the error is only logged, and the column shows the raw
    /// language ids.
    /// </summary>
    private void FillSpracheCombo(GridEXColumn pCol, GridEX grd)
    {
      try
      {
        System.Collections.ArrayList ml = new System.Collections.ArrayList();
        // The language column shows a fixed list of three languages, ids 1 to 3.
        grd.RootTable.Columns[pCol.Key].HasValueList = true;

        ml.Add(new SpracheInfo(1, "Deutsch", "de", true, true));
        ml.Add(new SpracheInfo(2, "Italienisch", "it", false, false));
        ml.Add(new SpracheInfo(3, "Französisch", "fr", true, false));

        // The combo stores PSpracheID in the cell and shows PSpracheBezLang, so the entity keeps
        // the numeric language id.
        grd.RootTable.Columns[pCol.Key].ValueList.PopulateValueList(ml, "PSpracheID", "PSpracheBezLang");
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
    }

    #endregion FillSpracheCombo
    #region CompareModule

    /// <summary>
    /// Entries are matched across modules by key and language only. Each entry missing on one side
    /// gets a clone on that side with PIsNew and PIsToDelete set, so it is shown as a placeholder.
    /// hasErrors and the OK button report whether any entry was missing. Example: module 1 has
    /// (10,de) and (11,de), module 2 has only (10,de). Module 2 gets a placeholder (11,de), and OK
    /// is enabled.
    /// </summary>
    private void CompareModule()
    {
      hasErrors = false;

      System.Collections.ArrayList alBig;
      System.Collections.ArrayList alCol;
      int bigTabKey, smallTabKey;
      int bigSpr, smallSpr;
      int smallBfsCode;
      bool hasCommEntry;

      // These are the lists the grids are bound to. Clones added to them appear in the grids after
      // the Refetch below.
      alBig = (System.Collections.ArrayList)this.grdModul1.DataSource;
      alCol = (System.Collections.ArrayList)this.grdModul2.DataSource;

      //Erst nach fehlenden Einträgen suchen und setzen, wo nicht vorhanden
      foreach (ALTabEintrag bigTab in alBig)
      {
        bigTabKey = bigTab.PTabEintrNrKey;
        smallBfsCode = bigTab.PBfsCode;
        bigSpr = bigTab.PTabEintrSprCdKey;
        hasCommEntry = false;

        foreach (ALTabEintrag colTab in alCol)
        {
          smallTabKey = colTab.PTabEintrNrKey;
          
          // Code and description are not compared here. Those differences are marked later by
          // FormatGridColors.
          if (smallTabKey == bigTabKey && colTab.PTabEintrSprCdKey == bigSpr)
          {
            hasCommEntry = true;
            break;
          }
        }
        if (!hasCommEntry)
        {
          // The clone keeps key, language, code and description. Only the module changes to the
          // other side, and the clone is flagged new and to-delete.
          ALTabEintrag aTab = (ALTabEintrag)bigTab.Clone();
          aTab.PModulKey = 2;
          aTab.PIsNew = true;
          aTab.PIsToDelete = true;
          alCol.Add(aTab);
          hasErrors = true;
        }
      }

      // This pass also sees the clones added above. Each clone was copied from alBig with the same
      // key and language, so it finds its match and is not copied back.
      foreach (ALTabEintrag colTab in alCol)
      {
        smallTabKey = colTab.PTabEintrNrKey;
        smallBfsCode = colTab.PBfsCode;
        smallSpr = colTab.PTabEintrSprCdKey;
        bool hasCommentry = false;

        foreach (ALTabEintrag bigTab in alBig)
        {
          bigTabKey = bigTab.PTabEintrNrKey;

          if (bigTabKey == smallTabKey && bigTab.PTabEintrSprCdKey == smallSpr)
          {
            hasCommentry = true;
            break;
          }
        }
        if(!hasCommentry)
        {
          ALTabEintrag aTab = (ALTabEintrag)colTab.Clone();
          aTab.PModulKey = 1;
          aTab.PIsNew = true;
          aTab.PIsToDelete = true;
          alBig.Add(aTab);
          hasErrors = true;
        }
      }

      // The same list objects are assigned again, and the Refetch calls make the grids show the
      // rows added.
      this.grdModul1.DataSource = alBig;
      this.grdModul2.DataSource = alCol;

      this.grdModul1.Refetch();
      this.grdModul2.Refetch();

      // Calling this again on the same lists adds nothing for pairs that already match,
      // placeholders included. After a drop, it adds only what the renumbering left unmatched.
      if (hasErrors)
      {
        btnOK.Enabled = true;
      }
      else
      {
        btnOK.Enabled = false;
      }
    }
    #endregion CompareModule
    #region FormatGridAlternatingColors

    private void FormatGridAlternatingColors(GridExIG grd)
    {
      // Setting row and cell styles can raise FormattingRow, whose handlers call back here. The
      // flag stops that re-entry, and it is cleared after the catch so an exception does not leave
      // it set.
      if (!this.IsChanging)
      {
        IsChanging = true;
        try
        {
          // row starts false, so the first key flips it to true and gets white.
          bool row = false;
          int currTabEintrKey = -1;

          //Zuerst alle zurücksetzen
          foreach (GridEXRow aRow in grd.GetRows())
          {
            // Cell styles are reset in both grids on every pass. FormatGridColors must run after
            // this pass to restore the difference colours.
            foreach (GridEXCell aCell in aRow.Cells)
            {
              // Cell styles are reset first so a difference colour from an earlier pass does not
              // stay after values were aligned.
              aCell.FormatStyle = null;
            }

            ALTabEintrag tabEintr = (ALTabEintrag)grd.GetRowObject(aRow);

            // Rows without an entry object are skipped and do not change the band.
            if (tabEintr == null)
              continue;

            // The band colour flips only when the key changes, so all language rows of one entry
            // share a band. This relies on the grid sorting by key first. Example: keys
            // 10,10,11,12,12 give white, white, control, white, white.
            if (tabEintr.PTabEintrNrKey != currTabEintrKey)
            {
              row = !row;
            }

            if (aRow.RowStyle == null)
            {
              // Every entry row gets a RowStyle here. FormatGridColors sets BackColor on the
              // RowStyle of new rows in grd2 without creating one, so this pass must run before
              // it.
              aRow.RowStyle = new GridEXFormatStyle();
            }

            if (row)
            {
              aRow.RowStyle.BackColor = System.Drawing.Color.White;
            }
            else
            {
              aRow.RowStyle.BackColor = System.Drawing.SystemColors.Control;
            }

            currTabEintrKey = tabEintr.PTabEintrNrKey;
          }
        }
        catch (Exception ex)
        {
          LoggerIG.FatalEx(this, ex);
        }
        IsChanging = false;
      }
    }
    #endregion FormatGridAlternatingColors

    #region FormatGridColors

    /// <summary>
    /// Marks the rows of grd2 that differ from their key and language match in grd1: description
    /// and code cells get their own colours. Rows not present in the other module, and rows
    /// inserted by a drop, get a row colour in both grids. Each colour has a light and a dark
    /// variant that follows the key banding.
    /// </summary>
    private void FormatGridColors(GridExIG grd1, GridExIG grd2)
    {
      try
      {
        // The banding state is rebuilt here the same way as in FormatGridAlternatingColors, so the
        // light and dark variants follow the same bands.
        bool row = false;
        int currTabEintrKey = -1;
        bool eqTabBez = true;
        // Both flags start true, so a first row with no match in grd1 gets no cell colour.
        bool eqTabBsf = true;

        //Zielmodul markieren
        foreach (GridEXRow aRow in grd2.GetRows())
        {
          ALTabEintrag tabEintr2 = (ALTabEintrag)grd2.GetRowObject(aRow);

          if (tabEintr2 == null)
            continue;

          if (tabEintr2.PTabEintrNrKey != currTabEintrKey)
          {
            row = !row;
          }

          // Each grd2 row searches grd1 from the top, so the work grows with the product of the
          // two row counts.
          foreach (GridEXRow aRow2 in grd1.GetRows())
          {
            ALTabEintrag tabEintr1 = (ALTabEintrag)grd1.GetRowObject(aRow2);
            if (tabEintr1 == null)
              continue;

            // The comparison stops at the first row with the same key and language. Rows without
            // any match keep the comparison result of the previous row.
            if (tabEintr1.PTabEintrNrKey == tabEintr2.PTabEintrNrKey && tabEintr1.PTabEintrSprCdKey == tabEintr2.PTabEintrSprCdKey)
            {
              if (tabEintr1.PTabEintrBez == tabEintr2.PTabEintrBez)
                eqTabBez = true;
              else
                eqTabBez = false;

              if (tabEintr1.PBfsCode == tabEintr2.PBfsCode)
                eqTabBsf = true;
              else
                eqTabBsf = false;

              break;
            }
          }
          // This method only ever sets hasErrors to true. Resetting it is left to CompareModule.
          if (!eqTabBez || !eqTabBsf)
          {
            // A differing description or code counts as a difference in the same way as a missing
            // entry.
            hasErrors = true;
            //eigene Zellen farbig formatieren
            for (int i = 0; i <= aRow.Cells.Count - 1; i++)
            {
              // Columns are found by their DataMember name, so renaming the PTabEintrBez or
              // PBfsCode property also changes which cells get coloured.
              if (!eqTabBez && aRow.Cells[i].Column.DataMember == "PTabEintrBez")
              {
                if (aRow.Cells[i].FormatStyle == null)
                {
                  aRow.Cells[i].FormatStyle = new GridEXFormatStyle();
                }
                if (row)
                {
                  aRow.Cells[i].FormatStyle.BackColor = this.colBezeichnungUngleichHell;
                }
                else
                {
                  aRow.Cells[i].FormatStyle.BackColor = this.colBezeichnungUngleichDunkel;
                }
              }
              if (!eqTabBsf && aRow.Cells[i].Column.DataMember == "PBfsCode")
              {
                if (aRow.Cells[i].FormatStyle == null)
                {
                  aRow.Cells[i].FormatStyle = new GridEXFormatStyle();
                }
                if (row)
                {
                  aRow.Cells[i].FormatStyle.BackColor = this.colBsfCodeUngleichHell;
                }
                else
                {
                  aRow.Cells[i].FormatStyle.BackColor = this.colBsfCodeUngleichDunkel;
                }
              }
            }
          }
          // A new row in grd2 gets the missing colour here, whether or not it is tagged. The third
          // pass below then recolours the tagged ones.
          if (tabEintr2.PIsNew)
          {
            if (row == true)
            {
              aRow.RowStyle.BackColor = this.colNichtVorhandenHell;
            }
            else
            {
              aRow.RowStyle.BackColor = this.colNichtVorhandenDunkel;
            }
          }
          currTabEintrKey = tabEintr2.PTabEintrNrKey;
        }
        //Quellmodul markieren
        row = false;
        foreach (GridEXRow aRow in grd1.GetRows())
        {
          ALTabEintrag tabEintr1 = (ALTabEintrag)grd1.GetRowObject(aRow);

          if (tabEintr1 == null)
            continue;

          if (tabEintr1.PTabEintrNrKey != currTabEintrKey)
          {
            row = !row;
          }
          // A PIsNew row without a tag is a compare placeholder. A tagged one was inserted by a
          // drop and gets the overwrite colour.
          if (tabEintr1.PIsNew == true && !StringHandler.IsFilled(tabEintr1.Tag))
          {
            if (aRow.RowStyle == null)
            {
              aRow.RowStyle = new GridEXFormatStyle();
            }
            if (row == true)
            {
              aRow.RowStyle.BackColor = this.colNichtVorhandenHell;
            }
            else
            {
              aRow.RowStyle.BackColor = this.colNichtVorhandenDunkel;
            }
          }
          if (tabEintr1.PIsNew == true && StringHandler.IsFilled(tabEintr1.Tag))
          {
            if (aRow.RowStyle == null)
            {
              aRow.RowStyle = new GridEXFormatStyle();
            }
            if (row == true)
            {
              aRow.RowStyle.BackColor = this.colEintragUeberschreibungHell;
            }
            else
            {
              aRow.RowStyle.BackColor = this.colEintragUeberschreibungDunkel;
            }
          }
          currTabEintrKey = tabEintr1.PTabEintrNrKey;
        }  //Ende Quell
        // Second pass over grd2. It colours new rows like the grd1 pass, so rows inserted by a
        // drop into module 2 end with the overwrite colour instead of the missing colour.
        row = false;
        foreach (GridEXRow aRow in grd2.GetRows())
        {
          ALTabEintrag tabEintr1 = (ALTabEintrag)grd2.GetRowObject(aRow);

          if (tabEintr1 == null)
            continue;

          if (tabEintr1.PTabEintrNrKey != currTabEintrKey)
          {
            row = !row;
          }
          if (tabEintr1.PIsNew == true && !StringHandler.IsFilled(tabEintr1.Tag))
          {
            if (aRow.RowStyle == null)
            {
              aRow.RowStyle = new GridEXFormatStyle();
            }
            if (row == true)
            {
              aRow.RowStyle.BackColor = this.colNichtVorhandenHell;
            }
            else
            {
              aRow.RowStyle.BackColor = this.colNichtVorhandenDunkel;
            }
          }
          if (tabEintr1.PIsNew == true && StringHandler.IsFilled(tabEintr1.Tag))
          {
            if (aRow.RowStyle == null)
            {
              aRow.RowStyle = new GridEXFormatStyle();
            }
            if (row == true)
            {
              aRow.RowStyle.BackColor = this.colEintragUeberschreibungHell;
            }
            else
            {
              aRow.RowStyle.BackColor = this.colEintragUeberschreibungDunkel;
            }
          }
          currTabEintrKey = tabEintr1.PTabEintrNrKey;
        }

      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
    }
    #endregion FormatGridColors

    #region grdModul1_FormattingRow

    /// <summary>
    /// Any row formatting event recolours both grids completely. The IsChanging check skips this
    /// while the banding pass of FormatGridAlternatingColors is running.
    /// </summary>
    private void grdModul1_FormattingRow(object sender, RowLoadEventArgs e)
    {
      if (!this.IsChanging)
      {
        FormatGridAlternatingColors(grdModul1);
        FormatGridAlternatingColors(grdModul2);
        FormatGridColors(grdModul1, grdModul2);
      }
    }

    #endregion grdModul1_FormattingRow

    #region grdModul2_FormattingRow

    /// <summary>
    /// Same as grdModul1_FormattingRow. Formatting a row of either grid recolours both grids.
    /// </summary>
    private void grdModul2_FormattingRow(object sender, RowLoadEventArgs e)
    {
      if (!this.IsChanging)
      {
        FormatGridAlternatingColors(grdModul1);
        FormatGridAlternatingColors(grdModul2);
        FormatGridColors(grdModul1, grdModul2);
      }
    }

    #endregion grdModul2_FormattingRow

    #region grdModul1_SelectionChanged

    /// <summary>
    /// The input mask and the opposite row follow the new selection. The colours are redone because
    /// selecting a row in the other grid can change what is shown.
    /// </summary>
    private void grdModul1_SelectionChanged(object sender, EventArgs e)
    {
      SetButtonAndInputMask(grdModul1, 1);
      FormatGridAlternatingColors(grdModul1);
      FormatGridAlternatingColors(grdModul2);
      FormatGridColors(grdModul1, grdModul2);
    }

    #endregion grdModul1_SelectionChanged

    #region grdModul1_Enter
    /// <summary>
    /// Entering the grid by keyboard or mouse sets the mask without a recolour.
    /// </summary>
    private void grdModul1_Enter(object sender, EventArgs e)
    {
      SetButtonAndInputMask(grdModul1, 1);
    }
    #endregion grdModul1_Enter

    #region grdModul2_SelectionChanged

    /// <summary>
    /// Mirror of grdModul1_SelectionChanged for module 2.
    /// </summary>
    private void grdModul2_SelectionChanged(object sender, EventArgs e)
    {
      SetButtonAndInputMask(grdModul2, 2);
      FormatGridAlternatingColors(grdModul1);
      FormatGridAlternatingColors(grdModul2);
      FormatGridColors(grdModul1, grdModul2);
    }

    #endregion grdModul2_SelectionChanged

    #region grdModul2_Enter
    /// <summary>
    /// Mirror of grdModul1_Enter for module 2.
    /// </summary>
    private void grdModul2_Enter(object sender, EventArgs e)
    {
      SetButtonAndInputMask(grdModul2, 2);
    }
    #endregion grdModul2_Enter
    #region SetButtonAndInputMask

    /// <summary>
    /// Everything is disabled first, then only the active side is enabled, and only for a real
    /// entry. Placeholders can neither be edited nor copied across. The code box length is limited
    /// to the entry's PTabEintrLen.
    /// </summary>
    private void SetButtonAndInputMask(GridExIG grd, int mod)
    {
      try
      {
        GridEXRow row = grd.GetRow();
        ALTabEintrag tabEintr = (ALTabEintrag)grd.GetRowObject(row);
        // When the current row has no entry, reading PTabEintrLen throws before anything is
        // disabled. The catch only logs it, so the buttons and boxes keep their earlier states.
        int tabLen = tabEintr.PTabEintrLen;
        //Buttons
        this.btnChange_M1.Enabled = false;
        this.btnChange_M2.Enabled = false;
        this.btnChange_M1.BackColor = SystemColors.Control;
        this.btnChange_M2.BackColor = SystemColors.Control;

        //TextBoxen
        tbTabEintragBsf_M1.Enabled = false;
        tbTabEintragBez_M1.Enabled = false;
        tbTabEintragBsf_M2.Enabled = false;
        tbTabEintragBez_M2.Enabled = false;

        if (mod == 1)
        {
          // The row with the same key and language in the other grid is selected so both sides
          // show the same entry.
          SetOpositeGridRow(grdModul1, grdModul2);
        }
        else
        {
          SetOpositeGridRow(grdModul2, grdModul1);
        }
        // Focus returns to the active grid after the opposite selection has changed.
        grd.Focus();
        if (!tabEintr.PIsNew)
        {
          if (mod == 1)
          {
            this.btnChange_M1.BackColor = SystemColors.ButtonHighlight;
            this.btnChange_M1.Enabled = true;
            this.tbTabEintragBsf_M1.Enabled = true;
            this.tbTabEintragBez_M1.Enabled = true;


            // The code box length is limited to the entry's own PTabEintrLen. Example: with a
            // PTabEintrLen of 4, at most four characters can be typed.
            this.tbTabEintragBsf_M1.MaxLength = tabLen;
          }
          else
          {
            this.btnChange_M2.BackColor = SystemColors.ButtonHighlight;
            this.btnChange_M2.Enabled = true;
            this.tbTabEintragBsf_M2.Enabled = true;
            this.tbTabEintragBez_M2.Enabled = true;


            this.tbTabEintragBsf_M2.MaxLength = tabLen;
          }
        }
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
    }
    #endregion SetButtonAndInputMask
    #region SetOpositeGridRow

    /// <summary>
    /// If grdTo has no row with the same key and language, its selection stays unchanged.
    /// </summary>
    private void SetOpositeGridRow(GridExIG grdFrom, GridExIG grdTo)
    {
      // The search uses the current row of grdFrom, not a selected-rows list, so with several rows
      // selected only the current one is mirrored.
      GridEXRow aRow = grdFrom.GetRow();
      ALTabEintrag tabEintr1 = (ALTabEintrag)grdFrom.GetRowObject(aRow);

      foreach (GridEXRow aRow2 in grdTo.GetRows())
      {
        ALTabEintrag tabEintr2 = (ALTabEintrag)grdTo.GetRowObject(aRow2);

        if (tabEintr2 == null)
          continue;

        // Only key and language decide the match, so a placeholder in grdTo can be selected too.
        if (tabEintr2.PTabEintrNrKey == tabEintr1.PTabEintrNrKey && tabEintr2.PTabEintrSprCdKey == tabEintr1.PTabEintrSprCdKey)
        {
          grdTo.SetSelectedRow(aRow2);
          break;
        }
      }
    }
    #endregion SetOpositeGridRow
    #region ChangeValues

    /// <summary>
    /// Copies code and description, but not key or language, onto the grdTo row with the same key
    /// and language. Returns false when there is no such row, and the caller then skips the
    /// refresh.
    /// </summary>
    private bool ChangeValues(GridExIG grdFrom, GridExIG grdTo)
    {
      bool foundChange = false;
      try
      {
        int currTabEintr = -1;
        int currSpr = -1;
        string currBez = "";
        int currBsfCode = -1;

        // The values come from the current row only, even when several rows are selected.
        GridEXRow aRow = grdFrom.GetRow();
        ALTabEintrag tabEintr1 = (ALTabEintrag)grdFrom.GetRowObject(aRow);
        currTabEintr = tabEintr1.PTabEintrNrKey;
        currSpr = tabEintr1.PTabEintrSprCdKey;
        currBez = tabEintr1.PTabEintrBez;
        currBsfCode = tabEintr1.PBfsCode;

        foreach (GridEXRow aRow2 in grdTo.GetRows())
        {
          ALTabEintrag tabEintr2 = (ALTabEintrag)grdTo.GetRowObject(aRow2);

          if (tabEintr2 == null)
            continue;

          if (tabEintr2.PTabEintrNrKey == currTabEintr && tabEintr2.PTabEintrSprCdKey == currSpr)
          {

            // Only the first row in grdTo with the same key and language is overwritten. Key,
            // language, directory and module of the target stay unchanged.
            tabEintr2.PBfsCode = currBsfCode;
            tabEintr2.PTabEintrBez = currBez;
            foundChange = true;


            break;
          }
        }
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }

      // A failure before the match is logged and reported as false, and the callers then skip the
      // refresh.
      return foundChange;
    }
    #endregion ChangeValues
    #region CheckFor_TabEintrag_WithDifferent_TabVerzeichnis

    /// <summary>
    /// Lists the keys of module 1 that also occur under another directory, as "TNr.&lt;key&gt;
    /// &gt;VNr.&lt;directory&gt;". The list is distinct and sorted, joined with " / ", and hidden
    /// when empty. The query runs once per run of equal keys, not once per language row.
    /// </summary>
    private void CheckFor_TabEintrag_WithDifferent_TabVerzeichnis()
    {
      // Starting at -1 makes the first entry row always run the query.
      int tabEintrKey = -1;
      System.Collections.ArrayList diffTabEintrKeys = new System.Collections.ArrayList();
      string strDiffTabEintrKeys;
      // Only module 1's rows are checked. Keys that exist only in module 2 are not listed unless a
      // placeholder for them sits in grid 1.
      foreach (GridEXRow row in grdModul1.GetRows())
      {
        ALTabEintrag tabEintr = (ALTabEintrag)grdModul1.GetRowObject(row);

        if (tabEintr == null)
          continue;

        if (tabEintr.PTabEintrNrKey != tabEintrKey)
        {
          // The query gets the key and this row's directory number. Each returned entry is listed
          // with its own directory.
          ALTabEintragSet aTabEintrSet = ALTabEintragBase.ALu0009ByDiffTabVerz(null, tabEintr.PTabEintrNrKey, tabEintr.PTabVerzNr, new string[0]);
          foreach (ALTabEintrag tabEintr1 in aTabEintrSet)
          {
            // Example: key 12 found under directory 5 gives "TNr.12 >VNr.5".
            string str = "TNr." + tabEintr1.PTabEintrNrKey.ToString() + " >VNr." + tabEintr1.PTabVerzNr.ToString();
            if (!diffTabEintrKeys.Contains(str))
              diffTabEintrKeys.Add(str);
          }
        }
        tabEintrKey = tabEintr.PTabEintrNrKey;
      }
      // The sort compares strings, so "TNr.100" comes before "TNr.20".
      diffTabEintrKeys.Sort();
      strDiffTabEintrKeys = StringHandler.ArrayListToString(diffTabEintrKeys," / ");
      if (strDiffTabEintrKeys.Length > 0)
      {
        lblDiffVerzKeys.Visible = true;
        tbDiffVerzKeys.Visible = true;
        tbDiffVerzKeys.Text = strDiffTabEintrKeys;
      }
      else
      {
        lblDiffVerzKeys.Visible = false;
        tbDiffVerzKeys.Visible = false;
      }
    }
    #endregion CheckFor_TabEintrag_WithDifferent_TabVerzeichnis
    #region Edit1_Leave
    /// <summary>
    /// Registered for the Leave event of both the code box and the description box of module 1.
    /// </summary>
    private void Edit1_Leave(object sender, EventArgs e)
    {
      // Refetch makes the grid show the value just typed into the bound text box before colours
      // are recomputed.
      this.grdModul1.Refetch();
      FormatGridAlternatingColors(grdModul1);
      FormatGridAlternatingColors(grdModul2);
      FormatGridColors(grdModul1, grdModul2);
    }
    #endregion Edit1_Leave
    #region Edit2_Leave
    /// <summary>
    /// Registered for the Leave event of both module 2 edit boxes. Only grid 2 is refetched.
    /// </summary>
    private void Edit2_Leave(object sender, EventArgs e)
    {
      this.grdModul2.Refetch();
      FormatGridAlternatingColors(grdModul1);
      FormatGridAlternatingColors(grdModul2);
      FormatGridColors(grdModul1, grdModul2);
    }
    #endregion Edit2_Leave

    #region drag n drop
    /// <summary>
    /// The drag starts from the grid's current row, not from a row position under the mouse.
    /// </summary>
    private void grdModul1_RowDrag(object sender, RowDragEventArgs e)
    {
      if (!this.IsDraged)
      {
        ALTabEintrag a = (ALTabEintrag)grdModul1.GetRow().DataRow;
        // Placeholders cannot be dragged; only entries that exist in the module can be.
        if (!a.PIsNew)
        {
          // Only the other grid accepts the drop. The drop handlers switch AllowDrop off again on
          // both grids.
          this.grdModul2.AllowDrop = true;
          // The entity itself is the drag data, and the drop handlers read it back by the type
          // ALTabEintrag.
          grdModul1.DoDragDrop(a, DragDropEffects.Move);
        }
      }
    }
    /// <summary>
    /// Move is allowed over the whole grid. Whether a drop is actually accepted is decided in the
    /// DragDrop handler.
    /// </summary>
    private void grdModul1_DragOver(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.Move;
    }
    /// <summary>
    /// Renumbers by drag and drop. Every language row of the dragged key in geFrom is copied into
    /// geTo under that same key, and the dropped-on key disappears from geTo. Example: dropping
    /// module 2 entry 15 onto module 1 entry 12 adds module 1 rows with key 15 that carry module
    /// 2's code and description per language, and moves all module 1 rows with key 12 to
    /// deleteList.
    /// </summary>
    private void ReplEintragKeyWithNewEintragKey(GridExIG geFrom, GridExIG geTo, ALTabEintrag tabEintragFrom, ALTabEintrag tabEintragTo)
    {
      try
      {
        ALTabEintrag a, b;

        // Each row is looked up by its entity, and the entity is then read back by row position. a
        // and b are the entries at those positions.
        GridEXRow aRow = geFrom.GetRow(tabEintragFrom);
        a = (ALTabEintrag)geFrom.GetRowObject(aRow.Position);
        int currTabEintrFrom = a.PTabEintrNrKey;

        GridEXRow bRow = geTo.GetRow(tabEintragTo);
        b = (ALTabEintrag)geTo.GetRowObject(bRow.Position);
        int currTabEintrTo = b.PTabEintrNrKey;

        System.Collections.ArrayList al2 = (System.Collections.ArrayList)geTo.DataSource;

        //für das Repairen des Tabellenstampfes
        tabNrChange = new DomaenenRepairTabNumberToChange(currTabEintrTo, currTabEintrFrom,
                                   b.PTabVerzNr, b.PModulKey, b.PTabEintrSprCdKey);

        System.Collections.ArrayList al = (System.Collections.ArrayList)geFrom.DataSource;

        // Every row in the source list with the dragged key is copied, one per language,
        // placeholders of that key included.
        foreach (ALTabEintrag tabEintr in al)
        {
          if (tabEintr.PTabEintrNrKey == currTabEintrFrom)
          {
            // The new row starts as a copy of the dropped-on row, so its directory and module come
            // from the target side. Only key, code, language and description are taken from the
            // dragged side.
            ALTabEintrag newRowTabEintr = b.CloneEntity(false);
            newRowTabEintr.PTabEintrNrKey = tabEintr.PTabEintrNrKey;
            newRowTabEintr.PBfsCode = tabEintr.PBfsCode;
            newRowTabEintr.PTabEintrSprCdKey = tabEintr.PTabEintrSprCdKey;
            newRowTabEintr.PTabEintrBez = tabEintr.PTabEintrBez;
            // The "dropped" tag is what FormatGridColors uses to tell these inserted rows from the
            // placeholders CompareModule creates. Both kinds have PIsNew set, and only the tag
            // picks the overwrite colour.
            newRowTabEintr.Tag = "dropped";

            al2.Add(newRowTabEintr);
          }
        }

        // The loop runs over a copy because it removes from al2 while iterating. Untagged rows
        // with the dragged key are removed too; these are the compare placeholders that the
        // inserted rows replace.
        foreach (ALTabEintrag testTabEintr in new System.Collections.ArrayList(al2))
        {
          // All target rows with the dropped-on key go, tagged or not. If the source grid also has
          // that key, CompareModule then adds placeholders for it back into the target.
          if (testTabEintr.PTabEintrNrKey == currTabEintrTo
              || (testTabEintr.PTabEintrNrKey == currTabEintrFrom && !StringHandler.IsFilled(testTabEintr.Tag)))
          {
            al2.Remove(testTabEintr);
            // Removed rows are kept in deleteList with PIsToDelete set, so GetBusinessObject still
            // hands them to the save.
            deleteList.Add(testTabEintr);
            testTabEintr.PIsToDelete = true;
          }
        }
        //Container neu setzen, damit die Änderungen durchgereicht werden
        System.Collections.ArrayList alNew = new System.Collections.ArrayList(al2);
        // The source is cleared and then set to a new list so the grid rebinds to the changed
        // contents.
        geTo.DataSource = null;
        geTo.DataSource = alNew;

        // Grid 1 is refetched here whichever grid is the target. CompareModule then refetches
        // both.
        grdModul1.Refetch();

        // Placeholders are rebuilt against the new keys. This also recomputes hasErrors and the OK
        // button state.
        CompareModule();
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
    }
    private void grdModul1_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        // Drops that carry no ALTabEintrag, for example from other applications, are ignored
        // without changing AllowDrop.
        if ((e.Data == null) ||
            !(e.Data.GetDataPresent(typeof(ALTabEintrag))))
          return;

        // A negative position means the mouse is not over a data row, and nothing is replaced.
        int rowPos = grdModul1.RowPositionFromPoint();
        if (rowPos >= 0)
        {
          ALTabEintrag tabEintrTo = (ALTabEintrag)grdModul1.GetRow(rowPos).DataRow;
          ALTabEintrag tabEintrFrom = (ALTabEintrag)e.Data.GetData(typeof(ALTabEintrag));
          // A drop is ignored when the dragged key already exists as a real entry in the target,
          // or when it equals the key it is dropped on.
          if (!this.TabEintragKeyExist(grdModul1, tabEintrFrom.PTabEintrNrKey))
          {
            if (tabEintrFrom.PTabEintrNrKey != tabEintrTo.PTabEintrNrKey)
            {
              // The message names module 1 with the overwritten key and module 2 with the new key.
              // For example, it shows that entry 12 is overwritten with entry 15.
              tbDragDrop_M1.Text = this.lblModul1.Text + " " + tabEintrTo.PTabEintrNrKey + " wird überschrieben mit " + this.lblModul2.Text + " " + tabEintrFrom.PTabEintrNrKey;
              tbDragDrop_M1.Visible = true;
              // Only one drop is accepted per dialog: IsDraged is set here and never cleared, and
              // both RowDrag handlers check it. The single tabNrChange field holds the renumbering
              // of that one drop.
              IsDraged = true;



              // The drag came from module 2, so grid 2 is the source and grid 1 is the target of
              // the replacement.
              ReplEintragKeyWithNewEintragKey(grdModul2, grdModul1, tabEintrFrom, tabEintrTo);
            }
          }

        }
        // AllowDrop is only switched on by the opposite grid's RowDrag, and it is switched off
        // again after every drop attempt.
        grdModul1.AllowDrop = false;
        grdModul2.AllowDrop = false;
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
    }
    /// <summary>
    /// Mirror of grdModul1_RowDrag. It switches on dropping in grid 1.
    /// </summary>
    private void grdModul2_RowDrag(object sender, RowDragEventArgs e)
    {
      if (!this.IsDraged)
      {
        ALTabEintrag a = (ALTabEintrag)grdModul2.GetRow().DataRow;
        if (!a.PIsNew)
        {
          this.grdModul1.AllowDrop = true;
          grdModul2.DoDragDrop(a, DragDropEffects.Move);
        }
      }
    }
    /// <summary>
    /// Mirror of grdModul1_DragOver.
    /// </summary>
    private void grdModul2_DragOver(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.Move;
    }
    /// <summary>
    /// Mirror of grdModul1_DragDrop with the modules swapped. Grid 1 is the source of the
    /// replacement and grid 2 the target.
    /// </summary>
    private void grdModul2_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
      if ((e.Data == null) ||
          !(e.Data.GetDataPresent(typeof(ALTabEintrag))))
        return;

      int rowPos = grdModul2.RowPositionFromPoint();
      if (rowPos >= 0)
      {
        ALTabEintrag tabEintrTo = (ALTabEintrag)grdModul2.GetRow(rowPos).DataRow;
        ALTabEintrag tabEintrFrom = (ALTabEintrag)e.Data.GetData(typeof(ALTabEintrag));
        if (!this.TabEintragKeyExist(grdModul2, tabEintrFrom.PTabEintrNrKey))
        {
          if (tabEintrFrom.PTabEintrNrKey != tabEintrTo.PTabEintrNrKey)
          {
            tbDragDrop_M2.Text = this.lblModul2.Text + " " + tabEintrTo.PTabEintrNrKey + " wird überschrieben mit " + this.lblModul1.Text + " " + tabEintrFrom.PTabEintrNrKey;
            tbDragDrop_M2.Visible = true;
            IsDraged = true;
            ReplEintragKeyWithNewEintragKey(grdModul1, grdModul2, tabEintrFrom, tabEintrTo);
          }
        }

      }
      grdModul1.AllowDrop = false;
      grdModul2.AllowDrop = false;
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(this, ex);
      }
    }
    /// <summary>
    /// Placeholders do not count, so a key that grdTo holds only as a placeholder can still be
    /// dropped there.
    /// </summary>
    private bool TabEintragKeyExist(GridExIG grdTo, int tabKey)
    {
      ALTabEintrag tabEintr;
      foreach (GridEXRow aRow in grdTo.GetRows())
      {
        tabEintr = (ALTabEintrag)grdTo.GetRowObject(aRow);

        if (tabEintr == null)
          continue;

        // Returns at the first real entry with the key. With no rows, or only placeholders, the
        // result is false.
        if (tabEintr.PTabEintrNrKey == tabKey && !tabEintr.PIsNew)
        {
          return true;
        }
      }
      return false;
    }
    #endregion drag n drop

    #endregion Methoden

    #endregion private
    
    #endregion variables

    #region private

    #region variables

    #region Color Ungleich TabEintr

      /// <summary>
      /// These start as Color.Empty and are filled from the legend boxes in LoadData.
      /// FormatGridColors must not run before that.
      /// </summary>
      private Color colNichtVorhandenHell;
      private Color colNichtVorhandenDunkel;
      private Color colBezeichnungUngleichHell;
      private Color colBezeichnungUngleichDunkel;
      private Color colBsfCodeUngleichHell;
      private Color colBsfCodeUngleichDunkel;
      private Color colEintragUeberschreibungHell;
      private Color colEintragUeberschreibungDunkel;
    #endregion Color Ungleich TabEintr

    #endregion variables


    #endregion private
  }
}
