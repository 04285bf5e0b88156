/*
 * Helper types for the MatrixIG grid control. MatrixAnalyse reads the matrix's items once and
 * gives each visible item a compact real row and column, closing up empty rows and columns and
 * swapping both axes in the tilted view. It then groups the visible items by real row for layout.
 * OptionHandler moves user settings between a UserConfigHandler and the matrix's menus, combo
 * boxes and checkboxes: Load applies the stored values, Save writes control state back and then
 * reloads. MatrixDrop forwards a drag's source and target to the target's matrix, and Style and
 * HtmlTag build CSS blocks and HTML markup as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms {
	public partial class MatrixIG : System.Windows.Forms.UserControl {
		#region delegate
		/// <summary>
		/// In the two-item handlers the receiving target comes first and the dragged, copied or
		/// moved item second.
		/// </summary>
		public delegate void ItemCopyEventHandler(MatrixIGItem pItemTarget, MatrixIGItem pItemToCopy);
		public delegate void ItemDeleteEventHandler(MatrixIGItem pItemDelete);
		public delegate void ItemDragEnterEventHandler(MatrixIGItem pItemTarget, MatrixIGItem pItemDragged, DragEventArgs pEffects);
		public delegate void ItemMoveEventHandler(MatrixIGItem pItemTarget, MatrixIGItem pItemToMove);
		public delegate void ItemSelectedEventHandler(MatrixIGItem pItem);
		public delegate void ItemStartEventHandler(MatrixIGItem pItem);
		public delegate void MouseClickEventHandler(MatrixIGItem pItem, MouseButtons pButton);
		public delegate void NewButtonClickEventHandler();
		#endregion
		#region enum
		/// <summary>
		/// OptionHandler stores this mode as the string "DD" or "CC".
		/// </summary>
		public enum SliderMode { DateToDate, ColumnToColumn }
		#endregion
		#region inner class
		/// <summary>
		/// OptionHandler chooses one mode per axis from the scroll menu items: Scroll when the item
		/// is checked, otherwise Percent.
		/// </summary>
		public enum ViewMode {
			Percent, Scroll
		}
		/// <summary>
		/// This field is static, so every MatrixIG instance shares the one pending drop.
		/// </summary>
		private static MatrixDrop dropItem = null;
		#endregion

		#region inner class MatrixAnalyse
		/// <summary>
		/// Analysiert die eigentlichen MatrixItems
		/// </summary>
		internal class MatrixAnalyse {
			/// <summary>
			/// After Analyse this holds the visible items, sorted with the SortRealRowCol comparer.
			/// </summary>
			private List<MatrixIGItem> showList = new List<MatrixIGItem>();
			/// <summary>
			/// After Analyse this is keyed by real row, not by the item's raw row position.
			/// </summary>
			private Dictionary<int, List<MatrixIGItem>> rowItems = new Dictionary<int, List<MatrixIGItem>>();
			/// <summary>
			/// This counts only items whose PIsItem flag is set.
			/// </summary>
			private int totalItems = 0;
			private int totalCols = 0;
			private int totalRows = 0;
			private int showCols = 0;
			private int showRows = 0;
			/// <summary>
			/// This holds the highest real column index found, not a number of columns.
			/// </summary>
			private int maxShowCols = 0;
			private int maxShowRows = 0;

			/// <summary>
			/// The whole analysis runs here, so each instance is a snapshot of the matrix at
			/// construction.
			/// </summary>
			internal MatrixAnalyse(MatrixIG pMatrix) {
				this.Analyse(pMatrix);
			}

			internal List<MatrixIGItem> PShowList {
				get { return this.showList; }
			}

			internal Dictionary<Int32, List<MatrixIGItem>> PRowItems {
				get { return this.rowItems; }
			}

			internal int PMaxShowCols {
				get { return this.maxShowCols; }
			}

			internal int PMaxShowRows {
				get { return this.maxShowRows; }
			}
			
			/// <summary>
			/// The first pass collects sets of used and visible rows and columns, and the occupied
			/// cells. The second pass shifts each visible item left and up past the empty ones. The
			/// last step regroups the items by their final positions.
			/// </summary>
			private void Analyse(MatrixIG pMatrix) {
				pMatrix.objHash.Clear();
				List<MatrixIGItem> allShowItems = new List<MatrixIGItem>();
				Dictionary<int, object> totalShowCols = new Dictionary<int, object>();
				Dictionary<int, object> totalShowRows = new Dictionary<int, object>();
				Dictionary<int, object> totalCols = new Dictionary<int, object>();
				Dictionary<int, object> totalRows = new Dictionary<int, object>();
				Dictionary<string, object> totalFilling = new Dictionary<string, object>();

				// The progress bar is sized to the item count. If PerformStep throws, the pass
				// stops early and the remaining items go uncounted.
				pMatrix.InitProgressbar(pMatrix.items.Count);

				foreach (MatrixIGItem item in pMatrix.items) {
					try {
						pMatrix.PerformStep();
					} catch {
						break;
					}
					if (item.PIsItem) { totalItems++; }
					// These dictionaries serve as sets; only the keys matter and each value is
					// null.
					totalRows[item.PRowPos] = null;
					totalCols[item.PColPos] = null;
					if (item.PVisible) {
						allShowItems.Add(item);
						// The cell key is "row_col", for example "3_5", and marks the cell as
						// occupied by a visible item.
						string key = item.PRowPos + "_" + item.PColPos;
						totalFilling[key] = null;
						// A header column spanning more than one column does not mark its row or
						// column as shown, so a wide header alone does not keep them from
						// collapsing.
						if (!item.PIsHeaderCol || item.PColSpan <= 1) {
							totalShowRows[item.PRowPos] = null;
							totalShowCols[item.PColPos] = null;
						}
					}
				}
				this.maxShowRows = this.rowItems.Count;

				this.totalCols = totalCols.Count;
				this.totalRows = totalRows.Count;
				this.showCols = totalShowCols.Count;
				this.showRows = totalShowRows.Count;

				// This uses MatrixIGItem's own default ordering.
				allShowItems.Sort();
				pMatrix.InitProgressbar(allShowItems.Count);
				foreach (MatrixIGItem item in allShowItems) {
					try {
						pMatrix.PerformStep();
					} catch {
						break;
					}
					this.showList.Add(item);

					// Real positions start at the raw positions and are only ever decremented
					// below.
					item.PRealRow = item.PRowPos;
					item.PRealCol = item.PColPos;
					// A list is created for every visible item's raw row, including skipped ones;
					// all of these lists are discarded when rowItems is cleared after this pass.
					if (!this.rowItems.ContainsKey(item.PRowPos)) {
						this.rowItems[item.PRowPos] = new List<MatrixIGItem>();
					}
					List<MatrixIGItem> rowItemList = this.rowItems[item.PRowPos];

					// Spanning headers and the top-left filler keep their raw positions.
					if (item.PIsHeaderCol && item.PColSpan > 1) { continue; }
					else if (item.PIsTopLeftFiller) { continue; }
					else {
						// Every row up to and including the item's own row that has no shown item
						// moves the item up one. With shown rows {0,2,3}, an item at row 3 gets
						// real row 2.
						for (int row = 0; row <= item.PRowPos; row++) {
							if (!totalShowRows.ContainsKey(row)) { item.PRealRow--; }
						}
						// With this flag set, a column collapses only if no visible item in any
						// row uses it. Otherwise the gaps are counted within the item's own row:
						// in a row with items at columns 0 and 3, the item at column 3 gets real
						// column 1.
						if (pMatrix.withMissingColItems) {
							for (int col = 0; col <= item.PColPos; col++) {
								if (!totalShowCols.ContainsKey(col)) { item.PRealCol--; }
							}
						} else {
							string key = "";
							for (int col = 0; col <= item.PColPos; col++) {
								key = item.PRowPos + "_" + col;
								if (!totalFilling.ContainsKey(key)) { item.PRealCol--; }
							}
						}
					}
				}
				// The tilted view swaps the axes after the gaps are closed, so the compaction
				// always works on the untilted layout.
				if (pMatrix.viewtilted) {
					foreach (MatrixIGItem item in this.showList) {
						int swp = item.PRealRow;
						item.PRealRow = item.PRealCol;
						item.PRealCol = swp;
					}
				}
				// The lists built during the compaction pass are dropped, and the grouping is
				// rebuilt from the final real rows.
				this.rowItems.Clear();
				this.showList.Sort(new MatrixIGItem.SortRealRowCol());
				foreach (MatrixIGItem item in this.showList) {
					if (!this.rowItems.ContainsKey(item.PRealRow)) {
						this.rowItems[item.PRealRow] = new List<MatrixIGItem>();
					}
					List<MatrixIGItem> rowItemList = this.rowItems[item.PRealRow];
					rowItemList.Add(item);
					this.maxShowCols = Math.Max(this.maxShowCols, item.PRealCol);
				}
				// This is the number of distinct real rows that hold visible items.
				this.maxShowRows = this.rowItems.Count;
				// The stored counts are swapped as well, so they match the tilted axes.
				if (pMatrix.viewtilted) {
					this.totalCols = totalRows.Count;
					this.totalRows = totalCols.Count;
					this.showCols = totalShowRows.Count;
					this.showRows = totalShowCols.Count;
				}
				this.showList.Sort(new MatrixIGItem.SortRealRowCol());
				// The items within each row are ordered with the same comparer as the full list.
				foreach (List<MatrixIGItem> rowItems in this.rowItems.Values) {
					rowItems.Sort(new MatrixIGItem.SortRealRowCol());
				}
			}
		}
		#endregion

		#region MatrixDrop
		/// <summary>
		/// Informationen für einen Drop
		/// </summary>
		public class MatrixDrop {
			/// <summary>
			/// Both ends of the drag are filled in by the matrix; the drop is run through the
			/// target's matrix.
			/// </summary>
			internal MatrixIGItem from = null;
			internal MatrixIGItem to = null;
			internal DragDropEffects effect = DragDropEffects.None;

			/// <summary>
			/// Führe einen Drop für diese beiden Items aus
			/// </summary>
			internal void DoDrop() {
				// Nothing happens if there is no target or the target belongs to no matrix.
				if (this.to == null || this.to.PMatrix == null) { return; };
				this.to.PMatrix.DoDrop(this);
			}
		}
		#endregion

		#region Style
		/// <summary>
		/// Informationen für einen Stil einer Html-Element
		/// </summary>
		internal class Style {
			/// <summary>
			/// The name is written as the selector in front of the braces in PString.
			/// </summary>
			private string name = "";
			private Dictionary<string, string> tags = new Dictionary<string, string>();
			internal Style(string pName) {
				this.name = pName;
			}

			/// <summary>
			/// Setze den Wert eines Html-Stil-Attributes
			/// </summary>
			/// <param name="pName">Name des Attributes</param>
			/// <param name="pValue">Wert des Attributes</param>
			private void SetTag(string pName, string pValue) {
				// The old value is always removed first, so an empty value deletes the attribute
				// and a filled one replaces it.
				if (this.tags.ContainsKey(pName)) { this.tags.Remove(pName); }
				if (StringHandler.IsFilled(pValue)) { this.tags[pName] = pValue; }
			}
			internal void SetHeight(string pValue) { this.SetTag("height", pValue); }
			internal void SetWidth(string pValue) { this.SetTag("width", pValue); }
			internal void SetCellSpacing(string pValue) { this.SetTag("cellspacing", pValue); }
			internal void SetCellPadding(string pValue) { this.SetTag("cellpadding", pValue); }
			/// <summary>
			/// Without a size, the border and its style are both removed; a size given without a
			/// style defaults to "solid".
			/// </summary>
			internal void SetBorder(string pSize, string pStyle) {
				if (!StringHandler.IsFilled(pSize)) { pStyle = ""; } else {
					if (!StringHandler.IsFilled(pStyle)) { pStyle = "solid"; }
				}
				this.SetTag("border", pSize);
				this.SetTag("border-style", pStyle);
			}
			internal void SetBorderColor(string pValue) { this.SetTag("border-color", pValue); }
			internal void SetTableLayout(string pValue) { this.SetTag("table-layout", pValue); }
			/// <summary>
			/// Size and style are joined and trimmed: "2px" with "" gives "2px", and two empty
			/// values remove the margin.
			/// </summary>
			internal void SetMargin(string pSize, string pStyle) { this.SetTag("margin", (pSize + " " + pStyle).Trim()); }
			internal void SetVerticalAlign(string pValue) { this.SetTag("vertical-align", pValue); }
			internal void SetOverflow(string pValue) { this.SetTag("overflow", pValue); }
			internal void SetWordWrap(string pValue) { this.SetTag("word-wrap", pValue); }
			internal void SetWhiteSpace(string pValue) { this.SetTag("white-space", pValue); }
			internal void SetTextAlign(string pValue) { this.SetTag("text-align", pValue); }
			internal void SetTextDecoration(string pValue) { this.SetTag("text-decoration", pValue); }
			internal void SetFloat(string pValue) { this.SetTag("float", pValue); }
			internal void SetFont(string pName, string pSize, string pStyle) {
				// Without a font family, the size and style are removed as well, so a font is
				// written either with its family or not at all.
				if (!StringHandler.IsFilled(pName)) { pSize = ""; pStyle = ""; }
				this.SetTag("font-family", pName);
				this.SetTag("font-size", pSize);
				this.SetTag("font-style", pStyle);
			}

			/// <summary>
			/// Stil als Stil-Ausdruck
			/// </summary>
			internal string PString {
				// The block has the form "td\n{\nheight: 10px;\n}\n", with one line for each
				// attribute set.
				get {
					StringBuilder sb = new StringBuilder();
					sb.Append(this.name);
					sb.Append("\n{\n");
					foreach (KeyValuePair<string, string> kv in tags) {
						sb.Append(kv.Key);
						sb.Append(": ");
						sb.Append(kv.Value);
						sb.Append(";");
						sb.Append("\n");
					}
					sb.Append("}\n");
					return sb.ToString();
				}
			}
		}
		#endregion

		/// <summary>
		/// Informationen für die anzuzeigende ToolTips
		/// </summary>
		private class ToolTipInfo {
			private string id = "";
			private string text = "";
			private Point pos = Point.Empty;
			/// <summary>
			/// The constructor always replaces this default with the duration it is given.
			/// </summary>
			private int duration = 5000;
			private Control ctrl = null;

			internal ToolTipInfo(string pElementID, string pText, Control pControl, Point pPos, int pDuration) {
				this.id = pElementID;
				this.text = pText;
				this.pos = pPos;
				this.duration = pDuration;
				this.ctrl = pControl;
			}

			internal string PID { get { return this.id; } }

			/// <summary>
			/// Zeige das ToolTip
			/// </summary>
			/// <param name="pToolTip">ToolTip in dem gezeigt wird </param>
			internal void Show(ToolTip pToolTip) {
				// The position is relative to the stored control, and the duration is in
				// milliseconds.
				pToolTip.Show(this.text, this.ctrl, this.pos, this.duration);
			}
		}

		#region inner class
		/// <summary>
		/// The defaults are taken from control state before any stored values are applied, so they
		/// can stand in whenever no value is stored.
		/// </summary>
		internal class OptionHandler {
			private bool defaultSet = false;
			internal bool defaultVScroll = false;
			internal bool defaultHScroll = false;
			internal int defaultSliderDays = 365;
			internal int defaultSliderCount = 10;
			private UserConfigHandler uch = null;

			internal OptionHandler(MatrixIG pMatrix) {
				this.Load(pMatrix);
			}

			private void Load(MatrixIG pMatrix) {
				// Defaults are captured only once; the reload after Save therefore does not take
				// defaults from controls already changed by stored values.
				if (!this.defaultSet) {
					this.defaultSet = true;
					this.defaultHScroll = pMatrix.tsmHScroll.Checked;
					this.defaultVScroll = pMatrix.tsmVScroll.Checked;
					this.defaultSliderDays = pMatrix.PInitDays;
					this.defaultSliderCount = pMatrix.PInitCount;
					// A checked slider menu item overrides PInitDays with its Tag, and the last
					// checked one wins.
					foreach (ToolStripMenuItem tsmi in pMatrix.cmsTrackDate.Items) {
						if (tsmi.Checked) { this.defaultSliderDays = Convert.ToInt32(tsmi.Tag); }
					}
					foreach (ToolStripMenuItem tsmi in pMatrix.cmsTrackCount.Items) {
						if (tsmi.Checked) { this.defaultSliderCount = Convert.ToInt32(tsmi.Tag); }
					}
				}

				// Each Load creates a new handler, bound to a file named after the control's path
				// plus ".xml" and to the dsOptions dataset.
				this.uch = new UserConfigHandler(LoginUser.PUserInfo
					, ControlHelperIG.GetControlPathForFile(pMatrix) + ".xml"
					, pMatrix.dsOptions
					, IALInitInfoServBase.InitSchluessel.MatrixIGConfig);

				DataRowReader drr = this.uch.PReader;
				// If no value is stored, the current checked state is kept.
				pMatrix.tsmVScroll.Checked = drr.GetBoolean(pMatrix.dcScrollVOption.ColumnName, pMatrix.tsmVScroll.Checked);
				pMatrix.tsbVScrollOption.Checked = pMatrix.tsmVScroll.Checked;
				if (pMatrix.tsmVScroll.Checked) {
					pMatrix.vMode = ViewMode.Scroll;
				} else {
					pMatrix.vMode = ViewMode.Percent;
				}
				pMatrix.tsmHScroll.Checked = drr.GetBoolean(pMatrix.dcScrollHOption.ColumnName, pMatrix.tsmHScroll.Checked);
				pMatrix.tsbHScrollOption.Checked = pMatrix.tsmHScroll.Checked;
				if (pMatrix.tsmHScroll.Checked) {
					pMatrix.hMode = ViewMode.Scroll;
				} else {
					pMatrix.hMode = ViewMode.Percent;
				}

				// All entries are unchecked and the combo box is rebuilt; then only the entry
				// whose Tag equals the stored value is checked and selected.
				foreach (ToolStripMenuItem tsmi in pMatrix.cmsTrackDate.Items) {
					tsmi.Checked = false;
				}
				pMatrix.cmbReglerDateOption.Items.Clear();
				int days = drr.GetInt32(pMatrix.dcSliderDaysOption.ColumnName, this.defaultSliderDays);
				bool setInit = false;
				foreach (ToolStripMenuItem tsmi in pMatrix.cmsTrackDate.Items) {
					KeyValueItemIG kvi = new KeyValueItemIG(tsmi.Text, tsmi.Tag);
					pMatrix.cmbReglerDateOption.Items.Add(kvi);
					// With a stored value of 30 and Tags 7, 30 and 365, the "30" entry is checked
					// and selected. If no Tag matches, nothing is selected and calc keeps its
					// days.
					if (Convert.ToInt32(tsmi.Tag) == days) {
						tsmi.Checked = true;
						pMatrix.cmbReglerDateOption.SelectedItem = kvi;
						// Only the first matching entry sets calc's initial days and date
						// difference.
						if (!setInit) {
							pMatrix.calc.PInitDays = days;
							pMatrix.calc.PDateDiff = days;
						}
						setInit = true;
					}
				}

				foreach (ToolStripMenuItem tsmi in pMatrix.cmsTrackCount.Items) {
					tsmi.Checked = false;
				}
				pMatrix.cmbReglerCountOption.Items.Clear();
				int count = drr.GetInt32(pMatrix.dcSliderCountOption.ColumnName, this.defaultSliderCount);
				setInit = false;
				foreach (ToolStripMenuItem tsmi in pMatrix.cmsTrackCount.Items) {
					KeyValueItemIG kvi = new KeyValueItemIG(tsmi.Text, tsmi.Tag);
					pMatrix.cmbReglerCountOption.Items.Add(kvi);
					if (Convert.ToInt32(tsmi.Tag) == count) {
						tsmi.Checked = true;
						pMatrix.cmbReglerCountOption.SelectedItem = kvi;
						if (!setInit) {
							pMatrix.calc.PInitCount = count;
							pMatrix.calc.PCountDiff = count;
						}
						setInit = true;
					}
				}

				// If the configuration button is hidden, the display flags, limits and active
				// slider mode are not loaded and keep their current values.
				if (!pMatrix.PShowConfigButton) { return; }

				pMatrix.PShowDateToDate = drr.GetBoolean(pMatrix.dcShowDDOption.ColumnName, true);
				pMatrix.cbShowDDOption.Checked = pMatrix.PShowDateToDate;
				pMatrix.PShowColumnToColumn = drr.GetBoolean(pMatrix.dcShowCCOption.ColumnName, false);
				pMatrix.cbShowCCOption.Checked = pMatrix.PShowColumnToColumn;

				pMatrix.PShowHeaderTooltip = drr.GetBoolean(pMatrix.dcShowHeaderTooltipOption.ColumnName, true);
				pMatrix.cbShowHeaderTooltipOption.Checked = pMatrix.PShowHeaderTooltip;
				pMatrix.PShowItemTooltip = drr.GetBoolean(pMatrix.dcShowItemTooltipOption.ColumnName, true);
				pMatrix.cbShowItemTooltipOption.Checked = pMatrix.PShowItemTooltip;
				pMatrix.PWrapTexte = drr.GetBoolean(pMatrix.dcWrapTexteOption.ColumnName, false);
				pMatrix.cbWrapItemTextOption.Checked = pMatrix.PWrapTexte;

				pMatrix.PShowVerweiseIconOnlyForDue = drr.GetBoolean(pMatrix.dcShowVerweisIconOnlyForDue.ColumnName, false);
				pMatrix.cbShowVerweisIconOnlyForDue.Checked = pMatrix.PShowVerweiseIconOnlyForDue;

				// Row limit 20 and warning limit 200 apply when no value is stored.
				pMatrix.PMaxRowLimit = drr.GetInt32(pMatrix.dcMaxRowLimit.ColumnName, 20);
				pMatrix.nudMaxRowLimit.Value = pMatrix.PMaxRowLimit;
				pMatrix.PMaxWarnLimit = drr.GetInt32(pMatrix.dcMaxWarnLimit.ColumnName, 200);
				pMatrix.nudMaxWarnLimit.Value = pMatrix.maxWarnLimit;

				pMatrix.SetVisible(this);

				// Only "CC" selects ColumnToColumn; any other value, or none stored, gives
				// DateToDate.
				switch (drr.GetString(pMatrix.dcAktViewOption.ColumnName, "DD")) {
					case "CC":
						pMatrix.tsmDateToDate.Checked = false;
						pMatrix.tsmColumnToColumn.Checked = true;
						pMatrix.tsbColumnToColumnOption.Checked = true;
						pMatrix.PSliderMode = SliderMode.ColumnToColumn;
						break;
					default:
						pMatrix.tsmColumnToColumn.Checked = false;
						pMatrix.tsmDateToDate.Checked = true;
						pMatrix.tsbDateToDateOption.Checked = true;
						pMatrix.PSliderMode = SliderMode.DateToDate;
						break;
				}
			}

			/// <summary>
			/// Clearing defaultSet makes the next Load take new defaults from the controls as they
			/// are now, after the stored values are reset and the options table is cleared.
			/// </summary>
			internal void ResetToDefault(MatrixIG pMatrix) {
				this.uch.ResetToDefault();
				this.defaultSet = false;
				pMatrix.dtMatrixOptions.Clear();
				this.Load(pMatrix);
			}
			/// <summary>
			/// All control state is copied into the writer and persisted, and Load runs again so
			/// the controls show what was stored.
			/// </summary>
			internal void Save(MatrixIG pMatrix) {
				DataRowWriter drw = this.uch.PWriter;
				drw.SetBoolean(pMatrix.dcScrollVOption.ColumnName, pMatrix.tsbVScrollOption.Checked);
				drw.SetBoolean(pMatrix.dcScrollHOption.ColumnName, pMatrix.tsbHScrollOption.Checked);
				drw.SetBoolean(pMatrix.dcShowHeaderTooltipOption.ColumnName, pMatrix.cbShowHeaderTooltipOption.Checked);
				drw.SetBoolean(pMatrix.dcShowItemTooltipOption.ColumnName, pMatrix.cbShowItemTooltipOption.Checked);
				// If neither view button is checked, the stored view mode is left as it was.
				if (pMatrix.tsbDateToDateOption.Checked) {
					drw.SetString(pMatrix.dcAktViewOption.ColumnName, "DD");
				} else if (pMatrix.tsbColumnToColumnOption.Checked) {
					drw.SetString(pMatrix.dcAktViewOption.ColumnName, "CC");
				}
				// These flags store whether each mode button is Available, not whether it is
				// checked.
				drw.SetBoolean(pMatrix.dcShowDDOption.ColumnName, pMatrix.tsbDateToDateOption.Available);
				drw.SetBoolean(pMatrix.dcShowCCOption.ColumnName, pMatrix.tsbColumnToColumnOption.Available);
				drw.SetBoolean(pMatrix.dcWrapTexteOption.ColumnName, pMatrix.cbWrapItemTextOption.Checked);
				drw.SetBoolean(pMatrix.dcShowVerweisIconOnlyForDue.ColumnName, pMatrix.cbShowVerweisIconOnlyForDue.Checked);
				drw.SetInt32(pMatrix.dcMaxRowLimit.ColumnName, Convert.ToInt32(pMatrix.nudMaxRowLimit.Value));
				drw.SetInt32(pMatrix.dcMaxWarnLimit.ColumnName, Convert.ToInt32(pMatrix.nudMaxWarnLimit.Value));
				// The slider values are written only when a combo box entry is selected.
				if (pMatrix.cmbReglerDateOption.SelectedItem != null) {
					KeyValueItemIG kvi = (KeyValueItemIG)pMatrix.cmbReglerDateOption.SelectedItem;
					drw.SetInt32(pMatrix.dcSliderDaysOption.ColumnName, Convert.ToInt32(kvi.PValueMemberInt));
				}
				if (pMatrix.cmbReglerCountOption.SelectedItem != null) {
					KeyValueItemIG kvi = (KeyValueItemIG)pMatrix.cmbReglerCountOption.SelectedItem;
					drw.SetInt32(pMatrix.dcSliderCountOption.ColumnName, Convert.ToInt32(kvi.PValueMemberInt));
				}
				this.uch.Save();
				this.Load(pMatrix);
			}
			/// <summary>
			/// Only the stored values are reset; the controls are not reloaded and the options
			/// table is not cleared.
			/// </summary>
			internal void Reset(MatrixIG pMatrix) {
				this.uch.ResetToDefault();
			}
		}
		#endregion

		#region inner class HtmlTag
		/// <summary>
		/// An element tree serialized to markup by ToString, where each child is written inside its
		/// parent.
		/// </summary>
		internal class HtmlTag {
			private string name = "";
			private StringBuilder attr = new StringBuilder();
			private string innerText = "";
			private bool hasParent = false;
			private List<HtmlTag> childs = new List<HtmlTag>();

			internal HtmlTag(string pName) {
				// The name is upper-cased, so "base" becomes the "BASE" that ToString tests for.
				this.name = pName.ToUpper();
			}

			#region Properties
			internal string InnerText {
				set {
					innerText = value;
					// Text newlines become <BR> line breaks; InnerHtml stores its value unchanged.
					innerText = innerText.Replace("\n", "<BR>");
				}
			}

			internal string InnerHtml {
				set {
					innerText = value;
				}
			}

			internal string Id {
				set {
					// The id is written without quotes.
					this.SetAttr("id", value, false);
				}
			}
			#endregion

			/// <summary>
			/// Setze ein Attribut eines Html-Elementes
			/// </summary>
			/// <param name="pName">Attributname</param>
			/// <param name="pValue">Wert des Attributes</param>
			internal void SetAttr(string pName, string pValue) {
				this.SetAttr(pName, pValue, false);
			}
			/// <summary>
			/// Setze ein Attribut eines Html-Elementes
			/// </summary>
			/// <param name="pName">Attributname</param>
			/// <param name="pValue">Wert des Attributes</param>
			/// <param name="pQuotes">Wert des Attributes in Quotes?</param>
			internal void SetAttr(string pName, string pValue, bool pQuotes) {
				string quote = "";
				string lowerName = pName.ToLower();
				// Quotes are added only on request or for the names class and base:
				// SetAttr("width","100") adds ` width=100`, and SetAttr("class","x") adds `
				// class="x"`.
				if (pQuotes || lowerName == "class" || lowerName == "base") {
					quote = @"""";
				}
				// Attributes are only appended, so setting a name twice writes it twice.
				string attrRow = " " + pName + "=" + quote + pValue + quote;
				this.attr.Append(attrRow);
			}

			/// <summary>
			/// Anfügen eines Elementes an dieses Element
			/// </summary>
			/// <param name="pChild"></param>
			internal void AddChild(HtmlTag pChild) {
				if (this.childs == null) { this.childs = new List<HtmlTag>(); }
				// A tag can be added to one parent only; a second AddChild of the same tag throws.
				if (pChild.hasParent) { throw new Exception(pChild.name + " already added"); }
				this.childs.Add(pChild);
				pChild.hasParent = true;
			}

			/// <summary>
			/// Darstellung der Childs innerhalb von &lt; ... &gt; Klammern
			/// </summary>
			private string ChildString {
				get {
					StringBuilder child = new StringBuilder();
					foreach (HtmlTag htmlTag in this.childs) {
						child.Append(htmlTag.ToString());
					}
					return child.ToString();
				}
			}

			/// <summary>
			/// This method hides object.ToString instead of overriding it, so it runs only through
			/// an HtmlTag-typed reference; ChildString calls it that way.
			/// </summary>
			internal string ToString() {
				try {
					StringBuilder sb = new StringBuilder();
					// A tag with an empty name writes only its text and children, with no start or
					// end tag.
					if (this.name.Length > 0) {
						String attr = this.attr.ToString().Trim();
						if (attr.Length > 0) { attr = " " + attr; }
						string startTag = "<" + this.name + attr + ">";
						// A line break follows the start tag only when there are children.
						if (this.childs.Count > 0) { sb.AppendLine(startTag); } else { sb.Append(startTag); }
					}
					if (this.innerText.Length > 0 || this.childs.Count > 0) { sb.Append(this.innerText + this.ChildString); }
					// BASE gets no closing tag. A "td" tag with text "a" gives "<TD>a</TD>".
					if (name.Length > 0 && !name.Equals("BASE")) {
						if (childs.Count > 0) {
							sb.AppendLine("</" + this.name + ">");
						} else {
							sb.Append("</" + this.name + ">");
						}
					}
					return sb.ToString();
				} finally {
				}
			}
		}
		#endregion
	}
}
