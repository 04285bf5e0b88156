/*
 * Renders the matrix as an HTML page in the embedded web browser and links the page back to the
 * control. CreateMatrixBrowser gets a document, either by reopening the current one or by creating
 * a new browser, and lets MatrixAnalyse lay out the items. It then builds a style sheet string and
 * an HtmlTag tree: a fixed-layout main table whose first row sets the column widths, one table row
 * per row group of items, and a closing filler row. Each item cell nests a small table that
 * combines icon and caption, and every part of it carries the item's PId, which is also the key
 * into objHash, so the event handlers can map a click back to its item. After writing the markup
 * it attaches element handlers, re-subscribes document handlers, restores panel scrolling and
 * reselects the flagged item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
    public partial class MatrixIG : UserControl
    {
        /// <summary>
        /// Builds and writes the whole page in one pass. An exception while building is logged, and
        /// the scrolling and selection steps after the catch still run. The two early returns (no
        /// document, or a failing progress step) leave the method at once, so neither of those
        /// steps runs in that case.
        /// </summary>
        private void CreateMatrixBrowser()
        {
            List<MatrixIGItem> itemList = new List<MatrixIGItem>();
            // Declared outside the try so the selection step after the catch can still reach the
            // item found while the rows were built.
            MatrixIGItem selectedElement = null;
            try
            {
                // Tooltips from the previous rendering are cleared before the page is rebuilt.
                pnMatrix.BackColor = SystemColors.Control;
                toolTipSlider.RemoveAll();
                elementToolTip.RemoveAll();
                HtmlDocument doc = null;
                // With suppressNew the current browser is kept and its document is reopened for
                // writing via OpenNew. Otherwise CreateNewBrowser sets up a browser and its
                // Document is used.
                if( suppressNew)
                {
                    doc = webBrowser1.Document.OpenNew(false);
                } else
                {
                    CreateNewBrowser();
                    doc = webBrowser1.Document;
                }
                // Without a document nothing can be written. Returning here also skips the
                // AutoScroll and selection steps that follow the catch.
                if( doc == null)
                    return;
                webBrowser1.ContextMenuStrip = cmsItem;
                // The handler is removed before it is added, so a reused document does not collect
                // a second subscription on each call.
                doc.ContextMenuShowing -= new HtmlElementEventHandler(this.hdoc_ContextMenuShowing);
                doc.ContextMenuShowing += new HtmlElementEventHandler(this.hdoc_ContextMenuShowing);
                //if this is unhandled, it shows the IE context menu
                if (vMode == ViewMode.Scroll || hMode == ViewMode.Scroll)
                {
                    webBrowser1.ScrollBarsEnabled = true;
                }
                else
                {
                    webBrowser1.ScrollBarsEnabled = false;
                }
                webBrowser1.ScrollBarsEnabled = true;
                // the valus decides if a new browser must be created (pnMatrix.AutoScroll false) or not
                if (viewChanged)
                {
                    pnMatrix.AutoScroll = false;
                    pnMatrix.Dock = DockStyle.None;
                    pnMatrix.Width = 100;
                    pnMatrix.Height = 100;
                    pnMatrix.Dock = DockStyle.Fill;
                }
                viewChanged = false;
                maxCols = 0;
                // MatrixAnalyse reads the control's state and yields the show list, the per-row
                // item groups in PRowItems, and the largest shown column and row counts. The loop
                // below drains PRowItems, so one analysis object serves only one rendering.
                MatrixAnalyse matrix = new MatrixAnalyse(this);
                itemList = matrix.PShowList;
                // Two columns are added to the analysed count, and PMinCols still sets the floor.
                // Example: 5 shown columns with PMinCols 3 give maxCols 7, so the first row gets
                // cells 0 to 7. maxRows follows the same rule with PMinRows.
                maxCols = Math.Max(PMinCols, matrix.PMaxShowCols + 2);
                maxRows = Math.Max(PMinRows, matrix.PMaxShowRows + 2);
                doc.BackColor = SystemColors.Control;
                string hexColor = Ch.QuaroRa.ColorHandler.ColorToHexString(Color.LightGray);

                //HTML
                HtmlTag html = new HtmlTag("html");
                HtmlTag htmlbase = new HtmlTag("base");
                // The base URL is the icon folder as a file URL with spaces encoded as %20 and a
                // trailing slash. This lets the img src values written below be bare file names.
                htmlbase.SetAttr("HREF", "file:///" + ConfigurationBase.PInstance.PIconFolder.FullName.Replace( " ", "%20") + "/", true);
                html.AddChild(htmlbase);
                //style
                string widthHeader = "";
                string widthDetail = "";
                string heightHeader = "";
                string heightDetail = "";
                string widthFill = "";
                string heightFill = "";
                ViewMode useHMode = hMode;
                ViewMode useVMode = vMode;
                // With at most one shown row and a row header, vertical sizing takes the pixel
                // branch below even in percent mode. Detail rows then get PDefaultElementHeight
                // instead of an empty height plus a 1% fill row.
                if (matrix.PMaxShowRows <= 1 && HasRowHeader())
                {
                    useVMode = ViewMode.Scroll;
                }
                string styleBorderWidth = "0";
                int captionAlignCycle = -1; // -1-> normal, >=0 -> alle
                int imageRelationCycle = -1; // -1-> normal, >=0 -> alle
                string styleWordWrap = "break-word"; // break-word normal
                styleWordWrap = "";
                string styleOverwflow = "hidden";   //hidden, visible, scroll, auto
                // text->for style wordbreal = nowrap => nur <br>
                string styleWhitespace = "nowrap";  // nowrap wrap
                string styleWhitespaceDetail =  "nowrap";
                // wrapTexte affects only detail captions (div.textDetail). Header and top-left
                // texts always keep styleWhitespace, which is nowrap.
                if (wrapTexte)
                    styleWhitespaceDetail = "wrap";
                // In percent mode detail columns get no width and the fill column gets 1%, so the
                // remaining width is shared among the detail columns. In any other mode each
                // detail column is a fixed PDefaultElementWidth in pixels and widthFill stays
                // empty. The header column is always PDefaultHeaderWidth pixels.
                if (useHMode == ViewMode.Percent)
                {
                    widthHeader = PDefaultHeaderWidth + "px";
                    widthDetail = "";
                    widthFill = "1%";
                }
                else
                {
                    widthHeader = PDefaultHeaderWidth + "px";
                    widthDetail = PDefaultElementWidth + "px";
                }
                // Row heights follow the same pattern as widths: percent mode leaves detail rows
                // unsized and gives the fill row 1%; otherwise detail rows are
                // PDefaultElementHeight pixels.
                if (useVMode == ViewMode.Percent)
                {
                    heightHeader = PDefaultHeaderHeight + "px";
                    heightDetail = "";
                    heightFill = "1%";
                }
                else
                {
                    heightHeader = PDefaultHeaderHeight + "px";
                    heightDetail = PDefaultElementHeight + "px";
                }
                // sL collects the whole style sheet as text. Each Style object contributes its
                // rule through PString, and the sheet is closed after the last rule, so new rules
                // must be appended before the closing tag.
                string sL = "";
                sL += "<style type=\"text/css\">\n" +
                            "h1 { font-family:Arial,sans-serif; font-size:2em; font-weight:normal; }\n" +
                            "h1.hinterlegt { background-color:#FFFF00 }\n" +
                            "*.hinterlegt { background-color:#00FFFF }\n" +
                            ".extra { background-color:#FF99FF }\n" +
                            ".extra.hinterlegt { background-color:#FF0000 }\n";
                Style stl;
                // table.main uses fixed table layout, where the browser takes column widths from
                // the first row only. This is why the first row built below carries the headerCol
                // and fillW classes with the widths chosen above.
                stl = new Style("table.main");
                stl.SetHeight("100%");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("yellow");
                stl.SetTableLayout("fixed");
                sL += stl.PString;

                stl = new Style("table.detail");
                stl.SetHeight("100%");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("black");
                sL += stl.PString;

                // The headerCol rules set only a width, with a near-zero height, because they are
                // used only in the width-defining first row. The headerRow rules mirror this with
                // a height and near-zero width for the leading cell of each data row.
                stl = new Style("td.headerCol0");
                stl.SetHeight("0.1px");
                stl.SetWidth(widthHeader);
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("brown");
                sL += stl.PString;

                stl = new Style("td.headerCol1");
                stl.SetHeight("0.1px");
                stl.SetWidth(widthDetail);
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("brown");
                sL += stl.PString;

                stl = new Style("td.headerRow0");
                stl.SetHeight(heightHeader);
                stl.SetWidth("0.1px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("brown");
                sL += stl.PString;

                stl = new Style("td.headerRow1");
                stl.SetHeight(heightDetail);
                stl.SetWidth("0.1px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("brown");
                sL += stl.PString;

                stl = new Style("td.headerRow");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("brown");
                stl.SetOverflow(styleOverwflow);
                sL += stl.PString;

                stl = new Style("td.headerX");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetWordWrap(styleWordWrap);
                stl.SetBorderColor("purple");
                stl.SetOverflow(styleOverwflow);
                sL += stl.PString;

                stl = new Style("td.headerXX");
                stl.SetHeight("0.1px");
                stl.SetWidth("0.1px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("purple");
                sL += stl.PString;

                stl = new Style("td.headerCol");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("purple");
                stl.SetWordWrap(styleWordWrap);
                stl.SetOverflow(styleOverwflow);
                sL += stl.PString;

                stl = new Style("td.detail");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("purple");
                stl.SetWordWrap(styleWordWrap);
                stl.SetOverflow(styleOverwflow);
                sL += stl.PString;

                // fillW takes widthFill. It is used for the last cell of the first row and for the
                // cells that pad each row out to maxCols. fillH takes heightFill and is used for
                // the closing row.
                stl = new Style("td.fillW");
                stl.SetWidth(widthFill);
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("purple");
                stl.SetWordWrap(styleWordWrap);
                stl.SetOverflow(styleOverwflow);
                sL += stl.PString;

                stl = new Style("td.fillH");
                stl.SetHeight(heightFill);
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("purple");
                sL += stl.PString;

                // The img rules give icons a fixed 16px size. imgHeightFull and imgWidthFull
                // stretch the empty placeholder icon along one side; which one is used is chosen
                // later by the text-image relation.
                stl = new Style("td.img");
                stl.SetHeight("16px");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("red");
                sL += stl.PString;

                stl = new Style("td.imgWidthFix");
                stl.SetHeight("16px");
                stl.SetWidth("16px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("red");
                sL += stl.PString;

                stl = new Style("img.img");
                stl.SetHeight("16px");
                stl.SetWidth("16px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("red");
                sL += stl.PString;

                stl = new Style("img.imgWidthFix");
                stl.SetHeight("16px");
                stl.SetWidth("16px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("red");
                sL += stl.PString;

                stl = new Style("img.imgHeightFull");
                stl.SetHeight("100%");
                stl.SetWidth("16px");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("red");
                sL += stl.PString;

                stl = new Style("img.imgWidthFull");
                stl.SetHeight("16px");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("red");
                sL += stl.PString;

                stl = new Style("div.textXX");
                stl.SetHeight("100%");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("orange");
                sL += stl.PString;

                stl = new Style("span.text");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("orange");
                sL += stl.PString;

                stl = new Style("div.textX");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("orange");
                stl.SetWordWrap(styleWordWrap);
                stl.SetWhiteSpace(styleWhitespace); // bei wrap zuviel Abstand
                stl.SetOverflow(styleOverwflow);
                stl.SetFont("Tahoma, sans-serif", "8.25pt", "");
                sL += stl.PString;

                stl = new Style("div.textHeaderCol");
                stl.SetHeight("100%");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("orange");
                stl.SetWordWrap(styleWordWrap);
                stl.SetWhiteSpace(styleWhitespace); // bei wrap zuviel Abstand
                stl.SetOverflow(styleOverwflow);
                stl.SetFont("Tahoma, sans-serif", "8.25pt", "");
                sL += stl.PString;
 
                stl = new Style("div.textHeaderRow");
                stl.SetHeight("100%");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("orange");
                stl.SetWordWrap(styleWordWrap);
                stl.SetWhiteSpace(styleWhitespace); // bei wrap zuviel Abstand
                stl.SetOverflow(styleOverwflow);
                stl.SetFont("Tahoma, sans-serif", "8.25pt", "");
                sL += stl.PString;
 
                stl = new Style("div.textDetail");
                stl.SetHeight("100%");
                stl.SetWidth("100%");
                stl.SetBorder(styleBorderWidth, "");
                stl.SetBorderColor("orange");
                stl.SetWordWrap(styleWordWrap);
                stl.SetWhiteSpace(styleWhitespaceDetail); // bei wrap zuviel Abstand
                stl.SetOverflow(styleOverwflow);
                stl.SetFont("Tahoma, sans-serif", "8.25pt", "");
                sL += stl.PString;

                sL += "</style>\n";

                //----BODY
                HtmlTag body = new HtmlTag("body");
                html.AddChild(body);

                // The style sheet is inserted inside body as the raw inner HTML of a tag with an
                // empty name, not in a head element.
                HtmlTag styles = new HtmlTag("");
                styles.InnerHtml = sL;
                body.AddChild(styles);

                //----TABLE MAIN
                HtmlTag tableMain = new HtmlTag("table");
                tableMain.SetAttr("class", "main");
                body.AddChild(tableMain);

                //----ROW
                HtmlTag tr = null; ;
                HtmlTag td = null;
                HtmlTag txt = null;
                HtmlTag classImg = null;
                HtmlTag span = null;
                int triggerNr = 0;

                tr = new HtmlTag("tr");
                tableMain.AddChild(tr);

                //----COL
                // first row with defaults
                Dictionary<Color,string> hexedColors= new Dictionary<Color,string>();
                bool hasRowHeader = HasRowHeader();
                // The first row has maxCols + 1 cells, indices 0 through maxCols. Index 0 is
                // headerXX, index 1 is headerCol0 when there is a row header, index maxCols is
                // fillW, and all others are headerCol1. Example with maxCols 7 and a row header:
                // headerXX, headerCol0, five headerCol1 cells, fillW.
                for (int c = 0; c <= maxCols; c++)
                {
                    td = new HtmlTag("td");
                    if (c == 0)
                        td.SetAttr("class", "headerXX");
                    else if (c == 1 & hasRowHeader)
                        td.SetAttr("class", "headerCol0");
                    else
                        if (c == maxCols)
                        td.SetAttr("class", "fillW");
                    else
                        td.SetAttr("class", "headerCol1");
                    span = new HtmlTag("span");
                    span.SetAttr("class", "text");
                    td.AddChild(span);
                    tr.AddChild(td);
                }
                int r = 0;
                int c3 = 0;
                // spanLastColEnd counts real column positions already covered in the current row
                // and drives padding up to each item's PRealCol. c3 counts emitted cell width
                // including spans and drives the padding at the row's end.
                int spanLastColEnd = -1;
                int spanLastRowEnd = -1;
                bool hasRowHeader2 = HasRowHeader();
                bool hasColHeader2 = HasColHeader();
                // The total number of items across all row groups sizes the progress bar;
                // PerformStep is called once per item below.
                int anyItems = 0;
                foreach (List<MatrixIGItem> l in matrix.PRowItems.Values)
                {
                    anyItems += l.Count;
                }
                InitProgressbar(anyItems);
                // Drains PRowItems. triggerNr walks upward from 0, skips numbers with no group,
                // and removes each group as it renders it; the loop ends when the dictionary is
                // empty. Groups therefore come out in ascending key order, and every key must be
                // zero or more, since triggerNr never goes below zero.
                while (matrix.PRowItems.Count > 0)
                {
                    if (!matrix.PRowItems.ContainsKey(triggerNr))
                    {
                        triggerNr++;
                        continue;
                    }
                    List<MatrixIGItem> l = matrix.PRowItems[triggerNr];
                    matrix.PRowItems.Remove(triggerNr);
                    tr = new HtmlTag("tr");
                    tableMain.AddChild(tr);
                    r++;
                    // Items are sorted with MatrixIGItem's own comparison. The padding below fills
                    // gaps up to each item's PRealCol in turn, so this order decides the cell
                    // order.
                    l.Sort();
                    c3 = 0; // den real(c) beim zeichnen  mitrechenen - spann kommt dazu

                    // Both column counters restart for every row.
                    spanLastColEnd = 0;
                    spanLastRowEnd = 0;
                    foreach (MatrixIGItem item in l)
                    {
                        try
                        {
                            // If a progress step throws, the whole method returns. The page is not
                            // written, the progress bar is not hidden, and the selection step does
                            // not run.
                            PerformStep();
                        }
                        catch
                        {
                            return;
                        }
                        // If several items are flagged, the last one in drawing order is kept.
                        // Each flag is cleared so it does not carry into the next rendering; the
                        // item is reselected after the page is written.
                        if (item.PSelected)
                        {
                            selectedElement = item;
                            item.PSelected = false;
                        }

                        // For the first item of a row when there is a row header, a leading cell
                        // is emitted. It is headerRow0 when the item's PRealRow is 0 or less, else
                        // headerRow1, and c3 becomes 1.
                        if (hasRowHeader2 && c3 <= 0)
                        {
                            if( item.PRealRow <= 0)
                                td = new HtmlTag("td");  // Nur Header hat PRealRow = 0
                            else
                                td = new HtmlTag("td");
                            if (item.PRealRow <= 0)
                                td.SetAttr("class", "headerRow0");
                            else
                                td.SetAttr("class", "headerRow1");

                            span = new HtmlTag("span");
                            span.SetAttr("class", "text");
                            td.AddChild(span);
                            tr.AddChild(td);
                            c3++;
                        }
                        // For a data item right after that leading cell, both counters move past
                        // the header column without emitting a cell; this runs at most once per
                        // row. Example: a data item with PRealCol 3 gives leading cell (c3 1),
                        // this step (spanLastColEnd 1, c3 2), two padding cells (spanLastColEnd 3,
                        // c3 4), then its own cell (spanLastColEnd 4, c3 5).
                        while(hasRowHeader2 && c3 <= 1 && item.PIsItem)  // dieser 0 spalte muss noch das Spacerl erzeugen !!!!
                        {
                            spanLastColEnd++;
                            c3++;
                        }
                        // Empty detail cells fill any gap between the last covered column and this
                        // item's PRealCol.
                        while (spanLastColEnd < item.PRealCol)
                        {
                            td = new HtmlTag("td");
                            td.SetAttr("class", "detail");
                            tr.AddChild(td);
                            spanLastColEnd++;
                            c3++;
                        }
                        // After the padding, the item advances spanLastColEnd by one position even
                        // when it spans several columns; c3 advances by the full span below.
                        spanLastRowEnd = item.PRealRow;
                        spanLastColEnd++;
                        // row wird schon leer erstellt,  nicht alle Cols gefüllt


                        //--------------------COL
                        String backgroundHexColor = "";
                        // hexedColors caches hex strings per color across all rows, so each
                        // distinct background color is converted once.
                        if (hexedColors.ContainsKey(item.PBackColor))
                            backgroundHexColor = hexedColors[item.PBackColor];
                        else
                            backgroundHexColor = Ch.QuaroRa.ColorHandler.ColorToHexString(item.PBackColor);
                        hexedColors[item.PBackColor] = backgroundHexColor;

                        td = new HtmlTag("td");
                        td.Id = item.PId;
                        //#### Col-Span ####
                        int rowSpan = item.GetRowSpan(matrix.PShowList, viewtilted);
                        int colSpan = item.GetColSpan(matrix.PShowList, viewtilted);
                        if (!viewtilted)
                        {
                            c3 += Math.Max(1, colSpan);
                            if (colSpan > 1)
                                td.SetAttr("colspan", colSpan.ToString());
                            if (rowSpan > 1)
                                td.SetAttr("rowspan", rowSpan.ToString());
                        }
                        else
                        {
                            c3++;
                            if (colSpan > 1)
                                td.SetAttr("rowspan", colSpan.ToString());
                            if (rowSpan > 1)
                                td.SetAttr("colspan", rowSpan.ToString());
                        }
                        //#### Col-Typ ####
                        if (item.PIsTopLeftFiller)
                            td.SetAttr("class", "headerX");
                        else if (item.PIsHeaderRow)
                        {
                            // Header classes swap in a tilted view: header-row items get headerCol
                            // and header-col items get headerRow. The top-left filler is headerX,
                            // and data or none-type items are detail.
                            if (viewtilted)
                                td.SetAttr("class", "headerCol");
                            else
                                td.SetAttr("class", "headerRow");
                        }
                        else if (item.PIsHeaderCol)
                        {
                            if (viewtilted)
                                td.SetAttr("class", "headerRow");
                            else
                                td.SetAttr("class", "headerCol");
                        }
                        else if (item.PIsItem || item.PIsNoneType)
                        {
                            {
                                td.SetAttr("class", "detail");
                            }
                        }

                        //#### Color-Rahmen ####
                        string sHexColor = "";
                        string sHexColor2 = "";
                        // Border colors are chosen in priority order. The error color comes first
                        // and stands alone. Next, active combined with first or last: left and
                        // right borders take the active color, top and bottom take the first or
                        // last color. Then active, first or last alone. Example: active and first
                        // gives active sides with first-colored top and bottom.
                        if (item.PHasError)
                        {
                            sHexColor = ColorHandler.ColorToHexString(item.PErrorColor);
                        }
                        else
                            if (item.PMarkAsFirst && item.PMarkAsActiv)
                            {
                                sHexColor = ColorHandler.ColorToHexString(item.PMarkAsActivColor);
                                sHexColor2 = ColorHandler.ColorToHexString(item.PMarkAsFirstColor);
                            }
                        else
                            if (item.PMarkAsLast && item.PMarkAsActiv)
                        {
                            sHexColor = ColorHandler.ColorToHexString(item.PMarkAsActivColor);
                            sHexColor2 = ColorHandler.ColorToHexString(item.PMarkAsLastColor);
                        }
                        else
                            if (item.PMarkAsActiv)
                                sHexColor = ColorHandler.ColorToHexString(item.PMarkAsActivColor);
                        else
                            if (item.PMarkAsFirst)
                                sHexColor = ColorHandler.ColorToHexString(item.PMarkAsFirstColor);
                        else
                            if (item.PMarkAsLast)
                                sHexColor = ColorHandler.ColorToHexString(item.PMarkAsLastColor);

                        // border color wird erst hier gesetzt
                        if (StringHandler.IsFilled(sHexColor))
                        {
                            // The inline border style is set only when a border color was picked;
                            // otherwise the cell keeps the borders from its class.
                            string styleZ = "";
                            if (StringHandler.IsFilled(sHexColor2))
                            {
                                styleZ = "\"border-width:thin; border-left-color:#" + sHexColor +
                                    "; border-right-color:#" + sHexColor +
                                    ";border-top-color:#" + sHexColor2 + 
                                    "; border-bottom-color:#" + sHexColor2 +
                                    ";border-style:solid;\"";
                            }
                            else
                            {
                                styleZ = "\"border-width:thin; border-color:#" + sHexColor + ";"
                                        + " border-style:solid;\"";
                            }
                            td.SetAttr("style", styleZ);

                        }
                         // bgColor and defColor both get the same cached hex background.
                         td.SetAttr("bgColor", "#" + backgroundHexColor, true);
                         td.SetAttr("defColor", "#" + backgroundHexColor, true);

                        //------------------------ROW
                        HtmlTag trImg = new HtmlTag("table");
                        trImg.SetAttr("class", "detail");
                        trImg.Id = item.PId;
                        HtmlTag tdImg = new HtmlTag("td");
                        HtmlTag tdLabel = new HtmlTag("td");
                        tdImg.Id = item.PId;
                        tdLabel.Id = item.PId;
                        String imageName = "";
                        string filename = "";
                        bool imgIsEmpty = false;

                        if (item.PHasImage)
                        {
                            // With a cycle value of 0 or more, each imaged item gets the next
                            // relation in turn, 0 ImageAboveText through 3 TextBeforeImage,
                            // wrapping back to 0. At -1, as initialized, the item's own
                            // PTextImageRelation stays.
                            if (imageRelationCycle >= 0)
                            {
                                switch (imageRelationCycle)
                                {
                                    case 0:
                                        item.PTextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                                        break;
                                    case 1:
                                        item.PTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                                        break;
                                    case 2:
                                        item.PTextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
                                        break;
                                    case 3:
                                        item.PTextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                                        break;
                                }
                                if (imageRelationCycle >= 0)
                                    imageRelationCycle++;
                                if (imageRelationCycle > 3)
                                    imageRelationCycle = 0;
                            }
                            // The vertical part of the image alignment becomes the image cell's
                            // valign and the horizontal part its align.
                            switch (item.PImageAlign)
                            {
                                case ContentAlignment.BottomCenter:
                                    tdImg.SetAttr("align", "center");
                                    tdImg.SetAttr("valign", "bottom");
                                    break;
                                case ContentAlignment.BottomLeft:
                                    tdImg.SetAttr("align", "left");
                                    tdImg.SetAttr("valign", "bottom");
                                    break;
                                case ContentAlignment.BottomRight:
                                    tdImg.SetAttr("align", "right");
                                    tdImg.SetAttr("valign", "bottom");
                                    break;
                                case ContentAlignment.MiddleCenter:
                                    tdImg.SetAttr("align", "center");
                                    tdImg.SetAttr("valign", "middle");
                                    break;
                                case ContentAlignment.MiddleLeft:
                                    tdImg.SetAttr("align", "left");
                                    tdImg.SetAttr("valign", "middle");
                                    break;
                                case ContentAlignment.MiddleRight:
                                    tdImg.SetAttr("align", "right");
                                    tdImg.SetAttr("valign", "middle");
                                    break;
                                case ContentAlignment.TopCenter:
                                    tdImg.SetAttr("align", "center");
                                    tdImg.SetAttr("valign", "top");
                                    break;
                                case ContentAlignment.TopLeft:
                                    tdImg.SetAttr("align", "left");
                                    tdImg.SetAttr("valign", "top");
                                    break;
                                case ContentAlignment.TopRight:
                                    tdImg.SetAttr("align", "right");
                                    tdImg.SetAttr("valign", "top");
                                    break;
                            }

                            // CheckVerweise is called before PHasVerweiseDue is read below.
                            item.CheckVerweise();
                            // The item's own image name wins. PTerminImage is used only when
                            // PHasVerweiseDue and PAllowVerweisIcon are both set and no image name
                            // exists. The Leer icon is the last fallback.
                            if( item.PHasVerweiseDue && item.PAllowVerweisIcon && !StringHandler.IsFilled(item.PImageName))
                            {
                                imageName = PTerminImage;
                            }
                            else
                                imageName = item.PImageName;
                            if (!StringHandler.IsFilled(imageName))
                            {
                                imageName = IconTyp.Leer.ToString();
                            }

                            classImg = new HtmlTag("img");
                            classImg.Id = item.PId;
                            if (StringHandler.IsFilled(imageName))
                            {
                                // Only the file name of the resolved path is emitted. The browser
                                // resolves it against the base URL set at the top of the page, so
                                // the file must be found in PIconFolder.
                                filename = GetImagePath(imageName);
                                filename = Path.GetFileName(filename);
                                classImg.SetAttr("src", filename, true);

                                tdImg.AddChild(classImg);
                            }
                            // imgIsEmpty marks the Leer placeholder, so the layout step below
                            // stretches it with imgWidthFull or imgHeightFull instead of the 16px
                            // icon classes.
                            if (imageName.Contains(IconTyp.Leer.ToString()))
                                imgIsEmpty = true;
                        }
                        else
                        {
                            HtmlTag noImg = new HtmlTag("div");
                            noImg.InnerText = " ";
                            noImg.SetAttr("width", "16");
                            tdImg.AddChild(noImg);
                        }
                        //Caption
                        txt = new HtmlTag("div");
                        txt.Id = item.PId;
                        // The caption class follows the cell class and swaps the same way in a
                        // tilted view. None-type items get no caption class.
                        if (item.PIsTopLeftFiller)
                            txt.SetAttr("class", "textX");
                        else if (item.PIsHeaderCol)
                        {
                            if(viewtilted)
                                txt.SetAttr("class", "textHeaderRow");
                            else
                                txt.SetAttr("class", "textHeaderCol");
                        }
                        else if (item.PIsHeaderRow)
                        {
                            if (viewtilted)
                                txt.SetAttr("class", "textHeaderCol");
                            else
                                txt.SetAttr("class", "textHeaderRow");
                        }
                        else if (item.PIsItem)
                            txt.SetAttr("class", "textDetail");

                        // Works like the image relation cycle, stepping through the nine
                        // alignments 0 to 8 and wrapping to 0; at -1 the item's PCaptionAlign
                        // stays.
                        if (captionAlignCycle >= 0)
                        {
                            switch (captionAlignCycle)
                            {
                                case 0:
                                    item.PCaptionAlign = ContentAlignment.BottomCenter;
                                    break;
                                case 1:
                                    item.PCaptionAlign = ContentAlignment.BottomLeft;
                                    break;
                                case 2:
                                    item.PCaptionAlign = ContentAlignment.BottomRight;
                                    break;
                                case 3:
                                    item.PCaptionAlign = ContentAlignment.MiddleCenter;
                                    break;
                                case 4:
                                    item.PCaptionAlign = ContentAlignment.MiddleLeft;
                                    break;
                                case 5:
                                    item.PCaptionAlign = ContentAlignment.MiddleRight;
                                    break;
                                case 6:
                                    item.PCaptionAlign = ContentAlignment.TopCenter;
                                    break;
                                case 7:
                                    item.PCaptionAlign = ContentAlignment.TopLeft;
                                    break;
                                case 8:
                                    item.PCaptionAlign = ContentAlignment.TopRight;
                                    break;
                            }
                            if (captionAlignCycle >= 0)
                                captionAlignCycle++;
                            if (captionAlignCycle > 8)
                                captionAlignCycle = 0;
                        }
                        // The horizontal part of the caption alignment goes to the caption div's
                        // align and the vertical part to the label cell's valign.
                        switch (item.PCaptionAlign)
                        {
                            case ContentAlignment.BottomCenter:
                                txt.SetAttr("align", "center");
                                tdLabel.SetAttr("valign", "bottom");
                                break;
                            case ContentAlignment.BottomLeft:
                                txt.SetAttr("align", "left");
                                tdLabel.SetAttr("valign", "bottom");
                                break;
                            case ContentAlignment.BottomRight:
                                txt.SetAttr("align", "right");
                                tdLabel.SetAttr("valign", "bottom");
                                break;
                            case ContentAlignment.MiddleCenter:
                                txt.SetAttr("align", "center");
                                tdLabel.SetAttr("valign", "middle");
                                break;
                            case ContentAlignment.MiddleLeft:
                                txt.SetAttr("align", "left");
                                tdLabel.SetAttr("valign", "middle");
                                break;
                            case ContentAlignment.MiddleRight:
                                txt.SetAttr("align", "right");
                                tdLabel.SetAttr("valign", "middle");
                                break;
                            case ContentAlignment.TopCenter:
                                txt.SetAttr("align", "center");
                                tdLabel.SetAttr("valign", "top");
                                break;
                            case ContentAlignment.TopLeft:
                                txt.SetAttr("align", "left");
                                tdLabel.SetAttr("valign", "top");
                                break;
                            case ContentAlignment.TopRight:
                                txt.SetAttr("align", "right");
                                tdLabel.SetAttr("valign", "top");
                                break;
                        }
                        txt.InnerText = item.PCaptionText;
                        tdLabel.AddChild(txt);

                        //combine img + text
                        HtmlTag trImg2 = null;
                        HtmlTag trLab = null;
                        // Vertical relations place image and label in two inner rows; horizontal
                        // ones place two cells in one row. tdImg and classImg are used only when
                        // the item has an image, since classImg is created only then. Overlay
                        // matches no case, so neither row is created and the inner table stays
                        // empty.
                        switch (item.PTextImageRelation)
                        {
                            case System.Windows.Forms.TextImageRelation.ImageAboveText:
                                if (item.PHasImage)
                                {
                                    tdImg.SetAttr("class", "img");
                                    if (imgIsEmpty)
                                        classImg.SetAttr("class", "imgWidthFull");
                                    else
                                        classImg.SetAttr("class", "img");
                                    trImg2 = new HtmlTag("tr");
                                    trImg2.AddChild(tdImg);
                                }
                                trLab = new HtmlTag("tr");
                                trLab.AddChild(tdLabel);
                                break;
                            case System.Windows.Forms.TextImageRelation.ImageBeforeText:
                                trImg2 = new HtmlTag("tr");
                                if (item.PHasImage)
                                {
                                    tdImg.SetAttr("class", "imgWidthFix");
                                    if (imgIsEmpty)
                                        classImg.SetAttr("class", "imgHeightFull");
                                    else
                                        classImg.SetAttr("class", "imgWidthFix");
                                    trImg2.AddChild(tdImg);
                                }
                                trImg2.AddChild(tdLabel);
                                break;
                            case System.Windows.Forms.TextImageRelation.TextAboveImage:
                                trImg2 = new HtmlTag("tr");
                                trImg2.AddChild(tdLabel);
                                if (item.PHasImage)
                                {
                                    tdImg.SetAttr("class", "img");
                                    if (imgIsEmpty)
                                        classImg.SetAttr("class", "imgWidthFull");
                                    else
                                        classImg.SetAttr("class", "img");
                                    trLab = new HtmlTag("tr");
                                    trLab.AddChild(tdImg);
                                }
                                break;
                            case System.Windows.Forms.TextImageRelation.TextBeforeImage:
                                trImg2 = new HtmlTag("tr");
                                trImg2.AddChild(tdLabel);
                                if (item.PHasImage)
                                {
                                    tdImg.SetAttr("class", "imgWidthFix");
                                    if (imgIsEmpty)
                                        classImg.SetAttr("class", "imgHeightFull");
                                    else
                                        classImg.SetAttr("class", "imgWidthFix");
                                    trImg2.AddChild(tdImg);
                                }
                                break;
                        }
                        // Rows are added in the order set above, each tagged with the item's PId.
                        if (trImg2 != null)
                        {
                            trImg.AddChild(trImg2);
                            trImg2.Id = item.PId; 
                        }
                        if (trLab != null)
                        {
                            trImg.AddChild(trLab);
                            trLab.Id = item.PId; 
                        }
                        td.AddChild(trImg);
                        // objHash maps each PId to its item for the event handlers; an item with a
                        // repeated PId replaces the earlier entry.
                        objHash[item.PId] = item;
                        tr.AddChild(td);
                    }
                    //Anhängen von leeren tr
                    while( c3 <= maxCols)
                    {
                        // Pads the row with fillW cells until c3 reaches maxCols + 1, matching the
                        // cell count of the width-defining first row. A row whose spans already
                        // reach that count gets no padding.
                        c3++;
                        td = new HtmlTag("td");
                        td.SetAttr("class", "fillW");
                        span = new HtmlTag("span");
                        span.SetAttr("class", "text");
                        span.InnerText = "";
                        td.AddChild(span);
                        tr.AddChild(td);
                    }
                    // triggerNr moves past the group just rendered, so the next pass looks for the
                    // following key.
                    triggerNr++;
                }
                r++;
                //----ROW
                tr = new HtmlTag("tr");
                tableMain.AddChild(tr);
                // The closing row holds two fillH cells, which take heightFill (1% in percent
                // mode).
                for (int c = 1; c <= 2; c++)
                {
                    td = new HtmlTag("td");
                    td.SetAttr("class", "fillH");
                    span = new HtmlTag("span");
                    span.SetAttr("class", "text");
                    span.InnerText = "";
                    tr.AddChild(td);
                }
                ProgressbarVisible(false);
                /* hier wird der ganze HTML Text zusammegestellt und am Browser ausgegeben */
                string all = html.ToString();
                // The page is written in one go as the string form of the tag tree. Elements exist
                // only after this write, so the handler wiring has to follow it.
                doc.Write(all);
                doc.BackColor = SystemColors.Control;
                // td, div and img elements are collected. Because the write creates them fresh,
                // their handlers are added without a prior removal.
                ArrayList al = new ArrayList();
                al.AddRange(webBrowser1.Document.GetElementsByTagName("td"));
                al.AddRange(webBrowser1.Document.GetElementsByTagName("div"));
                al.AddRange(webBrowser1.Document.GetElementsByTagName("img"));
                foreach (HtmlElement element in al)
                {
                    // Only elements whose Id is not null get click, mouse and drag handlers.
                    if (element.Id != null)
                    {
                         element.DoubleClick += new HtmlElementEventHandler(this.ele_DoubleClick);
                         element.Click += new HtmlElementEventHandler(this.ele_Click);
                         element.MouseDown += new HtmlElementEventHandler(this.ele_MouseDown);
                         element.MouseUp += new HtmlElementEventHandler(this.ele_MouseUp);
                         element.Drag += new HtmlElementEventHandler(this.ele_Drag);
                         element.DragEnd += new HtmlElementEventHandler(this.ele_DragEnd);
                         element.DragOver += new HtmlElementEventHandler(this.ele_DragOver);
                    }
                }
                // Document-level handlers are removed and then added, so repeated renderings on a
                // reused document do not stack them. Clicks on the document and on elements both
                // go to ele_Click.
                doc.MouseOver -= new HtmlElementEventHandler(this.ele_MouseOver);
                doc.MouseOver += new HtmlElementEventHandler(this.ele_MouseOver);
                doc.MouseLeave -= new HtmlElementEventHandler(this.hdoc_MouseLeave);
                doc.MouseLeave += new HtmlElementEventHandler(this.hdoc_MouseLeave);
                doc.ContextMenuShowing -= new HtmlElementEventHandler(this.hdoc_ContextMenuShowing);
                doc.ContextMenuShowing += new HtmlElementEventHandler(this.hdoc_ContextMenuShowing);
                doc.Click -= new HtmlElementEventHandler(this.ele_Click);
                doc.Click += new HtmlElementEventHandler(this.ele_Click);
                webBrowser1.PreviewKeyDown -= new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);
                webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);
            }
            catch (Exception x)
            {
                // Build errors are logged as fatal and not rethrown; scrolling and selection below
                // still run.
                LoggerIG.FatalEx(this, x);
            }
            // AutoScroll is turned back on for every mode pair except vertical Scroll with
            // horizontal Percent. In that case it keeps its previous value, which is false if the
            // view had changed.
            if (vMode == ViewMode.Scroll && hMode == ViewMode.Percent)
            {
            }
            else
            {
                pnMatrix.AutoScroll = true;
            }
            try
            {
                // The remembered item is reselected and scrolled into view. If SetSelected reports
                // failure nothing is scrolled, and any exception here is swallowed.
                if (selectedElement != null)
                {
                    if (!SetSelected(selectedElement))
                        selectedElement = null;
                    else
                        ScrollIntoView(selectedElement, true);
                }
            }
            catch
            { }
        }
    }
}
