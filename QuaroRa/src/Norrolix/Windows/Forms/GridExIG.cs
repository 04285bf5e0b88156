/*
 * Adds to a Janus GridEX a saved per-user layout, marking of messages on cells, headers and rows,
 * a context menu that is rebuilt on every opening, and CSV, Excel and print output. AddColumns
 * records the code defaults and then loads the saved layout, either at once or later from a
 * ParentChanged or HandleCreated handler when the grid has no form or handle yet. LoadLayout
 * copies settings by column key from a hidden dummy grid. Column, sort, group and filter events
 * call SaveGridLayout, which does nothing until layoutLoaded is set or while isInLoadLayout is
 * set. SetMessage fills errorCells, errorHeaderCells and errorObj, SetErrorFormat applies them to
 * each formatted row, and ClearMessages undoes them.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;
using Janus.Windows.ExplorerBar;
using System.IO;
using System.Data;
using System.Drawing.Drawing2D;
using Janus.Windows.UI.StatusBar;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Diagnostics;
using System.Xml.Linq;
using ClosedXML.Excel;
using System.Linq;

using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.DirectoryServices;
using Microsoft.Win32;
using Spire.Pdf.Graphics;
using Spire.Pdf.Exporting;
using Spire.Pdf;
using Janus.Data.Interfaces;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// The designer toolbox shows this grid with the stock DataGrid bitmap.
    /// </summary>
    [ToolboxBitmap(typeof(DataGrid))]
    public class GridExIG : GridExIGBase, IIsCustomizableControl, ISupportsMessageProvider
    {
        #region Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem miFieldChooser;
        private System.Windows.Forms.ToolStripMenuItem miViewSelection;
        private System.Windows.Forms.ToolStripMenuItem miExpandCollapse;
        private System.Windows.Forms.ToolStripMenuItem miGridCondition;
        private System.Windows.Forms.ToolStripMenuItem miFormatView;
        private System.Windows.Forms.ToolStripMenuItem miSaveGridLayout;
        private System.Windows.Forms.ToolStripMenuItem miGridPrint;
        private System.Windows.Forms.ToolStripMenuItem miCSVExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miStartSimulationDate;
        private System.Windows.Forms.ToolStripMenuItem miStopSimulationDate;
        private System.Windows.Forms.ToolStripMenuItem miClearFilter;
        private System.Windows.Forms.ToolStripSeparator miSepSimulation;
        private System.Windows.Forms.ToolStripMenuItem miExcelExport;
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private Ch.Norrolix.Windows.Common.ImageExtender imageExtender;
        private System.Windows.Forms.ToolStripMenuItem tsmLayout;
        private System.Windows.Forms.ToolStripMenuItem tsmView;
        private System.Windows.Forms.ToolStripMenuItem tsmDateSimulation;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripMenuItem miDeleteGridLayout;
        private System.Windows.Forms.ToolStripMenuItem miExcelExportWithGroup;
        /// <summary>
        /// Card view state. It is set when cards or rows are collapsed and cleared when they are
        /// expanded, and ToggleViewContext uses it to choose between the expand text and the reduce
        /// text of the card menu item.
        /// </summary>
        private bool collapsed;

        /// <summary>
        /// Designer-generated setup of the menu tree, the resource images and text keys, and the
        /// grid event wiring. At runtime, InitializeCustom replaces most of these menu texts and
        /// images with resource values, hides several items, and removes KeyDown before attaching
        /// it again.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridExIG));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.miFieldChooser = new System.Windows.Forms.ToolStripMenuItem();
            this.miViewSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.miExpandCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.miGridCondition = new System.Windows.Forms.ToolStripMenuItem();
            this.miFormatView = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveGridLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteGridLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.miClearFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmView = new System.Windows.Forms.ToolStripMenuItem();
            this.miGridPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miCSVExport = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcelExport = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcelExportWithGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDateSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.miStartSimulationDate = new System.Windows.Forms.ToolStripMenuItem();
            this.miStopSimulationDate = new System.Windows.Forms.ToolStripMenuItem();
            this.miSepSimulation = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.imageExtender = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete,
            this.tsmLayout,
            this.tsmView,
            this.tsmDateSimulation});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(172, 92);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsmDelete.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmDelete, "Loeschen1");
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(171, 22);
            this.tsmDelete.Text = "Löschen [CTRL+L]";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsmDelete, "IC_SCK_Delete");
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // tsmLayout
            // 
            this.tsmLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldChooser,
            this.miViewSelection,
            this.miExpandCollapse,
            this.miGridCondition,
            this.miFormatView,
            this.miSaveGridLayout,
            this.miDeleteGridLayout,
            this.miClearFilter});
            this.tsmLayout.Image = ((System.Drawing.Image)(resources.GetObject("tsmLayout.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmLayout, "Arbeitsplatz");
            this.tsmLayout.Name = "tsmLayout";
            this.tsmLayout.Size = new System.Drawing.Size(171, 22);
            this.tsmLayout.Text = "Layout verwalten";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsmLayout, "IC_LayoutVerwalten");
            // 
            // miFieldChooser
            // 
            this.miFieldChooser.Name = "miFieldChooser";
            this.miFieldChooser.Size = new System.Drawing.Size(162, 22);
            this.miFieldChooser.Text = "FieldChooser";
            this.miFieldChooser.Click += new System.EventHandler(this.miFieldChooser_Click);
            // 
            // miViewSelection
            // 
            this.miViewSelection.Name = "miViewSelection";
            this.miViewSelection.Size = new System.Drawing.Size(162, 22);
            this.miViewSelection.Text = "ViewSelection";
            this.miViewSelection.Click += new System.EventHandler(this.miViewSelection_Click);
            // 
            // miExpandCollapse
            // 
            this.miExpandCollapse.Name = "miExpandCollapse";
            this.miExpandCollapse.Size = new System.Drawing.Size(162, 22);
            this.miExpandCollapse.Text = "Expand/Collapse";
            this.miExpandCollapse.Click += new System.EventHandler(this.miExpandCallapse_Click);
            // 
            // miGridCondition
            // 
            this.miGridCondition.Name = "miGridCondition";
            this.miGridCondition.Size = new System.Drawing.Size(162, 22);
            this.miGridCondition.Text = "GridCondition";
            this.miGridCondition.Click += new System.EventHandler(this.miGridCondition_Click);
            // 
            // miFormatView
            // 
            this.miFormatView.Name = "miFormatView";
            this.miFormatView.Size = new System.Drawing.Size(162, 22);
            this.miFormatView.Text = "FormatView";
            this.miFormatView.Click += new System.EventHandler(this.miFormatView_Click);
            // 
            // miSaveGridLayout
            // 
            this.miSaveGridLayout.Name = "miSaveGridLayout";
            this.miSaveGridLayout.Size = new System.Drawing.Size(162, 22);
            this.miSaveGridLayout.Text = "SaveGridLayout";
            this.miSaveGridLayout.Click += new System.EventHandler(this.miSaveGridLayout_Click);
            // 
            // miDeleteGridLayout
            // 
            this.miDeleteGridLayout.Name = "miDeleteGridLayout";
            this.miDeleteGridLayout.Size = new System.Drawing.Size(162, 22);
            this.miDeleteGridLayout.Text = "Delete Layout";
            this.miDeleteGridLayout.Click += new System.EventHandler(this.miDeleteGridLayout_Click);
            // 
            // miClearFilter
            // 
            this.miClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("miClearFilter.Image")));
            this.imageExtender.SetImageKeyIG(this.miClearFilter, "BlattLeer");
            this.miClearFilter.Name = "miClearFilter";
            this.miClearFilter.Size = new System.Drawing.Size(162, 22);
            this.miClearFilter.Text = "Filter &löschen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.miClearFilter, "IC_SC_ClearFilter");
            this.miClearFilter.Click += new System.EventHandler(this.miClearFilter_Click);
            // 
            // tsmView
            // 
            this.tsmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miGridPrint,
            this.miCSVExport,
            this.miExcelExport,
            this.miExcelExportWithGroup});
            this.tsmView.Image = ((System.Drawing.Image)(resources.GetObject("tsmView.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmView, "DokumentService");
            this.tsmView.Name = "tsmView";
            this.tsmView.Size = new System.Drawing.Size(171, 22);
            this.tsmView.Text = "Übersicht";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsmView, "IC_View");
            // 
            // miGridPrint
            // 
            this.miGridPrint.Name = "miGridPrint";
            this.miGridPrint.Size = new System.Drawing.Size(256, 22);
            this.miGridPrint.Text = "GridPrint";
            this.miGridPrint.Click += new System.EventHandler(this.miGridPrint_Click);
            // 
            // miCSVExport
            // 
            this.miCSVExport.Name = "miCSVExport";
            this.miCSVExport.Size = new System.Drawing.Size(256, 22);
            this.miCSVExport.Text = "Export to CSV";
            this.miCSVExport.Click += new System.EventHandler(this.miCSVExport_Click);
            // 
            // miExcelExport
            // 
            this.miExcelExport.Image = ((System.Drawing.Image)(resources.GetObject("miExcelExport.Image")));
            this.imageExtender.SetImageKeyIG(this.miExcelExport, "ExportNachExcel");
            this.miExcelExport.Name = "miExcelExport";
            this.miExcelExport.Size = new System.Drawing.Size(256, 22);
            this.miExcelExport.Text = "E&xport nach Excel";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.miExcelExport, "IC_SC_ExportToExcel");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.miExcelExport, Ch.QuaroRa.StringStyle.FirstUpper);
            this.miExcelExport.Click += new System.EventHandler(this.miExcelExport_Click);
            // 
            // miExcelExportWithGroup
            // 
            this.miExcelExportWithGroup.Name = "miExcelExportWithGroup";
            this.miExcelExportWithGroup.Size = new System.Drawing.Size(256, 22);
            this.miExcelExportWithGroup.Text = "E&xport nach Excel mit Gruppierung";
            this.miExcelExportWithGroup.Click += new System.EventHandler(this.miExcelExportWithGroup_Click);
            // 
            // tsmDateSimulation
            // 
            this.tsmDateSimulation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miStartSimulationDate,
            this.miStopSimulationDate});
            this.tsmDateSimulation.Image = ((System.Drawing.Image)(resources.GetObject("tsmDateSimulation.Image")));
            this.imageExtender.SetImageKeyIG(this.tsmDateSimulation, "Armbanduhr");
            this.tsmDateSimulation.Name = "tsmDateSimulation";
            this.tsmDateSimulation.Size = new System.Drawing.Size(171, 22);
            this.tsmDateSimulation.Text = "Datum Simulation";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsmDateSimulation, "IC_DateSimulation");
            // 
            // miStartSimulationDate
            // 
            this.miStartSimulationDate.Name = "miStartSimulationDate";
            this.miStartSimulationDate.Size = new System.Drawing.Size(187, 22);
            this.miStartSimulationDate.Text = "Start Date-Simulation";
            this.miStartSimulationDate.Click += new System.EventHandler(this.miStartSimulation_Click);
            // 
            // miStopSimulationDate
            // 
            this.miStopSimulationDate.Name = "miStopSimulationDate";
            this.miStopSimulationDate.Size = new System.Drawing.Size(187, 22);
            this.miStopSimulationDate.Text = "Stop Date-Simulation";
            this.miStopSimulationDate.Click += new System.EventHandler(this.miStopSimulation_Click);
            // 
            // miSepSimulation
            // 
            this.miSepSimulation.Name = "miSepSimulation";
            this.miSepSimulation.Size = new System.Drawing.Size(184, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // GridExIG
            // 
            this.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
            this.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.GridExIG_FormattingRow);
            this.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.GridExIG_DeletingRecords);
            this.AddingRecord += new System.ComponentModel.CancelEventHandler(this.GridExIG_AddingRecord);
            this.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.GridExIG_ColumnHeaderClick);
            this.DropDown += new Janus.Windows.GridEX.ColumnActionEventHandler(this.GridExIG_DropDown);
            this.SelectionChanged += new System.EventHandler(this.GridExIG_SelectionChanged);
            this.ApplyingFilter += new System.ComponentModel.CancelEventHandler(this.GridExIG_ApplyingFilter);
            this.FilterApplied += new System.EventHandler(this.GridExIG_FilterApplied);
            this.LinkClicked += new Janus.Windows.GridEX.ColumnActionEventHandler(this.GridExIG_LinkClicked);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridExIG_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridExIG_KeyUp);
            this.Leave += new System.EventHandler(this.HideFieldChooser);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridExIG_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridExIG_MouseUp);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Created lazily by SetMessage or SetHeaderError from whatever form the grid is on at that
        /// moment, which may be null. It shows messages when the form is not a FormIG and supplies
        /// the icons for cells and headers. Dispose disposes it and sets it to null.
        /// </summary>
        private Ch.Norrolix.Windows.Common.MessageProviderHandler msgHandler = null;
        /// <summary>
        /// True only while LoadLayout(string, bool) runs. SaveGridLayout returns at once while it
        /// is set, so the settings that the load copies in, and the events they raise, are not
        /// written straight back to the saved layout.
        /// </summary>
        private bool isInLoadLayout = false;
        /// <summary>
        /// Re-entry guard for SetFilterText. EnsureWidth, AutoSizeColumns and the two
        /// AutoSizeColumns variants also set it around each column AutoSize, so a resize that
        /// happens during sizing cannot start the filter-row logic.
        /// </summary>
        private bool isInFilterLoading = false;
        /// <summary>
        /// True only during base.OnPaint. While it is set, SetFilterText does nothing, so painting
        /// never rewrites the filter row.
        /// </summary>
        private bool isInOnPaint = false;

        /// <summary>
        /// The layout string that AddColumns takes before it adds its columns. It is the last
        /// fallback of GetLayoutString(true), the source of fonts, grid lines and group-row colour
        /// in SetDefaults, and the value LoadLayout compares with to decide whether the
        /// code-defined sort and groups override the string.
        /// </summary>
        private string defaultLayout = "";
        /// <summary>
        /// Arms multi-checkbox toggling. A left mouse press, the Space key and OnSelectionChanged
        /// set it. Mouse release and every exit path of CheckBoxes clear it.
        /// </summary>
        private bool doCheckBoxes = false;

        /// <summary>
        /// Set on a button press in MouseDown and cleared in MouseUp.
        /// </summary>
        private bool mouseIsDownRight = false;
        private bool mouseIsDownLeft = false;

        /// <summary>
        /// One entry per column header that carries a message, keyed by column key. Each entry
        /// holds the header's original image and tooltip, which ClearMessages restores.
        /// </summary>
        private Dictionary<string, ErrorHelper> errorHeaderCells = new Dictionary<string, ErrorHelper>();
        /// <summary>
        /// The cells that SetMessage marked, each with its saved originals. A null value stands for
        /// a cell whose message came with a DataRow. ClearMessages and PHasErrors skip such
        /// entries.
        /// </summary>
        private Dictionary<GridEXCell, ErrorHelper> errorCells = new Dictionary<GridEXCell, ErrorHelper>();
        /// <summary>
        /// The bound objects that have cell errors, each mapped to the row style it had before it
        /// was marked, or to null when it had none. SetErrorFormat colours a row and moves to it
        /// only when the row's object is a key here.
        /// </summary>
        private Dictionary<object, Janus.Windows.GridEX.GridEXFormatStyle> errorObj = new Dictionary<object, GridEXFormatStyle>();

        /// <summary>
        /// Backing field of PSupressErrorLayout. While it is true, rows with errors keep their fore
        /// colour instead of turning red.
        /// </summary>
        private bool supressErrorLayout = false;
        /// <summary>
        /// Backing field of PAllowIGMessages. While it is false, SetMessage can still mark headers,
        /// because the header path returns before the check, but it marks no cells or rows.
        /// </summary>
        private bool allowIGMessages = true;
        /// <summary>
        /// Backing field of PSetPositionToError. SetErrorFormat moves the current row to an error
        /// row only while it is true.
        /// </summary>
        private bool setPositionToError = true;

        /// <summary>
        /// Set when the grid starts adding a record, and cleared once SelectionChanged finds a data
        /// row selected. SelectMessage does nothing in between, so a new record being typed is not
        /// left.
        /// </summary>
        private bool addingRecordMode = false;
        /// <summary>
        /// Set only while SetErrorFormat moves the current row to an error. ClearMessages returns
        /// at once while it is set, so the row change cannot remove the messages that caused it.
        /// </summary>
        private bool disableClearError = false;

        /// <summary>
        /// Copies of the columns passed to AddColumns, in their original order.
        /// SetDefaultColumnOrder uses each entry's index as the default position. SetVisible and
        /// SetShowInFieldChooser update the copies too.
        /// </summary>
        private List<GridEXColumn> defaultColumnOrder = new List<GridEXColumn>();
        /// <summary>
        /// Maximum widths by column key. A second call for the same key replaces the earlier value,
        /// and nothing takes effect until EnsureWidth runs.
        /// </summary>
        private Dictionary<string, int> maxColWidth = new Dictionary<string, int>();
        /// <summary>
        /// Minimum widths by column key, applied by EnsureWidth after the maximums. A key present
        /// in either map is excluded from the auto-sizing pass.
        /// </summary>
        private Dictionary<string, int> minColWidth = new Dictionary<string, int>();

        /// <summary>
        /// Keys registered through AddMultiCheckBoxColumn. Entries are not de-duplicated. The Space
        /// shortcut in KeyDown acts only while the list holds exactly one entry, and
        /// OnSelectionChanged checks the current column against it.
        /// </summary>
        private List<string> multiCheckBoxColumns = new List<string>();

        /// <summary>
        /// Default sort keys. Each is re-pointed at this grid's column when added, and
        /// SetDefaultSort rebuilds the live sort from them.
        /// </summary>
        private List<GridEXSortKey> defaultSortKeys = new List<GridEXSortKey>();
        /// <summary>
        /// Backing field of AllowSort. AddColumns also reads it to disable sorting on columns added
        /// later.
        /// </summary>
        private bool allowSort = true;

        /// <summary>
        /// When true, OnFormattingRow returns before the base call, so neither the FormattingRow
        /// handlers nor the error marking run for that row.
        /// </summary>
        internal bool ignoreFormattingRow = false;
        internal Dictionary<string, GroupInterval> defaultIntervalColumns = new Dictionary<string, GroupInterval>();

        /// <summary>
        /// Default groups in the order they were added. SetDefaultGroups re-adds them by column
        /// key, and Clear empties the list.
        /// </summary>
        private List<GridEXGroup> defaultGroups = new List<GridEXGroup>();
        private bool allowGrouping = true;

        /// <summary>
        /// Filter snapshot taken by FiltersRemind and re-applied as a clone by FiltersRestore. It
        /// stays in place across FiltersRemove(false), SetMessage and SetFilterText.
        /// </summary>
        private IFilterCondition oldFilters = null;
        /// <summary>
        /// While true, FiltersRemind keeps the snapshot it already has. FiltersRemove(true), Clear
        /// and SetFilterText reset it.
        /// </summary>
        private bool oldFiltersSaved = false;
        /// <summary>
        /// The row count at the last reselect in SetFilterText. It starts at -1 so that the first
        /// comparison always differs.
        /// </summary>
        private long rowCountForFilter = -1;
        /// <summary>
        /// Set once any filter-row cell has been written. SetFilterText, FiltersRestore and
        /// LoadLayout reset it at their start.
        /// </summary>
        private bool filterRestored = false;

        private bool allowControlCustomizingHide = true;
        private bool allowControlCustomizingReadOnly = true;

        /// <summary>
        /// Caption style remembered by SetColumnCaptionFirstUpper, so that AddColumns applies it to
        /// columns added later. It excludes the lower-case flag.
        /// </summary>
        private bool setColumnCaptionFirstUpper = false;
        private bool setColumnCaptionFirstLower = false;

        /// <summary>
        /// Backing field of PLayoutDeleted. A successful file save clears it, and the layout reset
        /// triggered from the mouse sets it.
        /// </summary>
        private bool layoutDeleted = false;

        /// <summary>
        /// Standard mode. LoadLayout() then reads the default layout chain, SaveGridLayout saves as
        /// default, and ResetToStandard keeps no user format conditions.
        /// </summary>
        internal bool isInStandardMode = false;
        /// <summary>
        /// Backing field of PAutoSaveLayout. The getter may still return false while this field is
        /// true.
        /// </summary>
        private bool autoSaveLayout = true;
        /// <summary>
        /// Backing field of PSuppressLoadSavedLayout. The getter can report true even while this
        /// field is false.
        /// </summary>
        private bool suppressLoadSavedLayout = false;

        /// <summary>
        /// Not null while a layout load is deferred. AddColumns stores the layout state at that
        /// moment, and LoadLayout compares it with the state just before loading, then sets it back
        /// to null.
        /// </summary>
        private string delayedLoadLayout = null;

        /// <summary>
        /// Created on first activation and then reused. Its Tick handler limits one activation to
        /// two refreshes.
        /// </summary>
        private System.Windows.Forms.Timer autoRefreshTimer = null;
        private bool autoRefreshTimerAktiv = false;
        /// <summary>
        /// Refreshes done since the last activation. When the limit is reached, the Tick handler
        /// sets it back to 0.
        /// </summary>
        private int autoRefreshTimerCounter = 0;

        /// <summary>
        /// Dies ist nur aus kompatibilitätsgründen nach unten geführt
        /// </summary>
        public Janus.Windows.GridEX.GridEXTable TableIG = null;

        /// <summary>
        /// Backing field of AllowFilter. LoadLayout and AddColumns assign it to the property again
        /// so that the setter takes effect after filter settings change.
        /// </summary>
        private bool allowFilter = true;

        /// <summary>
        /// Backing field of PAllowMoveData. Ctrl+Up and Ctrl+Down in KeyDown act only while it is
        /// true.
        /// </summary>
        private bool allowMoveData = false;
        /// <summary>
        /// True only during a Ctrl+Up or Ctrl+Down move started in KeyDown. It is exposed through
        /// PInMoveUpDown and MoveUpDownIsActiv.
        /// </summary>
        private bool inMoveUpDown = false;
        /// <summary>
        /// Name of the int column that MoveUpDown adds to a data table when no sort column is
        /// configured. It becomes PMoveUpDownSortColumn on first use.
        /// </summary>
        private string defaultmoveUpDownSortCol = "gridexmoveupdownsortcolumn";
        private string moveUpDownSortColumn = "";

        /// <summary>
        /// Backing field of PWithSimulationContextMenu. AddSimulationContextMenus reads it on every
        /// menu opening.
        /// </summary>
        private bool withSimulationMenu = false;

        /// <summary>
        /// Set once SetFilterText has written the filter row in the current cycle. Losing focus, a
        /// failure, an empty or missing data source, and FiltersRestore clear it, so the row can be
        /// written again.
        /// </summary>
        private bool filterShowed = false;
        /// <summary>
        /// True from the ApplyingFilter event until the FilterApplied event. Meanwhile
        /// DataRowSelected returns false and the SelectionChanged handler stops early.
        /// </summary>
        private bool applyingFilter = false;

        /// <summary>
        /// Backing field of PSuppressContextMenu. It cancels the menu on opening and also makes
        /// PSuppressLoadSavedLayout report true.
        /// </summary>
        private bool suppressContextMenu = false;
        private bool suppressLayoutMenu = false;
        private bool suppressViewMenu = false;
        private bool hideDefaultContextMenues = false;

        /// <summary>
        /// False until a layout has been applied or loading was suppressed. SaveGridLayout and
        /// SetFilterText do nothing before that, and AddDefaultGroup applies groups at once only
        /// while it is false.
        /// </summary>
        private bool layoutLoaded = false;

        /// <summary>
        /// Backing field of PConfirmRemove. It decides whether the DeletingRecords handler asks the
        /// user before rows are deleted.
        /// </summary>
        private bool confirmRemove = true;
        /// <summary>
        /// Backing field of PShowDeleteMenu. The delete item is added to the menu only while it is
        /// true.
        /// </summary>
        private bool showDeleteMenu = false;

        /// <summary>
        /// Raised on a double-click on a record's cell or row, and on Return when no stay handler
        /// is subscribed.
        /// </summary>
        public delegate void DoubleClickOrReturnEventHandler(object pSender);
        public virtual event DoubleClickOrReturnEventHandler DoubleClickOrReturn;

        /// <summary>
        /// Raised on the same double-click as DoubleClickOrReturn. On Return it takes precedence,
        /// and the plain event is then not raised.
        /// </summary>
        public delegate void DoubleClickOrReturnAndStayEventHandler(object pSender);
        public virtual event DoubleClickOrReturnAndStayEventHandler DoubleClickOrReturnAndStay;

        /// <summary>
        /// Raised with the current row on a single left click on a cell or row while a data row is
        /// selected.
        /// </summary>
        public delegate void DraggingRowEventHandler(object pSender, GridEXRow pRow);
        public virtual event DraggingRowEventHandler DraggingRow;

        /// <summary>
        /// Raised right after DraggingRow with all selected rows.
        /// </summary>
        public delegate void DraggingRowsEventHandler(object pSender, GridEXRow[] pRows);
        public virtual event DraggingRowsEventHandler DraggingRows;

        /// <summary>
        /// Raised after the strip is emptied and before any list items are added. Items that a
        /// handler puts into the strip therefore appear first.
        /// </summary>
        public delegate void ContextMenuOpeningEventHandler(object pSender);
        public event ContextMenuOpeningEventHandler ContextMenuOpening;

        /// <summary>
        /// Raised after CheckBoxes has toggled values, or after a single-row mouse change, with the
        /// checkbox column.
        /// </summary>
        public delegate void MultiCheckBoxValueChangedEventHandler(object pSender, GridEXColumn Column);
        public event MultiCheckBoxValueChangedEventHandler MultiCheckBoxValueChanged;

        /// <summary>
        /// The built-in submenus without the delete item. AddDefaultMenuItems appends them last on
        /// every opening unless PHideDefaultContextMenus is set.
        /// </summary>
        private ArrayList defaultMenus = new ArrayList();
        /// <summary>
        /// Items tagged with an IUCMenuItem. ShowContextMenu shows them whether or not a row is
        /// current.
        /// </summary>
        private ArrayList ucMenus = new ArrayList();
        /// <summary>
        /// Application items shown while a row is current. SetApplContextMenuVisible and the lookup
        /// methods work on this list.
        /// </summary>
        private ArrayList applMenus = new ArrayList();
        /// <summary>
        /// Application items also shown when no row is current. The same item objects are usually
        /// in applMenus too.
        /// </summary>
        private ArrayList applDefaultMenus = new ArrayList();

        #region Construtor / Destructor / InitializeCustom

        public GridExIG()
        {
            try
            {
                // In designer mode only the generated setup runs. The resource lookups and service
                // calls in InitializeCustom happen only at runtime.
                InitializeComponent();
                if (!DesignModeCheck.PDesignMode)
                {
                    InitializeCustom();
                }
            }
            catch (Exception err)
            {
                // A failure is logged instead of thrown, so the grid is still created, possibly
                // without its runtime setup.
                LoggerIG.FatalEx(this, err);
            }
        }
        ~GridExIG()
        {
        }
        private void InitializeCustom()
        {
            // Runtime defaults: read-only cells, column dragging, alternating colours, row headers
            // and removable columns.
            this.AllowColumnDrag = true;
            this.AllowEdit = InheritableBoolean.False;
            this.AlternatingColors = true;
            this.RowHeaders = InheritableBoolean.True;
            this.AllowRemoveColumns = InheritableBoolean.True;
            this.HideSelection = HideSelection.WhenNotFocused;
            // The LostFocus handler clears filterShowed, so that the next SetFilterText may write
            // the filter row again.
            this.LostFocus += new EventHandler(GridExIG_LostFocus);

            // TableIG and RootTable refer to the same table object, so callers that use TableIG
            // work on the live root table.
            TableIG = new GridEXTable();
            this.RootTable = TableIG;

            // Each menu item gets its text from the resource manager and its icon from ISServices,
            // replacing the designer texts.
            miClearFilter.Text = ResourceManagerIG.GetString("IC_SC_ClearFilter");
            miClearFilter.Image = ISServices.GetImageForIconTyp(IconTyp.BlattLeer);

            miFieldChooser.Text = ResourceManagerIG.GetString("IC_SC_Feldauswahl");
            miFieldChooser.Image = ISServices.GetImageForIconTyp(IconTyp.Notiz);

            miSaveGridLayout.Text = ResourceManagerIG.GetString("IC_SC_LayoutSichern");
            miSaveGridLayout.Image = ISServices.GetImageForIconTyp(IconTyp.OrdnerSpeichern);

            miFormatView.Text = ResourceManagerIG.GetString("IC_SC_LayoutFormatieren");
            miFormatView.Image = ISServices.GetImageForIconTyp(IconTyp.DokumentService);

            miDeleteGridLayout.Text = ResourceManagerIG.GetString("IC_SC_LayoutLoeschen");
            miDeleteGridLayout.Image = ISServices.GetImageForIconTyp(IconTyp.Loeschen_Cust);
            miDeleteGridLayout.Available = false;

            miGridCondition.Text = ResourceManagerIG.GetString("IC_SC_BedingungenVerwalten");
            miGridCondition.Image = ISServices.GetImageForIconTyp(IconTyp.EnterpriseManager);
            miGridCondition.Available = false;

            miCSVExport.Text = ResourceManagerIG.GetString("IC_SC_ExportToExcel");
            miCSVExport.Image = ISServices.GetImageForIconTyp(IconTyp.ExportNachExcel);
            miCSVExport.Available = false;

            miExcelExport.Text = ResourceManagerIG.GetString("IC_SC_ExportToExcel");
            miExcelExport.Image = ISServices.GetImageForIconTyp(IconTyp.ExportNachExcel);

            miExcelExportWithGroup.Text = ResourceManagerIG.GetString("IC_SC_ExportToExcelKeepGroups");
            miExcelExportWithGroup.Image = ISServices.GetImageForIconTyp(IconTyp.ExportNachExcel);

            miViewSelection.Text = ResourceManagerIG.GetString("IC_SC_Karteikarten");
            miViewSelection.Image = ISServices.GetImageForIconTyp(IconTyp.Karteikarte);

            miExpandCollapse.Text = ResourceManagerIG.GetString("IC_SC_KarteikartenReduzieren");
            miExpandCollapse.Image = ISServices.GetImageForIconTyp(IconTyp.Karteikarte);

            miGridPrint.Text = ResourceManagerIG.GetString("IC_SC_Drucken");
            miGridPrint.Image = ISServices.GetImageForIconTyp(IconTyp.Drucker);

            miGridPrint.Text = ResourceManagerIG.GetString("IC_SC_Drucken");
            miGridPrint.Image = ISServices.GetImageForIconTyp(IconTyp.Drucker);

            // The simulation submenu stays hidden until AddSimulationContextMenus adds it to the
            // strip and shows it.
            tsmDateSimulation.Available = false;

            miStartSimulationDate.Text = ResourceManagerIG.GetString("IC_StartSimulationDate");
            miStartSimulationDate.Image = ISServices.GetImageForIconTyp(IconTyp.Stoppuhr);

            miStopSimulationDate.Text = ResourceManagerIG.GetString("IC_StopSimulationDate");
            miStopSimulationDate.Image = ISServices.GetImageForIconTyp(IconTyp.Stop);

            tsmDelete.Text = ResourceManagerIG.GetString("IC_SC_Loeschen");
            tsmDelete.Image = ISServices.GetImageForIconTyp(IconTyp.Loeschen1);

            if (StringHandler.IsFilled(ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.CSVConfigPath, false)))
            {
                miCSVExport.Available = false;
            }
            else
            {
                miCSVExport.Available = false;
            }
            // The designer does not wire DoubleClick. The removal does nothing here, and the pair
            // keeps a single subscription.
            this.DoubleClick -= new EventHandler(GridExIG_DoubleClick);
            this.DoubleClick += new EventHandler(GridExIG_DoubleClick);

            // InitializeComponent has already attached this handler, so removing it first leaves
            // exactly one subscription.
            this.KeyDown -= new KeyEventHandler(GridExIG_KeyDown);
            this.KeyDown += new KeyEventHandler(GridExIG_KeyDown);

            // defaultMenus starts with the four top-level designer items. The delete item is taken
            // out again because AddGridActionMenus adds it by itself, and only when a data row is
            // selected.
            defaultMenus.AddRange(contextMenuStrip.Items);
            defaultMenus.Remove(tsmDelete);

            // The alternating row colour is set once here and again after each layout load.
            SetAlternateColorTutoris();
        }
        #endregion

        #region dispose
        /// <summary>
        /// Order of disposal: events are detached; every menu item from the four lists, plus the
        /// four top-level items, is gathered, put back into the strip and disposed; drop-downs are
        /// disposed and detached; child controls, bindings and the message handler go next; the
        /// data source is released before base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ContextMenuOpening = null;
                MultiCheckBoxValueChanged = null;

                #region MenuItems loeschen
                // GetMenuItems flattens submenus, so nested items are gathered as well, each ahead
                // of its parent.
                System.Collections.ArrayList allMenuItems = new System.Collections.ArrayList();
                allMenuItems.AddRange(GetMenuItems(defaultMenus));
                allMenuItems.AddRange(GetMenuItems(ucMenus));
                allMenuItems.AddRange(GetMenuItems(applMenus));
                allMenuItems.AddRange(GetMenuItems(applDefaultMenus));
                allMenuItems.Add(tsmDelete);
                allMenuItems.Add(tsmDateSimulation);
                allMenuItems.Add(tsmLayout);
                allMenuItems.Add(tsmView);

                if (this.contextMenuStrip == null)
                {
                    this.contextMenuStrip = new ContextMenuStrip(components);
                }

                // Every gathered item is added to the strip again before it is disposed. This
                // includes items that ShowContextMenu left out at the last opening.
                this.contextMenuStrip.Items.AddRange((ToolStripItem[])allMenuItems.ToArray(typeof(ToolStripItem)));

                #region standard-menus disposen
                foreach (ToolStripItem currentAppliMenu in allMenuItems)
                {
                    DisposeIG.DisposeControls(currentAppliMenu);
                }
                #endregion

                allMenuItems.Clear();
                #endregion

                try
                {
                    this.ParentChanged -= new EventHandler(GridExIG_ParentChanged);
                }
                catch
                {
                }

                if (components != null)
                {
                    components.Dispose();
                }

                // Each drop-down is disposed first; then its data source and parent are cleared.
                foreach (GridEXDropDown currentDD in this.DropDowns)
                {
                    ((Component)currentDD).Dispose();
                    currentDD.DataSource = null;
                    ((Control)currentDD).Parent = null;
                }

                DisposeIG.DisposeControls(this.contextMenuStrip);

                DoubleClickOrReturn = null;
                DoubleClickOrReturnAndStay = null;
                DraggingRow = null;
                DraggingRows = null;

                ContextMenuOpening = null;

                #region Control-Dispose
                try
                {
                    // Exceptions from the control and binding cleanup are logged, not thrown, so
                    // the data source step below still runs.
                    ControlHelperIG.DisposeControls(this, false);
                    this.defaultMenus.Clear();
                    this.ucMenus.Clear();
                    this.applMenus.Clear();
                    this.applDefaultMenus.Clear();
                    this.DataBindings.Clear();

                    #region IG-spezifische-Dinge dispose
                    if (this.msgHandler != null)
                    {
                        this.msgHandler.Dispose();
                    }
                    this.msgHandler = null;

                    BindingClearer.Clear(this);
                    #endregion
                }
                catch (Exception e)
                {
                    LoggerIG.FatalEx(this, e);
                }
                #endregion
                #region DataSource
                try
                {
                    this.DataBindings.Clear();
                    // The null assignment goes through this class's DataSource setter, which skips
                    // SetFilterText for null.
                    if (this.DataSource != null)
                    {
                        this.DataSource = null;
                    }
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    s = s ?? ""; //lets it compile without warning

                }
                #endregion
            }
            base.Dispose(disposing);

            // The component's event handler list is disposed after the base class has finished its
            // own disposal.
            if (Events != null)
            {
                Events.Dispose();
            }
        }
        #endregion

        #region Eigenschaften
        #region Menu-Eigenschaften

        /// <summary>
        /// Adds the date-simulation submenu to the context menu. It is read on every opening, so a
        /// change applies to the next menu.
        /// </summary>
        [DefaultValue(false)]
        public bool PWithSimulationContextMenu
        {
            get
            {
                return withSimulationMenu;
            }
            set
            {
                withSimulationMenu = value;
            }
        }

        /// <summary>
        /// When false, messages can still mark column headers, but SetMessage marks no cells or
        /// rows.
        /// </summary>
        [DefaultValue(true)]
        public bool PAllowIGMessages
        {
            get
            {
                return allowIGMessages;
            }
            set
            {
                allowIGMessages = value;
            }
        }
        /// <summary>
        /// The getter returns false whenever PSuppressLoadSavedLayout is true, whatever the field
        /// holds. SetFilterText and LoadLayout save this value and assign it back afterwards, so
        /// they store false in the field while loading is suppressed.
        /// </summary>
        [DefaultValue(true)]
        public bool PAutoSaveLayout
        {
            get
            {
                if (autoSaveLayout && PSuppressLoadSavedLayout)
                {
                    return false; //Das Auto-Save hat keinen Sinn, wenn eh nicht geladen wird
                }
                return autoSaveLayout;
            }
            set
            {
                autoSaveLayout = value;
            }
        }

        /// <summary>
        /// The getter reports true when the field is false but the context menu, layout menu or
        /// default menus are suppressed, or when the format-view or layout item is unavailable.
        /// Such a grid neither loads a saved layout nor, through PAutoSaveLayout, saves one
        /// automatically.
        /// </summary>
        [DefaultValue(true)]
        public bool PSuppressLoadSavedLayout
        {
            get
            {
                if (this.suppressLoadSavedLayout == false &&
                    (this.PSuppressContextMenu ||
                    this.PSupressLayoutMenu ||
                    this.PHideDefaultContextMenus ||
                    (this.miFormatView != null && this.miFormatView.Available == false) ||
                    (this.tsmLayout != null && this.tsmLayout.Available == false)))
                {
                    return true;
                }

                return suppressLoadSavedLayout;
            }
            set
            {
                suppressLoadSavedLayout = value;
            }
        }
        /// <summary>
        /// When true, rows with errors keep their fore colour. Cell icons, tooltips and header
        /// markers are still applied.
        /// </summary>
        [DefaultValue(false)]
        public bool PSupressErrorLayout
        {
            get
            {
                return supressErrorLayout;
            }
            set
            {
                supressErrorLayout = value;
            }
        }
        /// <summary>
        /// Setting false removes all groups and hides the group-by box. Setting true restores
        /// neither. Assigning the current value again re-applies the false case, which LoadLayout
        /// and AddColumns rely on.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowGrouping
        {
            get
            {
                return allowGrouping;
            }
            set
            {
                allowGrouping = value;
                if (!allowGrouping)
                {
                    // GroupsRemove may fail before any table exists, and the failure is ignored so
                    // that the box is still hidden.
                    try
                    {
                        this.GroupsRemove(true);
                    }
                    catch
                    {
                    }
                    this.GroupByBoxVisible = false;
                }
            }
        }
        /// <summary>
        /// Setting false turns off AllowSort on every root column present now. Setting true does
        /// not turn it back on for those columns.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowSort
        {
            get
            {
                return allowSort;
            }
            set
            {
                allowSort = value;
                if (!allowSort && this.RootTable != null)
                {
                    foreach (GridEXColumn currentCol in this.RootTable.Columns)
                    {
                        currentCol.AllowSort = false;
                    }
                }
            }
        }
        /// <summary>
        /// Setting false drops the active filter and the remembered one, then switches the filter
        /// row off. Setting true does not bring the filter row back.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowFilter
        {
            get
            {
                return allowFilter;
            }
            set
            {
                allowFilter = value;
                if (!allowFilter)
                {
                    this.FiltersRemove(true);
                    this.FilterMode = FilterMode.None;
                }
            }
        }
        /// <summary>
        /// When true, SetErrorFormat moves the current row to an error row unless the selected row
        /// already has an error.
        /// </summary>
        [DefaultValue(true)]
        public bool PSetPositionToError
        {
            get
            {
                return this.setPositionToError;
            }
            set
            {
                this.setPositionToError = value;
            }
        }
        /// <summary>
        /// Enables Ctrl+Up and Ctrl+Down in KeyDown to move the current record through MoveUpDown.
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowMoveData
        {
            get
            {
                return allowMoveData;
            }
            set
            {
                allowMoveData = value;
            }
        }
        /// <summary>
        /// Name of the data-table column that keeps the order MoveUpDown creates. When empty,
        /// MoveUpDown fills it with the default column name.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public string PMoveUpDownSortColumn
        {
            get
            {
                return moveUpDownSortColumn;
            }
            set
            {
                moveUpDownSortColumn = value;
            }
        }
        /// <summary>
        /// True only while a keyboard move runs, so cell-change handlers can tell a move apart from
        /// a user edit.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool PInMoveUpDown
        {
            get
            {
                return inMoveUpDown;
            }
        }
        /// <summary>
        /// When true, the DeletingRecords handler asks before rows are removed. When false,
        /// deletion proceeds without a prompt.
        /// </summary>
        [DefaultValue(true)]
        public bool PConfirmRemove
        {
            get
            {
                return confirmRemove;
            }
            set
            {
                confirmRemove = value;
            }
        }
        /// <summary>
        /// The delete item also needs AllowDelete to be True and a data row to be selected before
        /// it is added.
        /// </summary>
        [DefaultValue(false)]
        public bool PShowDeleteMenu
        {
            get
            {
                return showDeleteMenu;
            }
            set
            {
                showDeleteMenu = value;
            }
        }
        #endregion

        /// <summary>
        /// Reads and writes the grid's built-in group-by box text directly. SetBuiltInTexte
        /// overwrites it when a translation exists.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        public string PGroupByBoxInfoText
        {
            get
            {
                return BuiltInTexts[GridEXBuiltInText.GroupByBoxInfoText];
            }
            set
            {
                BuiltInTexts[GridEXBuiltInText.GroupByBoxInfoText] = value;
            }
        }
        /// <summary>
        /// True while the format-view dialog is open. The format-view click handler sets and clears
        /// it.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool PLayoutDialogAktiv { get; set; }

        /// <summary>
        /// Setting true creates the timer on first use and starts it. Setting false does not stop
        /// the timer; the next tick sees the flag, skips the refresh and does not restart.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool PAutoRefreshTimerAktiv
        {
            get
            {
                return autoRefreshTimerAktiv;
            }
            set
            {
                autoRefreshTimerAktiv = value;
                if (autoRefreshTimerAktiv)
                {
                    if (autoRefreshTimer == null)
                    {
                        // Created once and reused by later activations, with a tick interval of
                        // one second.
                        autoRefreshTimer = new Timer();
                        autoRefreshTimer.Interval = 1000;
                        autoRefreshTimer.Tick += new EventHandler(autoRefreshTimer_Tick);
                    }
                    autoRefreshTimer.Start();
                }
            }
        }
        /// <summary>
        /// Each tick stops the timer and refreshes the grid once, then restarts it only while the
        /// counter is at most 1. Trace: the first tick sets the counter to 1 and restarts; the
        /// second sets it to 2 and deactivates, setting the counter back to 0. One activation
        /// therefore gives at most two refreshes about a second apart.
        /// </summary>
        private void autoRefreshTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                autoRefreshTimer.Stop();
                if (PAutoRefreshTimerAktiv)
                {
                    Form f = this.FindForm();
                    if (f == null)
                    {
                        // Without a form, the return still runs the finally block, which finds no
                        // form and deactivates.
                        return;
                    }

                    #region refresh context

                    autoRefreshTimerCounter++;
                    Refresh();

                    #endregion
                }
            }
            catch
            {
            }
            finally
            {
                if (autoRefreshTimerCounter <= 1 && PAutoRefreshTimerAktiv && this.FindForm() != null)
                {
                    autoRefreshTimer.Start();
                }
                else
                {
                    PAutoRefreshTimerAktiv = false;
                    autoRefreshTimerCounter = 0;
                }
            }
        }

        /// <summary>
        /// When true, ShowContextMenu adds neither the simulation submenu nor the default submenus,
        /// and PSuppressLoadSavedLayout reports true.
        /// </summary>
        [DefaultValue(false)]
        public bool PHideDefaultContextMenus
        {
            get
            {
                return this.hideDefaultContextMenues;
            }
            set
            {
                this.hideDefaultContextMenues = value;
            }
        }
        /// <summary>
        /// Reads and writes the card-view toggle item's Available directly. No field stands behind
        /// it.
        /// </summary>
        [DefaultValue(true)]
        public bool PViewToggleVisible
        {
            get
            {
                return miViewSelection.Available;
            }
            set
            {
                miViewSelection.Available = value;
            }
        }
        /// <summary>
        /// When true, the opening handler cancels the menu. PSuppressLoadSavedLayout then also
        /// reports true.
        /// </summary>
        [DefaultValue(false)]
        public bool PSuppressContextMenu
        {
            get
            {
                return suppressContextMenu;
            }
            set
            {
                suppressContextMenu = value;
            }
        }
        /// <summary>
        /// Hides the layout submenu at opening. It also makes PSuppressLoadSavedLayout report true,
        /// so a grid whose layout cannot be edited loads none.
        /// </summary>
        [DefaultValue(false)]
        public bool PSupressLayoutMenu
        {
            get
            {
                return suppressLayoutMenu;
            }
            set
            {
                suppressLayoutMenu = value;
            }
        }
        /// <summary>
        /// Hides the view submenu at opening. Unlike the layout flag, it does not affect loading of
        /// saved layouts.
        /// </summary>
        [DefaultValue(false)]
        public bool PSupressViewMenu
        {
            get
            {
                return suppressViewMenu;
            }
            set
            {
                suppressViewMenu = value;
            }
        }

        /// <summary>
        /// A successful file save clears this flag. The layout reset from the mouse sets it.
        /// </summary>
        [DefaultValue(false)]
        public bool PLayoutDeleted
        {
            get
            {
                return this.layoutDeleted;
            }
            set
            {
                this.layoutDeleted = value;
            }
        }

        /// <summary>
        /// Returns a new array on every read, so changing the array does not change the list.
        /// </summary>
        [Browsable(false)]
        public ToolStripMenuItem[] PApplMenus
        {
            get
            {
                return (ToolStripMenuItem[])applMenus.ToArray(typeof(ToolStripMenuItem));
            }
        }

        #endregion

        #region Property-Access
        /// <summary>
        /// When set to False, every root column that is hidden but offered in the field chooser is
        /// made visible. Because this property hides the base one, an assignment through a
        /// GridEX-typed reference reaches the base property and skips this loop.
        /// </summary>
        public Janus.Windows.GridEX.InheritableBoolean AllowRemoveColumns
        {
            get
            {
                return base.AllowRemoveColumns;
            }
            set
            {
                base.AllowRemoveColumns = value;
                if (base.AllowRemoveColumns == InheritableBoolean.False && this.RootTable != null)
                {
                    foreach (GridEXColumn currentCol in this.RootTable.Columns)
                    {
                        if (!currentCol.Visible && currentCol.ShowInFieldChooser)
                        {
                            try
                            {
                                currentCol.Visible = true;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hides the base property with new. Only assignments made through this class's type run
        /// the filter-text refresh.
        /// </summary>
        public new Object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
                if (value != null)
                {
                    // After a non-null source is bound, the active filter is written into the
                    // filter row at once. A null source skips this.
                    SetFilterText(true);
                }
            }
        }
        /// <summary>
        /// Shows the active filter in the filter row by writing each condition's value into its
        /// cell. It is entered from DataSource, FiltersRestore, LoadLayout and the format dialog.
        /// isInFilterLoading and isInOnPaint block re-entry while it runs or while the grid paints.
        /// </summary>
        private void SetFilterText(bool pForce)
        {
            // Reset on every call, so the check just below only tests the two busy flags.
            filterRestored = false;
            if (!isInFilterLoading && !isInOnPaint && !filterRestored)
            {
                // Each layout change here would otherwise raise an auto-save. The previous setting
                // is put back in the finally block.
                bool oldAutoSaveLayout = PAutoSaveLayout;

                // The position and count before the filter row is rewritten. They are compared
                // after the restore to decide whether the row is moved.
                int oldRow = this.Row;
                int oldRowCount = this.RowCount;
                try
                {
                    isInFilterLoading = true;
                    // There is no window handle yet, so the filter row cannot be populated. The
                    // finally block still runs and clears the busy flag.
                    if (this.Created == false && this.Handle == IntPtr.Zero)
                    {
                        return;
                    }

                    // Runs only when filtering is allowed, the filter is not already shown, and a
                    // layout has been loaded. Before LoadLayout, layoutLoaded is false and this is
                    // a no-op.
                    if (!(AllowFilter && filterShowed == false) || layoutLoaded == false)
                    {
                        return;
                    }

                    // show filter
                    try
                    {
                        // The total row text is cleared first. It is set again only when the
                        // current filter has at least one condition.
                        this.BuiltInTexts[GridEXBuiltInText.TotalRowText] = "";
                    }
                    catch
                    {
                    }

                    // Without a filter condition there is nothing to show. Only the total row text
                    // has been cleared, and the finally block runs.
                    if (this.RootTable.FilterCondition != null)
                    {
                        if (this.RootTable.FilterCondition.FilterCondition.Conditions.Count > 0)
                        {
                            try
                            {
                                this.BuiltInTexts[GridEXBuiltInText.TotalRowText] = ResourceManagerIG.GetString("IC_FilterActiv");
                            }
                            catch
                            {
                            }
                            try
                            {
                                this.BuiltInTexts[GridEXBuiltInText.FilterBarText] = ResourceManagerIG.GetString("IC_FilterActiv");
                            }
                            catch
                            {
                            }
                        }

                        // Without pForce, the filter row must exist and be selected before the
                        // cells are rewritten. The filterShowed check keeps it to once per visible
                        // cycle.
                        if (this.FilterRow == null && pForce == false)
                        {
                            return;
                        }

                        if (filterShowed == true)
                        {
                            return;
                        }

                        if (pForce == false && this.FilterRow != null)
                        {
                            if (this.FilterRow.Selected == false)
                            {
                                return;
                            }
                        }

                        filterShowed = true;
                        // Switching the filter mode below raises grid events that would otherwise
                        // save the layout. Auto-save is restored in finally.
                        PAutoSaveLayout = false;

                        // Clearing the saved flag lets FiltersDisable capture the current
                        // condition again as the one to restore.
                        oldFiltersSaved = false;

                        FiltersDisable();

                        // Setting None and then Advanced recreates the filter row, so the restored
                        // values go into a fresh row.
                        this.FilterMode = FilterMode.None;
                        this.FilterMode = FilterMode.Advanced;

                        bool oldUpdateOnLeave = this.UpdateOnLeave;
                        // UpdateOnLeave stays off while the selection moves onto the filter row.
                        // Otherwise leaving the current row would commit it.
                        this.UpdateOnLeave = false;
                        // Saved so that both the early return and the reselect below can go back
                        // to this row.
                        int oldPos = this.Row;

                        // The filter row is made current before the remembered filter is restored.
                        SetSelectedRow(this.FilterRow);

                        // FiltersRestore puts the remembered condition back as
                        // RootTable.FilterCondition. Its own SetFilterText(true) call returns at
                        // once, because isInFilterLoading is still set here.
                        FiltersRestore();

                        // FiltersRestore found nothing to restore. The selection and UpdateOnLeave
                        // are put back before the early return.
                        if (this.RootTable.FilterCondition == null)
                        {
                            this.SetSelectedRow(oldPos);
                            this.UpdateOnLeave = oldUpdateOnLeave;
                            return;
                        }

                        // The filter row is selected again, because restoring the filter removed
                        // the condition and set it anew.
                        SetSelectedRow(this.FilterRow);
                        foreach (GridEXFilterCondition currentFilter
                            in this.RootTable.FilterCondition.FilterCondition.Conditions)
                        {
                            try
                            {
                                object val = currentFilter.Value1;
                                // The operator is turned back into the wildcard text the filter
                                // row accepts. For example, Contains on "abc" becomes "*abc*", and
                                // StartsWith on "abc" becomes "*abc".
                                switch (currentFilter.ConditionOperator)
                                {
                                    // EndsWith on "abc" becomes "abc*". Other operators keep the
                                    // bare value.
                                    case ConditionOperator.EndsWith:
                                        val = val + "*";
                                        break;
                                    case ConditionOperator.StartsWith:
                                        val = "*" + val;
                                        break;
                                    case ConditionOperator.Contains:
                                        val = "*" + val + "*";
                                        break;
                                }
                                // A condition whose column is no longer in the grid throws here.
                                // It is only logged, so the remaining conditions are still
                                // restored.
                                this.FilterRow.Cells[currentFilter.Column.Key].Value = val;
                                filterRestored = true;
                            }
                            catch (Exception e)
                            {
                                LoggerIG.DebugEx(this, e, LoggerIG.Priority.DEBUG);
                            }
                        }

                        this.UpdateOnLeave = oldUpdateOnLeave;

                        // Row -2 with no rows means nothing matched. The row is moved to -3 only
                        // when nothing is forced and both position and count differ from before
                        // the call.
                        if (this.Row == -2 && this.RowCount == 0)
                        {
                            if (this.Row != oldRow)
                            {
                                if (this.RowCount != oldRowCount)
                                {
                                    if (!pForce)
                                    {
                                        this.Row = -3;
                                    }
                                }
                            }
                        }


                        // Reselection happens only when the visible row count differs from the
                        // last time this ran. rowCountForFilter keeps that count between calls.
                        if (this.rowCountForFilter != this.RowCount)
                        {
                            // The reselect happens on a forced call, or when the restore has moved
                            // the current row away from the saved position.
                            if (pForce || oldPos != this.Row)
                            {
                                try
                                {
                                    this.Row = -3;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // Clamped to 0 because the saved position can be negative when
                                    // the filter row or header was current.
                                    this.SelectRow(Math.Max(0, oldPos));
                                }
                                catch
                                {
                                }
                                // Recorded only after a reselect, so later calls with an unchanged
                                // count skip it.
                                rowCountForFilter = this.RowCount;
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    string s = err.Message;
                    s = s ?? ""; //lets it compile without warning
                    // Any failure clears filterShowed, so the next call tries again.
                    filterShowed = false;
                }
                finally
                {
                    // The value read on entry is assigned back. When loading is suppressed, that
                    // value is the effective false, and the field ends up false.
                    PAutoSaveLayout = oldAutoSaveLayout;
                    // With no data, or with no rows when nothing is forced, filterShowed is
                    // cleared so the next call tries again.
                    if (this.DataSource == null || (pForce == false && this.RowCount <= 0))
                        filterShowed = false;
                    isInFilterLoading = false;

                    if (filterShowed)
                    {
                        try
                        {
                            // Shrinking and growing the width by one pixel forces the grid to
                            // re-layout, so the filled filter row is drawn.
                            this.Width -= 1;
                            this.Width += 1;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the grid for a new column set. Format conditions that carry a key are kept,
        /// because they belong to the saved layout. Conditions without a key are removed.
        /// </summary>
        public new void Clear()
        {
            // The base Clear runs first. The steps below then remove the state this class kept for
            // the old column set.
            base.Clear();

            if (this.RootTable.FormatConditions != null)
            {
                // The collection is copied because items are removed from it inside the loop.
                foreach (GridEXFormatCondition currentFormat in new ArrayList(this.RootTable.FormatConditions))
                {
                    try
                    {
                        if (StringHandler.NotIsFilled(currentFormat.Key))
                        {
                            // Conditions that code added without a key are removed. Keyed
                            // conditions wait for LoadLayout to replace them.
                            this.RootTable.FormatConditions.Remove(currentFormat);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            if (this.RootTable.FilterCondition != null)
            {
                if (this.RootTable.FilterCondition.FilterCondition != null)
                {
                    try
                    {
                        // The conditions are emptied inside the existing filter object, and the
                        // snapshot is dropped below, so FiltersRestore cannot bring back
                        // conditions on removed columns.
                        this.RootTable.FilterCondition.FilterCondition.Clear();
                    }
                    catch
                    {
                    }
                }
            }

            // Once the root table is empty, AddColumns accepts a new set again, because it returns
            // early while columns exist.
            this.RootTable.Columns.Clear();
            defaultColumnOrder.Clear();
            defaultGroups.Clear();
            defaultSortKeys.Clear();

            multiCheckBoxColumns.Clear();

            // Dropping the snapshot keeps FiltersRestore and ClearMessages from applying a filter
            // that names the old columns.
            this.oldFilters = null;
            this.oldFiltersSaved = false;

            // After this, the next AddColumns loads the saved layout again.
            layoutLoaded = false;
        }
        #endregion

        #region Standardisierung

        /// <summary>
        /// Restores column order, sorting and grouping from the defaults recorded by AddColumns,
        /// AddDefaultSortKey and AddDefaultGroup. It then copies fonts and grid lines from
        /// defaultLayout, the layout string captured before the first columns were added.
        /// </summary>
        public void SetDefaults()
        {
            // Column order, sort and groups come first. The style copy below runs after them.
            this.SetDefaultColumnOrder();
            this.SetDefaultSort(true);
            this.SetDefaultGroups(true);

            //Dies muss zum Schluss stehen, da sonst einige Sachen ueberschrieben werden
            Janus.Windows.GridEX.GridEX defaultGridEX = new GridEX();
            System.Text.Encoding uTF8Encoding = Encoding.UTF8;
            // defaultLayout is encoded as UTF-8 bytes, as GetStream does, and read into a
            // temporary GridEX.
            byte[] inStreamByteArray = uTF8Encoding.GetBytes(this.defaultLayout.ToCharArray());
            MemoryStream inStream = new MemoryStream(inStreamByteArray);
            using (inStream)
            {
                defaultGridEX.LoadLayoutFile(inStream);
            }
            // The temporary grid is disposed after its fonts, grid lines, line style and group-row
            // colour have been copied.
            using (defaultGridEX)
            {
                base.HeaderFormatStyle.Font = defaultGridEX.HeaderFormatStyle.Font;
                base.Font = defaultGridEX.Font;
                base.RowFormatStyle.Font = defaultGridEX.RowFormatStyle.Font;
                base.GridLines = defaultGridEX.GridLines;
                base.GridLineStyle = defaultGridEX.GridLineStyle;
                base.GroupRowFormatStyle.BackColor = defaultGridEX.GroupRowFormatStyle.BackColor;
            }

        }
        public void SetDefaultColumnOrder()
        {
            // Recorded columns that no longer exist in the grid are skipped. For the others,
            // chooser flag, image and visibility are restored before the position.
            foreach (GridEXColumn currentCol in defaultColumnOrder)
            {
                if (this.RootTable.Columns.Contains((currentCol.Key)))
                {
                    GridEXColumn rootTableCol = this.RootTable.Columns[currentCol.Key];
                    rootTableCol.ShowInFieldChooser = currentCol.ShowInFieldChooser;
                    rootTableCol.Image = currentCol.Image;
                    rootTableCol.Visible = currentCol.Visible;
                    // Position is the column's index in the recorded default order, clamped to the
                    // column count. For example, with 5 columns a default index of 7 becomes 5.
                    rootTableCol.Position = Math.Min(defaultColumnOrder.IndexOf(currentCol), this.RootTable.Columns.Count);
                }
            }
        }
        /// <summary>
        /// The defaults are forgotten, but the live columns keep their current order.
        /// </summary>
        public void ClearDefaultColumnOrder()
        {
            defaultColumnOrder.Clear();
        }

        /// <summary>
        /// The key's column is rebound to this grid's column of the same key, so a key built on
        /// another grid's column still works. In Tutoris mode the key is also applied at once.
        /// </summary>
        public void AddDefaultSortKey(GridEXSortKey pSortKey)
        {
            // Rebinding happens before storing, so SetDefaultSort later finds a column of this
            // grid.
            pSortKey.Column = this.RootTable.Columns[pSortKey.Column.Key];
            defaultSortKeys.Add(pSortKey);

            // In the Tutoris leading system the key also takes effect at once. Elsewhere it waits
            // for SetDefaultSort.
            if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris)
            {
                try
                {
                    this.RootTable.SortKeys.Add(pSortKey);
                }
                catch
                {
                }
            }
        }
        public void ClearDefaultSortKeys()
        {
            defaultSortKeys.Clear();
        }
        /// <summary>
        /// Without pForce, defaults apply only when no sort is active, so a user's sort is kept.
        /// </summary>
        public void SetDefaultSort(bool pForce)
        {

            try
            {
                if (pForce || this.RootTable.SortKeys.Count <= 0)
                {
                    // All keys are cleared first, so a forced call replaces the user's sort
                    // entirely.
                    this.RootTable.SortKeys.Clear();
                    foreach (GridEXSortKey currentDefaultSortKey in defaultSortKeys)
                    {
                        try
                        {
                            // A new sort key is built against the live column. A default whose
                            // column has since disappeared throws and is skipped.
                            this.RootTable.SortKeys.Add(new
                                GridEXSortKey(this.RootTable.Columns[currentDefaultSortKey.Column.Key],
                                currentDefaultSortKey.SortOrder));
                        }
                        catch (Exception e)
                        {
                            string s = e.Message;
                            s = s ?? ""; //lets it compile without warning
                        }
                    }
                }
            }
            catch (Exception err)
            {
                string s = err.Message;
                s = s ?? ""; //lets it compile without warning
            }
        }

        public void AddDefaultGroup(GridEXGroup pGroup)
        {
            // As with sort keys, the group is re-pointed at this grid's column of the same key
            // before it is stored.
            pGroup.Column = this.RootTable.Columns[pGroup.Column.Key];
            defaultGroups.Add(pGroup);
            // Groups are applied at once only before a layout is loaded. After that, the loaded
            // layout owns grouping until SetDefaultGroups is called.
            if (!layoutLoaded)
            {
                try
                {
                    this.RootTable.Groups.Add(pGroup);
                }
                catch
                {
                }
            }
        }
        public void ClearDefaultGroup()
        {
            defaultGroups.Clear();
        }
        /// <summary>
        /// Without pForce it acts only when no groups exist. Each default is re-added by column
        /// key, so a group whose column is gone makes the try fail, and later defaults are not
        /// added.
        /// </summary>
        public void SetDefaultGroups(bool pForce)
        {
            try
            {
                if (pForce || this.RootTable.Groups.Count <= 0)
                {
                    // Uses the base GroupsClear. The OnGroupsChanged override may then save the
                    // layout.
                    this.GroupsClear();
                    foreach (GridEXGroup group in defaultGroups)
                    {
                        this.RootTable.Groups.Add(group.Column.Key);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// With pWithRemindedFilter, the remembered filter is dropped too, so a later
        /// FiltersRestore brings nothing back.
        /// </summary>
        public void FiltersRemove(bool pWithRemindedFilter)
        {
            // With false, oldFilters survives, so FiltersRestore or ClearMessages can bring the
            // filter back later.
            if (pWithRemindedFilter)
            {
                oldFiltersSaved = false;
                oldFilters = null;
            }
            // Only the active condition is removed here. The total row text is cleared next.
            this.RemoveFilters();
            this.BuiltInTexts[GridEXBuiltInText.TotalRowText] = "";
        }
        /// <summary>
        /// Remembers the current filter only once. A second call keeps the first snapshot until
        /// FiltersRemove(true) or a new SetFilterText cycle clears oldFiltersSaved.
        /// </summary>
        public void FiltersRemind()
        {
            if (this.oldFiltersSaved == false && this.RootTable.FilterCondition != null)
            {
                oldFilters = this.RootTable.FilterCondition;
                oldFiltersSaved = true;
            }
        }
        /// <summary>
        /// Remember, then remove. When a snapshot is already held, the older one is kept and the
        /// current condition is lost.
        /// </summary>
        public void FiltersDisable()
        {
            this.FiltersRemind();
            this.RemoveFilters();
            //hier muss nicht noch getResfresht werden. das wird vom aufrufenden macher uebernommen
        }
        /// <summary>
        /// Reapplies the remembered filter to the grid. The clone is re-pointed at this grid's
        /// columns by key, because the saved condition may reference columns that were replaced
        /// since.
        /// </summary>
        public void FiltersRestore()
        {
            filterRestored = false;
            // With no snapshot held, the current condition becomes the snapshot before it is
            // removed, so the restore re-applies it.
            this.FiltersRemind();
            this.RemoveFilters();
            try
            {
                if (this.oldFilters != null)
                {
                    // The snapshot is cloned, not applied itself, so it stays unchanged and can be
                    // restored again.
                    GridEXFilterCondition filterClone = this.oldFilters.FilterCondition.Clone();
                    foreach (GridEXFilterCondition currentFilter in filterClone.Conditions)
                    {
                        // A condition whose key is no longer present keeps its old column
                        // reference.
                        if (this.RootTable.Columns.Contains(currentFilter.Column.Key))
                        {
                            currentFilter.Column = this.RootTable.Columns[currentFilter.Column.Key];
                        }
                    }
                    // The clone's own top-level column is re-pointed the same way when it has one.
                    if (filterClone.Column != null)
                    {
                        if (this.RootTable.Columns.Contains(filterClone.Column.Key))
                        {
                            filterClone.Column = this.RootTable.Columns[filterClone.Column.Key];
                        }
                    }
                    this.RootTable.FilterCondition = filterClone;
                    this.BuiltInTexts[GridEXBuiltInText.TotalRowText] = ResourceManagerIG.GetString("IC_FilterActiv");
                    // filterShowed is cleared so the forced SetFilterText below rewrites the
                    // filter row cells.
                    filterShowed = false;
                    // Called alone, this writes the filter row. Called from SetFilterText, it
                    // returns at once because isInFilterLoading is set.
                    SetFilterText(true);
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }


        #endregion


        #region Events

        /// <summary>
        /// Every column or layout change in this region saves the layout when auto-save is on.
        /// SaveGridLayout itself returns early before a layout is loaded, or while one is loading.
        /// </summary>
        protected override void OnColumnMoved(Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The base handler runs first, so the saved layout already contains the moved column.
            base.OnColumnMoved(e);

            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        protected override void OnColumnVisibleChanged(Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The base handler runs first. The filter cleanup and the save then see the new
            // visibility.
            base.OnColumnVisibleChanged(e);
            // When a column is hidden, its filter conditions are dropped, so rows are not filtered
            // by a column the user can no longer see.
            if (e.Column.Visible == false)
            {
                if (this.RootTable.FilterCondition != null)
                {
                    try
                    {
                        GridEXFilterCondition filterClone = this.RootTable.FilterCondition.FilterCondition.Clone();
                        // The conditions are copied because RemoveCondition changes the collection
                        // being iterated.
                        foreach (GridEXFilterCondition currentCondition in new ArrayList(filterClone.Conditions))
                        {
                            if (currentCondition.Column.Key == e.Column.Key)
                            {
                                filterClone.RemoveCondition(currentCondition);
                            }
                        }
                        this.RootTable.FilterCondition = filterClone;
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        protected override void OnColumnAutoSize(Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            base.OnColumnAutoSize(e);
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        protected override void OnColumnHeaderClick(Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            base.OnColumnHeaderClick(e);
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        protected override void OnSortKeysChanged(System.EventArgs e)
        {
            base.OnSortKeysChanged(e);
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        protected override void OnSizingColumn(Janus.Windows.GridEX.SizingColumnEventArgs e)
        {
            base.OnSizingColumn(e);
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        protected override void OnGroupsChanged(Janus.Windows.GridEX.GroupsChangedEventArgs e)
        {
            base.OnGroupsChanged(e);
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        /// <summary>
        /// Also reached for filter changes that SetFilterText makes. SetFilterText switches
        /// PAutoSaveLayout off meanwhile, so those changes are not saved.
        /// </summary>
        protected override void OnFilterApplied(System.EventArgs e)
        {
            base.OnFilterApplied(e);
            try
            {
                if (PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        /// <summary>
        /// ignoreFormattingRow lets callers skip per-row formatting, including error marking,
        /// during bulk work. Exceptions from the formatting handlers are swallowed so drawing
        /// continues.
        /// </summary>
        protected override void OnFormattingRow(Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
                if (ignoreFormattingRow)
                {
                    return;
                }

                // The base call raises FormattingRow. The handler wired in InitializeComponent
                // then applies error markers and icon images.
                base.OnFormattingRow(e);
            }
            catch (Exception err)
            {
                string s = err.Message;
                s = s ?? ""; //lets it compile without warning
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// The flag is remembered so that AddColumns applies the same caption style to columns
        /// added later. The upper and lower flags exclude each other.
        /// </summary>
        public void SetColumnCaptionFirstUpper()
        {
            // The lower-case flag is cleared, so only the last chosen style is applied to later
            // columns.
            setColumnCaptionFirstUpper = true;
            setColumnCaptionFirstLower = false;

            foreach (GridEXColumn currentColumn in this.RootTable.Columns)
            {
                // StringHandler rewrites each current caption. Captions set later are handled by
                // AddColumns through the remembered flag.
                currentColumn.Caption = StringHandler.GetString(currentColumn.Caption, StringStyle.FirstUpper);
            }
        }
        public void SetColumnCaptionFirstLower()
        {
            setColumnCaptionFirstUpper = false;
            setColumnCaptionFirstLower = true;

            foreach (GridEXColumn currentColumn in this.RootTable.Columns)
            {
                currentColumn.Caption = StringHandler.GetString(currentColumn.Caption, StringStyle.FirstLower);
            }
        }

        public void SetColumnMinMaxWidth(GridEXColumn pColumn, int pMinWidth, int pMaxWidth)
        {
            if (pColumn != null)
            {
                // A null column is ignored. Otherwise both limits are stored by key.
                SetColumnMinMaxWidth(pColumn.Key, pMinWidth, pMaxWidth);
            }
        }
        public void SetColumnMinMaxWidth(string pColumnKey, int pMinWidth, int pMaxWidth)
        {
            SetColumnMinWidth(pColumnKey, pMinWidth);
            SetColumnMaxWidth(pColumnKey, pMaxWidth);
        }
        public void SetColumnMaxWidth(GridEXColumn pColumn, int pWidth)
        {
            if (pColumn != null)
            {
                SetColumnMaxWidth(pColumn.Key, pWidth);
            }
        }
        public void SetColumnMaxWidth(string pColumnKey, int pWidth)
        {
            // A second call for the same key replaces the earlier limit. Nothing changes on screen
            // until EnsureWidth runs.
            maxColWidth[pColumnKey] = pWidth;
        }
        public void SetColumnMinWidth(GridEXColumn pColumn, int pWidth)
        {
            if (pColumn != null)
            {
                SetColumnMinWidth(pColumn.Key, pWidth);
            }
        }
        public void SetColumnMinWidth(string pColumnKey, int pWidth)
        {
            minColWidth[pColumnKey] = pWidth;
        }
        /// <summary>
        /// Applies the limits set by SetColumnMaxWidth and SetColumnMinWidth. The minimum is
        /// applied after the maximum, so it wins when the two conflict. With ColumnAutoResize on,
        /// the limit is set outright; otherwise the current width is only clamped.
        /// </summary>
        public void EnsureWidth()
        {
            // With no limits registered, the method returns before the auto-size pass too, so no
            // column is resized.
            if (minColWidth.Count <= 0 && maxColWidth.Count <= 0)
            {
                return;
            }

            foreach (GridEXColumn column in this.RootTable.Columns)
            {
                if (maxColWidth.ContainsKey(column.Key))
                {
                    // Example with both limits and auto-resize off: max 100 and min 150 on a
                    // column 120 wide give 100 first, then 150.
                    int newWidth = maxColWidth[column.Key];
                    if (this.ColumnAutoResize)
                    {
                        column.Width = newWidth;
                    }
                    else
                    {
                        // Example: a max of 120 on a column 200 wide gives 120; on a column 80
                        // wide it stays 80.
                        column.Width = Math.Min(newWidth, column.Width);
                    }
                }
                if (minColWidth.ContainsKey(column.Key))
                {
                    int newWidth = minColWidth[column.Key];
                    if (this.ColumnAutoResize)
                    {
                        column.Width = newWidth;
                    }
                    else
                    {
                        // Example: a minimum of 50 on a column 30 wide gives 50; on a column 80
                        // wide it stays 80.
                        column.Width = Math.Max(newWidth, column.Width);
                    }
                }
            }

            // Columns with no limits are auto-sized instead. isInFilterLoading is set meanwhile so
            // that resize events do not trigger SetFilterText.
            foreach (GridEXColumn column in this.RootTable.Columns)
            {
                if (maxColWidth.ContainsKey(column.Key) || minColWidth.ContainsKey(column.Key))
                {
                    continue;
                }

                try
                {
                    isInFilterLoading = true;
                    column.AutoSize();
                }
                finally
                {
                    isInFilterLoading = false;
                }
            }
        }
        /// <summary>
        /// Turns off automatic sizing and sizes every column once. The filter-loading flag is set
        /// around each AutoSize for the same reason as in EnsureWidth.
        /// </summary>
        public void AutoSizeColumnsAllCellsAndHeader()
        {
            // Grid-wide and per-column auto-sizing are both switched off before the one-off
            // AutoSize, so later resizes do not recompute widths.
            this.ColumnAutoSizeMode = ColumnAutoSizeMode.None;
            this.ColumnAutoResize = false;
            foreach (GridEXColumn currentCol in this.RootTable.Columns)
            {
                currentCol.AutoSizeMode = ColumnAutoSizeMode.None;
                try
                {
                    isInFilterLoading = true;
                    currentCol.AutoSize();
                }
                finally
                {
                    isInFilterLoading = false;
                }
            }
        }
        public void AutoSizeColumnsDisplayedCellsAndHeader()
        {
            // Unlike the all-cells variant, each column keeps DisplayedCellsAndHeader as its mode
            // after the one-off AutoSize.
            this.ColumnAutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.ColumnAutoResize = false;

            foreach (GridEXColumn currentCol in this.RootTable.Columns)
            {
                currentCol.AutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;
                try
                {
                    isInFilterLoading = true;
                    currentCol.AutoSize();
                }
                finally
                {
                    isInFilterLoading = false;
                }
            }
        }

        public void AddChildColumns(GridEXColumn[] pColumns)
        {
            // Array and list overloads copy into a new ArrayList and share one implementation.
            ArrayList allCols = new ArrayList(pColumns);
            AddChildColumns(allCols);
        }
        public void AddChildColumns(List<GridEXColumn> pColumns)
        {
            ArrayList allCols = new ArrayList(pColumns);
            AddChildColumns(allCols);
        }
        /// <summary>
        /// Adds a child table and takes each column's position, width and visibility from the saved
        /// layout. The saved layout is read through a hidden dummy grid. Nothing is done while the
        /// grid has no form.
        /// </summary>
        public void AddChildColumns(ArrayList pColumns)
        {
            if (this.FindForm() == null)
            {
                return;
            }
            //Fuer die inneren Spalteneinstellungen fuers Layout muss ein Dummy-GridEX benutzt werden
            string curLayout = GetActivGridExLayoutString();
            GridExIG dummyGridEX = new GridExIG();
            // The dummy grid gets its control created before the layout is loaded into it.
            dummyGridEX.CreateControl();
            try
            {
                MemoryStream streamForImportLayout = GetStream(curLayout);
                using (streamForImportLayout)
                {
                    dummyGridEX.LoadLayoutFile(streamForImportLayout);
                }
                Janus.Windows.GridEX.GridEXTable childTable = new GridEXTable();
                // The table is attached to the root before columns are added, so its index among
                // child tables is known below.
                this.RootTable.ChildTables.Add(childTable);
                foreach (GridEXColumn currentCol in pColumns)
                {
                    childTable.Columns.Add(currentCol);
                }
                // The new table's 1-based index must exist among the saved layout's child tables.
                // Otherwise the columns keep their own settings.
                int newChildTablePos = this.RootTable.ChildTables.Count;

                // aus dem Dummy-GridEX holen wir uns das passende Layout, aber nur wenn die Spalten geladen sind, die wir angeben..
                if (newChildTablePos > dummyGridEX.RootTable.ChildTables.Count)
                {
                    return;
                }
                // Example: the first added child table has index 1 and takes its settings from the
                // saved layout's child table 0.
                GridEXTable newChildTableTempLayout = dummyGridEX.RootTable.ChildTables[newChildTablePos - 1];
                foreach (GridEXColumn newActivCol in childTable.Columns)
                {
                    foreach (GridEXColumn columnForLayout in newChildTableTempLayout.Columns)
                    {
                        if (newActivCol.Key == columnForLayout.Key)
                        {
                            try
                            {
                                newActivCol.Position = columnForLayout.Position;
                            }
                            catch
                            {
                            }
                            try
                            {
                                newActivCol.Width = columnForLayout.Width;
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Visible and ShowInFieldChooser are only ever narrowed from true
                                // to false. A column the code hides stays hidden whatever the
                                // layout says.
                                if (newActivCol.Visible)
                                {
                                    newActivCol.Visible = columnForLayout.Visible;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (newActivCol.ShowInFieldChooser)
                                {
                                    newActivCol.ShowInFieldChooser = columnForLayout.ShowInFieldChooser;
                                }
                            }
                            catch
                            {
                            }
                            // The first key match ends the inner search. Later saved columns with
                            // the same key are ignored.
                            break;
                        }
                    }

                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
            finally
            {
                try
                {
                    // The dummy grid is always disposed, including on the early return.
                    dummyGridEX.Dispose();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// The four arrays are read in parallel by index. Caption.Length sets the count, so the
        /// other arrays must be at least that long.
        /// </summary>
        public void AddColumns(string[] Key, string[] Caption, string[] DataMember, bool[] Visible)
        {
            // Columns are visible unless the flag is false. A true flag never overrides a column's
            // default.
            Janus.Windows.GridEX.GridEXColumn[] columnArray = new Janus.Windows.GridEX.GridEXColumn[Caption.Length];
            for (int i = 0; i <= Caption.Length - 1; i++)
            {
                Janus.Windows.GridEX.GridEXColumn newCol = new GridEXColumn();
                newCol.Key = Key[i];
                newCol.Caption = Caption[i];
                newCol.DataMember = DataMember[i];
                if (Visible[i] == false)
                {
                    newCol.Visible = false;
                }
                columnArray[i] = newCol;
            }

            AddColumns(columnArray);
        }
        /// <summary>
        /// Copying into a new ArrayList keeps the duplicate removal below from touching the
        /// caller's array.
        /// </summary>
        public void AddColumns(params Janus.Windows.GridEX.GridEXColumn[] pColumns)
        {
            this.AddColumns(new ArrayList(pColumns));
        }
        public void AddColumns(List<GridEXColumn> pColumns)
        {
            this.AddColumns(new ArrayList(pColumns));
        }
        /// <summary>
        /// Adds the initial column set and then loads the saved layout. Once the grid already has
        /// columns, the call does nothing; Clear must run first to replace them.
        /// </summary>
        public void AddColumns(ArrayList pColumns)
        {
            // The ArrayList overload works on the caller's list itself, so duplicate removal
            // changes that list.
            if (pColumns == null)
            {
                return;
            }

            if (this.RootTable.Columns.Count > 0)
            {
                return;
            }

            #region current LayoutLayout fuer Rücksetzen retten
            // The layout before any columns are added serves as the default for ResetToStandard
            // and SetDefaults.
            defaultLayout = GetLayoutStringForSave();
            #endregion

            // Both flags are reset, so SaveGridLayout and SetFilterText stay inactive until the
            // layout has been applied.
            filterShowed = false;
            layoutLoaded = false;

            // When a checkbox column and another column share a key, the non-checkbox one is
            // removed and logged. Only the first such duplicate per key is removed.
            foreach (GridEXColumn currentCol in new ArrayList(pColumns))
            {
                if (currentCol.ColumnType == ColumnType.CheckBox)
                {
                    foreach (GridEXColumn currentCol1 in pColumns)
                    {
                        if (currentCol.Key == currentCol1.Key &&
                            currentCol1.ColumnType != ColumnType.CheckBox)
                        {
                            // The break leaves the inner loop right after the Remove, so that loop
                            // never continues over the changed list. The outer loop walks a copy.
                            pColumns.Remove(currentCol1);
                            LoggerIG.Info(this,
                               "Grid-AddColumns Key: {0} doppelt. ", new object[] { currentCol1.Key });
                            break;
                        }

                    }
                }

            }

            #region Standard-Reihenfolge fuer Rücksetzen retten
            // Copies are taken of key, visibility, image and field-chooser flag. Later layout
            // changes to the live columns therefore do not alter the default order.
            defaultColumnOrder.Clear();
            foreach (GridEXColumn currentCol in pColumns)
            {
                GridEXColumn currentColCopy = new GridEXColumn();
                currentColCopy.Key = currentCol.Key;
                currentColCopy.Visible = currentCol.Visible;
                currentColCopy.Image = currentCol.Image;
                currentColCopy.ShowInFieldChooser = currentCol.ShowInFieldChooser;
                defaultColumnOrder.Add(currentColCopy);
            }
            #endregion
            foreach (GridEXColumn currentCol in pColumns)
            {
                this.RootTable.Columns.Add(currentCol);
            }
            // AllowSort false is pushed to the new columns, since the setter reached only the
            // columns present when it ran.
            if (allowSort == false)
            {
                foreach (GridEXColumn currentCol in this.RootTable.Columns)
                {
                    currentCol.AllowSort = this.allowSort;
                }
            }
            // At most one of the two flags is set, so at most one caption style is applied.
            if (setColumnCaptionFirstLower)
            {
                this.SetColumnCaptionFirstLower();
            }
            if (setColumnCaptionFirstUpper)
            {
                this.SetColumnCaptionFirstUpper();
            }

            // Re-running the setters applies a disabled grouping or filter to the new columns.
            this.AllowGrouping = this.allowGrouping;
            this.AllowFilter = this.allowFilter;

            // Without a form or a window handle, the layout cannot be loaded yet. It is deferred
            // until a parent gets a form or a handle. This is skipped when the call stack contains
            // the two Outlook code paths, which load at once.
            if ((this.FindForm() == null || (this.Created == false && this.IsHandleCreated == false)) &&
                !Environment.StackTrace.ToLower().Contains("Outlook.vb".ToLower()) &&
                !Environment.StackTrace.ToLower().Contains("ECaseNetCtl.Outlook.".ToLower()))
            {
                //dies passiert, wenn man eine Grid ohne Form nimmt

                #region delayed Laden des Grids, wird ausgelöst durch ein HandleCreated des parents
                //Dieser Teil ist im Designer nicht noetig, da dort alles im OnPaint abgewickelt wird

                delayedLoadLayout = GetLayoutStringForSave();

                // The control to watch is the one ControlHelperIG returns. With none, nothing is
                // subscribed and the deferred layout waits.
                Control c = ControlHelperIG.GetParentControl(this, true);
                if (c != null)
                {
                    // A parent other than the form, and not an MDI container, is watched for
                    // ParentChanged until it lands on a form. Otherwise the handle creation of the
                    // parent, or of the grid under an MDI container, triggers the load.
                    if (c != this.FindForm() &&
                        !(c is Form && ((Form)c).IsMdiContainer))
                    {
                        #region ParentChanged auf Parent
                        // The handler is removed before it is added, so it is never attached
                        // twice.
                        c.ParentChanged -= new EventHandler(GridExIG_ParentChanged);
                        c.ParentChanged += new EventHandler(GridExIG_ParentChanged);
                        #endregion
                    }
                    else
                    {
                        #region Handlecreated auf Parent
                        if (c is Form && ((Form)c).IsMdiContainer && !this.Created)
                        {
                            this.HandleCreated -= new EventHandler(f_HandleCreated);
                            this.HandleCreated += new EventHandler(f_HandleCreated);
                        }
                        else
                        {
                            c.HandleCreated -= new EventHandler(f_HandleCreated);
                            c.HandleCreated += new EventHandler(f_HandleCreated);
                        }
                        #endregion
                    }
                }

                #endregion
                // layoutLoaded stays false until the deferred load runs, so SaveGridLayout does
                // nothing meanwhile.
                return;
            }
            else
            {
                if (layoutLoaded == false)
                {
                    // With a form and a handle, the saved layout is applied now, or marked loaded
                    // when loading is suppressed.
                    this.LoadSavedLayout();
                }
                else
                {
                    CheckFormatConditions();
                }
            }
        }

        /// <summary>
        /// Runs the deferred layout load once the watched parent sits on a form. If that form has
        /// no handle yet, the load waits for its HandleCreated.
        /// </summary>
        private void GridExIG_ParentChanged(object sender, System.EventArgs e)
        {
            if (this.FindForm() != null)
            {
                // Changed Event soll nichtmehr verfolgt werden,
                //darunter koennen sich die Groessen der einzelnen Controls veraendern, was Resizes zur folge haette
                try
                {
                    ((Control)sender).ParentChanged -= new EventHandler(GridExIG_ParentChanged);
                }
                catch
                {
                }

                // The sender's form is checked. When it has no handle yet, the load moves to that
                // form's HandleCreated.
                Form f = ((Control)sender).FindForm();
                if (f != null && !f.IsHandleCreated)
                {
                    f.HandleCreated -= new EventHandler(f_HandleCreated);
                    f.HandleCreated += new EventHandler(f_HandleCreated);
                }
                else if (StringHandler.IsFilled(delayedLoadLayout))
                {
                    LoadSavedLayout();
                    // LoadLayout has already cleared it after comparing states. Clearing it again
                    // here keeps later calls inert.
                    delayedLoadLayout = null;
                }
            }
        }
        /// <summary>
        /// One-shot handler: it detaches itself first, then runs the deferred load if one is
        /// pending.
        /// </summary>
        private void f_HandleCreated(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    ((Control)sender).HandleCreated -= new EventHandler(f_HandleCreated);
                }
                catch
                {
                }
                // A second HandleCreated, from a recreated handle, finds nothing pending and does
                // nothing.
                if (StringHandler.IsFilled(delayedLoadLayout))
                {
                    LoadSavedLayout();
                    delayedLoadLayout = null;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the key is not in the root table.
        /// </summary>
        public GridEXColumn FindColumn(string pKey)
        {
            if (this.RootTable.Columns.Contains(pKey))
            {

                return this.RootTable.Columns[pKey];

            }
            return null;
        }

        public void SetVisibility(GridEXColumn pGridEXColumn, bool pVisible, bool pShowInFieldChooser)
        {
            SetVisible(pGridEXColumn, pVisible);
            SetShowInFieldChooser(pGridEXColumn, pShowInFieldChooser);
        }
        public void SetVisibility(string pKey, bool pVisible, bool pShowInFieldChooser)
        {
            SetVisible(pKey, pVisible);
            SetShowInFieldChooser(pKey, pShowInFieldChooser);
        }

        /// <summary>
        /// The column's key is used, so a column object from another grid works if the key matches.
        /// </summary>
        public void SetVisible(GridEXColumn pGridEXColumn, bool pVisible)
        {
            SetVisible(pGridEXColumn.Key, pVisible);
        }
        /// <summary>
        /// The default column order is updated too, so a later reset to defaults keeps this
        /// visibility.
        /// </summary>
        public void SetVisible(string pKey, bool pVisible)
        {
            if (this.RootTable.Columns.Contains(pKey))
            {
                GridEXColumn col = this.RootTable.Columns[pKey];
                col.Visible = pVisible;
            }

            foreach (GridEXColumn currentCol in defaultColumnOrder)
            {
                if (currentCol.Key.Equals(pKey))
                {
                    currentCol.Visible = pVisible;
                }
            }
        }
        public void SetShowInFieldChooser(GridEXColumn pGridEXColumn, bool pShow)
        {
            SetShowInFieldChooser(pGridEXColumn.Key, pShow);
        }
        public void SetShowInFieldChooser(string pKey, bool pShow)
        {
            if (this.RootTable.Columns.Contains(pKey))
            {
                GridEXColumn col = this.RootTable.Columns[pKey];
                col.ShowInFieldChooser = pShow;
            }

            // As with SetVisible, the recorded default follows the change, so
            // SetDefaultColumnOrder re-applies it.
            foreach (GridEXColumn currentCol in defaultColumnOrder)
            {
                if (currentCol.Key.Equals(pKey))
                {
                    currentCol.ShowInFieldChooser = pShow;
                }
            }
        }
        /// <summary>
        /// Applies to every root column present now.
        /// </summary>
        public void SetSelectable(bool pSelectable)
        {
            ArrayList allCols = new ArrayList(this.RootTable.Columns);
            SetSelectable(pSelectable, (GridEXColumn[])allCols.ToArray(typeof(GridEXColumn)));
        }
        public void SetSelectable(bool pSelectable, params GridEXColumn[] pCols)
        {
            // A null column array gives an empty key list. Only the AllowEdit switch then takes
            // effect.
            ArrayList allColKeys = new ArrayList();
            if (pCols != null)
            {
                foreach (GridEXColumn currendCol in pCols)
                {
                    allColKeys.Add(currendCol.Key);
                }
            }
            SetSelectable(pSelectable, (string[])allColKeys.ToArray(typeof(string)));
        }
        /// <summary>
        /// Any selectability change forces the grid editable. Otherwise cells could not become
        /// current.
        /// </summary>
        public void SetSelectable(bool pSelectable, params string[] pColKeys)
        {
            if (this.AllowEdit == InheritableBoolean.False)
            {
                this.AllowEdit = InheritableBoolean.True;
            }
            if (pColKeys != null)
            {
                ArrayList allColKeys = new ArrayList(pColKeys);
                foreach (GridEXColumn currentCol in this.RootTable.Columns)
                {
                    if (allColKeys.Contains(currentCol.Key))
                    {
                        // SelectableCells follows the flag: All when selectable, None when not.
                        currentCol.Selectable = pSelectable;
                        if (pSelectable)
                        {
                            currentCol.SelectableCells = SelectableCells.All;
                        }
                        else
                        {
                            currentCol.SelectableCells = SelectableCells.None;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies to every root column present now.
        /// </summary>
        public void SetSelectableCells(SelectableCells pSelectableCells)
        {
            ArrayList allCols = new ArrayList(this.RootTable.Columns);
            SetSelectableCells(pSelectableCells, (GridEXColumn[])allCols.ToArray(typeof(GridEXColumn)));
        }
        public void SetSelectableCells(SelectableCells pSelectableCells, params GridEXColumn[] pCols)
        {
            ArrayList allColKeys = new ArrayList();
            if (pCols != null)
            {
                foreach (GridEXColumn currendCol in pCols)
                {
                    allColKeys.Add(currendCol.Key);
                }
            }
            SetSelectableCells(pSelectableCells, (string[])allColKeys.ToArray(typeof(string)));
        }
        /// <summary>
        /// Like SetSelectable, this forces AllowEdit on when it was off, because cells must be
        /// editable to become current.
        /// </summary>
        public void SetSelectableCells(SelectableCells pSelectableCells, params string[] pColKeys)
        {
            if (this.AllowEdit == InheritableBoolean.False)
            {
                this.AllowEdit = InheritableBoolean.True;
            }
            if (pColKeys != null)
            {
                ArrayList allColKeys = new ArrayList(pColKeys);
                foreach (GridEXColumn currentCol in this.RootTable.Columns)
                {
                    if (allColKeys.Contains(currentCol.Key))
                    {
                        // A listed column is always marked selectable, and its cells follow
                        // pSelectableCells.
                        currentCol.Selectable = true;
                        currentCol.SelectableCells = pSelectableCells;
                        if (this.CurrentColumn != null &&
                            this.CurrentColumn.Key.Equals(currentCol.Key) &&
                            (pSelectableCells != SelectableCells.None || pSelectableCells != SelectableCells.Row))
                        {
                            this.CurrentColumn = null;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Hides the base method. Calls through a GridEX-typed reference skip the width limits. The
        /// flag guards the base sizing, then EnsureWidth applies the min and max widths and sizes
        /// unconstrained columns itself.
        /// </summary>
        public void AutoSizeColumns()
        {
            try
            {
                isInFilterLoading = true;
                base.AutoSizeColumns();
                EnsureWidth();
            }
            finally
            {
                isInFilterLoading = false;
            }
        }
        public bool ResetToStandard(bool pWithWarn)
        {
            // Forwards with pForce false, so the user is asked before the reset.
            return ResetToStandard(pWithWarn, false);
        }
        /// <summary>
        /// Resets to the standard layout. Unless pForce is set, the user confirms first. The user
        /// is also asked whether to keep keyed format conditions that the standard layout lacks.
        /// Returns false when cancelled or on error.
        /// </summary>
        public bool ResetToStandard(bool pWithWarn, bool pForce)
        {
            try
            {

                if (!pForce)
                {
                    string message = ResourceManagerIG.GetString("IC_AskResetGridexLayout");
                    string caption = ResourceManagerIG.GetString("IC_Reset", StringStyle.FirstUpper, (string)null);
                    if (System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.No)
                    {
                        // Declining returns false before anything is collected or deleted.
                        return false;
                    }
                }

                #region remember some lists

                #region init
                List<string> allTypes = new List<string>();
                List<string> allDefaultTypes = new List<string>();
                Dictionary<string, GridEXFormatCondition> defGridexConditions = new Dictionary<string, GridEXFormatCondition>();
                #endregion

                #region retrieve activ grid default FormatConditions
                // Collects the user's keyed format conditions, except the "##temp##" key, to
                // compare them with the standard layout.
                if (isInStandardMode == false && !pForce)
                {
                    // Only user conditions are collected. A forced reset, or a grid in standard
                    // mode, keeps none.
                    foreach (GridEXFormatCondition currentCondition in this.RootTable.FormatConditions)
                    {
                        if (StringHandler.IsFilled(currentCondition.Key) && currentCondition.Key != "##temp##")
                        {
                            defGridexConditions[currentCondition.Key] = currentCondition;
                            if (!(allTypes.Contains(currentCondition.Key)))
                            {
                                // Keys are lower-cased here and in the comparison below, so the
                                // match with the standard layout ignores case.
                                allTypes.Add(currentCondition.Key.ToLower());
                                allDefaultTypes.Add(currentCondition.Key.ToLower());
                            }

                        }
                    }
                }
                #endregion

                #region retrieve standard grid default FormatConditions
                if (defGridexConditions.Count > 0)
                {
                    // A temporary grid loads the standard layout so its conditions can be read
                    // without touching this grid.
                    GridExIG tempGrid = new GridExIG();
                    using (tempGrid)
                    {
                        tempGrid.CreateControl();
                        // Passing true makes the temporary grid take its columns from the layout,
                        // since it has none. Without them no keyed condition could be matched to a
                        // column.
                        tempGrid.LoadLayout(GetLayoutString(true), true);

                        foreach (GridEXFormatCondition currentCondition in tempGrid.RootTable.FormatConditions)
                        {
                            // A condition that the standard layout already has needs no keeping.
                            // Whatever remains in allTypes exists only in the user layout.
                            if (StringHandler.IsFilled(currentCondition.Key) && allTypes.Contains(currentCondition.Key.ToLower()))
                            {
                                allTypes.Remove(currentCondition.Key.ToLower());
                            }
                        }
                        if (allTypes.Count > 0)
                        {

                            DialogResult res = System.Windows.Forms.MessageBox.Show(
                                ResourceManagerIG.GetString("IC_KeepGridexCondition"),
                                ResourceManagerIG.GetString("IC_Delete"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                            if (res == System.Windows.Forms.DialogResult.No)
                            {
                                // On No, nothing is kept, and the standard layout's own conditions
                                // stay.
                                defGridexConditions.Clear();
                            }

                        }
                        else
                        {
                            // Every user condition also exists in the standard layout, so nothing
                            // needs to be re-added.
                            defGridexConditions.Clear();
                        }
                    }
                }
                #endregion

                #endregion

                #region delete old layout
                // The user layout is deleted and the filters cleared before the defaults load, so
                // nothing from the old layout survives.
                DeleteGridLayout(false);
                FiltersRemove(false);
                #endregion

                #region set standard layout
                // SetDefaults resets order, sort, groups and styles first. The default layout is
                // then copied over them.
                SetDefaults();
                LoadLayout(true);
                #endregion


                #region set FormatConditions
                if (defGridexConditions.Values.Count > 0)
                {
                    // The standard conditions are replaced by the kept ones, re-pointed at this
                    // grid's columns by key. The result is saved at once.
                    foreach (GridEXFormatCondition currentCondition in new ArrayList(this.RootTable.FormatConditions))
                    {
                        if (StringHandler.IsFilled(currentCondition.Key))
                        {
                            this.RootTable.FormatConditions.Remove(currentCondition);
                        }
                    }
                    foreach (GridEXFormatCondition currentCondition in defGridexConditions.Values)
                    {
                        try
                        {
                            GridEXFormatCondition cloneCondition = currentCondition.Clone();
                            if (this.RootTable.Columns.Contains(currentCondition.Column.Key))
                            {
                                cloneCondition.Column = this.RootTable.Columns[currentCondition.Column.Key];
                                this.RootTable.FormatConditions.Add(cloneCondition);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Saves at once, so the kept conditions are part of the user layout.
                    SaveGridLayout();
                }
                #endregion

            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
                // Errors are logged and reported as false. The grid may be partly reset.
                return false;
            }
            finally
            {
            }
            return true;
        }

        public void AddMultiCheckBoxColumn(GridEXColumn pColumn)
        {
            // Forwards the column's key. A null column throws.
            AddMultiCheckBoxColumn(pColumn.Key);
        }
        public void AddMultiCheckBoxColumn(string pColumnKey)
        {
            // Keys are not de-duplicated. The Space shortcut in KeyDown acts only while the list
            // holds exactly one entry.
            multiCheckBoxColumns.Add(pColumnKey);
        }


        /// <summary>
        /// Default items follow the application items, with a separator only when both groups are
        /// non-empty.
        /// </summary>
        private void AddDefaultMenuItems()
        {
            // The separator is added only when the strip already has items and there are default
            // items to follow.
            if (this.contextMenuStrip.Items.Count > 0 && defaultMenus.Count > 0)
            {
                this.contextMenuStrip.Items.Add(new ToolStripSeparator());
            }
            this.contextMenuStrip.Items.AddRange((ToolStripItem[])defaultMenus.ToArray(typeof(ToolStripItem)));
        }
        public void ClearUCContextMenu()
        {
            // Both public clear methods dispose all items of the three lists and empty them.
            ClearUCContextMenu(false);
        }
        public void ClearApplContextMenu()
        {
            ClearApplContextMenu(false);
        }
        private void ClearUCContextMenu(bool pForUseCaseRefresh)
        {
            // Clears the same three lists as ClearApplContextMenu.
            ClearApplContextMenu(pForUseCaseRefresh);
        }
        /// <summary>
        /// With pForUseCaseRefresh, only items whose Tag is an IUCMenuItem are disposed. All items
        /// are still removed from the strip and from the three lists.
        /// </summary>
        private void ClearApplContextMenu(bool pForUseCaseRefresh)
        {
            #region dispose menuitems
            System.Collections.ArrayList allMenus = new System.Collections.ArrayList(ucMenus);
            allMenus.AddRange(applMenus);
            allMenus.AddRange(applDefaultMenus);

            foreach (ToolStripItem currentAppliMenu in allMenus)
            {
                // Without the flag every item is disposed. With it, only use-case items are, and
                // the others survive for re-adding.
                if (!pForUseCaseRefresh ||
                    (pForUseCaseRefresh && currentAppliMenu.Tag != null
                                       && currentAppliMenu.Tag is IUCMenuItem))
                {
                    DisposeIG.DisposeControls(currentAppliMenu, true);
                }
                // Items are removed from the strip whether or not they were disposed.
                if (this.contextMenuStrip.Items.Contains(currentAppliMenu))
                {
                    this.contextMenuStrip.Items.Remove(currentAppliMenu);
                }
            }
            ucMenus.Clear();
            applMenus.Clear();
            applDefaultMenus.Clear();
            #endregion
        }

        /// <summary>
        /// After this the built-in submenus are no longer added on opening. The items themselves
        /// are not disposed here.
        /// </summary>
        public void ClearDefaultContextMenu()
        {
            defaultMenus.Clear();
        }

        /// <summary>
        /// Items are only detached, not disposed. The lists keep them, and ShowContextMenu adds
        /// them again.
        /// </summary>
        private void ClearContextMenus()
        {
            if (contextMenuStrip != null)
            {
                contextMenuStrip.Items.Clear();
            }
        }

        /// <summary>
        /// Returns items flattened depth-first, each submenu's children before the submenu itself.
        /// Null entries are skipped, and any exception returns what was collected so far.
        /// </summary>
        private ArrayList GetMenuItems(ArrayList pMenuItems)
        {
            ArrayList al = new ArrayList();
            try
            {
                // A copy is walked, so the caller's list stays unchanged even if an item is
                // removed elsewhere during the walk.
                foreach (ToolStripItem currentAppliMenu in new ArrayList(pMenuItems))
                {
                    if (currentAppliMenu != null)
                    {
                        if (currentAppliMenu is ToolStripMenuItem)
                        {
                            if (((ToolStripMenuItem)currentAppliMenu).DropDownItems.Count > 0)
                            {
                                al.AddRange(GetMenuItems(new ArrayList(((ToolStripMenuItem)currentAppliMenu).DropDownItems)));
                            }
                        }
                        al.Add(currentAppliMenu);
                    }
                }
            }
            catch (Exception)
            {
            }
            return al;
        }

        /// <summary>
        /// Disposes the strip's current items and every item in the four lists, each recursively.
        /// </summary>
        private void DisposeMenuItems()
        {

            if (contextMenuStrip != null)
            {
                DisposeMenuItems(new ArrayList(contextMenuStrip.Items));
            }
            DisposeMenuItems(defaultMenus);
            DisposeMenuItems(ucMenus);
            DisposeMenuItems(applMenus);
            DisposeMenuItems(applDefaultMenus);
        }

        /// <summary>
        /// Recursively disposes items, children first. Tags are cleared before disposal. The list
        /// is copied so disposal cannot change the collection being iterated.
        /// </summary>
        private void DisposeMenuItems(ArrayList pMenuItems)
        {
            try
            {
                foreach (ToolStripItem currentAppliMenu in new ArrayList(pMenuItems))
                {
                    if (currentAppliMenu != null)
                    {
                        if (currentAppliMenu is ToolStripMenuItem)
                        {
                            // Children are disposed before their submenu, and the drop-down
                            // collection is emptied after.
                            if (((ToolStripMenuItem)currentAppliMenu).DropDownItems.Count > 0)
                            {
                                DisposeMenuItems(new ArrayList(((ToolStripMenuItem)currentAppliMenu).DropDownItems));
                            }
                            ((ToolStripMenuItem)currentAppliMenu).DropDownItems.Clear();
                        }
                        #region dispose Item
                        currentAppliMenu.Tag = null;
                        DisposeIG.DisposeControls(currentAppliMenu, true);
                        #endregion
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public void SetApplContextMenuVisible(bool pVisible)
        {
            // -2 matches every object type, so all application items with an info tag are shown or
            // hidden.
            SetApplContextMenuVisible(pVisible, -2);
        }
        public void SetApplContextMenuVisible(bool pVisible, int pObjectTyp)
        {
            // ProcessTyp.All matches every process type.
            SetApplContextMenuVisible(pVisible, pObjectTyp, Ch.Norrolix.Services.ProcessTyp.All);
        }
        /// <summary>
        /// A pObjectTyp of -2 matches every object type. ProcessTyp.All among the arguments matches
        /// every process type. A null params array counts as All.
        /// </summary>
        public void SetApplContextMenuVisible(bool pVisible, int pObjectTyp, params ProcessTyp[] pProcesstypen)
        {
            #region get processes from params
            List<ProcessTyp> allProcesstypen = new List<ProcessTyp>();
            if (pProcesstypen != null)
            {
                allProcesstypen.AddRange(pProcesstypen);
            }
            else
            {
                allProcesstypen.Add(ProcessTyp.All);
            }
            #endregion

            #region setting ober-Menus
            // Items without a ToolStripMenuInfo tag are left unchanged.
            foreach (ToolStripItem currentItem in applMenus)
            {
                if (currentItem.Tag != null && currentItem.Tag is ToolStripMenuInfo)
                {
                    ToolStripMenuInfo tinfo = (ToolStripMenuInfo)currentItem.Tag;
                    if (tinfo.PIsSeparator == true)
                    {
                        continue;
                    }

                    // Example: with pObjectTyp 5, only items tagged with type 5 change; with -2,
                    // all do.
                    if (tinfo.PObjectTyp == pObjectTyp || pObjectTyp == -2)
                    {
                        if (allProcesstypen.Contains(tinfo.PProcesstyp) || allProcesstypen.Contains(ProcessTyp.All))
                        {
                            currentItem.Available = pVisible;
                        }
                    }
                }
            }
            #endregion

            #region setting Separator im Ober-Menu
            // A separator is shown only when some visible non-separator item has the same object
            // type. Otherwise it would head an empty group.
            List<int> allMenuObjectTypes = new List<int>();
            // The object types of the visible non-separator items are collected to decide which
            // separators to show.
            foreach (ToolStripItem currentItem in applMenus)
            {
                if (currentItem.Available)
                {
                    ToolStripMenuInfo tinfo = currentItem.Tag as ToolStripMenuInfo;
                    if (tinfo == null || tinfo.PIsSeparator == true)
                    {
                        continue;
                    }
                    allMenuObjectTypes.Add(tinfo.PObjectTyp);
                }
            }
            foreach (ToolStripItem currentItem in applMenus)
            {
                // Items without a ToolStripMenuInfo tag are skipped here, as in the first loop.
                ToolStripMenuInfo tinfo = currentItem.Tag as ToolStripMenuInfo;
                if (tinfo == null)
                {
                    continue;
                }
                // An item counts as a separator by its info flag or by its type. Both are hidden
                // first and shown again only for a type in use.
                if (tinfo.PIsSeparator || currentItem is ToolStripSeparator)
                {
                    currentItem.Available = false;

                    // Example: a separator tagged with type 5 stays visible while a type-5 item is
                    // visible, and is hidden once every type-5 item is hidden.
                    if (allMenuObjectTypes.Contains(tinfo.PObjectTyp))
                    {
                        currentItem.Available = true;
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns the tag of the first matching application item. When none matches, returns a
        /// new, unattached info for that object and process type.
        /// </summary>
        public ToolStripMenuInfo GetApplContextMenuInfo(int pObjectTyp, ProcessTyp pProcessTyp)
        {
            List<ToolStripMenuInfo> allInfos = new List<ToolStripMenuInfo>();
            foreach (ToolStripItem currentItem in applMenus)
            {
                if (currentItem.Tag != null && currentItem.Tag is ToolStripMenuInfo)
                {

                    ToolStripMenuInfo tinfo = (ToolStripMenuInfo)currentItem.Tag;
                    if (tinfo.PObjectTyp == pObjectTyp && tinfo.PProcesstyp == pProcessTyp)
                    {
                        return tinfo;
                    }
                }
            }
            // The returned new info is not added to any item, so changing it has no effect on the
            // menu.
            return new ToolStripMenuInfo(pObjectTyp, pProcessTyp);
        }

        public void AddApplContextMenu(ToolStripItem[] pApplMenuItems)
        {
            // Replaces the whole set: all current items are disposed first. Each new item is added
            // with pShowEvenNothingSelected true, so it also appears when no row is current.
            ClearApplContextMenu();
            foreach (ToolStripItem currentItem in pApplMenuItems)
            {
                AddApplContextMenu(currentItem, true);
            }
        }
        /// <summary>
        /// With pForUseCaseRefresh, the previous application and default items are added back after
        /// the new ones. That call therefore extends the menu instead of replacing it.
        /// </summary>
        private void AddApplContextMenu(ToolStripItem[] pApplMenuItems, bool pForUseCaseRefresh)
        {
            System.Collections.ArrayList oldApplMenus = new System.Collections.ArrayList();
            System.Collections.ArrayList oldApplDefaultMenus = new System.Collections.ArrayList();
            if (pForUseCaseRefresh)
            {
                #region keep oldvalues
                oldApplMenus.AddRange(applMenus);
                oldApplDefaultMenus.AddRange(applDefaultMenus);
                #endregion
            }
            // With the flag, only use-case items are disposed. The saved old lists are added back
            // after the new items.
            ClearApplContextMenu(pForUseCaseRefresh);
            foreach (ToolStripItem currentItem in pApplMenuItems)
            {
                AddApplContextMenu(currentItem, true);
            }
            if (pForUseCaseRefresh)
            {
                #region restore oldvalues
                applMenus.AddRange(oldApplMenus);
                applDefaultMenus.AddRange(oldApplDefaultMenus);
                #endregion
            }
        }
        /// <summary>
        /// Items tagged IUCMenuItem go to the use-case list, which is always shown. All others are
        /// application items. pShowEvenNothingSelected also lists the item for when no data row is
        /// current.
        /// </summary>
        public void AddApplContextMenu(ToolStripItem pApplMenuItem, bool pShowEvenNothingSelected)
        {
            // The item is stored itself, not copied. The same instance can sit in applMenus and
            // applDefaultMenus.
            if (pApplMenuItem.Tag != null && pApplMenuItem.Tag is IUCMenuItem)
            {
                this.ucMenus.Add(pApplMenuItem);
            }
            else
            {
                applMenus.Add(pApplMenuItem);
                if (pShowEvenNothingSelected)
                {
                    applDefaultMenus.Add(pApplMenuItem);
                }
            }
        }
        /// <summary>
        /// Runs on every opening. The submenu is added after the application items, and the start
        /// text gains a suffix while a simulation runs.
        /// </summary>
        private void AddSimulationContextMenus()
        {
            if (PWithSimulationContextMenu)
            {
                string appendix = "";
                if (DateTimeHandler.PSimulationRunning)
                {
                    appendix = " (running)";
                }
                this.contextMenuStrip.Items.Add(this.tsmDateSimulation);
                miStartSimulationDate.Text = ResourceManagerIG.GetString("IC_StartSimulationDate") + appendix;
                tsmDateSimulation.Available = true;
            }
        }
        /// <summary>
        /// The delete item appears only when it is enabled, deletion is allowed, and a data row is
        /// selected.
        /// </summary>
        private void AddGridActionMenus()
        {
            bool hasActionMenu = false;

            // AllowDelete must be exactly True; Default does not count.
            if (PShowDeleteMenu && this.AllowDelete == InheritableBoolean.True && this.DataRowSelected())
            {
                this.contextMenuStrip.Items.Add(this.tsmDelete);
                tsmDelete.Available = true;
            }

            if (hasActionMenu)
            {
                this.contextMenuStrip.Items.Add(new ToolStripSeparator());
            }
        }

        /// <summary>
        /// When the first item's PPgModus is -1, the second item is returned instead. Items without
        /// a TutorisMenuItemInfo tag yield null.
        /// </summary>
        public ToolStripMenuItem GetFirstApplMenuItem()
        {
            // Only the first item's tag decides. The second item is returned without checking its
            // tag.
            if (applMenus != null && applMenus.Count > 0)
            {
                ToolStripMenuItem item = applMenus[0] as ToolStripMenuItem;
                if (item != null && item.Tag != null
                    && item.Tag is Ch.Norrolix.Services.TutorisMenuItemInfo)
                {
                    if (((Ch.Norrolix.Services.TutorisMenuItemInfo)item.Tag).PPgModus != -1)
                    {
                        return ((ToolStripMenuItem)applMenus[0]);
                    }
                    else if (applMenus.Count > 1)
                    {
                        return applMenus[1] as ToolStripMenuItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Items whose PPgModus is -1 are never matched by name.
        /// </summary>
        public ToolStripMenuItem GetApplMenuItem(string pMenuItemName)
        {
            if (applMenus != null && applMenus.Count > 0)
            {
                foreach (ToolStripItem item in applMenus)
                {
                    ToolStripMenuItem currentItem = item as ToolStripMenuItem;
                    if (currentItem != null && currentItem.Tag != null
                        && currentItem.Tag is Ch.Norrolix.Services.TutorisMenuItemInfo)
                    {
                        if (((Ch.Norrolix.Services.TutorisMenuItemInfo)currentItem.Tag).PPgModus != -1)
                        {
                            if (currentItem.Name == pMenuItemName)
                            {
                                return currentItem;
                            }
                        }
                    }
                }
            }
            return null;
        }

        public void PerformFirstApplMenuItemClick()
        {
            // The same choice as GetFirstApplMenuItem, so a leading item with PPgModus -1 is
            // passed over.
            ToolStripMenuItem first = GetFirstApplMenuItem();
            if (first != null && first.Tag is Ch.Norrolix.Services.TutorisMenuItemInfo)
            {
                Ch.Norrolix.Services.TutorisMenuItemInfo info = (Ch.Norrolix.Services.TutorisMenuItemInfo)first.Tag;
                if (info.PPgModus > 1)//1 ist in Grow-Grids auf clickparent gestellt
                {
                    first.PerformClick();
                }
            }
        }
        public void PerformApplMenuItemClick(string pMenuItemName)
        {
            // Clicks only an item whose PPgModus is above 1. Other matching items are found but
            // not clicked.
            ToolStripMenuItem menuItem = GetApplMenuItem(pMenuItemName);
            if (menuItem != null && menuItem.Tag is TutorisMenuItemInfo)
            {
                Ch.Norrolix.Services.TutorisMenuItemInfo info = (Ch.Norrolix.Services.TutorisMenuItemInfo)menuItem.Tag;
                if (info.PPgModus > 1)//1 ist in Grow-Grids auf clickparent gestellt
                {
                    menuItem.PerformClick();
                }
            }
        }
        /// <summary>
        /// Reading returns base.Row. Writing goes through SelectRow instead of setting Row
        /// directly.
        /// </summary>
        public int RowPos
        {
            get
            {
                return base.Row;
            }
            set
            {
                SelectRow(value);
            }
        }
        /// <summary>
        /// Colours every row, including child and total rows. Errors are swallowed.
        /// </summary>
        public void SetRowColor()
        {
            CheckHandle();
            try
            {
                GridEXRow[] rows = GetRows();
                foreach (GridEXRow currentRow in rows)
                {
                    SetRowColor(currentRow);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A selected row gets light sky blue and any other row the system light colour. Either way
        /// the style replaces the row's existing style.
        /// </summary>
        public void SetRowColor(GridEXRow r)
        {
            // A new style object is used on each call, so a row's previous style, including the
            // red error fore colour, is replaced.
            GridEXFormatStyle fs = new GridEXFormatStyle();
            if (r.Selected)
            {
                fs.BackColor = System.Drawing.Color.LightSkyBlue;
                r.RowStyle = fs;
            }
            else
            {
                fs.BackColor = SystemColors.ControlLightLight;
            }
            r.RowStyle = fs;
        }

        public void SetMessages(Ch.Norrolix.Windows.Common.MessageCollection pMessages)
        {
            if (pMessages == null)
            {
                return;
            }

            // Each message goes through SetMessage(MessageBase), so messages already handled are
            // skipped.
            foreach (Ch.Norrolix.Windows.Common.MessageBase currentMessage in pMessages)
            {
                SetMessage(currentMessage);
            }
        }
        public void SetError(GridEXRow pGridExRow, string pColKey, Ch.Norrolix.Windows.Common.ErrorMessage pMsg)
        {
            // The column key is added to the message's property names, so only that cell of the
            // row is marked.
            pMsg.AddPropertyName(pColKey);
            SetMessage(pGridExRow, pMsg);
        }

        public void SetError(Ch.Norrolix.Windows.Common.ErrorMessage pMsg)
        {
            SetMessage(pMsg);
        }

        public void SetInfo(GridEXRow pGridExRow, string pColKey, Ch.Norrolix.Windows.Common.InfoMessage pMsg)
        {
            // Same as SetError, but for info messages. The key narrows marking to one cell.
            pMsg.AddPropertyName(pColKey);
            SetMessage(pGridExRow, pMsg);
        }
        public void SetInfo(Ch.Norrolix.Windows.Common.InfoMessage pMsg)
        {
            SetMessage(pMsg);
        }

        public void SetWarning(GridEXRow pGridExRow, string pColKey, Ch.Norrolix.Windows.Common.WarningMessage pMsg)
        {
            // Same as SetError, but for warnings.
            pMsg.AddPropertyName(pColKey);
            SetMessage(pGridExRow, pMsg);
        }
        public void SetWarning(Ch.Norrolix.Windows.Common.WarningMessage pMsg)
        {
            SetMessage(pMsg);
        }

        /// <summary>
        /// Routes a message to its row when bound to a single object, or to every row when only an
        /// object type is set. A message already handled is ignored.
        /// </summary>
        private void SetMessage(Ch.Norrolix.Windows.Common.MessageBase pMsg)
        {
            // A message with neither a bound object nor a bound type is ignored.
            if (pMsg == null || (pMsg.PBoundObject == null && pMsg.PBoundObjectType == null))
            {
                return;
            }

            if (pMsg.PHandled)
            {
                return;
            }


            if (pMsg.PBoundObject != null)
            {
                // Looks up the grid row for the bound object. The result is null when the object
                // is not shown.
                GridEXRow currentRow = base.GetRow(pMsg.PBoundObject);
                // When the bound object is the grid row itself, the message is re-bound to the
                // row's data object. Later lookups in errorObj then use the data object.
                if (pMsg.PBoundObject.GetType() == typeof(GridEXRow))
                {
                    currentRow = (GridEXRow)pMsg.PBoundObject;
                    pMsg.PBoundObject = GetRowObject(currentRow);
                }

                // Objects that the grid does not show are dropped without marking.
                if (currentRow == null)
                {
                    return;
                }

                SetMessage(currentRow, pMsg);
            }
            else
            {
                // For type-only messages, the same message object is rebound and re-armed for each
                // row. Afterwards it stays bound to the last row's object and is marked handled.
                foreach (GridEXRow currentRow in GetRows())
                {
                    pMsg.PBoundObject = GetRowObject(currentRow);
                    pMsg.PHandled = false;
                    SetMessage(currentRow, pMsg);
                }
            }
        }

        /// <summary>
        /// Without a row or property names, the message marks column headers only. An empty
        /// property list means every column. Otherwise the message marks the named cells of the row
        /// and colours the row.
        /// </summary>
        private void SetMessage(GridEXRow pGridExRow, Ch.Norrolix.Windows.Common.MessageBase pMsg)
        {
            #region SetHeader
            // With no row, or no property names, the message goes to column headers only, and the
            // row's cells stay unchanged.
            if ((pMsg != null && pGridExRow != null) == false || pMsg.PPropertyNames.Length == 0)
            {
                if (pMsg != null && !pMsg.PHandled)
                {
                    if (pMsg.PPropertyNames.Length == 0)
                    {
                        //ohne PropertyNames belegt man immer alle Columns
                        foreach (GridEXColumn currCol in this.RootTable.Columns)
                        {
                            pMsg.AddPropertyName(currCol.Key);
                        }

                    }

                    foreach (string name in pMsg.PPropertyNames)
                    {
                        SetHeaderError(name, pMsg);
                    }
                }
                // PHandled stays false on this path. The property names filled above remain on the
                // message, so a later call with a row takes the cell path for every column.
                return;
            }
            #endregion


            #region SetCellAndMsg
            if (pMsg.PHandled)
            {
                return;
            }

            // Checked after the header path, so headers can still be marked while cell messages
            // are off.
            if (!PAllowIGMessages)
            {
                return;
            }

            bool msgHasImage = true;
            try
            {

                #region get Cells for Messages
                ArrayList errorGridCols = new ArrayList();
                foreach (string currentColName in pMsg.PPropertyNames)
                {
                    try
                    {
                        // A key without a cell in this row throws and is skipped.
                        GridEXCell currGridCell = pGridExRow.Cells[currentColName];
                        if (currGridCell != null)
                        {
                            errorGridCols.Add(currGridCell);
                        }
                    }
                    catch
                    {
                    }
                }

                // When no named cell exists in the row, all of its cells are marked, but without
                // the message icon.
                if (errorGridCols.Count <= 0)
                {
                    if (pGridExRow != null)
                    {
                        errorGridCols.AddRange(pGridExRow.Cells);
                        msgHasImage = false;
                    }
                }
                #endregion

                if (errorGridCols.Count <= 0)
                {
                    return;
                }

                object boundGridExRowObject = GetRowObject(pGridExRow);

                // An unbound message takes the row's object, which errorObj is keyed by below.
                if (pMsg.PBoundObject == null)
                {
                    pMsg.PBoundObject = boundGridExRowObject;
                }

                if (pMsg.PDataRow != null)
                {
                    try
                    {
                        #region DataSave to DataRow
                        foreach (GridEXCell currGridCell in new ArrayList(errorGridCols))
                        {
                            // Columns that already carry an error on the underlying DataRow are
                            // dropped from the message, so they are not reported twice.
                            if (StringHandler.IsFilled(pMsg.PDataRow.GetColumnError(currGridCell.Column.Key)))
                            {
                                pMsg.RemovePropertyName(currGridCell.Column.Key);
                            }
                        }
                        #endregion
                    }
                    catch
                    {
                    }
                }


                // Both flags are set before the message reaches the provider or the handler.
                pMsg.PHide = true;
                pMsg.PCalledFromISupports = true;

                Form frm = this.FindForm();
                // The handler is created with the form found now, which is null when the grid is
                // not on a form yet.
                if (msgHandler == null)
                {
                    msgHandler = new Ch.Norrolix.Windows.Common.MessageProviderHandler(frm);
                }

                // Inside a FormIG, the form's message provider displays the message. Otherwise a
                // handler bound to the grid's own form is used.
                if (frm != null && frm is FormIG)
                {
                    #region Message-Provider
                    ((FormIG)frm).PMessageProvider.SetMessage(this, pMsg);
                    this.Refresh();
                    #endregion
                }
                else
                {
                    #region Message-Handler
                    msgHandler.SetMessage(this, pMsg);
                    #endregion
                }

                // Filtering is switched off while errors are shown, so a faulty row cannot be
                // hidden. ClearMessages restores the filter.
                FiltersRemind();
                // The filter is removed after the snapshot, so ClearMessages can restore exactly
                // this condition.
                this.RemoveFilters();

                #region wenn fatal - errorlayout
                // For DataRow-backed messages, the DataRow's own column errors show the fault. The
                // cells are recorded with a null helper and left unchanged here.
                if (pMsg.PDataRow != null)
                {
                    #region if DataRow Available, remove original Grid-Errors
                    foreach (GridEXCell currGridCell in errorGridCols)
                    {
                        errorCells[currGridCell] = null;
                    }
                    #endregion
                    // This return skips the PHandled assignment at the end, so DataRow messages
                    // are not marked handled.
                    return;
                }
                else
                {
                    #region add SetCellError
                    foreach (GridEXCell currGridCell in errorGridCols)
                    {
                        // The cell's original image and tooltip are saved so ClearMessages can put
                        // them back. A cell already recorded keeps its first saved originals.
                        ErrorHelper currErrorHelper = new ErrorHelper();
                        currErrorHelper.cellImage = currGridCell.Image;
                        currErrorHelper.cellToolTip = currGridCell.ToolTipText;
                        currErrorHelper.useToolTip = currGridCell.Column.CellToolTip;
                        currErrorHelper.columnKey = currGridCell.Column.Key;

                        if (errorCells.ContainsKey(currGridCell))
                        {
                            currErrorHelper = errorCells[currGridCell];
                        }

                        if (msgHasImage && msgHandler != null)
                        {
                            // Only messages that matched a named cell get an icon. The whole-row
                            // fallback shows text only.
                            currErrorHelper.errorImage = msgHandler.GetIcon(pMsg);
                        }

                        // The newest message's text and object replace the previous ones in the
                        // helper. SetErrorFormat adds the text to the cell tooltip.
                        currErrorHelper.errorMsg = pMsg.PMessage;
                        currErrorHelper.msgBase = pMsg;
                        errorCells[currGridCell] = currErrorHelper;

                        // Each marked cell also marks its column header.
                        SetHeaderError(currErrorHelper);
                    }

                    // A row's original style is recorded only on the first error for its object,
                    // so later errors cannot overwrite it with the red error style. Null means the
                    // row had no style of its own.
                    if (!errorObj.ContainsKey(pMsg.PBoundObject))
                    {
                        errorObj[pMsg.PBoundObject] = null;
                        if (pGridExRow.RowStyle == null)
                        {
                            pGridExRow.RowStyle = new GridEXFormatStyle();
                        }
                        else
                        {
                            errorObj[pMsg.PBoundObject] = pGridExRow.RowStyle;
                        }
                    }

                    // The marker is applied to this row at once. Later repaints apply it again
                    // through FormattingRow.
                    SetErrorFormat(pGridExRow);

                    #endregion
                }
                #endregion

            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
            // Marked handled even after a logged failure, so the same message is not applied
            // again.
            pMsg.PHandled = true;
            #endregion
        }

        public void SetHeaderError(string pColumnKey, Ch.Norrolix.Windows.Common.MessageBase pMsg)
        {
            // Unknown column keys are ignored.
            if (this.RootTable.Columns[pColumnKey] != null)
            {
                ErrorHelper newError = new ErrorHelper();
                newError.columnKey = pColumnKey;
                newError.errorMsg = pMsg.PMessage;
                newError.msgBase = pMsg;
                SetHeaderError(newError);
                // With a null row, only the header markers are applied.
                SetErrorFormat(null);
            }
        }
        /// <summary>
        /// The first message per column saves the header's image and tooltip and clears the
        /// tooltip. Later messages only append their text.
        /// </summary>
        private void SetHeaderError(ErrorHelper pCellError)
        {
            // The handler is created lazily here too, because header marking can happen before any
            // cell message.
            if (msgHandler == null)
            {
                Form myForm = FindForm();
                msgHandler = new Ch.Norrolix.Windows.Common.MessageProviderHandler(myForm);
            }

            if (pCellError != null)
            {
                if (!errorHeaderCells.ContainsKey(pCellError.columnKey))
                {
                    ErrorHelper currErrorHelper = new ErrorHelper();
                    currErrorHelper.columnKey = pCellError.columnKey;
                    currErrorHelper.errorMsg = pCellError.errorMsg;
                    currErrorHelper.msgBase = pCellError.msgBase;
                    currErrorHelper.useToolTip = pCellError.useToolTip;

                    GridEXColumn currGridCell = this.RootTable.Columns[pCellError.columnKey];
                    if (currGridCell != null)
                    {
                        currErrorHelper.cellImage = currGridCell.HeaderImage;
                        currErrorHelper.cellToolTip = currGridCell.HeaderToolTip;
                        currGridCell.HeaderToolTip = "";
                    }

                    // A new helper has no image yet, so the icon always comes from the handler for
                    // the first message.
                    if (currErrorHelper.errorImage == null && msgHandler != null)
                    {
                        currErrorHelper.errorImage = msgHandler.GetIcon(currErrorHelper.msgBase);
                    }

                    errorHeaderCells[pCellError.columnKey] = currErrorHelper;
                }
                else
                {
                    // Later messages for the column keep the first icon and message object. Only
                    // the text grows.
                    errorHeaderCells[pCellError.columnKey].errorMsg = SetOrAppendError(pCellError.errorMsg, errorHeaderCells[pCellError.columnKey].errorMsg);
                }
            }
        }

        /// <summary>
        /// Returns pToolTip with pError appended on a new line unless the text already holds it.
        /// For example, "A" plus "B" gives "A\nB", and "A\nB" plus "B" stays "A\nB".
        /// </summary>
        private string SetOrAppendError(string pError, string pToolTip)
        {
            if (!StringHandler.IsFilled(pError))
            {
                return pToolTip;
            }
            if (!StringHandler.IsFilled(pToolTip))
            {
                pToolTip = pError;
                return pToolTip;
            }

            // Any substring match counts, so an error contained in a longer existing text is not
            // appended again.
            if (pToolTip.Contains(pError))
            {
                //the current error is there, so nothing to append
                return pToolTip;
            }

            string tempErrorStart = pError;
            string tempErrorEnd = pError;
            string neverHappensPattern = "##################";

            if (pToolTip.Contains("\n"))
            {
                tempErrorStart = "\n" + pError;
                tempErrorEnd = pError + "\n";
                neverHappensPattern = "\n" + pError;
            }

            if (pToolTip.StartsWith(tempErrorStart) ||
                pToolTip.Contains(tempErrorEnd) ||
                pToolTip.Contains(neverHappensPattern))
            {
                return pToolTip;
            }

            pToolTip = pToolTip + "\n" + pError;

            return pToolTip;
        }

        /// <summary>
        /// Applies header markers for all columns, then cell markers for pRow when its object has
        /// errors. It is called for every formatted row and with null from SetHeaderError. A null
        /// row only refreshes headers.
        /// </summary>
        private void SetErrorFormat(GridEXRow pRow)
        {
            #region setColumnheaderError
            // Header markers are applied again on every call, so a column whose header was reset
            // gets its icon back at the next formatting.
            foreach (ErrorHelper currErrorHelper in errorHeaderCells.Values)
            {
                if (this.RootTable.Columns[currErrorHelper.columnKey] != null)
                {
                    GridEXColumn currCol = this.RootTable.Columns[currErrorHelper.columnKey];
                    currCol.HeaderImage = currErrorHelper.errorImage;
                    currCol.CellToolTip = CellToolTip.ActiveCell;
                    currCol.HeaderToolTip = currErrorHelper.errorMsg;
                }
            }
            #endregion

            // errorObj stays empty until a cell message without a DataRow is set, so most rows
            // skip the cell work.
            if (errorObj.Count > 0)
            {
                #region setContainerError
                object boundRowObject = GetRowObject(pRow);

                if (boundRowObject != null && errorObj.ContainsKey(boundRowObject))
                {
                    #region ErrorCells setzen
                    foreach (GridEXCell cell in errorCells.Keys)
                    {
                        try
                        {
                            ErrorHelper errorHelper = errorCells[cell];
                            MessageBase msgBase = errorHelper.msgBase;
                            // This is a reference comparison: the message's bound object must be
                            // the same instance as the row's object.
                            if (msgBase.PBoundObject == boundRowObject)
                            {
                                // The cell is looked up by key on the row being formatted. The
                                // stored cell may belong to an earlier row instance of the same
                                // object.
                                GridEXCell currCellToError = pRow.Cells[cell.Column.Key];
                                // The image is cleared first, so a cell marked by a text-only
                                // message loses its own image while it is marked.
                                currCellToError.Image = null;
                                if (errorHelper.errorImage != null)
                                {
                                    currCellToError.Image = errorHelper.errorImage;
                                }
                                // The text is added to the current tooltip, and repeated
                                // formatting does not duplicate it.
                                currCellToError.ToolTipText = SetOrAppendError(errorHelper.errorMsg, currCellToError.ToolTipText);
                                currCellToError.Column.CellToolTip = CellToolTip.ActiveCell;
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion


                    #region RowFormat
                    if (pRow.RowStyle == null)
                    {
                        pRow.RowStyle = new GridEXFormatStyle();
                    }
                    if (!PSupressErrorLayout)
                    {
                        pRow.RowStyle.ForeColor = Color.Red;
                    }
                    #endregion

                    // Moves the current row to the error unless the selected row already has one.
                    // disableClearError prevents the row change from clearing the messages being
                    // shown.
                    if (setPositionToError)
                    {
                        #region Position auf den Error
                        object selectedRowObj = GetSelectedRowObject();
                        if (selectedRowObj == null || !errorObj.ContainsKey(selectedRowObj))
                        {
                            try
                            {
                                disableClearError = true;
                                // Math.Max keeps the target row at 0 or above.
                                this.Row = Math.Max(0, pRow.Position);
                            }
                            finally
                            {
                                disableClearError = false;
                            }
                        }
                        #endregion
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Ignored while a new record is being added, so the edit is not left. Selection is tried
        /// by bound object first, then by DataRow.
        /// </summary>
        public void SelectMessage(MessageBase pMessage)
        {
            // Ignored while a new record is being added, so the edit is not left.
            if (addingRecordMode)
            {
                return;
            }

            if (pMessage.PBoundObject != null)
            {
                this.SetSelectedRow(pMessage.PBoundObject);
            }
            // The DataRow is used only when the bound object did not select a data row.
            if (DataRowSelected() == false && pMessage.PDataRow != null)
            {
                this.SetSelectedRow(pMessage.PDataRow);
            }

            if (DataRowSelected())
            {
                try
                {
                    // Scrolls the selected row into view. Failures are ignored.
                    EnsureVisible(Row);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A GridEXRow counts when it has a data object. Any other object counts when the grid has
        /// a row for it.
        /// </summary>
        public bool ContainsObject(object pGridExRowOrDataSourceObject)
        {
            object o = pGridExRowOrDataSourceObject;

            if (o == null)
            {
                return false;
            }

            #region durchsuchen
            if (o is GridEXRow)
            {
                //coming From SetError
                object obj = GetRowObject((GridEXRow)o);
                if (obj != null)
                {
                    return true;
                }
            }
            else
            {
                GridEXRow row = base.GetRow(o);
                if (row != null)
                {
                    return true;
                }
            }

            #endregion

            return false;
        }
        /// <summary>
        /// Only the first row's data object is tested. An empty grid always returns false.
        /// </summary>
        public bool ContainsObjectTyp(System.Type pDataSourceObjectTyp)
        {
            // Only an exact type match counts. Subclasses of the type return false.
            if (this.RowCount > 0)
            {
                object dataObj = GetRowObject(this.GetRow(0));
                if (dataObj != null)
                {
                    if (dataObj.GetType() == pDataSourceObjectTyp)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void ClearErrors()
        {
            ClearMessages();
        }
        /// <summary>
        /// Restores header and cell images and tooltips and row styles, clears DataRow errors, then
        /// restores the filter removed in SetMessage. Does nothing while SetErrorFormat is moving
        /// to an error row.
        /// </summary>
        public void ClearMessages()
        {
            if (disableClearError)
            {
                return;
            }
            #region headeLoeschen
            foreach (ErrorHelper currErrorHelper in errorHeaderCells.Values)
            {
                if (this.RootTable.Columns[currErrorHelper.columnKey] != null)
                {
                    GridEXColumn currCol = this.RootTable.Columns[currErrorHelper.columnKey];
                    // Header image, tooltip and tooltip mode return to what SetHeaderError saved
                    // with the first message on that column.
                    currCol.HeaderImage = currErrorHelper.cellImage;
                    currCol.HeaderToolTip = currErrorHelper.cellToolTip;
                    currCol.CellToolTip = currErrorHelper.useToolTip;
                }
            }
            errorHeaderCells.Clear();
            #endregion

            // Without cell errors the row and filter state are left alone. Only header-only
            // messages have to be undone.
            if (errorCells.Count <= 0)
            {
                return;
            }

            try
            {
                #region containerLoeschen
                foreach (object boundGridExRowObj in errorObj.Keys)
                {
                    GridEXRow rowToDeError = base.GetRow(boundGridExRowObj);
                    if (rowToDeError != null)
                    {
                        // Null means the row had no style before it was marked.
                        object oldRowStyle = errorObj[boundGridExRowObj];
                        // A row whose original style was recorded gets back only its fore colour.
                        // A row that had no style loses the one created for the error.
                        if (oldRowStyle != null && rowToDeError.RowStyle != null)
                        {
                            rowToDeError.RowStyle.ForeColor = ((GridEXFormatStyle)oldRowStyle).ForeColor;
                        }
                        else
                        {
                            rowToDeError.RowStyle = null;
                        }

                    }

                    // For DataRow objects, their column errors are cleared, and their cells are
                    // not restored one by one.
                    if (boundGridExRowObj is DataRow)
                    {
                        ((DataRow)boundGridExRowObj).ClearErrors();
                    }
                    else
                    {
                        #region cellLoeschen
                        foreach (GridEXCell currCell in errorCells.Keys)
                        {
                            ErrorHelper currErrorHelper = errorCells[currCell];
                            if (currErrorHelper != null)
                            {
                                if (rowToDeError != null)
                                {
                                    // The recorded cell is found by key on the row currently
                                    // showing the object, not on the stored cell instance.
                                    GridEXCell cellToDeLeError = rowToDeError.Cells[currCell.Column.Key];
                                    cellToDeLeError.Image = currErrorHelper.cellImage;
                                    cellToDeLeError.ToolTipText = currErrorHelper.cellToolTip;
                                    cellToDeLeError.Column.CellToolTip = currErrorHelper.useToolTip;
                                }
                            }
                        }
                        #endregion
                    }
                }
                errorCells.Clear();
                errorObj.Clear();
                #endregion

                Form frm = this.FindForm();
                if (frm != null && frm is FormIG)
                {
                    // The form's provider forgets this control's messages only when it holds any.
                    if (((FormIG)frm).PMessageProvider.PHasMessages)
                    {
                        ((FormIG)frm).PMessageProvider.ClearControl(this);
                    }
                }


            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
            // Restores the filter remembered when the first message arrived. It runs even after a
            // logged failure.
            FiltersRestore();
            errorCells.Clear();
            errorObj.Clear();
        }
        /// <summary>
        /// Only errors and fatal messages count. Infos and warnings, and cells recorded for DataRow
        /// messages, do not.
        /// </summary>
        public bool PHasErrors
        {
            // Null helpers, which stand for DataRow cells, and helpers without a message are
            // skipped.
            get
            {
                foreach (ErrorHelper currErrorHelper in errorCells.Values)
                {
                    if (currErrorHelper == null || currErrorHelper.msgBase == null)
                    {
                        continue;
                    }
                    MessageBase msg = currErrorHelper.msgBase;

                    if (msg.PIsError || msg.PIsFatal)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Each selected row is refetched from its own bound object.
        /// </summary>
        public void RefetchSelectedRows()
        {
            foreach (GridEXRow currenRow in GetSelectedRows())
            {
                RefetchRow(currenRow);
            }
        }
        public void RefetchRow()
        {
            // Refetches the current row. Nothing happens when there is none.
            RefetchRow(GetRow());
        }
        /// <summary>
        /// Copies values from the bound object into the row's cells by column key. For a DataRow,
        /// matching table columns are read; for other objects, public properties named like the key
        /// are read. Keys with neither are skipped.
        /// </summary>
        public void RefetchRow(GridEXRow pRow)
        {
            if (pRow == null)
            {
                return;
            }
            object obj = GetRowObject(pRow);
            if (obj == null)
            {
                return;
            }
            // All values are written inside one edit, which is ended once after the last column.
            pRow.BeginEdit();
            if (obj is DataRow)
            {
                foreach (GridEXColumn currCol in this.RootTable.Columns)
                {
                    System.Data.DataRow rw = (System.Data.DataRow)obj;
                    if (rw.Table.Columns.Contains(currCol.Key))
                    {
                        pRow.Cells[currCol.Key].Value = rw[currCol.Key];
                    }
                }
            }
            else
            {
                foreach (GridEXColumn currCol in this.RootTable.Columns)
                {
                    Type objType = obj.GetType();
                    // Type.GetProperty matches public properties by exact, case-sensitive name.
                    System.Reflection.PropertyInfo prop = objType.GetProperty(currCol.Key);
                    if (prop != null)
                    {
                        pRow.Cells[currCol.Key].Value = prop.GetValue(obj, null);
                    }
                }
            }
            pRow.EndEdit();
        }

        /// <summary>
        /// Same result as DataRowSelected(): rows of child tables are excluded.
        /// </summary>
        public bool RowSelected()
        {
            return DataRowSelected(false);
        }
        public bool DataRowSelected()
        {
            return DataRowSelected(false);
        }


        /// <summary>
        /// Group header rows count as selected data rows. Child-table rows count only with
        /// pIncludeChildRows. Always false while a filter is being applied.
        /// </summary>
        public bool DataRowSelected(bool pIncludeChildRows)
        {
            if (this.applyingFilter)
            {
                return false;
            }
            // A negative Row means no data row is current, for example the header or filter row.
            if (this.Row >= 0)
            {
                Janus.Windows.GridEX.GridEXRow currRow = this.GetRow();
                if (currRow != null)
                {
                    if (!pIncludeChildRows)
                    {
                        //wenn nur die hauptliste interessiert....
                        if (this.CurrentTable != this.RootTable)
                        {
                            // With a child table current, the main list has no selection.
                            return false;
                        }
                    }

                    switch (currRow.RowType)
                    {
                        case RowType.GroupHeader:
                            return true;
                        case RowType.Record:
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Hides the base method. This version returns the flattened list from GetAllRows, not the
        /// base result.
        /// </summary>
        public GridEXRow[] GetRows()
        {
            return GetAllRows().ToArray();
        }
        public List<GridEXRow> GetRowsList()
        {
            return GetAllRows();
        }

        public GridEXRow[] GetRows(params RowType[] pRowTyps)
        {
            return GetRowsList(pRowTyps).ToArray();
        }
        /// <summary>
        /// An empty or null type list returns every row.
        /// </summary>
        public List<GridEXRow> GetRowsList(params RowType[] pRowTyps)
        {
            List<RowType> allRT = new List<RowType>();
            if (pRowTyps != null)
            {
                allRT.AddRange(pRowTyps);
            }

            List<GridEXRow> rows = new List<GridEXRow>();
            foreach (GridEXRow currentRow in GetAllRows())
            {
                if (allRT.Count == 0 || allRT.Contains(currentRow.RowType))
                {
                    rows.Add(currentRow);
                }
            }
            return rows;
        }

        /// <summary>
        /// Returns top-level rows, each followed depth-first by its descendants, with the total row
        /// last when there is one.
        /// </summary>
        private List<GridEXRow> GetAllRows()
        {
            List<GridEXRow> rows = new List<GridEXRow>();
            GridEXRow[] tempRows = base.GetRows();
            if (tempRows != null && tempRows.Length > 0)
            {
                foreach (GridEXRow currentRow in tempRows)
                {
                    rows.Add(currentRow);
                    // The descendants come right after their parent, so the order follows the
                    // display tree.
                    GetAllRows(currentRow, rows);
                }
            }
            GridEXRow totalRow = base.GetTotalRow();
            if (totalRow != null)
            {
                rows.Add(totalRow);
            }

            return rows;
        }

        private void GetAllRows(GridEXRow pRow, List<GridEXRow> pList)
        {
            // Recursion happens only for rows that have children.
            foreach (GridEXRow currentRow in pRow.GetChildRows())
            {
                pList.Add(currentRow);
                if (currentRow.Children > 0)
                {
                    GetAllRows(currentRow, pList);
                }
            }
        }


        private void GridExIG_DoubleClick(object pSender, EventArgs e)
        {
            // The log entry is written before any check, for every double-click.
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_DoubleClick"), LoggerIG.Priority.DEBUG);

            #region DoubleClick / Return
            // Double-click events are raised only for a click on a cell or row of a positioned
            // record, not on headers or empty space.
            if (DoubleClickOrReturn != null || DoubleClickOrReturnAndStay != null)
            {
                Janus.Windows.GridEX.GridArea hitArea = this.HitTest();
                LoggerIG.Debug(this, String.Format("HitTest: {0}", System.Enum.GetName(typeof(Janus.Windows.GridEX.GridArea), hitArea)), LoggerIG.Priority.DEBUG);
                if (this.Row >= 0 &&
                    (this.HitTest() == Janus.Windows.GridEX.GridArea.Cell || this.HitTest() == Janus.Windows.GridEX.GridArea.Row))
                {
                    if (DoubleClickOrReturn != null)
                    {
                        DoubleClickOrReturn(pSender);
                    }

                    if (DoubleClickOrReturnAndStay != null)
                    {
                        DoubleClickOrReturnAndStay(pSender);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// In a step form whose use case is Show or Delete, every command key is consumed and
        /// editing is switched off. Otherwise Return raises the stay event when subscribed, or else
        /// the plain one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "ProcessCmdKey"), LoggerIG.Priority.DEBUG);
            // Keys are intercepted only while the grid itself has focus. Otherwise the base
            // handling runs.
            if (this.Focused)
            {
                try
                {
                    Form f = this.FindForm();
                    if (f != null && f is FormIGStepBase)
                    {
                        if (((FormIGStepBase)f).PDataInterface != null)
                        {
                            if (((FormIGStepBase)f).PDataInterface.PUseCaseArt == ProcessTyp.Show ||
                                ((FormIGStepBase)f).PDataInterface.PUseCaseArt == ProcessTyp.Delete)
                            {
                                this.AllowEdit = InheritableBoolean.False;
                                return true;
                            }
                        }
                    }

                    #region DoubleClick / Return
                    if (DoubleClickOrReturn != null || DoubleClickOrReturnAndStay != null)
                    {
                        if (this.Row >= 0)
                        {
                            if (keyData == Keys.Return)
                            {
                                if (DoubleClickOrReturnAndStay != null)
                                {
                                    DoubleClickOrReturnAndStay(this);
                                    return true;
                                }
                                else if (DoubleClickOrReturn != null)
                                {
                                    DoubleClickOrReturn(this);
                                    return true;
                                }
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception err)
                {
                    LoggerIG.FatalEx(this, err);
                }
            }
            // Any other key, or any case not handled above, goes to the base GridEX.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void GridExIG_KeyDown(object pSender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_KeyDown"), LoggerIG.Priority.DEBUG);

            #region ContextMenu
            // The Apps key rebuilds the menu items and is marked handled, so it goes no further.
            if (e.KeyCode == System.Windows.Forms.Keys.Apps)
            {
                ShowContextMenu();
                e.Handled = true;
                return;
            }
            #endregion

            #region Handling-MoveUpDown
            // Ctrl+Up and Ctrl+Down move the current record. inMoveUpDown stays true during the
            // move so handlers can tell it apart from user edits.
            if (PAllowMoveData)
            {
                try
                {
                    // Exactly Ctrl. Combinations with Shift or Alt do not move the record.
                    if (e.Modifiers == (Keys.Control))
                    {
                        try
                        {
                            inMoveUpDown = true;

                            if (e.KeyCode == Keys.Up)
                            {
                                this.MoveUpDown(true);
                                e.Handled = true;
                            }
                            if (e.KeyCode == Keys.Down)
                            {
                                this.MoveUpDown(false);
                                e.Handled = true;
                            }
                        }
                        catch (Exception err)
                        {
                            LoggerIG.FatalEx(this, err);
                        }
                        // The flag is reset after the move even on failure, since the catch above
                        // logs and falls through.
                        inMoveUpDown = false;
                    }
                }
                catch (Exception err)
                {
                    LoggerIG.FatalEx(this, err);
                }
            }
            #endregion

            #region Handling-CheckBoxSpace
            // Space toggles the checkbox for all selected rows, but only when exactly one
            // multi-checkbox column is registered.
            if (e.KeyData == Keys.Space && multiCheckBoxColumns.Count == 1)
            {
                doCheckBoxes = true;
                bool isFromKeyDown = true;
                // Toggles the only registered column for all selected rows. The key is kept only
                // when a value changed.
                if (CheckBoxes(multiCheckBoxColumns[0], isFromKeyDown))
                {
                    e.Handled = true;
                }
            }
            #endregion
        }
        private void GridExIG_DropDown(object sender, ColumnActionEventArgs e)
        {
            try
            {
                // A drop-down's columns are sized to their content each time it opens.
                if (e.Column.DropDown != null)
                {
                    ((GridEX)e.Column.DropDown).ColumnAutoResize = false;
                    ((GridEX)e.Column.DropDown).AutoSizeColumns();
                }
            }
            catch
            {
            }
        }
        public bool MoveUpDownIsActiv()
        {
            return inMoveUpDown;
        }
        /// <summary>
        /// Moves the current record one place up or down in its data source. The filter is removed
        /// first, because positions must match the unfiltered list.
        /// </summary>
        public void MoveUpDown(bool pUp)
        {
            this.RemoveFilters();
            int currPos = this.Row;
            GridEXRow currRow = this.GetRow();
            if (currRow != null)
            {
                // Rows without a data object, such as group rows, are not moved.
                object obj = currRow.DataRow;
                if (obj != null)
                {
                    if (this.DataSource is ArrayList)
                    {
                        ArrayList al = (ArrayList)this.DataSource;
                        int posInArray = al.IndexOf(obj);
                        if (posInArray >= 0)
                        {
                            // ArrayList case: the item is taken out and inserted one place over.
                            // Example: in a list of 5, moving index 3 down inserts at min(4, 4) =
                            // 4; moving the last index down leaves it at 4.
                            al.Remove(obj);

                            if (pUp)
                            {
                                // The item is removed first, so the insert index is relative to
                                // the shorter list. For example, moving index 3 up inserts it at
                                // 2; moving index 0 up leaves it at 0.
                                al.Insert(Math.Max(posInArray - 1, 0), obj);
                            }
                            else
                            {
                                al.Insert(Math.Min(posInArray + 1, al.Count), obj);
                            }
                            // The grid reloads from the changed list before the object's new index
                            // is looked up and made current.
                            base.Refetch();
                            posInArray = al.IndexOf(obj);
                            this.MoveTo(posInArray);
                        }
                    }
                    if (this.DataSource is DataSet
                        || this.DataSource is DataTable
                        || this.DataSource is DataView)
                    {
                        object ds = this.DataSource;
                        DataTable dt = null;

                        if (this.DataSource is DataSet)
                        {
                            // For a DataSet source only its first table is reordered.
                            dt = ((DataSet)this.DataSource).Tables[0];
                        }
                        else if (this.DataSource is DataTable)
                        {
                            dt = (DataTable)this.DataSource;
                        }
                        else
                        {
                            dt = ((DataView)this.DataSource).Table;
                        }

                        if (dt == null)
                        {
                            return;
                        }
                        // With fewer than two rows there is nothing to swap.
                        if (dt.Rows.Count <= 1)
                        {
                            return;
                        }

                        // Without a configured sort column, an int column with the default name is
                        // added to the table, and the order is kept in it.
                        if (!StringHandler.IsFilled(this.PMoveUpDownSortColumn))
                        {
                            this.PMoveUpDownSortColumn = defaultmoveUpDownSortCol;
                            if (!DataHelper.ColumnExists(dt, this.PMoveUpDownSortColumn))
                            {
                                DataHelper.AddNewColumn(dt, this.PMoveUpDownSortColumn, typeof(int));
                            }
                        }

                        // Every row is renumbered 0, 1, 2... in display order. Then the current
                        // row and its neighbour swap numbers, and the view is sorted by that
                        // column.
                        int i = 0;
                        foreach (GridEXRow currentRow in this.GetRows())
                        {
                            System.Data.DataRow currentDataRow = (DataRow)GetRowObject(currentRow);
                            currentDataRow[this.PMoveUpDownSortColumn] = i;
                            i++;
                        }

                        // For data-table sources, the row's data object is a DataRowView, whose
                        // Row is renumbered.
                        DataRowView drView = (DataRowView)obj;
                        DataRow dr = drView.Row;

                        int rowPos = currRow.Position;
                        GridEXRow[] allRps = this.GetRows();

                        GridEXRow upRow = allRps[Math.Max(0, rowPos - 1)];
                        // At either end, the neighbour is the row itself, and the swap is skipped.
                        GridEXRow downRow = allRps[Math.Min(this.RowCount - 1, rowPos + 1)];

                        // Example: moving up from position 3 gives the neighbour the number 3 and
                        // this row the number 2, and rowPos becomes 2.
                        if (pUp)
                        {
                            if (upRow != currRow)
                            {
                                DataRow upDataRow = (DataRow)GetRowObject(upRow);
                                upDataRow[this.PMoveUpDownSortColumn] = rowPos;
                                dr[this.PMoveUpDownSortColumn] = rowPos - 1;
                                rowPos--;
                            }
                        }
                        else
                        {
                            if (downRow != currRow)
                            {
                                DataRow dowDataRow = (DataRow)GetRowObject(downRow);
                                dowDataRow[this.PMoveUpDownSortColumn] = rowPos;
                                dr[this.PMoveUpDownSortColumn] = rowPos + 1;
                                rowPos++;
                            }
                        }
                        // Sorting the table's default view by the numbers makes the new order
                        // visible. MoveTo then follows the moved row.
                        dt.DefaultView.Sort = this.PMoveUpDownSortColumn;
                        this.MoveTo(rowPos);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the flag set in ApplyingFilter, moves onto the first row when the filter left
        /// none current, and disables Enter on the filter row.
        /// </summary>
        private void GridExIG_FilterApplied(object pSender, EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_FilterApplied"), LoggerIG.Priority.DEBUG);
            // Ends the window opened in ApplyingFilter, so DataRowSelected and SelectionChanged
            // work normally again.
            applyingFilter = false;
            try
            {
                if (this.RowCount > 0 && this.Row < 0)
                {
                    this.MoveTo(0);
                    this.Focus();
                }
            }
            catch (Exception)
            {
            }
            // Enter does nothing while the filter row is current. Elsewhere it moves to a new
            // record.
            if (this.FilterRow.Selected)
            {
                this.EnterKeyBehavior = EnterKeyBehavior.None;
            }
            else
            {
                this.EnterKeyBehavior = EnterKeyBehavior.MoveToNewRecord;
            }
        }

        public virtual void SetFormatConditionInaktiv(GridEXColumn pCol, ConditionOperator pOperator, object pCompareValue)
        {
            // The condition has no key, so LoadLayout keeps it while Clear removes it. Matching
            // rows get grey, non-bold text.
            GridEXFormatCondition conditionInaktiv = new GridEXFormatCondition();
            conditionInaktiv.Column = this.RootTable.Columns[pCol.Key];
            conditionInaktiv.Value1 = pCompareValue;
            conditionInaktiv.ConditionOperator = pOperator;
            conditionInaktiv.FormatStyle.ForeColor = SystemColors.GrayText;
            conditionInaktiv.FormatStyle.FontBold = TriState.False;
            this.RootTable.FormatConditions.Add(conditionInaktiv);
        }

        public virtual void miFieldChooser_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcFieldChooser_Click"), LoggerIG.Priority.DEBUG);
            // With child tables, each table gets a numbered caption so that the chooser can list
            // them all.
            if (this.RootTable.ChildTables.Count > 0)
            {
                this.RootTable.Caption = "Table 1";
                int i = 2;  // wichtiger Schalter! Startwert für Tabellenerweiterung im Dialog!
                foreach (Janus.Windows.GridEX.GridEXTable currentTable in this.RootTable.ChildTables)
                {
                    currentTable.Caption = "Table " + i.ToString();
                    i++;
                }
                this.ShowFieldChooser(FindForm(), ResourceManagerIG.GetString("IC_Feldauswahl"), this.RootTable, true);
            }
            else
            {
                this.ShowFieldChooser(FindForm(), ResourceManagerIG.GetString("IC_Feldauswahl"));
            }
        }
        public virtual void miViewSelection_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcViewSelection_Click"), LoggerIG.Priority.DEBUG);
            // Going to card view also collapses the cards and hides the field chooser item. Going
            // back shows it again.
            if (this.View == Janus.Windows.GridEX.View.TableView)
            {
                this.NewRowPosition = NewRowPosition.BottomRow;
                this.View = Janus.Windows.GridEX.View.CardView;
                this.CollapseCards();
                collapsed = true;
                miFieldChooser.Available = false;
            }
            else
            {
                this.View = Janus.Windows.GridEX.View.TableView;
                miFieldChooser.Available = true;
            }
        }
        /// <summary>
        /// Context menu handlers below.
        /// </summary>
        public virtual void miSaveGridLayout_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcSaveGridLayout_Click"), LoggerIG.Priority.DEBUG);
            SaveGridLayout();
        }

        public virtual void miClearFilter_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcClearFilter_Click"), LoggerIG.Priority.DEBUG);
            // Clears the remembered filter too, then saves, so the cleared state is kept.
            this.FiltersRemove(true);
            this.SaveGridLayout();
        }
        public virtual void miFormatView_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcFormatView_Click"), LoggerIG.Priority.DEBUG);
            // res starts as Cancel, so an exception before the dialog closes skips the save.
            DialogResult res = DialogResult.Cancel;
            try
            {
                PLayoutDialogAktiv = true;
                GridExIGFormatView dlgFormatView = new GridExIGFormatView();
                using (dlgFormatView)
                {
                    res = dlgFormatView.ShowDialog(this, this.FindForm());
                    // Runs after the dialog closes, whatever its result, so format conditions and
                    // the filter row are refreshed.
                    this.CheckFormatConditions();
                    SetFilterText(true);
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
            finally
            {
                PLayoutDialogAktiv = false;
                // Saves only after OK, and only while auto-save is on.
                if (res == DialogResult.OK && PAutoSaveLayout)
                {
                    this.SaveGridLayout();
                }
            }
        }
        public virtual void miGridCondition_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcGridCondition_Click"), LoggerIG.Priority.DEBUG);
            GridExIGConditionView conditionView = new GridExIGConditionView(this.RootTable);
        }

        public virtual void miCSVExport_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "miCSVExport_Click"), LoggerIG.Priority.DEBUG);

            // Asks CSVExport to open the file afterwards, not Notepad or the folder.
            CSVExport(true, false, false);
        }

        /// <summary>
        /// Writes visible record values to a CSV file under the user's temp folder, using the
        /// configured path. Nothing is written and an empty path is returned when there is no data
        /// source or no configured path. Returns the path of the file.
        /// </summary>
        public string CSVExport(bool pOpenExcel, bool pOpenNotePad, bool pOpenFolder)
        {
            string exportPath = "";
            if (DataSource != null &&
                StringHandler.IsFilled(ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.CSVConfigPath)))
            {
                exportPath = ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.CSVConfigPath);
                // Trace: "/exports/out.csv" becomes "\exports\out.csv"; the leading backslash then
                // strips every backslash, giving "exportsout.csv" below the temp folder.
                exportPath = exportPath.Replace("/", @"\");
                if (exportPath.StartsWith(@"\"))
                {
                    // A leading backslash removes every backslash, so the configured value becomes
                    // a single relative name below the temp folder.
                    exportPath = exportPath.Replace(@"\", "");
                }

                exportPath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, exportPath);
                // The temp folder is created if missing, before the name is checked.
                if (!ConfigurationBase.PInstance.PUserLocalTempFolder.Exists)
                {
                    ConfigurationBase.PInstance.PUserLocalTempFolder.Create();
                }

                // A path not ending in .csv is treated as a folder, and the fixed file name is
                // appended. Example: "sub" gives "sub\GridToCSVForExcel.csv".
                if (!exportPath.ToLower().EndsWith(".csv"))
                {
                    exportPath = Path.Combine(exportPath, "GridToCSVForExcel.csv");
                }

                #region calc filename
                // An existing file is not overwritten. The name is iterated to a free one.
                exportPath = FileHandler.IterateNameWhileExisting(exportPath, true, true);
                FileInfo outFile = new FileInfo(exportPath);
                #endregion
                // The groups are kept in a list, so the finally block can add the same group
                // objects back.
                ArrayList oldGroups = new ArrayList(this.RootTable.Groups);
                // Groups are removed during export so that GetRows returns flat records, and
                // restored in finally.
                GroupsClear();
                try
                {
                    string separator = ";";
                    // Values containing the separator have it replaced by the other one. For
                    // example, with ";" the value "a;b" is written as "a,b".
                    string otherSeparator = ","; //Falls der Seperator im string auftritt

                    if (StringHandler.IsFilled(ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.ExcelSeparator)))
                    {
                        separator = ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.ExcelSeparator);
                        if (separator.Equals(","))
                        {
                            otherSeparator = ";";
                        }
                    }
                    object boundDataRow = null;
                    bool isFirstRow = true;
                    ArrayList allColumns = new ArrayList();
                    ArrayList allDatas = new ArrayList();

                    #region Export
                    // Encoding.GetEncoding(0) gives the system's default code page, not UTF-8.
                    StreamWriter outStreamWriter = new StreamWriter(exportPath, false, Encoding.GetEncoding(0));
                    using (outStreamWriter)
                    {
                        outStreamWriter.AutoFlush = true;
                        // GetRows here is the flattened list, including child and total rows.
                        foreach (GridEXRow currentRow in GetRows())
                        {
                            if (currentRow != null)
                            {
                                if (currentRow.RowType == RowType.Record)
                                {
                                    boundDataRow = currentRow.DataRow;
                                    foreach (GridEXColumn currentColumn in this.RootTable.Columns)
                                    {
                                        object cellValue = GetValueFromRow(currentColumn.Key, boundDataRow);
                                        if (cellValue == null)
                                        {
                                            // Null cells are written as empty fields, so every
                                            // row has as many fields as the header.
                                            cellValue = "";
                                        }
                                        // Visibility is not checked: a hidden column that is
                                        // offered in the field chooser is exported too. Link
                                        // columns are left out.
                                        if (currentColumn.ShowInFieldChooser)
                                        {
                                            if (currentColumn.ColumnType != ColumnType.Link)
                                            {

                                                #region set values
                                                // The header is taken from the columns of the first
                                                // record, and each line ends with a trailing
                                                // separator.
                                                if (isFirstRow)
                                                {
                                                    allColumns.Add(currentColumn.Caption.Replace(separator, otherSeparator));
                                                }
                                                allDatas.Add(cellValue.ToString().Replace(separator, otherSeparator));
                                                #endregion
                                            }
                                        }
                                    }

                                    #region beginning with headers then row values
                                    if (isFirstRow)
                                    {
                                        outStreamWriter.WriteLine(StringHandler.ArrayListToString(allColumns, separator) + separator);
                                        isFirstRow = false;
                                    }
                                    #endregion
                                }
                                // Non-record rows still write a line, which is empty because
                                // nothing was collected for them.
                                outStreamWriter.WriteLine(StringHandler.ArrayListToString(allDatas, separator) + separator);
                                allDatas.Clear();
                            }
                        }
                        outStreamWriter.Flush();
                        outStreamWriter.Close();
                    }
                    #endregion
                }
                catch (Exception err)
                {
                    LoggerIG.FatalEx(this, err);
                }
                finally
                {
                    // Runs even after a failed write, so the user's grouping returns.
                    this.RootTable.Groups.AddRange((GridEXGroup[])oldGroups.ToArray(typeof(GridEXGroup)));
                }


                if (pOpenExcel)
                {
                    #region open by Excel
                    try
                    {
                        // The configured program is only a switch. The file is opened by its shell
                        // association. When that fails, the file opens in Notepad instead.
                        if (StringHandler.IsFilled(ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.ExcelPgm)))
                        {
                            string excelPgm = ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.ExcelPgm);
                            Process excelProcess = new Process();
                            excelProcess.StartInfo.FileName = "\"" + exportPath + "\"";
                            excelProcess.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                            excelProcess.Start();
                        }
                    }
                    catch (Exception err)
                    {
                        LoggerIG.FatalEx(this, err);
                        pOpenNotePad = true;
                    }
                    #endregion
                }

                if (pOpenNotePad)
                {
                    #region open by NotePad
                    try
                    {
                        Process p = new Process();
                        using (p)
                        {
                            p.StartInfo.FileName = "notepad.exe";
                            p.StartInfo.Arguments = "\"" + exportPath + "\"";
                            p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                            p.Start();
                        }
                    }
                    catch (Exception err)
                    {
                        LoggerIG.FatalEx(this, err);
                    }
                    #endregion
                }

                if (pOpenFolder)
                {
                    #region open folder
                    try
                    {
                        Process p = new Process();
                        using (p)
                        {
                            // The folder is opened by starting its path through the shell.
                            p.StartInfo.FileName = Path.GetDirectoryName(exportPath);
                            p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                            p.Start();
                        }
                    }
                    catch (Exception err)
                    {
                        LoggerIG.FatalEx(this, err);
                    }
                    #endregion
                }
            }
            // The path is returned even when writing failed. It is empty only when nothing was
            // attempted.
            return exportPath;
        }

        private void miExcelExport_Click(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "miExcelExport_Click"), LoggerIG.Priority.DEBUG);

            List<GridEXColumn> hiddenExcelCases = new List<GridEXColumn>();
            List<GridEXColumn> specialExcelCasesNotHidden = new List<GridEXColumn>();


            try
            {
                try
                {
                    // Export failures are swallowed without a log entry.
                    ExcelExport();
                }
                catch (Exception err)
                {
                    string s = err.Message;
                    s = s ?? ""; //lets it compile without warning

                }
            }
            finally
            {
            }
        }

        private void miExcelExportWithGroup_Click(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "miExcelExportWithGroup_Click"), LoggerIG.Priority.DEBUG);
            // The keep-groups setting stays on for later plain exports.
            this.PExcelExportSettings.PKeepGroups = true;
            ExcelExport();
        }

        public virtual void miDeleteGridLayout_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcDeleteGridLayout_Click"), LoggerIG.Priority.DEBUG);
            // Asks for confirmation, then resets to the standard layout.
            ResetToStandard(true);
        }
        public virtual void miExpandCallapse_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcExpandCallapse_Click"), LoggerIG.Priority.DEBUG);

            // Collapses or expands all cards. The flag then tells ToggleViewContext which text to
            // show.
            if (collapsed)
            {
                this.ExpandCards();
                collapsed = false;
            }
            else
            {
                this.CollapseCards();
                collapsed = true;
            }
        }

        private void tsmDelete_Click(object sender, System.EventArgs e)
        {
            // Deletes only while a data row is selected. The DeletingRecords handler may still
            // cancel.
            if (this.DataRowSelected())
            {
                base.Delete();
            }

        }

        private void ToggleViewContext()
        {
            // Runs on every menu opening, so the card items match the current view.
            if (this.View == Janus.Windows.GridEX.View.CardView)
            {
                miFieldChooser.Available = false;
                miViewSelection.Text = ResourceManagerIG.GetString("IC_SC_Tabellenansicht");
                miExpandCollapse.Available = true;
                if (collapsed)
                {
                    miExpandCollapse.Text = ResourceManagerIG.GetString("IC_SC_KarteikartenErweitern");
                }
                else
                {
                    miExpandCollapse.Text = ResourceManagerIG.GetString("IC_SC_KarteikartenReduzieren");
                }

            }
            else
            {
                miViewSelection.Text = ResourceManagerIG.GetString("IC_SC_Karteikarten");
                miExpandCollapse.Available = false;
            }
        }

        private void miGridPrint_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "mcGridPrint_Click"), LoggerIG.Priority.DEBUG);
            // Prints a fresh document, with a preview dialog first.
            PrintGrid(PPrintDocument, true);
        }
        /// <summary>
        /// Each read builds a new portrait document that fits columns to the page width.
        /// </summary>
        public GridEXPrintDocument PPrintDocument
        {
            get
            {
                // A new document on every read. Changes to one document do not carry over to the
                // next.
                GridEXPrintDocument doc = new GridEXPrintDocument();
                doc.DocumentName = this.Name;

                System.Drawing.Printing.PageSettings ps = new
                        System.Drawing.Printing.PageSettings();
                ps.Landscape = false;
                doc.DefaultPageSettings = ps;
                doc.FitColumns = FitColumnsMode.FitPageWidth;
                doc.GridEX = this;
                return doc;
            }
        }

        public void PrintGrid(GridEXPrintDocument pPrintDoc, bool pShowPreview)
        {
            // A null document is replaced by a fresh default one.
            if (pPrintDoc == null)
            {
                pPrintDoc = this.PPrintDocument;
            }

            PrintPreviewDialog preview = null;
            if (pShowPreview)
            {
                preview = new PrintPreviewDialog();
                preview.AutoScrollMargin = new System.Drawing.Size(0, 0);
                preview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
                preview.ClientSize = new System.Drawing.Size(400, 300);
                preview.Enabled = true;
                preview.Location = new System.Drawing.Point(17, 17);
                preview.MinimumSize = new System.Drawing.Size(375, 250);
                preview.Name = "printPreviewDialog";
                preview.TransparencyKey = System.Drawing.Color.Empty;
                preview.Visible = false;
            }
            if (preview != null)
            {
                preview.Document = pPrintDoc;
                using (preview)
                {
                    // The preview dialog is disposed once it closes.
                    preview.ShowDialog();
                }
            }
            else
            {
                // Without a preview, Print starts at once with the document's page settings.
                pPrintDoc.Print();
            }
        }

        private void miStartSimulation_Click(object sender, EventArgs e)
        {
            // Starts a date simulation. AddSimulationContextMenus then marks the start text as
            // running.
            DateTimeHandler.StartSimulationDate();
        }
        private void miStopSimulation_Click(object sender, EventArgs e)
        {
            DateTimeHandler.StopSimulationDate();
        }
        #endregion

        #region Layout-Auskunft

        /// <summary>
        /// The layout file is named after the control's path in its form, in the default folder or
        /// the login user's config folder. The folder is created if missing.
        /// </summary>
        internal string GetLayoutDataFileName(bool pForDefault)
        {
            DirectoryInfo configDir = null;
            if (pForDefault)
            {
                // Default layouts go to the shared default folder, user layouts to the logged-in
                // user's config subfolder.
                configDir = ConfigurationBase.PInstance.PGridExLayoutDefaultFolder;
            }
            else
            {
                configDir = ConfigurationBase.PInstance.PUserConfigFolder(LoginUser.PUserInfo.PLogin, "GridExLayoutData");
            }

            if (!configDir.Exists)
            {
                try
                {
                    // A failure to create the folder is ignored. The later file access then fails
                    // instead.
                    configDir.Create();
                }
                catch
                {
                }
            }
            string filenameBase = ControlHelperIG.GetControlPathForFile(this);
            // Example: a control path "X" gives "X.gxl" in the chosen folder.
            return Path.Combine(configDir.FullName, filenameBase + ".gxl");
        }

        private void MoveAndDeleteOldLayout(string pNewDir, string pOldDir)
        {
            // Every file found by GetLayoutFiles is moved into the new folder. A failure on one
            // file is skipped.
            DirectoryInfo dirOld = new DirectoryInfo(pOldDir);
            if (dirOld.Exists)
            {

                DirectoryInfo dirNew = new DirectoryInfo(pNewDir);
                foreach (FileInfo currentLayout in GetLayoutFiles(dirOld, null))
                {
                    try
                    {
                        string filenameOnly = Path.GetFileName(currentLayout.FullName);
                        string source = currentLayout.FullName;
                        string target = Path.Combine(dirNew.FullName, filenameOnly);
                        ConfigurationBase.MoveConfig(source, target);
                    }
                    catch
                    {
                    }
                }
            }
            // Called with an empty target after the files are moved.
            ConfigurationBase.MoveConfig(Path.Combine(pOldDir, "dummy.bla"), "");
        }

        private ArrayList GetLayoutFiles(DirectoryInfo pDir, ArrayList pFileList)
        {
            // A null list starts a new one, so the same list can gather files across several
            // calls.
            if (pFileList == null)
            {
                pFileList = new ArrayList();
            }
            if (pDir.Exists)
            {
                foreach (FileInfo currentFile in pDir.GetFiles())
                {
                    // Matches any name containing ".gxl" after its first character, including
                    // backups such as ".gxlsave".
                    if (currentFile.FullName.IndexOf(".gxl") > 0)
                    {
                        pFileList.Add(currentFile);
                    }
                }
            }
            return pFileList;
        }
        /// <summary>
        /// Saves the layout through the service. The layout is written to a file only when the
        /// service is not connected, or when a default layout is saved on a developer machine or
        /// inside the developer network. The file write therefore runs when the service save fails
        /// or for default layouts.
        /// </summary>
        public void SaveGridLayout()
        {
            if (!layoutLoaded)
            {
                return; //gar nicht erst versuchen, ein nicht ausgefuelltes Layout zu schreiben
            }

            if (isInLoadLayout)
            {
                return;
            }

            bool isDefaultLayout = isInStandardMode;
            try
            {
                // Backups are deleted on every save, before the service call.
                DeleteBackups();
                if (!(IHServices.SaveGridExLayout(this, isDefaultLayout)) || isDefaultLayout)
                {
                    if (IHServices.PConnected == false || isDefaultLayout && (NorrolixDevCheck.PIsNorrolixDeveloper || NorrolixDevCheck.PIsInNorrolixNetwork))
                    {
                        string savefilename = GetLayoutDataFileName(isDefaultLayout);
                        // FileMode.Create replaces any existing file with the new layout.
                        FileStream fileReg = new FileStream(savefilename, FileMode.Create);
                        using (fileReg)
                        {
                            base.SaveLayoutFile(fileReg);
                        }
                        // A file save clears the deleted flag, since a layout exists again.
                        this.PLayoutDeleted = false;
                    }
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }
        internal bool SaveGridLayout(string pLayoutFile)
        {
            // Only an existing file is sent. A missing or empty path returns false without calling
            // the service.
            if (StringHandler.IsFilled(pLayoutFile) && File.Exists(pLayoutFile))
            {
                string layout = GetLayoutString(new FileInfo(pLayoutFile));
                return IHServices.SaveGridExLayout(this, layout, false);
            }
            else
            {
                return false;
            }
        }

        internal List<FileInfo> BackupLayoutFileInfos()
        {
            List<FileInfo> allFileInfos = new List<FileInfo>();
            string savefilename = GetLayoutDataFileName(false);
            // Backup names are the layout file name followed by "Save", for example
            // "Form.Grid.gxlSave1". The pattern matches any file containing that.
            string backupFilename = savefilename + "Save";
            //annahme: backup-files sind immer *.gxlsave*
            string backupFilenamePattern = Path.GetFileName(backupFilename);
            string backupDir = Path.GetDirectoryName(backupFilename);
            DirectoryInfo configDir = new DirectoryInfo(backupDir);
            if (configDir.Exists)
            {
                foreach (FileInfo currentFileInfo in configDir.GetFiles("*" + backupFilenamePattern + "*"))
                {
                    allFileInfos.Add(currentFileInfo);
                }
            }
            return allFileInfos;

        }
        private void DeleteBackups()
        {
            // delete old backup files
            try
            {
                string savefilename = GetLayoutDataFileName(false);
                string backupDir = Path.GetDirectoryName(savefilename);
                DirectoryInfo configDir = new DirectoryInfo(backupDir);
                // Windows file name matching ignores case, so "*.gxlsave*" also matches names
                // ending in "gxlSave1".
                foreach (FileInfo currentFile in configDir.GetFiles("*.gxlsave*"))
                {
                    try
                    {
                        currentFile.Delete();
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Deletes the service copy and the layout file, then reloads the standard layout. The
        /// default layout needs confirmation, and so does its file when no service copy remains.
        /// Returns false when the user declines, or when no file existed.
        /// </summary>
        public bool DeleteGridLayout(bool pForDefault)
        {
            #region Accessor-Layout loeschen
            if (pForDefault)
            {
                // Deleting the default layout always asks first.
                string message = ResourceManagerIG.GetString("IC_AskDeleteDefault");
                string caption = ResourceManagerIG.GetString("IC_Delete");
                if (System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                        == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }

            bool dbSaveLayout = IHServices.DeleteGridExLayout(this, pForDefault);

            // Overwritten to mean no default layout is left on the service. Only that decides
            // whether the file prompt appears.
            dbSaveLayout = StringHandler.NotIsFilled(IHServices.GetGridExLayout(this, true));
            #endregion

            #region DateiLayout-loeschen
            string savefilename = GetLayoutDataFileName(pForDefault);
            FileInfo file = new FileInfo(savefilename);
            // Without a layout file, the method returns false before any file deletion or reload.
            if (file.Exists)
            {
                string message = ResourceManagerIG.GetString("IC_AskDeleteDefault");
                string caption = ResourceManagerIG.GetString("IC_Delete");
                if (pForDefault && dbSaveLayout &&
                    System.Windows.Forms.MessageBox.Show(message + " (" + ResourceManagerIG.GetString("IC_Datei") + ")", caption,
                        MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    // Declining the file prompt returns true without deleting the file or
                    // reloading.
                    return true;
                }
            }
            else
            {
                return false;
            }
            if (File.Exists(savefilename))
            {
                try
                {
                    File.Delete(savefilename);
                }
                catch
                {
                }
            }
            if (!pForDefault)
            {
                // A user layout's restore information is deleted with it.
                ControlRestoreInfo cri = new ControlRestoreInfo(ControlRestoreInfo.CtrlType.Grid, this);
                cri.Delete();
            }
            #endregion
            // Reloads the default chain: service, then file, then the captured default.
            LoadLayout(true);
            return true;
        }

        public bool HasSavedLayout(bool pForDefault)
        {
            try
            {
                // The file is checked first, then the service. Any failure counts as no layout.
                string savefilename = GetLayoutDataFileName(pForDefault);
                FileInfo file = new FileInfo(savefilename);
                if (file.Exists)
                {
                    return true;
                }
                if (StringHandler.IsFilled(IHServices.GetGridExLayout(this, pForDefault)))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// ToArray returns only the written bytes, so the string holds just the layout text.
        /// </summary>
        public string GetLayoutString()
        {
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            string s = "";

            try
            {
                using (m)
                {
                    // The base save writes the full layout, including captions and types.
                    // GetLayoutStringForSave strips those.
                    base.SaveLayoutFile(m);
                    m.Flush();
                    System.IO.MemoryStream n = new System.IO.MemoryStream(m.ToArray());
                    System.IO.StreamReader t = new System.IO.StreamReader(n);
                    using (n)
                    {
                        using (t)
                        {
                            s = t.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }

            // Empty on failure, so callers see it as no layout.
            return s;
        }
        private string GetLayoutString(FileInfo pFile)
        {
            string fileString = "";
            if (pFile.Exists)
            {
                // A missing file gives an empty string. Read errors are swallowed.
                StreamReader defaultFile = new StreamReader(pFile.FullName);
                using (defaultFile)
                {
                    try
                    {
                        fileString = defaultFile.ReadToEnd();
                    }
                    catch
                    {
                    }
                }
            }
            return fileString;
        }

        /// <summary>
        /// Lookup order: the service, then the layout file, then, for the default only, the layout
        /// captured before the first columns were added.
        /// </summary>
        private string GetLayoutString(bool pDefault)
        {
            string dataString = "";
            dataString = IHServices.GetGridExLayout(this, pDefault);
            if (StringHandler.NotIsFilled(dataString))
            {
                dataString = GetLayoutString(new FileInfo(GetLayoutDataFileName(pDefault)));
            }
            if (StringHandler.NotIsFilled(dataString) & pDefault)
            {
                dataString = defaultLayout;
            }
            return dataString;
        }
        /// <summary>
        /// The user layout if present, otherwise the default.
        /// </summary>
        private string GetActivGridExLayoutString()
        {
            // An empty user layout falls back to the default chain, which ends at the captured
            // default.
            string dataString = GetLayoutString(false);
            if (StringHandler.NotIsFilled(dataString))
            {
                dataString = GetLayoutString(true);
            }
            return dataString;
        }

        /// <summary>
        /// Strips captions, types, data members, editing flags, texts and images. A saved layout
        /// then carries only arrangement, so the code-defined column setup always wins when
        /// loading.
        /// </summary>
        public string GetLayoutStringForSave()
        {
            string layoutString = GetLayoutString();
            //säubern, wegen PLayoutDeleted-Routine muss beim Default hier nichts geschehen
            layoutString = FilterUnwishedTags(layoutString, true);
            return layoutString;
        }

        public bool PHasSavedLayout
        {
            get
            {
                // Through the fallback to defaultLayout, a grid whose AddColumns captured a layout
                // always reports true.
                if (StringHandler.IsFilled(GetActivGridExLayoutString()))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offline, a marker file with the "activ" extension next to the layout file shows that the
        /// user layout is active.
        /// </summary>
        internal bool IsUserLayoutActiv()
        {
            if (IHServices.PConnected)
            {
                if (StringHandler.IsFilled(IHServices.GetGridExLayout(this, false)))
                {
                    return IHServices.IsUserGridExLayoutActiv(this);
                }
                else
                {
                    string filename = GetLayoutDataFileName(false);
                    // Connected but no service copy: the user layout file's existence decides.
                    return File.Exists(filename);
                }
            }
            else
            {
                string filename = GetLayoutDataFileName(false);
                // Offline, the marker's presence decides.
                filename = Path.ChangeExtension(filename, "activ");
                return File.Exists(filename);
            }
        }
        internal void SetUserLayoutStatus(bool pActiv)
        {
            if (IHServices.PConnected)
            {
                IHServices.SetUserGridExLayoutStatus(this, pActiv);
            }
            else
            {
                string filename = GetLayoutDataFileName(false);
                filename = Path.ChangeExtension(filename, "activ");
                try
                {
                    // Offline, the marker file is created or deleted. Failures are ignored.
                    if (pActiv)
                    {
                        // File.Create returns an open stream that is not disposed here.
                        File.Create(filename);
                    }
                    else
                    {
                        File.Delete(filename);
                    }
                }
                catch
                {
                }
            }
        }
        #endregion Layout-Auskunft

        #region  Layout-Sichern und -Laden
        public void LoadSavedLayoutOnUsingDesigner()
        {
            // Loads the active layout, or marks it loaded when loading is suppressed.
            LoadSavedLayout();

        }
        internal bool LoadLayout()
        {
            // Outside standard mode only the user layout is read. When it is empty, the else
            // branch applies the code defaults for sort and groups.
            string dataString = GetLayoutString(isInStandardMode);
            return LoadLayout(dataString, false);
        }
        internal bool LoadLayout(bool pDefault)
        {
            // Reads the requested layout chain and applies it without adding columns.
            string dataString = GetLayoutString(pDefault);
            return LoadLayout(dataString, false);
        }
        /// <summary>
        /// With loading suppressed, the grid still counts as loaded. Otherwise SaveGridLayout and
        /// SetFilterText would never run.
        /// </summary>
        private bool LoadSavedLayout()
        {
            if (PSuppressLoadSavedLayout)
            {
                // The built-in texts are still localised when no layout is loaded.
                SetBuiltInTexte();
                layoutLoaded = true;
                return false;
            }
            else
            {
                string dataString = GetActivGridExLayoutString();
                return LoadLayout(dataString, false);
            }
        }

        /// <summary>
        /// Applies a layout string by loading it into a hidden dummy grid and copying settings
        /// column by column, matching columns by key. Columns missing from this grid are ignored,
        /// so a layout cannot add or remove columns unless pWithColumns is set. isInLoadLayout
        /// blocks the saves this would otherwise trigger.
        /// </summary>
        private bool LoadLayout(string pDataString, bool pWithColumns)
        {
            isInLoadLayout = true;
            // Set before anything else, so SetFilterText below sees a loaded layout. A failure
            // sets it back to false.
            layoutLoaded = true;
            filterRestored = false;
            bool oldAutoSaveLayout = PAutoSaveLayout;
            try
            {
                string tempLayout = null;
                // With a deferred load pending, the current state is captured, so changes made
                // before the handle existed can be reapplied at the end.
                if (StringHandler.IsFilled(delayedLoadLayout))
                {
                    // The pre-load state is captured only while a deferred load is pending, for
                    // the comparison at the end.
                    tempLayout = GetLayoutStringForSave();
                }

                if (StringHandler.IsFilled(pDataString))
                {
                    GridExIG dummyGridEX = new GridExIG();
                    dummyGridEX.CreateControl();
                    try
                    {
                        MemoryStream streamForImportLayout = GetStream(pDataString);
                        using (streamForImportLayout)
                        {
                            dummyGridEX.LoadLayoutFile(streamForImportLayout);
                        }


                        if (pWithColumns)
                        {
                            foreach (GridEXColumn currentCol in dummyGridEX.RootTable.Columns)
                            {
                                // Only key, column type and edit type are taken when adding
                                // columns. Everything else comes from the copy below.
                                this.RootTable.Columns.Add(currentCol.Key, currentCol.ColumnType, currentCol.EditType);
                            }
                        }

                        #region FormatConditions
                        // Keyed conditions come only from the layout. Unkeyed ones set by code
                        // remain.
                        foreach (GridEXFormatCondition currentCondition in new ArrayList(this.RootTable.FormatConditions))
                        {
                            if (StringHandler.IsFilled(currentCondition.Key))
                            {
                                this.RootTable.FormatConditions.Remove(currentCondition);
                            }
                        }

                        foreach (GridEXFormatCondition currentCondition in new ArrayList(dummyGridEX.RootTable.FormatConditions))
                        {
                            if (StringHandler.IsFilled(currentCondition.Key))
                            {
                                GridEXFormatCondition cloneCondition = currentCondition.Clone();
                                if (this.RootTable.Columns.Contains(currentCondition.Column.Key))
                                {
                                    cloneCondition.Column = this.RootTable.Columns[currentCondition.Column.Key];
                                    this.RootTable.FormatConditions.Add(cloneCondition);
                                }
                            }
                        }
                        #endregion

                        // zusätzlich Überprüfung ob die Groups in einen Exceptionhandling...

                        if (dummyGridEX.RootTable.Groups != null)
                        {
                            // zuerst die alten Daten löschen !
                            GroupsClear();
                            // Groups are applied here and again after the sort keys. The second
                            // pass clears and re-adds the same groups.
                            foreach (GridEXGroup currentGroup in dummyGridEX.RootTable.Groups)
                            {
                                try
                                {
                                    this.RootTable.Groups.Add(currentGroup.Column.Key, currentGroup.SortOrder);
                                }
                                catch
                                {
                                }
                            }
                        }

                        // Outside Tutoris mode, the saved filter is applied only when none is
                        // active. Tutoris never restores a saved filter.
                        if (RuntimeInfoIG.PLeadingSystem != RuntimeInfoIG.LeadingSystem.Tutoris)
                        {
                            try
                            {
                                if (dummyGridEX.RootTable.FilterCondition != null)
                                {
                                    if (this.RootTable.FilterCondition == null)
                                    {
                                        GridEXFilterCondition filterClone = dummyGridEX.RootTable.FilterCondition.FilterCondition.Clone();
                                        foreach (GridEXFilterCondition currentCondition in filterClone.Conditions)
                                        {
                                            if (this.RootTable.Columns.Contains(currentCondition.Column.Key))
                                            {
                                                currentCondition.Column = this.RootTable.Columns[currentCondition.Column.Key];
                                            }
                                        }
                                        if (filterClone.Column != null)
                                        {
                                            if (this.RootTable.Columns.Contains(filterClone.Column.Key))
                                            {
                                                filterClone.Column = this.RootTable.Columns[filterClone.Column.Key];
                                            }
                                        }
                                        this.RootTable.FilterCondition = filterClone;
                                    }
                                }

                                // Called even when the saved filter was not applied, so an
                                // existing filter is written into the filter row.
                                SetFilterText(true);
                            }
                            catch (Exception err)
                            {

                                // A failure here marks the layout as not loaded, which stops
                                // SaveGridLayout and SetFilterText until the next load.
                                layoutLoaded = false;
                                string s = err.Message;
                            }
                        }

                        string pDataStringLower = pDataString.ToLower();
                        if (dummyGridEX.HeaderFormatStyle.Font != null)
                        {
                            try
                            {
                                // The font is cloned, so this grid keeps its own font after the
                                // dummy grid is disposed.
                                this.HeaderFormatStyle.Font = (System.Drawing.Font)dummyGridEX.HeaderFormatStyle.Font.Clone();
                            }
                            catch
                            {
                                try
                                {
                                    // If the copy fails, the header style falls back to its
                                    // default.
                                    this.HeaderFormatStyle.Reset();
                                }
                                catch
                                {
                                }
                            }
                        }



                        if (dummyGridEX.RowFormatStyle.Font != null)
                        {
                            try
                            {
                                this.RowFormatStyle.Font = (System.Drawing.Font)dummyGridEX.RowFormatStyle.Font.Clone();
                            }
                            catch
                            {
                                try
                                {
                                    this.RowFormatStyle.Reset();
                                }
                                catch
                                {
                                }
                            }
                        }

                        try
                        {
                            this.GroupRowFormatStyle.BackColor = dummyGridEX.GroupRowFormatStyle.BackColor;
                        }
                        catch
                        {
                            try
                            {
                                this.GroupRowFormatStyle.Reset();
                            }
                            catch
                            {
                            }
                        }

                        try
                        {
                            this.ColumnAutoResize = dummyGridEX.ColumnAutoResize;
                        }
                        catch
                        {
                        }

                        try
                        {
                            this.GridLines = dummyGridEX.GridLines;
                        }
                        catch
                        {
                        }

                        try
                        {
                            this.GridLineStyle = dummyGridEX.GridLineStyle;
                        }
                        catch
                        {
                        }

                        try
                        {
                            this.GroupByBoxVisible = dummyGridEX.GroupByBoxVisible;
                        }
                        catch
                        {
                        }

                        try
                        {
                            // The filter mode comes from the layout. The AllowFilter
                            // re-application at the end can switch it off again.
                            this.FilterMode = dummyGridEX.FilterMode;                            
                        }
                        catch
                        {
                        }

                        try
                        {
                            this.FrozenColumns = dummyGridEX.FrozenColumns;
                        }
                        catch
                        {
                        }

                        List<GridEXColumn> dummyCols = new List<GridEXColumn>();
                        foreach (GridEXColumn d in dummyGridEX.RootTable.Columns)
                        {
                            dummyCols.Add(d);
                        }
                        // Columns are placed in ascending saved position. Each assignment then
                        // lands on a slot that is already settled.
                        List<GridEXColumn> dummyColsSorted = dummyCols.OrderBy(c => c.Position).ToList();

                        foreach (GridEXColumn dummyCol in dummyColsSorted)
                        {
                            foreach (GridEXColumn c in this.RootTable.Columns)
                            {
                                if (c.Key == dummyCol.Key)
                                {
                                    try
                                    {
                                        c.Position = dummyCol.Position;
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        c.Width = dummyCol.Width;
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        //nicht immer auf true setzen, das passiert in der designer-funkt.
                                        if (c.Visible)
                                        {
                                            c.Visible = dummyCol.Visible;
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    //Wenn im Standardlayout etwas auf invisible gestellt wurde,
                                    //dann kann dies bei bedarf wieder durch das Benutzerlayout geändert werden.
                                    if (AllowRemoveColumns == InheritableBoolean.False &&
                                        dummyCol.Visible == false &&
                                        dummyCol.ShowInFieldChooser == true)
                                    {
                                        try
                                        {
                                            c.Visible = true;
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    try
                                    {
                                        // As with Visible, the layout can only turn the chooser
                                        // flag off, never on.
                                        if (c.ShowInFieldChooser)
                                        {
                                            c.ShowInFieldChooser = dummyCol.ShowInFieldChooser;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    break;
                                }
                            }
                        }
                        // Tutoris ignores the saved sort and always uses the code defaults.
                        if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris)
                        {
                            #region Sort
                            SetDefaultSort(true);
                            #endregion
                        }
                        else
                        {
                            #region Sort
                            // The saved sort replaces the current keys. An entry whose column is
                            // missing fails alone.
                            if (dummyGridEX.RootTable.SortKeys != null)
                            {
                                this.RootTable.SortKeys.Clear();
                                foreach (GridEXSortKey currentSortKey in dummyGridEX.RootTable.SortKeys)
                                {
                                    try
                                    {
                                        this.RootTable.SortKeys.Add(currentSortKey.Column.Key, currentSortKey.SortOrder);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            #endregion
                        }
                        // Clears and re-adds the same groups as the first pass, now after the sort
                        // keys are set.
                        if (dummyGridEX.RootTable.Groups != null)
                        {
                            // zuerst die alten Daten löschen !
                            GroupsClear();
                            foreach (GridEXGroup currentGroup in dummyGridEX.RootTable.Groups)
                            {
                                try
                                {
                                    this.RootTable.Groups.Add(currentGroup.Column.Key, currentGroup.SortOrder);
                                }
                                catch
                                {
                                }
                            }
                        }

                        #region defaults
                        // When the string is the captured default itself, the code-defined sort
                        // and groups override whatever it contains.
                        if (pDataString.Equals(defaultLayout))
                        {
                            this.SetDefaultSort(true);
                            this.SetDefaultGroups(true);
                        }
                        #endregion
                        // The colour rule and the format-condition check run after all layout
                        // settings are copied.
                        SetAlternateColorTutoris();
                        CheckFormatConditions();
                        this.HideSelection = HideSelection.WhenNotFocused;
                    }
                    catch (Exception err)
                    {
                        layoutLoaded = false;
                        LoggerIG.FatalEx(this, err);
                        // Besides the log entry, the user sees the full exception text.
                        System.Windows.Forms.MessageBox.Show(err.ToString());
                    }
                    finally
                    {
                        if (dummyGridEX != null)
                        {
                            dummyGridEX.Dispose();
                        }
                    }
                }
                else
                {
                    // An empty layout string applies the code-defined sort and groups.
                    this.SetDefaultSort(true);
                    this.SetDefaultGroups(true);
                }

                // Built-in texts are localised after every load, since the layout can carry its
                // own.
                SetBuiltInTexte();

                // Reapplies every setting that changed between the deferred snapshot and the
                // pre-load state. Edits made before the handle existed therefore win over the
                // saved layout.
                if (StringHandler.IsFilled(delayedLoadLayout))
                {
                    Janus.Windows.GridEX.GridEX gridex1 = new GridEX();
                    gridex1.CreateControl();
                    Janus.Windows.GridEX.GridEX gridex2 = new GridEX();
                    gridex2.CreateControl();

                    try
                    {
                        MemoryStream streamForImportLayout = this.GetStream(delayedLoadLayout);
                        using (streamForImportLayout)
                        {
                            gridex1.LoadLayoutFile(streamForImportLayout);
                        }

                        streamForImportLayout = this.GetStream(tempLayout);
                        using (streamForImportLayout)
                        {
                            gridex2.LoadLayoutFile(streamForImportLayout);
                        }

                        // Columns are matched by key. A column missing from the second snapshot is
                        // skipped.
                        foreach (GridEXColumn col1 in gridex1.RootTable.Columns)
                        {
                            GridEXColumn col2 = gridex2.RootTable.Columns[col1.Key];
                            if (col2 != null)
                            {
                                if (col1.Position != col2.Position)
                                {
                                    this.RootTable.Columns[col1.Key].Position = col2.Position;
                                }
                                if (col1.Width != col2.Width)
                                {
                                    this.RootTable.Columns[col1.Key].Width = col2.Width;
                                }
                                if (col1.ShowInFieldChooser != col2.ShowInFieldChooser)
                                {
                                    this.RootTable.Columns[col1.Key].ShowInFieldChooser = col2.ShowInFieldChooser;
                                }
                                if (col1.Visible != col2.Visible)
                                {
                                    this.RootTable.Columns[col1.Key].Visible = col2.Visible;
                                }
                            }
                        }

                        if (gridex1.FilterMode != gridex2.FilterMode)
                        {
                            this.FilterMode = gridex2.FilterMode;
                        }
                        if (gridex1.GroupByBoxVisible != gridex2.GroupByBoxVisible)
                        {
                            this.GroupByBoxVisible = gridex2.GroupByBoxVisible;
                        }

                        // The font test compares references, since Font defines no == operator.
                        if (gridex1.HeaderFormatStyle == null && gridex2.HeaderFormatStyle != null ||
                           gridex1.HeaderFormatStyle.Font != gridex2.HeaderFormatStyle.Font)
                        {
                            try
                            {
                                this.HeaderFormatStyle.Font = (System.Drawing.Font)gridex2.HeaderFormatStyle.Font.Clone();
                            }
                            catch
                            {
                            }
                        }

                        if (gridex1.RowFormatStyle == null && gridex2.RowFormatStyle != null ||
                            gridex1.RowFormatStyle.Font != gridex2.RowFormatStyle.Font)
                        {
                            try
                            {
                                this.RowFormatStyle.Font = (System.Drawing.Font)gridex2.RowFormatStyle.Font.Clone();
                            }
                            catch
                            {
                            }
                        }

                        if (gridex1.GroupRowFormatStyle == null && gridex2.GroupRowFormatStyle != null ||
                            gridex1.GroupRowFormatStyle.BackColor != gridex2.GroupRowFormatStyle.BackColor)
                        {
                            try
                            {
                                this.GroupRowFormatStyle.BackColor = gridex2.GroupRowFormatStyle.BackColor;
                            }
                            catch
                            {
                            }
                        }

                        if (gridex1.ColumnAutoResize != gridex2.ColumnAutoResize)
                        {
                            try
                            {
                                this.ColumnAutoResize = gridex2.ColumnAutoResize;
                            }
                            catch
                            {
                            }
                        }


                        if (gridex1.GridLines != gridex2.GridLines)
                        {
                            try
                            {
                                this.GridLines = gridex2.GridLines;
                            }
                            catch
                            {
                            }
                        }


                        if (gridex1.GridLineStyle != gridex2.GridLineStyle)
                        {
                            try
                            {
                                this.GridLineStyle = gridex2.GridLineStyle;
                            }
                            catch
                            {
                            }
                        }

                        if (gridex1.FrozenColumns != gridex2.FrozenColumns)
                        {
                            try
                            {
                                this.FrozenColumns = gridex2.FrozenColumns;
                            }
                            catch
                            {
                            }
                        }

                        if (gridex1.HideSelection != gridex2.HideSelection)
                        {
                            this.HideSelection = gridex2.HideSelection;
                        }

                        if (gridex1.AlternatingColors != gridex2.AlternatingColors)
                        {
                            this.AlternatingColors = gridex2.AlternatingColors;
                        }

                        if (gridex1.AlternatingRowFormatStyle == null && gridex2.AlternatingRowFormatStyle != null ||
                            gridex1.AlternatingRowFormatStyle.BackColor != gridex2.AlternatingRowFormatStyle.BackColor)
                        {
                            this.AlternatingRowFormatStyle.BackColor = gridex2.AlternatingRowFormatStyle.BackColor;
                        }
                    }
                    catch
                    {
                    }
                    // Cleared after the comparison, even when it failed, so it runs only once per
                    // deferred load.
                    delayedLoadLayout = null;
                }

                // Re-running the setters enforces disabled grouping or filtering after the layout
                // turned it back on.
                if (!AllowGrouping)
                {
                    try
                    {
                        AllowGrouping = AllowGrouping;
                    }
                    catch
                    {
                    }
                }

                if (!AllowFilter)
                {
                    try
                    {
                        AllowFilter = AllowFilter;
                    }
                    catch
                    {
                    }
                }


                // Grouped layouts always show the group-by box, so the groups can be removed.
                if (this.RootTable.Groups.Count > 0)
                {
                    this.GroupByBoxVisible = true;
                }

                return true;
            }
            finally
            {
                // Always reset, so later events can save again.
                isInLoadLayout = false;
                PAutoSaveLayout = oldAutoSaveLayout;
            }
        }

        private void SetBuiltInTexte()
        {
            #region 
            //Grouping
            try
            {
                string groupingText = ResourceManagerIG.GetString("IC_Gruppierung", StringStyle.FirstUpper, (string)null);
                // A resource lookup that returns the key itself means no translation was found.
                // The built-in text is then kept.
                if (!groupingText.Equals("IC_Gruppierung"))
                {
                    BuiltInTexts[GridEXBuiltInText.GroupByBoxInfoText] = groupingText;
                }
            }
            catch
            {
            }

            //None
            try
            {
                // Same check as for the grouping text: a lookup that returns the key itself keeps
                // the built-in text.
                string noneText = ResourceManagerIG.GetString("IC_None");
                if (!noneText.Equals("IC_None"))
                {
                    BuiltInTexts[GridEXBuiltInText.GroupByNone] = noneText;
                }
            }
            catch
            {
            }

            //Today
            try
            {
                string todaysText = ResourceManagerIG.GetString("IC_Today");
                if (!todaysText.Equals("IC_Today"))
                {
                    BuiltInTexts[GridEXBuiltInText.Today] = todaysText;
                }
            }
            catch
            {
            }
            #endregion
        }
        private System.IO.MemoryStream GetStream(string pString)
        {
            // Encoding.UTF8.GetBytes writes no byte order mark, so the stream holds only the
            // layout text.
            System.Text.Encoding uTF8Encoding = System.Text.Encoding.UTF8;
            byte[] inStreamByteArray = uTF8Encoding.GetBytes(pString.ToCharArray());
            return new MemoryStream(inStreamByteArray);
        }
        private string FilterUnwishedTags(string pLayoutXml, bool pForSave)
        {
            XmlDocument doc = new XmlDocument();
            // With a null resolver the document does not fetch external resources while parsing.
            doc.XmlResolver = null;

            doc.LoadXml(pLayoutXml);

            // Removal is by tag name anywhere in the document, so a nested element with one of
            // these names is removed too, whatever its parent.
            RemoveTag("Caption", doc);
            RemoveTag("HeaderToolTip", doc);
            RemoveTag("ColumnType", doc);
            RemoveTag("DataMember", doc);
            RemoveTag("MaxLength", doc);
            RemoveTag("TypeNameEmptyStringValue", doc);
            RemoveTag("DropDowns", doc);
            RemoveTag("DropDownIndex", doc);
            RemoveTag("Selectable", doc);
            RemoveTag("HeaderImage", doc);
            RemoveTag("Image", doc);
            RemoveTag("HasValueList", doc);
            RemoveTag("ValueList", doc);
            RemoveTag("RowHeaders", doc);
            RemoveTag("SelectionMode", doc);
            RemoveTag("EnterKeyBehavior", doc);
            RemoveTag("AllowEdit", doc);
            RemoveTag("AllowDelete", doc);
            RemoveTag("AllowAddNew", doc);
            RemoveTag("CardCaptionPrefix", doc);
            RemoveTag("BuiltInTexts", doc);
            RemoveTag("GroupByBoxInfoText", doc);
            RemoveTag("ControlStyle", doc);
            RemoveTag("WatermarkImage", doc);
            RemoveTag("AlternatingColors", doc);
            RemoveTag("CompareTarget", doc);

            return doc.OuterXml;
        }

        /// <summary>
        /// Only in Tutoris. Alternating colours are off when the global or the user setting is "1";
        /// otherwise beige.
        /// </summary>
        private void SetAlternateColorTutoris()
        {
            if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris)
            {
                // The global setting and the setting for the logged-in user are both read. Either
                // one set to "1" turns the colours off.
                if (ALServices.ALInitGetWertFor(IALInitInfoServBase.InitSchluessel.GridDoNotAlternateBackgroundColor) == "1" ||
                     ALServices.ALInitMaGetWertFor(LoginUser.PUserInfo.PBenutzerID, IALInitInfoServBase.InitSchluessel.GridDoNotAlternateBackgroundColor) == "1")
                {
                    this.AlternatingColors = false;
                }
                else
                {
                    this.AlternatingColors = true;
                    this.AlternatingRowFormatStyle.BackColor = Color.Beige;
                }
            }
        }

        /// <summary>
        /// Removes every element with the tag name, at any depth. The nodes are collected first,
        /// because the live node list shrinks as they are removed.
        /// </summary>
        public XmlDocument RemoveTag(string pTag, XmlDocument pDoc)
        {
            ArrayList nodesToDelete = new ArrayList();

            System.Xml.XmlNodeList columnNodeList = pDoc.GetElementsByTagName(pTag);
            foreach (XmlNode currentColumn in columnNodeList)
            {
                nodesToDelete.Add(currentColumn);
            }

            foreach (XmlNode currentColumn in nodesToDelete)
            {
                currentColumn.ParentNode.RemoveChild(currentColumn);
            }
            return pDoc;
        }
        /// <summary>
        /// String form: the layout is parsed, every such tag is removed, and the XML is returned.
        /// </summary>
        public string RemoveTag(string pTag, string pLayoutGrid)
        {
            System.Xml.XmlDocument temp = new XmlDocument();
            temp.XmlResolver = null;
            temp.LoadXml(pLayoutGrid);
            this.RemoveTag(pTag, temp);
            return temp.OuterXml;
        }
        /// <summary>
        /// Layout form: the layout's string is rewritten in place, and the same object is returned.
        /// </summary>
        public Janus.Windows.GridEX.GridEXLayout RemoveTag(string pTag, Janus.Windows.GridEX.GridEXLayout pLayoutGrid)
        {
            System.Xml.XmlDocument temp = new XmlDocument();
            temp.XmlResolver = null;
            temp.LoadXml(pLayoutGrid.LayoutString);
            this.RemoveTag(pTag, temp);
            pLayoutGrid.LayoutString = temp.OuterXml;
            return pLayoutGrid;
        }

        #endregion Layout-Sichern und -Laden
        #region EventManager

        protected override void OnRowCollapsed(RowActionEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "OnRowCollapsed"), LoggerIG.Priority.DEBUG);
            base.OnRowCollapsed(e);
            // Mirrors the last collapse, which ToggleViewContext reads for the card text.
            collapsed = true;
        }

        protected override void OnRowExpanded(RowActionEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "OnRowExpanded"), LoggerIG.Priority.DEBUG);
            base.OnRowExpanded(e);
            // Mirrors the last expand.
            collapsed = false;
        }

        private void HideFieldChooser(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "HideFieldChooser"), LoggerIG.Priority.DEBUG);
            // Wired to Leave in InitializeComponent, so the chooser closes when focus leaves the
            // grid.
            this.HideFieldChooser();
        }

        private void GridExIG_AddingRecord(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Set as soon as adding starts. SelectionChanged clears it once a data row is
            // selected.
            addingRecordMode = true;
        }
        private void GridExIG_SelectionChanged(object sender, System.EventArgs e)
        {
            if (this.RootTable == null)
            {
                return;
            }
            // Cleared before the filter check, so adding mode ends even while a filter is being
            // applied.
            if (DataRowSelected())
            {
                addingRecordMode = false;
            }

            if (applyingFilter)
            {
                return;
            }

            LoggerIG.Debug(this, String.Format("Event: {0}", "SelectionChanged"), LoggerIG.Priority.DEBUG);
            try
            {
                // Enter does nothing on the header or filter row. On data rows it moves to a new
                // record.
                if (this.Row < 0)
                {
                    this.EnterKeyBehavior = EnterKeyBehavior.None;
                }
                else
                {
                    this.EnterKeyBehavior = EnterKeyBehavior.MoveToNewRecord;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releasing the left button on the column header area at position -3 saves the layout, so
        /// resizing or moving by mouse is kept.
        /// </summary>
        private void GridExIG_MouseUp(object sender, MouseEventArgs e)
        {
            // All three flags are cleared on every release, whatever the button.
            doCheckBoxes = false;
            mouseIsDownRight = false;
            mouseIsDownLeft = false;

            if (e.Button == MouseButtons.Left)
            {
                if (this.HitTest(e.X, e.Y) == GridArea.ColumnHeader)
                {
                    if (this.RowPositionFromPoint(e.X, e.Y) == -3)
                    {
                        SaveGridLayout();
                    }
                }
            }
        }

        private void GridExIG_MouseDown(object sender, MouseEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_MouseDown"), LoggerIG.Priority.DEBUG);
            try
            {
                #region doCheckBoxes
                if (e.Button == MouseButtons.Left)
                {
                    // Each left press arms checkbox toggling. The release clears it.
                    doCheckBoxes = true;
                    mouseIsDownLeft = true;
                }

                if (e.Button == MouseButtons.Right)
                {
                    mouseIsDownRight = true;
                }

                // The menu is rebuilt on the right press, before the strip opens.
                if (e.Button == MouseButtons.Right)
                {
                    ShowContextMenu();
                }
                #endregion

                #region DraggingRow / Rows
                // A single left click on a selected data row raises the drag events for the
                // current row and the selection.
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    if (DataRowSelected())
                    {
                        if (this.HitTest() == Janus.Windows.GridEX.GridArea.Cell ||
                            this.HitTest() == Janus.Windows.GridEX.GridArea.Row)
                        {
                            if (DraggingRow != null)
                            {
                                DraggingRow(this, this.GetRow());
                            }
                            if (DraggingRows != null)
                            {
                                DraggingRows(this, this.GetSelectedRows());
                            }
                        }
                    }
                }
                #endregion

                #region Layout Reset
                else
                {
                    // In Tutoris, any other press on the row area at position -3 resets the layout
                    // to standard after confirmation.
                    if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris &&
                        this.HitTest(e.X, e.Y) == GridArea.Row)
                    {
                        if (this.RowPositionFromPoint(e.X, e.Y) == -3)
                        {
                            this.ResetToStandard(true);
                            this.PLayoutDeleted = true;
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the menu on each opening, in this order: handler overrides, use-case items,
        /// application items (or the no-selection set when no row is current), delete, simulation,
        /// defaults. Separators are then tidied.
        /// </summary>
        private void ShowContextMenu()
        {
            try
            {
                // Clearing only detaches items. The lists keep them for the steps below.
                this.ClearContextMenus();

                #region Overwrite-Section
                if (this.ContextMenuOpening != null)
                {
                    ContextMenuOpening(this);
                }
                #endregion

                this.contextMenuStrip.Items.AddRange((ToolStripItem[])ucMenus.ToArray(typeof(ToolStripItem)));

                // The application list is used while a row is current, otherwise the no-selection
                // list.
                if (this.Row >= 0)
                {
                    this.contextMenuStrip.Items.AddRange((ToolStripItem[])applMenus.ToArray(typeof(ToolStripItem)));
                }
                else
                {
                    this.contextMenuStrip.Items.AddRange((ToolStripItem[])applDefaultMenus.ToArray(typeof(ToolStripItem)));
                }

                this.AddGridActionMenus();

                if (!PHideDefaultContextMenus)
                {
                    this.AddSimulationContextMenus();
                    this.AddDefaultMenuItems();
                }
                this.ToggleViewContext();
                #region SetSeparators
                // ControlHelperIG tidies the separators once all items are in place.
                ControlHelperIG.SetSeparatorVisibility(this.contextMenuStrip);
                #endregion
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }

        /// <summary>
        /// Asks before deleting unless PConfirmRemove is off. The caption uses the step form's
        /// application name when there is one.
        /// </summary>
        private void GridExIG_DeletingRecords(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_DeletingRecords"), LoggerIG.Priority.DEBUG);
            if (PConfirmRemove)
            {
                Form f = this.FindForm();
                string applName = "";
                // In a step form, the caption starts with its application menu text.
                if (f is FormIGStepBase)
                {
                    applName = ((Ch.Norrolix.Windows.Forms.FormIGStepBase)f).PDataInterface.PApplicationMenu.PMenuText;
                }
                applName = applName + " " + ResourceManagerIG.GetString("IC_Delete");
                applName = applName.Trim();
                string message = "";

                // Several selected items get the multi-row text.
                if (this.SelectedItems.Count > 1)
                {
                    message = ResourceManagerIG.GetString("IC_DatensatzZeileLoeschen");
                }
                else
                {
                    message = ResourceManagerIG.GetString("IC_DatensatzLoeschen");
                }
                // A question mark is added when the text lacks one.
                if (!message.EndsWith("?"))
                { message = message + "?"; }

                if (System.Windows.Forms.MessageBox.Show(message,
                    applName, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                }
                else
                {
                    // Any answer but Yes cancels the deletion.
                    e.Cancel = true;
                }

                // Focus returns to the grid after the prompt.
                base.Focus();
            }
        }

        private void GridExIG_KeyUp(object sender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_KeyUp"), LoggerIG.Priority.DEBUG);

            try
            {
                // Escape removes all messages and restores the remembered filter.
                if (e.KeyData == Keys.Escape)
                {
                    this.ClearMessages();
                }

                // Ctrl+F toggles the filter row and saves. Ctrl+G toggles the group box, and
                // hiding it removes the groups. Ctrl+C clears filters, except when a row is
                // selected in an editable grid, so copying still works there.
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F:

                            if (this.AllowFilter)
                            {
                                if (this.FilterMode == FilterMode.Advanced || this.FilterMode == FilterMode.Automatic)
                                {
                                    this.FilterMode = FilterMode.None;
                                }
                                else
                                {
                                    this.FilterMode = FilterMode.Advanced;
                                }

                                SaveGridLayout();
                            }

                            break;
                        case Keys.G:

                            if (!allowGrouping)
                            {
                                this.GroupByBoxVisible = false;
                            }
                            else
                            {
                                if (base.AllowColumnDrag)
                                {
                                    // The box toggles only while column dragging is allowed.
                                    base.GroupByBoxVisible = !base.GroupByBoxVisible;
                                }
                                if (!base.GroupByBoxVisible)
                                {
                                    this.GroupsClear();
                                }
                            }
                            break;
                        case Keys.C:
                            if (this.RootTable != null && (!this.DataRowSelected() || this.AllowEdit != InheritableBoolean.True))
                            {
                                this.FiltersRemove(true);
                            }
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
        }

        private void GridExIG_LostFocus(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_LostFocus"), LoggerIG.Priority.DEBUG);
            // Clearing the flag lets the next SetFilterText write the filter row again.
            filterShowed = false;
        }
        private void GridExIG_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            LoggerIG.Debug(this, String.Format("Event: {0}", "GridExIG_LinkClicked"), LoggerIG.Priority.DEBUG);

            try
            {
                // The column Tag names the link type. The matching scheme prefix is added when the
                // value lacks it. For example, a Tel value "+41 (0)44 12" becomes "tel:+41044 12"
                // with the spaces removed, giving "tel:+410441 2" minus spaces: "tel:+4104412".
                if (e.Column.Tag != null)
                {
                    // Kann zu Problemen führen wenn Grid nicht an das View gebunden ist!
                    string value = this.GetValue(e.Column).ToString();
                    // The link type is the column Tag's string. Unknown types end the handler
                    // below.
                    string type = e.Column.Tag.ToString();

                    string linkPrefix = string.Empty;
                    // Protokollverarbeitung
                    if (type == LinkTypes.Http.ToString())
                    {
                        if (!value.ToLower().StartsWith("http://") && !value.ToLower().StartsWith("https://"))
                        {
                            linkPrefix = "http://";
                        }
                    }
                    else if (type == LinkTypes.Ftp.ToString())
                    {
                        if (!value.ToLower().StartsWith("ftp://"))
                        {
                            linkPrefix = "ftp://";
                        }
                    }
                    else if (type == LinkTypes.Email.ToString())
                    {
                        if (!value.ToLower().StartsWith("mailto:"))
                        {
                            linkPrefix = "mailto:";
                        }
                    }
                    else if (type == LinkTypes.Tel.ToString())
                    {
                        if (!value.ToLower().StartsWith("tel:"))
                        {
                            #region Cleanup für Telefonnummern
                            if (value.Length > 0)
                            {
                                // Only "+" and digits are kept. Example: "+41 44 123" becomes
                                // "+4144123", and the link is "tel:+4144123".
                                value = System.Text.RegularExpressions.Regex.Replace(value, @"[^+0-9]", @"");
                            }
                            #endregion
                            linkPrefix = "tel:";
                        }
                    }
                    else
                    {
                        // A column whose Tag names no known link type opens nothing.
                        return;
                    }

                    // Prozess anstossen...
                    if (value.Length > 0)
                    {
                        // Process.Start hands the prefixed string to the shell, which opens it
                        // with its registered handler.
                        System.Diagnostics.Process.Start(linkPrefix + value);
                    }
                }
            }
            catch (Exception err)
            {
                LoggerIG.DebugEx(this, err, LoggerIG.Priority.DEBUG);
            }


        }
        private void GridExIG_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {
        }

        [DefaultValue(true)]
        public bool AllowControlCustomizingHide
        {
            get
            {
                return allowControlCustomizingHide;
            }
            set
            {
                allowControlCustomizingHide = value;
            }
        }
        [DefaultValue(true)]
        public bool AllowControlCustomizingReadOnly
        {
            get
            {
                return allowControlCustomizingReadOnly;
            }
            set
            {
                allowControlCustomizingReadOnly = value;
            }
        }

        #region filter-events

        private void GridExIG_ApplyingFilter(object sender, CancelEventArgs e)
        {
            // From here until FilterApplied, DataRowSelected returns false and SelectionChanged
            // stops early.
            applyingFilter = true;
        }

        private void GridExIG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // For each formatted row, error markers come first. Then icon columns set their fixed
            // image on the row's cell.
            SetErrorFormat(e.Row);
            foreach (GridEXColumn col in this.RootTable.Columns)
            {
                if (col is GridExColumnIconIG)
                {
                    e.Row.Cells[col].Image = ((GridExColumnIconIG)col).PImage;
                }
            }
        }
        #endregion

        /// <summary>
        /// The default submenus' availability is re-evaluated on each opening. The grouped Excel
        /// export is offered only while groups exist.
        /// </summary>
        private void contextMenuStrip_Opening(Object sender, CancelEventArgs e)
        {
            if (PSuppressContextMenu)
            {
                e.Cancel = true;
            }
            if (!PHideDefaultContextMenus)
            {
                this.tsmLayout.Available = !suppressLayoutMenu;
                this.tsmView.Available = !suppressViewMenu;
                // The grouped Excel export is offered only while groups exist.
                miExcelExportWithGroup.Available = this.RootTable.Groups.Count > 0;
                ControlHelperIG.SetSeparatorVisibility(this.contextMenuStrip);
            }
        }


        #endregion

        #region  MultiCheckBoxen
        /// <summary>
        /// Toggles the checkbox column for every selected record except the current cell, which the
        /// grid toggles itself. The values are written back, and MultiCheckBoxValueChanged is
        /// raised. Returns true when at least one value changed.
        /// </summary>
        private bool CheckBoxes(string pColumnKey, bool pFromKeyDown)
        {
            bool check = false;
            //doCheckBoxes erlaubt, Space beim Editieren abzufangen und bei Multi-Checkboxen diese zu schalten
            if (!doCheckBoxes || GetSelectedRows().Length == 0 || !DataRowSelected())
            {
                doCheckBoxes = false;
                return check;
            }
            #region check Boxes
            if (StringHandler.IsFilled(pColumnKey))
            {
                if (multiCheckBoxColumns.Contains(pColumnKey))
                {
                    // With one row selected, Space on a current cell is left to the grid's own
                    // editing.
                    if (pFromKeyDown && this.CurrentColumn != null && this.GetSelectedRows().Length == 1 && DataRowSelected())
                        return check;

                    // A single-row mouse change was already made by the grid. Only the event is
                    // raised.
                    if (!pFromKeyDown && this.GetSelectedRows().Length == 1 && DataRowSelected())
                    {
                        doCheckBoxes = false;

                        #region neuen SelectedKeyDownEvent-Wert ausloesen
                        if (MultiCheckBoxValueChanged != null)
                        {
                            GridEXColumn multChkBxColumn = FindColumn(pColumnKey);
                            if (multChkBxColumn != null)
                            {
                                MultiCheckBoxValueChanged(this, multChkBxColumn);
                            }
                        }
                        #endregion

                        return check;
                    }
                    foreach (GridEXRow currentRow in this.GetSelectedRows())
                    {
                        if (currentRow.RowType != RowType.Record)
                        {
                            continue;
                        }
                        // Cells of columns that are not checkbox columns are skipped.
                        if (currentRow.Cells[pColumnKey].Column.ColumnType != ColumnType.CheckBox)
                        {
                            continue;
                        }
                        if (this.CurrentColumn != null && this.CurrentColumn.Key == pColumnKey &&
                            currentRow.Position == this.Row)
                        {
                            continue;
                        }
                        currentRow.BeginEdit();

                        try
                        {
                            // Empty or false values become true, and anything else becomes false.
                            if (!StringHandler.IsFilled(currentRow.Cells[pColumnKey].Value) ||
                                currentRow.Cells[pColumnKey].Value.ToString() ==
                                currentRow.Cells[pColumnKey].Column.CheckBoxFalseValue.ToString())
                            {
                                currentRow.Cells[pColumnKey].Value = currentRow.Cells[pColumnKey].Column.CheckBoxTrueValue;
                            }
                            else
                            {
                                currentRow.Cells[pColumnKey].Value = currentRow.Cells[pColumnKey].Column.CheckBoxFalseValue;
                            }
                            check = true;
                        }
                        finally
                        {
                            currentRow.EndEdit();
                        }
                    }
                    // Changed values are committed to the data source before the event is raised.
                    this.UpdateData();
                    doCheckBoxes = false;

                    #region neuen SelectedKeyDownEvent-Wert ausloesen
                    if (MultiCheckBoxValueChanged != null)
                    {
                        // The column is looked up by key for the event argument.
                        GridEXColumn gCol = this.RootTable.Columns[pColumnKey];
                        MultiCheckBoxValueChanged(this, gCol);
                    }
                    #endregion
                }

            }
            #endregion


            return check;
        }
        #endregion


        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                // The flag blocks SetFilterText during base painting and is always cleared
                // afterwards.
                isInOnPaint = true;
                base.OnPaint(e);
            }
            catch (Exception err)
            {
                LoggerIG.FatalEx(this, err);
            }
            finally
            {
                isInOnPaint = false;
            }
        }


        /// <summary>
        /// A mouse change with one row selected is reported through CheckBoxes.
        /// </summary>
        protected override void OnCellValueChanged(Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Reached after a click on a single row's checkbox. CheckBoxes then raises only the
            // event.
            if (e.Column != null && doCheckBoxes && this.GetSelectedRows().Length == 1)
            {
                if (CheckBoxes(e.Column.Key, false))
                {
                    string stop = "stop";
                    stop = stop ?? "";
                }
            }
            base.OnCellValueChanged(e);
        }

        protected override void OnCurrentCellChanging(Janus.Windows.GridEX.CurrentCellChangingEventArgs e)
        {
            // With several rows selected, a click on a multi-checkbox column toggles them all, and
            // the cell change is cancelled, so the selection stays.
            if (e.Column != null && this.doCheckBoxes && this.GetSelectedRows().Length > 1)
            {
                if (CheckBoxes(e.Column.Key, false))
                {
                    e.Cancel = true;
                }
            }
            base.OnCurrentCellChanging(e);
        }
        protected override void OnSelectionChanged(System.EventArgs e)
        {
            // For several selected rows, the current column is cleared so the next click reaches
            // OnCurrentCellChanging. A single row arms the checkbox handling.
            if (this.multiCheckBoxColumns.Count > 0 && this.CurrentColumn != null && this.multiCheckBoxColumns.Contains(this.CurrentColumn.Key) && this.DataRowSelected())
            {
                if (this.GetSelectedRows().Length > 1)
                {
                    this.CurrentColumn = null;
                }
                else
                {
                    this.doCheckBoxes = true;
                }
            }
            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Copies the grid's sort into the binding source as "DataMember ASC|DESC" pairs. For
        /// example, "Name ASC,Date DESC".
        /// </summary>
        public void SetSortInBindingSource(System.Windows.Forms.BindingSource pSource)
        {
            // Cleared first, so without sort keys the binding source ends unsorted.
            pSource.Sort = "";

            GridEXSortKeyCollection sortKeys = this.RootTable.SortKeys;
            if (sortKeys.Count > 0)
            {
                string s = "";

                foreach (Janus.Windows.GridEX.GridEXSortKey sk in sortKeys)
                {
                    if (sk.Column.DataMember.ToString() != null)
                    {
                        string so = "";

                        if (sk.SortOrder == Janus.Windows.GridEX.SortOrder.Ascending)
                        {
                            so = "ASC";
                        }
                        else
                        {
                            so = "DESC";
                        }
                        s = s + sk.Column.DataMember.ToString() + " " + so + ",";
                    }
                }
                // The trailing comma from the loop is trimmed.
                s = s.TrimEnd(new char[] { ',' });
                pSource.Sort = s;

            }

        }

        #region Eigenschaften_helfer
        /// <summary>
        /// Holds a marked cell's or header's original image, tooltip and tooltip mode for
        /// restoring, together with the message that marked it.
        /// </summary>
        internal class ErrorHelper
        {
            /// <summary>
            /// Column key of the marked cell or header, used to find the column when markers are
            /// applied or cleared.
            /// </summary>
            internal string columnKey = "";
            /// <summary>
            /// The cell's or header's original image, put back by ClearMessages.
            /// </summary>
            internal System.Drawing.Image cellImage = null;
            /// <summary>
            /// The original tooltip, put back by ClearMessages.
            /// </summary>
            internal string cellToolTip = "";
            /// <summary>
            /// The column's original tooltip mode. SetErrorFormat switches it to ActiveCell, and
            /// ClearMessages restores this value.
            /// </summary>
            internal CellToolTip useToolTip = CellToolTip.Default;
            /// <summary>
            /// The message that marked the cell. SetErrorFormat compares its bound object, and
            /// PHasErrors reads its error and fatal flags.
            /// </summary>
            internal Ch.Norrolix.Windows.Common.MessageBase msgBase = null;
            /// <summary>
            /// The message text. For headers, later messages are added to it line by line.
            /// </summary>
            internal string errorMsg = "";
            /// <summary>
            /// Icon from the message handler. It is null for text-only cell marking, which leaves
            /// the cell without an image.
            /// </summary>
            internal System.Drawing.Image errorImage = null;
        }
        #endregion
    }
}
