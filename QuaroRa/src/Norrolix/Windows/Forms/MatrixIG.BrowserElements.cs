/*
 * Connects the HTML document in the embedded web browser to the matrix control. Mouse, drag and
 * key events from page elements are mapped back to MatrixIGItem objects through each element's Id
 * and objHash, then turned into selection, context menu, tooltip, move and start events. Selection
 * lives both in the items' PSelected flags and in the bgColor attribute of matching td elements,
 * and SetSelectedBrowser updates the two together. A drag runs in order: ele_Drag stores the
 * source in PDropItem.from, ele_DragOver checks the target and stores PDropItem.to and effect, and
 * ele_DragEnd lets PDropItem perform the drop. CreateNewBrowser swaps in a fresh browser control,
 * and the Refresh methods rewrite captions and images of existing elements in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using mshtml;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using System.DirectoryServices;
using Microsoft.Win32;

namespace Ch.Norrolix.Windows.Forms
{
	public partial class MatrixIG : UserControl
	{
		/// <summary>
		/// The browser does not get arrow keys, or any key pressed with exactly Control or exactly
		/// Shift as modifier. Focus moves to the hidden combo box and the same key data is replayed
		/// into its KeyDown handler, where matrix navigation handles it.
		/// </summary>
		private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Down |
				e.KeyCode == Keys.Up |
				e.KeyCode == Keys.Right |
				e.KeyCode == Keys.Left |
				e.Modifiers == Keys.Control |
				e.Modifiers == Keys.Shift)
			{
				cbHidden.Focus();
				cbHidden_KeyDown(cbHidden, new KeyEventArgs(e.KeyData));
			}
		}


		/// <summary>
		/// Chooses an image name for the item and resolves it through the string overload. Items
		/// without PHasImage get an empty string. If due Verweise exist, the Verweis icon is
		/// allowed and the item has no image name of its own, PTerminImage is used; otherwise the
		/// item's own name wins. An empty result falls back to the Leer icon name.
		/// </summary>
		private string GetImagePath(MatrixIGItem pItem)
		{
			if (!pItem.PHasImage) return "";
			
			string imgName = "";

			if (pItem.PHasVerweiseDue && pItem.PAllowVerweisIcon && !StringHandler.IsFilled(pItem.PImageName))
			{
				imgName = PTerminImage; 
			}
			else
			{
				imgName = pItem.PImageName;
			}
			if (!StringHandler.IsFilled(imgName))
			{
				imgName = IconTyp.Leer.ToString();
			}
			return GetImagePath(imgName);
		}

		/// <summary>
		/// Resolves an image name to a path, caching results in imgList. If nothing is found for a
		/// name other than Leer, the Leer path is returned instead. The name check ends the
		/// recursion at Leer.
		/// </summary>
		private string GetImagePath(string pImageName)
		{
			string imgPath = "";

			if (imgList.ContainsKey(pImageName))
			{
				imgPath = imgList[pImageName];
			}
			else
			{
				//full path, filename should be same in temp directory
				imgPath = ImageListIG.PInstance.GetFullPathForName(pImageName);
				// On a cache miss the full path is returned for this call, but only its file name
				// is cached. Later calls with the same name therefore get just the file name.
				imgList[pImageName] = Path.GetFileName(imgPath); 
			}
			
			if (!StringHandler.IsFilled(imgPath) && !pImageName.Equals(IconTyp.Leer.ToString()))
			{
				imgPath = GetImagePath(IconTyp.Leer.ToString());
			}
			return imgPath;
		}

		/// <summary>
		/// Suppresses the browser's own context menu when the active element is missing or has no
		/// Id, so it is not a matrix cell. Elements that have an Id are left untouched here;
		/// ele_MouseDown handles right clicks on them.
		/// </summary>
		private void hdoc_ContextMenuShowing(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: hdoc_ContextMenuShowing", LoggerIG.Priority.DEBUG);

			try
			{
				HtmlDocument hdoc = (HtmlDocument)sender;
				HtmlElement activeElement = hdoc.ActiveElement;
				string id = activeElement != null ? activeElement.Id : null;

				if (activeElement == null || !StringHandler.IsFilled(id))
				{
					e.BubbleEvent = false;
					e.ReturnValue = false;
					webBrowser1.IsWebBrowserContextMenuEnabled = false;

					// Super admins reverse the three settings just made, so the default browser
					// menu stays available to them.
					if (LoginUser.PUserInfo.PIsSuperAdmin)
					{
						e.BubbleEvent = true;
						e.ReturnValue = true;
						webBrowser1.IsWebBrowserContextMenuEnabled = true;
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Checks the drop target on every drag-over. PDropItem.to and effect are cleared first, so
		/// a target stays recorded only while the pointer is over a valid cell. Each rejecting
		/// check returns early with to null and effect None, which leaves the pending drop without
		/// a target.
		/// </summary>
		private void ele_DragOver(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ele_DragOver", LoggerIG.Priority.DEBUG);
			try
			{
				elementToolTip.RemoveAll();
				PDropItem.to = null;
				PDropItem.effect = DragDropEffects.None;

				if (!this.PAllowDrop)
				{
					e.ReturnValue = true;
					return;
				}
				MatrixIGItem fromItem = PDropItem.from;
				//es wurde kein item gragged
				if (fromItem == null)
				{
					e.ReturnValue = true;
					return;
				}
				//drag ist nicht erlaubt
				if (!fromItem.PAllowCopyMoveDrag)
				{
					e.ReturnValue = true;
					return;
				}
				
				HtmlElement activeElement = webBrowser1.Document.GetElementFromPoint(e.MousePosition);
				if (activeElement == null)
				{
					e.ReturnValue = false;
					return;
				}
				
				// The target is only checked when ItemDragEnterEvent has a subscriber. The
				// subscriber receives a new DragEventArgs with allowed effect Move and effect
				// None, and must set Effect for the drop to be recorded. Example: a handler that
				// sets Move for a cell with PAllowPasteDrop stores that cell as PDropItem.to with
				// effect Move.
				if (ItemDragEnterEvent != null && activeElement != null)
				{
					MatrixIGItem toItem = GetItem(activeElement);
					// A drop on an element that is not an item, or on the dragged item itself, is
					// refused.
					if (toItem == null || toItem == PDropItem.from)
					{
						e.ReturnValue = true;
						return;
					}

					if (!toItem.PAllowPasteDrop)
					{
						e.ReturnValue = true;
						return;
					}

					DragEventArgs newdrop = new DragEventArgs(null, 1, 1, 1, DragDropEffects.Move, DragDropEffects.None);
					ItemDragEnterEvent(toItem, PDropItem.from, newdrop);
					if (newdrop.Effect == DragDropEffects.None)
					{
						e.ReturnValue = true;
						return;
					}
					PDropItem.to = toItem;
					PDropItem.effect = newdrop.Effect;
					e.ReturnValue = false;
				}
				else
				{
					// Without a drag-enter subscriber no target is ever recorded, and every path
					// here leaves ReturnValue true.
					MatrixIGItem toItem = GetItem(sender);
					if (toItem != null && !toItem.PAllowPasteDrop)
					{
						e.ReturnValue = true;
					}
					e.ReturnValue = true;
				}
				return;
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Ends a drag by letting PDropItem carry out whatever drop ele_DragOver recorded.
		/// </summary>
		private void ele_DragEnd(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ele_DragEnd", LoggerIG.Priority.DEBUG);

			this.PDropItem.DoDrop();
			return;
		}

		/// <summary>
		/// Begins a drag by clearing tooltips and storing the dragged cell's item as
		/// PDropItem.from. A non-item element stores null, which ele_DragOver treats as nothing
		/// dragged.
		/// </summary>
		private void ele_Drag(object sender, HtmlElementEventArgs e)
		{
			try
			{
				elementToolTip.RemoveAll();
				PDropItem.from = GetItem(sender);
			}
			catch { }
		}


		/// <summary>
		/// Raises ItemMoveEvent only when source, target and a non-None effect are all set and a
		/// subscriber exists. The target is passed first and the source second. On success dropItem
		/// is cleared and true returned; an exception thrown by a subscriber is swallowed and the
		/// result is false.
		/// </summary>
		private bool DoDrop(MatrixDrop pData)
		{
			try
			{
				if (pData.from != null && pData.to != null && pData.effect != DragDropEffects.None)
					if (ItemMoveEvent != null)
					{
						ItemMoveEvent(pData.to, pData.from);
						dropItem = null;
						return true;
					}
			}
			catch { }
			return false;
		}

		/// <summary>
		/// Clears PDropItem on every mouse up. Unless a double click is in progress
		/// (ignoreMouseUp), focus returns to the hidden combo box when the released element belongs
		/// to an item, so keyboard navigation keeps working after a click.
		/// </summary>
		private void ele_MouseUp(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ele_MouseUp", LoggerIG.Priority.DEBUG);

			this.PDropItem = null;
			try
			{
				if (ignoreMouseUp)
				{
					return;
				}
				Control c = ControlHelperIG.GetFocusedControl(this.FindForm());

				if (GetItem(sender) != null)
				{
					cbHidden.Focus();
				}
			}
			catch { }
		}

		/// <summary>
		/// Handles selection by mouse. A left click on the already selected item stops early. Any
		/// other click on an item selects it and raises MouseClickEvent for selectable items. The
		/// finally block always refocuses the hidden combo box, removes any shadow panel and resets
		/// the cursor.
		/// </summary>
		private void ele_MouseDown(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ele_MouseDown", LoggerIG.Priority.DEBUG);

			// Resetting these flags lets tooltips appear again after a click and marks the last
			// input as not a Return key press.
			keyDownWasReturn = false;
			ignoreTooltip = false;
			try
			{
				// FindForm returns null when the control sits on no form; the resulting exception
				// is ignored.
				this.FindForm().BringToFront();
			}
			catch
			{ }

			try
			{
				MatrixIGItem item = GetItem(sender);
				if (item != null)
				{
					if (item == GetSelected())
					{
						if (e.MouseButtonsPressed == MouseButtons.Left)
						{
							e.BubbleEvent = false;
							e.ReturnValue = true;
							return;
						}
					}

					// SetSelected runs before MouseClickEvent, so subscribers already see a
					// selectable clicked item as selected.
					SetSelected(item);

					Cursor.Current = Cursors.WaitCursor;
					if (item.PSelectable && MouseClickEvent != null)
					{
						MouseClickEvent(item, e.MouseButtonsPressed);
					}

					Cursor.Current = Cursors.WaitCursor;

					e.BubbleEvent = false;
					e.ReturnValue = true;
				}
				else
				{
					e.BubbleEvent = true;
					e.ReturnValue = true;
				}

				// A right click on a selected item shows the control's own menu through
				// ShowContextMenu, with the browser menu disabled either way. Right clicks
				// elsewhere clear the browser's ContextMenuStrip and cancel the event.
				if (sender is HtmlElement)
				{
					if (e.MouseButtonsPressed == MouseButtons.Right)
					{
						if (item != null && item.PSelected)
						{
							if (!ShowContextMenu())
							{
								e.BubbleEvent = false;
								e.ReturnValue = true;
								webBrowser1.IsWebBrowserContextMenuEnabled = false;
								return;
							}
							else
							{
								webBrowser1.IsWebBrowserContextMenuEnabled = false;
								e.BubbleEvent = false;
								e.ReturnValue = true;
								return;
							}
						}
						else
						{
							webBrowser1.ContextMenuStrip = null;
							e.BubbleEvent = false;
							e.ReturnValue = false;
							return;
						}
					}
					else
					{
						e.ReturnValue = true;
						e.BubbleEvent = true;
						return;
					}
				}
				e.ReturnValue = true;
				e.BubbleEvent = true;

				return;
			}
			finally
			{
				cbHidden.Focus();
				// RemoveShadowPanel reports whether a panel was removed. Pending messages are
				// pumped only then, so the repaint happens before the cursor is reset.
				if (ShadowPanel.RemoveShadowPanel(this))
				{
					Application.DoEvents();
				}
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Selects an item in both the model and the HTML. An item not found in items by reference
		/// is replaced by the item with the same PRealCol and PRealRow, if one exists. Header cells
		/// update filterCol and filterRow even when they are not selectable. Returns false for null
		/// or non-selectable items and true otherwise.
		/// </summary>
		private Boolean SetSelectedBrowser(MatrixIGItem pToSelect)
		{
			if (pToSelect == null)
			{
				return false;
			}

			if (!this.items.Contains(pToSelect))
			{
				foreach (MatrixIGItem fakeItem in this.items)
				{
					if (fakeItem.PRealCol == pToSelect.PRealCol &&
						fakeItem.PRealRow == pToSelect.PRealRow)
					{
						pToSelect = fakeItem;
						break;
					}
				}
			}


			//setze den filter
			if (pToSelect.PIsHeaderCol || pToSelect.PIsHeaderRow)
			{
				// Both filters are cleared first, so selecting a column header drops any row
				// filter and vice versa. A cell that is both a header row and a header column sets
				// both.
				filterCol = null;
				filterRow = null;
				if (pToSelect.PIsHeaderCol)
				{
					filterCol = pToSelect;
				}
				if (pToSelect.PIsHeaderRow)
				{
					filterRow = pToSelect;
				}
			}

			//its not selectable
			if (!pToSelect.PSelectable)
			{
				return false;
			}

			try
			{
				//clear 
				cbHidden.Tag = null;

				//set all to not selected
				MatrixIGItem oldSelected = null;
				// Every item is unselected while the previously selected one is remembered, so
				// ItemSelectedEvent fires only on a real change.
				foreach (MatrixIGItem item in items)
				{
					if (item.PSelected)
					{
						oldSelected = item;
					}
					item.PSelected = false;
				}

				//set the item with id to selected
				pToSelect.PSelected = true;

				HtmlDocument doc = null;
				try
				{
					doc = webBrowser1.Document;
				}
				catch { }
				try
				{
					if (doc != null)
					{
						string toSelectID = pToSelect.PId;
						// Each td that has both an Id and a defColor attribute is reset to
						// defColor. The td whose Id matches then gets the item's PBackColor as
						// hex. Cells without defColor keep their color.
						foreach (HtmlElement item in doc.GetElementsByTagName("td"))
						{
							string id = item.Id;
							string defColor = item.GetAttribute("defColor");
							if (id != null && defColor != null)
							{
								HtmlElement el = item;
								el.SetAttribute("bgColor", defColor);

								if (toSelectID == id)
								{
									if (el.GetAttribute("bgColor") != null)
									{
										string hexString = ColorHandler.ColorToHexString(pToSelect.PBackColor);
										el.SetAttribute("bgColor", hexString);
									}
								}
							}
						}
					}
				}
				catch { }

				// Pumping messages here lets the browser repaint the new highlight before focus
				// and the shadow panel change.
				Application.DoEvents();

				// The hidden combo box's Tag holds the selected item. It was cleared at the start,
				// so it stays null while the selection changes and if an exception stops this
				// block early.
				cbHidden.Tag = pToSelect;
				cbHidden.Focus();

				if (ShadowPanel.SetShadowPanel(pnMatrix, this))
				{
					Application.DoEvents();
				}

				//Hier gilt zu beachten das bei einem neuen Einträg/bei eine neue Zeile/Spalte hinzuzefügt
				//wurde ist pToSelect eine Elementfake
				if (oldSelected != pToSelect && ItemSelectedEvent != null && items.Contains(pToSelect))
				{
					ItemSelectedEvent(pToSelect);
				}
			}
			finally
			{
				if (ShadowPanel.RemoveShadowPanel(this))
				{
					Application.DoEvents();
				}
			}
			return true;
		}

		/// <summary>
		/// Color.Empty tells the two-argument overload to use the item's own PBackColor.
		/// </summary>
		private void SetBackColor(MatrixIGItem pItem)
		{
			SetBackColor(pItem, Color.Empty);
		}

		/// <summary>
		/// Writes the color as hex into bgColor of every td whose Id equals the item's PId,
		/// skipping cells where bgColor reads as null. Browser errors are swallowed, so a missing
		/// document leaves the page unchanged.
		/// </summary>
		private void SetBackColor(MatrixIGItem pItem, Color pColor)
		{
			HtmlDocument doc = null;
			try
			{
				doc = webBrowser1.Document;
				if (doc != null)
				{
					string itemid = pItem.PId;
					if (pColor.IsEmpty) pColor = pItem.PBackColor;
					foreach (HtmlElement item in doc.GetElementsByTagName("td"))
					{
						string id = item.Id;
						if (itemid == id)
						{
							HtmlElement el = item;
							if (el.GetAttribute("bgColor") != null)
							{
								string hexString = ColorHandler.ColorToHexString(pColor);
								el.SetAttribute("bgColor", hexString);
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Scrolls the item's td into view, aligned to the top when pTop is true. If the cell's
		/// left offset lies beyond the browser's display width, the body is also scrolled
		/// horizontally. For example, a cell at X 1500 in a browser 1200 wide sets ScrollLeft to
		/// 1500.
		/// </summary>
		private void ScrollIntoView(MatrixIGItem pItem, bool pTop)
		{
			if (pItem == null)
			{
				return;
			}
			string itemid = pItem.PId;
			HtmlElement element = GetElementFor(pItem, "td");
			if (element != null)
			{
				element.ScrollIntoView(pTop);

				if (webBrowser1.DisplayRectangle.Width < element.OffsetRectangle.X)
				{
					element.Document.Body.ScrollLeft = element.OffsetRectangle.X;
				}
			}
		}

		/// <summary>
		/// Returns the first element with the given tag whose Id equals the item's PId, or null. If
		/// the tag finds nothing, the lower-case name is tried. A div whose children include an img
		/// is skipped, so RefreshItem's caption lookup does not land on the div that wraps the
		/// image. Exceptions give null.
		/// </summary>
		private HtmlElement GetElementFor(MatrixIGItem pItem, string pTagName)
		{
			string itemid = pItem.PId;
			HtmlDocument doc = null;
			try
			{
				doc = webBrowser1.Document;
				if (doc != null)
				{
					ArrayList listTd = new ArrayList(doc.GetElementsByTagName(pTagName));
					if (listTd.Count <= 0)
					{
						//somehow the html generated is interpreted as capital letters!!!
						listTd = new ArrayList(doc.GetElementsByTagName(pTagName.ToLower()));
					}
					foreach (HtmlElement item in listTd)
					{
						string id = item.Id;
						if (StringHandler.IsFilled(id))
						{
							if (id.Equals(itemid))
							{
								if (pTagName.ToLower().Equals("div") && item.Children.Count > 0)
								{
									if (item.GetElementsByTagName("img").Count > 0)
									{
										continue;//search again that we don't return the wrong element
									}
									if (item.GetElementsByTagName("IMG").Count > 0)
									{
										continue;//search again that we don't return the wrong element
									}
								}
								return item;
							}
						}
					}
				}
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Collects every element with the given tag and the item's PId, in document order. It uses
		/// the same lower-case retry as GetElementFor but has no div filter. Returns an empty list
		/// when nothing matches or an error occurs.
		/// </summary>
		internal List<HtmlElement> GetElementsFor(MatrixIGItem pItem, string pTagName)
		{
			List<HtmlElement> liResult = new List<HtmlElement>();

			string itemid = pItem.PId;
			HtmlDocument doc = null;
			try
			{
				doc = webBrowser1.Document;
				if (doc != null)
				{
					ArrayList listTd = new ArrayList(doc.GetElementsByTagName(pTagName));
					if (listTd.Count <= 0)
					{
						//somehow the html generated is interpreted as capital letters!!!
						listTd = new ArrayList(doc.GetElementsByTagName(pTagName.ToLower()));
					}
					foreach (HtmlElement item in listTd)
					{
						string id = item.Id;
						if (StringHandler.IsFilled(id))
						{
							if (id.Equals(itemid))
							{
								liResult.Add(item);
							}
						}
					}
				}
			}
			catch
			{
			}
			return liResult;
		}

		/// <summary>
		/// Replaces the WebBrowser with a fresh one showing about:blank. If an old document exists,
		/// its element and document handlers are detached first, then the old control is removed
		/// from its parent and disposed. Only DocumentCompleted is attached here.
		/// </summary>
		private void CreateNewBrowser()
		{
			HtmlDocument doc = null;
			// Read before disposal so the new browser keeps the same scroll bar setting.
			bool oldValue = webBrowser1.ScrollBarsEnabled;
			try
			{
				doc = webBrowser1.Document;
			}
			catch { }

			if (doc != null)
			{
				foreach (HtmlElement item in doc.All)
				{
					item.DoubleClick -= new HtmlElementEventHandler(ele_DoubleClick);
					item.Click -= new HtmlElementEventHandler(ele_Click);
					item.MouseDown -= new HtmlElementEventHandler(ele_MouseDown);
					item.MouseUp -= new HtmlElementEventHandler(ele_MouseUp);
					item.Drag -= new HtmlElementEventHandler(ele_Drag);
					item.DragEnd -= new HtmlElementEventHandler(ele_DragEnd);
					item.DragOver -= new HtmlElementEventHandler(ele_DragOver);
				}
				doc.Click -= new HtmlElementEventHandler(ele_Click);
				doc.MouseOver -= new HtmlElementEventHandler(ele_MouseOver);
				doc.MouseLeave -= new HtmlElementEventHandler(hdoc_MouseLeave);
				doc.ContextMenuShowing -= new HtmlElementEventHandler(hdoc_ContextMenuShowing);
				webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
				webBrowser1.PreviewKeyDown -= new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);

				if (webBrowser1.Parent != null)
				{
					webBrowser1.Parent.Controls.Remove(webBrowser1);

				}

				webBrowser1.ContextMenuStrip = null;
				webBrowser1.Dispose();
			}
			webBrowser1 = new WebBrowser();
			webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
			// CreateControl forces the handle to exist before the control is added and given a
			// URL.
			webBrowser1.CreateControl();
			pnMatrix.Controls.Add(webBrowser1);
			// Index 0 puts the browser at the top of pnMatrix's z-order.
			pnMatrix.Controls.SetChildIndex(webBrowser1, 0);
			pnMatrix.Visible = true;
			pnMatrix.Dock = DockStyle.Fill;
			this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
			webBrowser1.Dock = DockStyle.Fill;
			webBrowser1.ScrollBarsEnabled = oldValue;
			if (PAllowDrop)
			{
				webBrowser1.AllowWebBrowserDrop = true;
			}
			else
			{
				webBrowser1.AllowWebBrowserDrop = false;
			}
			webBrowser1.AllowWebBrowserDrop = false;
			// AllowNavigation false blocks navigation after the initial about:blank page has
			// loaded.
			webBrowser1.AllowNavigation = false;
			webBrowser1.Url = new System.Uri("about:blank");
			webBrowser1.Show();
		}

		/// <summary>
		/// Stops the tooltip timer only when the pointer leaves the document entirely (ToElement
		/// null). Moving to another element keeps the timer running.
		/// </summary>
		private void hdoc_MouseLeave(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: hdoc_MouseLeave", LoggerIG.Priority.DEBUG);
			try
			{
				HtmlElement toElement = e.ToElement;
				if (toElement != null)
				{
					return;
				}
				toolTipTimer.Enabled = false;
			}
			catch
			{ }
		}

		private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			
		}

		/// <summary>
		/// Raises ItemStartEvent for a double-clicked selectable item found in objHash by element
		/// Id. ignoreMouseUp is set meanwhile so the mouse up and mouse over handlers ignore events
		/// during the double click; finally resets it.
		/// </summary>
		private void ele_DoubleClick(object sender, HtmlElementEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ele_DoubleClick", LoggerIG.Priority.DEBUG);
			ignoreMouseUp = true;
			try
			{
				HtmlElement activeElement = null;
				if (sender is HtmlDocument)
				{
					HtmlDocument hdoc = (HtmlDocument)sender;
					activeElement = hdoc.ActiveElement;
				}
				if (sender is HtmlElement)
				{
					activeElement = (HtmlElement)sender;
				}

				if (activeElement == null)
				{
					return;
				}
				string activeElementId = activeElement.Id;
				if (activeElementId == null)
				{
					return;
				}
				if (objHash.ContainsKey(activeElementId))
				{
					MatrixIGItem tagObject = objHash[activeElementId];
					try
					{
						//delete the doubleclick selection
						IHTMLDocument2 doc2 = (IHTMLDocument2)webBrowser1.Document.DomDocument;
						// Failures while clearing the text selection are ignored, so the start
						// event still fires.
						IHTMLSelectionObject sel = doc2.selection;
						IHTMLTxtRange range = (IHTMLTxtRange)sel.createRange();
						range.select();
						sel.empty();
					}
					catch { }

					if (tagObject.PSelectable)
					{
						e.BubbleEvent = false;
						e.ReturnValue = false;

						// ItemStartEvent is raised only when a subscriber is present.
						if (ItemStartEvent != null)
						{
							ItemStartEvent(tagObject);
						}
					}
				}
			}
			finally
			{
				ignoreMouseUp = false;
				Control c = ControlHelperIG.GetFocusedControl(this.FindForm());
				if (c != null)
				{
					LoggerIG.Debug(this, "Event: focused: " + c.Name + " " + c.GetType().FullName, LoggerIG.Priority.DEBUG);
				}
			}
		}

		/// <summary>
		/// Stops the click from bubbling and keeps keyboard focus on the hidden combo box.
		/// </summary>
		private void ele_Click(object sender, HtmlElementEventArgs e)
		{
			Control c = ControlHelperIG.GetFocusedControl(this.FindForm());
			
			e.BubbleEvent = false;
			 
			cbHidden.Focus();
		}

		/// <summary>
		/// Schedules a tooltip for the item under the pointer. Returns early during a hidden-box
		/// key press, during a double click, while tooltips are suppressed, or with any button
		/// held. The try block only sets id, tag, sameTag and hasNoElements. The finally block then
		/// starts the one-second toolTipTimer for a new item, leaves it alone for the same item,
		/// and stops it when no item is under the pointer.
		/// </summary>
		private void ele_MouseOver(object sender, HtmlElementEventArgs e)
		{
			if (isInHiddenKeyDown)
			{
				return;
			}
			if (ignoreMouseUp)
			{
				return;
			}
			if (ignoreTooltip)
			{
				return;
			}
			if (e.MouseButtonsPressed != MouseButtons.None)
			{
				return;
			}
			LoggerIG.Debug(this, "Event: ele_MouseOver", LoggerIG.Priority.DEBUG);
			Control c = ControlHelperIG.GetFocusedControl(this.FindForm());
			
			if (c != null)
			{
				LoggerIG.Debug(this, "Event: focused: " + c.Name + " " + c.GetType().FullName, LoggerIG.Priority.DEBUG);
			}
			MatrixIGItem tag = null;
			bool sameTag = false;
			bool hasNoElements=false;
			String id = null;
			try
			{
				HtmlElement toElement = null;
				if (sender is HtmlDocument)
				{
					HtmlDocument hdoc = (HtmlDocument)sender;
					if (e.ToElement == null)
					{
						hasNoElements = true;
						return;
					}
					toElement = e.ToElement;
				}
				if (sender is HtmlElement)
				{
					toElement = (HtmlElement)sender;
				}

				if (toElement == null)
				{
					hasNoElements = true;
					return;
				}

				id = toElement.Id;
				if (!StringHandler.IsFilled(id))
				{
					hasNoElements = true;
					return;
				}
				if (objHash.ContainsKey(id))
				{
					tag = objHash[id];
				}
				if (tag == null)
				{
					hasNoElements = true;
					return;
				}
				// Moving within the cell whose tooltip is current counts as the same tag, so the
				// timer is not restarted on every mouse move.
				if (aktToolTipInfo != null)
				{
					if (id == aktToolTipInfo.PID)
					{
						sameTag = true;
						return;
					}
				}
			}
			catch
			{ }
			finally
			{
				if (!sameTag && !hasNoElements)
				{
					toolTipSlider.RemoveAll();
					elementToolTip.RemoveAll();
					// The new aktToolTipInfo stores the position 15 pixels right of and below the
					// mouse and a duration of 60000.
					int dauer = 60000;
					elementToolTip.ShowAlways = false;
					elementToolTip.AutomaticDelay = 5000;
					elementToolTip.ReshowDelay = 5000;
					elementToolTip.InitialDelay = 5000;
					elementToolTip.AutoPopDelay = 5000;
					elementToolTip.UseAnimation = false;
					elementToolTip.UseFading = false;
					Point mousePosition = new Point(e.MousePosition.X + 15, e.MousePosition.Y + 15);
					aktToolTipInfo = new ToolTipInfo(
						id, tag.PToolTipText, pnMatrix,
						mousePosition, dauer);
					toolTipTimer.Interval = 1000;

					// Item cells follow PShowItemTooltip and all other cells follow
					// PShowHeaderTooltip. A skipped tooltip still replaces aktToolTipInfo but
					// leaves the timer as it was.
					bool skipToolTip = false;
					if (tag.PIsItem && !this.PShowItemTooltip)
					{
						skipToolTip = true;
					}
					if (!tag.PIsItem && !this.PShowHeaderTooltip)
					{
						skipToolTip = true;
					}

					if (!skipToolTip)
					{
						toolTipTimer.Enabled = true;
					}
				}
				else
				{
					if (!sameTag)
					{
						toolTipTimer.Enabled = false;
					}
				}

				// Focus returns to the hidden combo box only when Application.OpenForms reports no
				// open form.
				if (StringHandler.IsFilled(id))
				{
					if (Application.OpenForms.Count == 0)
					{
						cbHidden.Focus();
						LoggerIG.Debug(this, "open Forms: " + Application.OpenForms.Count, LoggerIG.Priority.DEBUG);
					}
				}
			}
		}

		/// <summary>
		/// Always returns the fixed point (10, 10).
		/// </summary>
		private Point GetToolTipPoint()
		{
			Point p = new Point(10, 10);

			return p;
		}

		/// <summary>
		/// Restores the lower bound kept in the label's Tag: an int for ndVon in ColumnToColumn
		/// mode, otherwise a DateTime for ccmbVon followed by ShowItems. The cast throws if Tag
		/// holds the other type.
		/// </summary>
		private void lblVon_DoubleClick(object sender, EventArgs e)
		{
			if (PSliderMode == SliderMode.ColumnToColumn)
			{
				ndVon.Value = (int)lblVon.Tag;
			}
			else
			{
				ccmbVon.Value = (DateTime)lblVon.Tag;
				ShowItems();
			}
		}

		/// <summary>
		/// Keyed on DateToDate instead: that mode restores ccmbBis and redraws, and every other
		/// mode restores ndBis from an int Tag.
		/// </summary>
		private void lblBis_DoubleClick(object sender, EventArgs e)
		{
			if (PSliderMode == SliderMode.DateToDate)
			{
				ccmbBis.Value = (DateTime)lblBis.Tag;
				ShowItems();
			}
			else
			{
				ndBis.Value = (int)lblBis.Tag;
			}
		}

		/// <summary>
		/// Refreshes every item that shares pItem's PRowPos, including pItem itself when it is in
		/// items.
		/// </summary>
		public void RefreshRow(MatrixIGItem pItem)
		{
			foreach (MatrixIGItem item in this.items)
			{
				if (item.PRowPos == pItem.PRowPos)
				{
					this.RefreshItem(item);
				}
			}
		}

		/// <summary>
		/// Same as RefreshRow, matching on PColPos.
		/// </summary>
		public void RefreshCol(MatrixIGItem pItem)
		{
			foreach (MatrixIGItem item in this.items)
			{
				if (item.PColPos == pItem.PColPos)
				{
					this.RefreshItem(item);
				}
			}
		}

		/// <summary>
		/// Finds the first item whose PTag is the same reference as pOldTag, swaps in pNewTag and
		/// refreshes it. Returns false for a null pOldTag or when nothing matches; only the first
		/// match changes.
		/// </summary>
		public bool ChangeItemTag(IMatrixIGItem pOldTag, IMatrixIGItem pNewTag)
		{
			if (pOldTag == null)
			{
				return false;
			}
			foreach (MatrixIGItem item in this.PItems)
			{
				if (item.PTag != null && item.PTag == pOldTag)
				{
					item.PTag = pNewTag;
					RefreshItem(item);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Matches by PUniqueTagKey plus the exact runtime type of the current tag, so equal keys
		/// on tags of different types are kept apart. A derived type does not match pTypeOfTag.
		/// </summary>
		public bool ChangeItemTag(string pUniqueTagKey, Type pTypeOfTag, IMatrixIGItem pNewTag)
		{
			if (pUniqueTagKey == null)
			{
				return false;
			}
			foreach (MatrixIGItem item in this.PItems)
			{
				if (item.PUniqueTagKey != null && item.PUniqueTagKey.Equals(pUniqueTagKey))
				{
					if (item.PTag != null && item.PTag.GetType().Equals(pTypeOfTag))
					{
						item.PTag = pNewTag;
						this.RefreshItem(item);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Updates the item in the live document without redrawing the page. Reset and
		/// CheckVerweise recompute the item first. The caption div then loses leading newlines and
		/// carriage returns, so "\n\rText" becomes "Text". An empty image path clears the image's
		/// parent HTML.
		/// </summary>
		public void RefreshItem(MatrixIGItem pItem)
		{
			if (pItem == null || pItem.PMatrix.IsDisposed)
			{
				return;
			}
			pItem.Reset();
			pItem.CheckVerweise();
			
			try
			{
				//set caption text of div
				HtmlElement ele = GetElementFor(pItem, "div");
				if (ele != null)
				{
					ele.InnerText = pItem.PCaptionText.TrimStart('\n').TrimStart('\r');
				}

				//set image
				ele = GetElementFor(pItem, "img");
				if (ele != null)
				{
					string newImagePath = GetImagePath(pItem);
					if (!StringHandler.IsFilled(newImagePath))
					{
						ele.Parent.InnerHtml = "";
					}
					else
					{
						//set the image
						string oldImagePath = ele.GetAttribute("src");
						// Only file names are compared, so a cached bare name and a full path for
						// the same file count as equal and src is not rewritten.
						if (!Path.GetFileName(oldImagePath).Equals(Path.GetFileName(newImagePath)))
						{
							ele.SetAttribute("src", newImagePath);
							// A path starting with Leer.ico gets no imgWidthFix class.
							if (!newImagePath.StartsWith("Leer.ico"))
							{
								//if the image should be higher it will be streeched, that's why this line comes at this position
								ele.SetAttribute("className", "imgWidthFix");
							}
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Cancels opening the item menu strip when ShowContextMenu reports it should not appear.
		/// </summary>
		private void cmsItem_Opening(object sender, CancelEventArgs e)
		{
			if (!ShowContextMenu())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Selects an item and optionally scrolls to it. If no visible item is selected afterwards
		/// and pForceExpandView is set, the range is widened (ndBis to Maximum, ccmbBis to
		/// MinDate), recalculated and redrawn. ScrollIntoView returns at once for a null item.
		/// </summary>
		public void SetSelected(MatrixIGItem pToSelect, bool pScrollIntoView, bool pForceExpandView)
		{
			SetSelected(pToSelect);
			if (pScrollIntoView)
			{
				MatrixIGItem si = GetSelected();
				if ((si == null) & pForceExpandView)
				{
					//das case muss vor den setselected gemalt werden
					this.ndBis.Value = ndBis.Maximum;
					this.ccmbBis.Value = ccmbBis.MinDate;
					this.calc.Calculate();

					ShowItemsInternal();
				}
				ScrollIntoView(si, true);
			}
		}

		/// <summary>
		/// Clears both tooltips and re-enables tooltips before delegating to SetSelectedBrowser,
		/// whose result it returns.
		/// </summary>
		internal bool SetSelected(MatrixIGItem pToSelect)
		{
			toolTipSlider.RemoveAll();
			elementToolTip.RemoveAll();
			ignoreTooltip = false;
			return SetSelectedBrowser(pToSelect);
		}

		/// <summary>
		/// Selects pItem's PRowParent when pItem is in PItems by reference. Returns false otherwise
		/// or when that selection fails.
		/// </summary>
		public bool SelectRowHeader(MatrixIGItem pItem)
		{
			if (pItem == null)
			{
				return false;
			}

			foreach (MatrixIGItem item in this.PItems)
			{
				if (item == pItem)
				{
					return SetSelected(item.PRowParent);
				}
			}
			return false;
		}

		/// <summary>
		/// Same as SelectRowHeader, using PColParent.
		/// </summary>
		public bool SelectColHeader(MatrixIGItem pItem)
		{
			if (pItem == null)
			{
				return false;
			}

			foreach (MatrixIGItem item in this.PItems)
			{
				if (item == pItem)
				{
					return SetSelected(item.PColParent);
				}
			}
			return false;
		}

		/// <summary>
		/// Looks up an item by element Id in objHash; empty or unknown Ids give null.
		/// </summary>
		private MatrixIGItem GetItemByID(string pID)
		{
			if (!StringHandler.IsFilled(pID))
			{
				return null;
			}
			if (objHash.ContainsKey(pID))
			{
				return objHash[pID];
			}

			return null;
		}

		/// <summary>
		/// Maps an event sender to its item: a document uses its active element and an element uses
		/// itself. Any other sender, or an Id not in objHash, gives null.
		/// </summary>
		private MatrixIGItem GetItem(object pSender)
		{
			string id = "";
			HtmlElement toElement = null;
			if (pSender is HtmlDocument)
			{
				HtmlDocument hdoc = (HtmlDocument)pSender;
				toElement = hdoc.ActiveElement;
			}
			if (pSender is HtmlElement)
			{
				toElement = (HtmlElement)pSender;
			}
			if (toElement == null)
			{
				return null;
			}
			id = toElement.Id;
			return GetItemByID(id);
		}

		private void UnSelect()
		{
			// The new MatrixIGItem(0, 0) is not in items, so SetSelectedBrowser first resolves it
			// through PRealCol and PRealRow.
			SetSelected(new MatrixIGItem(0, 0));
		}

		/// <summary>
		/// Returns the first visible item flagged PSelected, scanning items in order. A hidden
		/// selected item is skipped, which can give null.
		/// </summary>
		public MatrixIGItem GetSelected()
		{
			foreach (MatrixIGItem item in items)
			{
				if (!item.PVisible)
				{
					continue;
				}
				if (item.PSelected)
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Redraws the matrix with disableAllEvents set. Exceptions are logged as fatal and not
		/// rethrown, and the flag is reset in every case.
		/// </summary>
		private void ShowItems()
		{
			disableAllEvents = true;
			try
			{
				ShowItemsInternal();
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(this, exc);
			}
			finally
			{
				disableAllEvents = false;
			}
		}
	}
}
