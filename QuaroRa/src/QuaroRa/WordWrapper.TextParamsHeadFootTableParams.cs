/*
 * Builds WordprocessingML content with the OpenXML SDK. TextParams turns its font, colour,
 * alignment, style and text settings into a run and then a paragraph. HeadFoot creates a WordTable
 * and moves it into the document's first header or footer part. TableParams keeps table content
 * and per-cell merge, alignment, width and percent settings, and never touches a document itself.
 * WordTable edits a table element's borders, fonts, row heights and cell widths, and moves that
 * element between the body, header and footer; its per-cell setters count rows and columns from 1,
 * like the TableParams keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

//http://office.microsoft.com/en-us/word-help/word-and-openxml-packages-HA102048317.aspx
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Xml.Linq;
using System.Xml.XPath;
using Wdoc = DocumentFormat.OpenXml.Wordprocessing;
using WP = DocumentFormat.OpenXml.Packaging;


namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        public partial class TextParams:IDisposable
        {
            /// <summary>
            /// Builds a run by collecting all formatting in one RunProperties, appending it, and
            /// then adding the text pieces. When SysFont is set, its name, size, bold, italic and
            /// underline overwrite this instance's own properties, so those values stay changed
            /// after the call. FontSize is taken in points and written in half-points, so 11 is
            /// written as "22". A SysFont size of 10.5 is truncated to 10 and written as "20".
            /// </summary>
            public Run CreateTextRun()
            {
                Run run = new Run();
                RunProperties runProperties = new RunProperties();
                // NoProof is added on every call, whatever the other settings are, so Word skips
                // proofing for this run.
                runProperties.Append(new NoProof());

                // The copy happens on every build, so a FontName or IsBold set after SysFont is
                // lost at the next call while SysFont is still non-null.
                if (SysFont != null) // default properties
                {
                    this.FontName = SysFont.Name;
                    this.FontSize = (int)SysFont.Size;
                    this.IsBold = SysFont.Bold;
                    this.IsItalic = SysFont.Italic;
                    this.IsUnderline = SysFont.Underline;
                }

                // set font name
                if (!String.IsNullOrEmpty(FontName))
                    runProperties.Append(new RunFonts()
                    {
                        Ascii = FontName,
                        EastAsia = FontName,
                        HighAnsi = FontName
                    });

                // set font size
                if (FontSize > 0)
                    runProperties.Append(new FontSize() { Val = (FontSize * 2).ToString() });

                // set font color
                if (!String.IsNullOrEmpty(ColorVal))
                    runProperties.Append(new Wdoc.Color() { Val = ColorVal });

                // set bold
                if (IsBold)
                    runProperties.Append(new Bold());

                // set underline
                if (IsUnderline)
                    runProperties.Append(new Underline());

                // set italic
                if (IsItalic)
                    runProperties.Append(new Italic());

                // The properties are appended before any Text or Break, which makes them the run's
                // first child, where WordprocessingML expects run properties.
                run.Append(runProperties);

                // add text + break line
                if (String.IsNullOrEmpty(Text))
                    Text = "";
                // Both Windows and Unix line ends split the text, so "a\r\nb\nc" gives "a", "b"
                // and "c"; a lone "\r" is not a separator and stays in the text. Null or empty
                // text still yields one piece, and so one empty Text element.
                var str = Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                bool first = true;
                foreach (string s in str)
                {
                    // A Break goes only between pieces: three pieces give Text, Break, Text,
                    // Break, Text. A trailing break is added only through AppendNewLine below.
                    if (!first)
                        run.Append(new Break());
                    first = false;
                    // Preserve keeps leading, trailing and repeated spaces, which would otherwise
                    // be collapsed when the document is read.
                    Text text = new Text(s) { Space = SpaceProcessingModeValues.Preserve };
                    run.Append(text);
                }

                // new line
                if (this.AppendNewLine)
                    run.Append(new Break());

                return run;
            }


            /// <summary>
            /// Fills either a new paragraph or the caller's refParagraph; a reused paragraph keeps
            /// its content and gets the new run appended at its end. With the Auto line rule, Line
            /// counts 240ths of a line, so "210" gives 0.875 of single spacing, and Before "5" is a
            /// quarter point.
            /// </summary>
            public Paragraph CreateTextParagraph(Paragraph refParagraph = null)
            {
                // if ref paragraph exists, just setup, don't create
                Paragraph p = (refParagraph == null ? new Paragraph() : refParagraph); 

                // Created when missing so that justification, spacing and style can be assigned
                // below without further null checks.
                if (p.ParagraphProperties == null)
                    p.ParagraphProperties = new ParagraphProperties();


                p.Append(CreateTextRun());

                // Only the first letter of Alignment counts, in any case: "Center" or "c" gives
                // Center, "right" gives Right, and any other letter gives Left. A null Alignment
                // leaves the justification of a reused paragraph unchanged.
                if (Alignment != null)
                {
                    Justification justification = new Justification() { Val = JustificationValues.Left };
                    // center
                    if (Alignment.ToLower().ElementAt(0) == 'c')
                        justification.Val = JustificationValues.Center;
                    // right
                    if (Alignment.ToLower().ElementAt(0) == 'r')
                        justification.Val = JustificationValues.Right;
                    p.ParagraphProperties.Justification = justification;
                }

                // This replaces any spacing already on a reused refParagraph. Spacing values are
                // in twentieths of a point.
                p.ParagraphProperties.SpacingBetweenLines =
                    new SpacingBetweenLines()
                    {
                        Before = "5",
                        After = "0",
                        Line = "210",
                        LineRule = LineSpacingRuleValues.Auto
                    };

                // The style id is written only when StyleId is non-empty; otherwise an existing
                // style id on a reused paragraph is kept.
                if (!String.IsNullOrEmpty(StyleId))
                {
                    p.ParagraphProperties.ParagraphStyleId = new ParagraphStyleId() { Val = StyleId };
                }

                return p;
            }

            /// <summary>
            /// Only records the header or footer in this instance's list; nothing is added to the
            /// document here.
            /// </summary>
            public void AddHeadFoot(HeadFoot pHeadFoot)
            {
                _hfList.Add(pHeadFoot);
            }

            /// <summary>
            /// The finalizer calls Dispose, whose body is empty, so neither path releases anything.
            /// </summary>
            ~TextParams()
            {
                Dispose();
            }
            public void Dispose()
            {
            }

        }

        /// <summary>
        /// Pairs a loader with a header-or-footer choice and builds tables into the matching part
        /// of the loader's document. The constructor always sets the type, so the Header field
        /// default applies to no instance created through it.
        /// </summary>
        public class HeadFoot
        {
            public enum Typ { Header, Footer };
            private Typ typ = Typ.Header;
            private WordTable table = null;
            private WordLoader loader = null;

            public HeadFoot(WordLoader pLoader, Typ pTyp)
            {
                typ = pTyp;
                loader = pLoader;
            }

            internal Typ PTyp
            {
                get { return typ; }
            }

            /// <summary>
            /// Builds a pRows by pCols table and moves it into the first header or footer part, by
            /// type. When loader.PDocument is null nothing is built, and the previously created
            /// table is returned, which is null on the first call. Each successful call replaces
            /// the stored table, while earlier tables stay in their part.
            /// </summary>
            public WordTable CreateTable(int pRows, int pCols)
            {
                if (loader.PDocument != null)
                {
                    table = new WordTable(loader, pRows, pCols);
                    if (this.PTyp == Typ.Header)
                    {
                        // The flag is set before AddToHeader, which takes the table out of the
                        // body and appends it to the header part.
                        table.IsInHeader = true;
                        table.AddToHeader();
                    }
                    else
                    {
                        table.IsInFooter = true;
                        table.AddToFooter();
                    }

                }
                return table;
            }
        }


        /// <summary>
        /// Holds table content and formatting requests. RowCount and ColCount change only through
        /// TableContent and AddRow, and the list overloads of SetPercent, SetWidth and SetAlignment
        /// read them to decide how many rows and columns receive values.
        /// </summary>
        public class TableParams
        {
            private List<List<string>> _tableContent;
            public List<List<string>> TableContent
            {
                get { return _tableContent; }
                set
                {
                    // The counts are taken when the value is assigned. ColCount uses the first row
                    // only: rows of 3, 4 and 2 cells give RowCount 3 and ColCount 3. Later edits
                    // to the list itself don't update the counts, and null sets both to 0.
                    RowCount = value == null ? 0 : value.Count();
                    ColCount = value == null ? 0 : (RowCount > 0 ? value.First().Count() : 0);
                    _tableContent = value;
                }
            }
            public bool IsFirstRowHeader { get; set; }

            // column alignments are stored for EACH row separatelly. If only one row of alignments is defined, rest rows are with same alignment set.
            // alignment stored in hashtable as ... cellAlignments[row string + column string] = {"l","r","c"}
            // for example, "12" -> hash value of alignment of cell in row 1, column 2.
            // first row is row 1, first column is column 1. 
            public Hashtable CellAlignments { get; set; }

            // column width
            public Hashtable CellWidths { get; set; }

            // column width value is in percents ? 
            public Hashtable CellPercents { get; set; }

            public Wdoc.Font TableFont { get; set; }

            public string TextColorVal { get; set; }

            public bool HideBorder { get; set; }

            public string TableStyle { get; set; }

            public int RowCount { get; private set; }
            public int ColCount { get; private set; }

            public int FontSize { get; set; }
            public bool FontBold { get; set; }
            public bool FontItalic { get; set; }
            public bool FontUnderline { get; set; }

            public System.Drawing.Font SysFont { get; set; }

            // merged columns: key -> row index, value -> list { first merged column, last merged column }.
            // if row, col1, col2 == 2,1,3, row 2, cell 1 and conts that cell to cell 3 will be merged into 1 cell. 
            public Hashtable MergedColumns { get; set; }

            /// <summary>
            /// Write-only shortcut: assigning a list does the same as calling SetPercent with it.
            /// </summary>
            public List<int> ColPercents
            {
                set { SetPercent(value); }
            }

            /// <summary>
            /// Borders start hidden; the content stays null until set or until AddRow creates it.
            /// </summary>
            public TableParams()
            {
                HideBorder = true;
            }

            public TableParams(List<List<string>> tableContent)
            {
                // Assigned through the property so RowCount and ColCount are computed from the
                // content.
                this.TableContent = tableContent;
                HideBorder = true;
            }

            /// <summary>
            /// add new row content to table content
            /// </summary>
            /// <param name="rowContent"></param>
            public void AddRow(List<string> rowContent)
            {
                // The list is created on first use, and the row is stored as the same list object
                // the caller passed. ColCount is taken from a row only while it is still 0, so a
                // later, wider row doesn't widen it.
                if (_tableContent == null) _tableContent = new List<List<string>>();
                _tableContent.Add(rowContent);
                this.RowCount++;
                if (this.ColCount == 0 && this.RowCount > 0) this.ColCount = rowContent.Count();

            }

            /// <summary>
            /// merge columns from col1 to col2 in specified row, use MergedColumns property
            /// </summary>
            /// <param name="row"></param>
            /// <param name="col1"></param>
            /// <param name="col2"></param>
            public void MergeCols(int row, int col1, int col2)
            {
                // Only one range is kept per row: MergeCols(2,1,2) followed by MergeCols(2,4,5)
                // leaves just columns 4 to 5 of row 2.
                if (MergedColumns == null) MergedColumns = new Hashtable();
                MergedColumns[row] = new List<int>() { col1, col2 };
            }

            public bool IsColMerged(int row, int col)
            {
                // Returns true when col lies in the stored range, both ends included. After
                // MergeCols(2,1,3), columns 1, 2 and 3 of row 2 return true and column 4 returns
                // false; a row without an entry, or no table at all, returns false.
                if (MergedColumns != null && MergedColumns.ContainsKey(row))
                {
                    List<int> l = (List<int>)MergedColumns[row];
                    if ((l.Count() > 1) && (col >= l[0]) && (col <= l[1]))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// define column widths with percent
            /// </summary>
            /// <param name="colPercents"></param>
            public void SetPercent(List<int> colPercents)
            {
                // Writes each listed percent into rows 1 to RowCount, or into row 1 alone when no
                // rows are known. With RowCount 2 and [30, 70], the keys "11"=30, "12"=70, "21"=30
                // and "22"=70 are set. Rows added after the call get no entries, but
                // GetPercent(col) reads row 1, so column lookups still resolve.
                if (CellPercents == null) CellPercents = new System.Collections.Hashtable();
                int rc = RowCount > 0 ? RowCount : 1; // if no count of rows of table exists, at least one row - set the width for it. 
                // cc is the larger of ColCount and the list length, yet the check inside the loop
                // writes only the columns the list covers; wider columns keep any earlier value.
                int cc = ColCount >= colPercents.Count() ? ColCount : colPercents.Count();

                for (int r = 1; r <= rc; r++)
                {
                    for (int c = 1; c <= cc; c++)
                    {
                        if (c <= colPercents.Count()) CellPercents[r.ToString() + c.ToString()] = colPercents[c - 1];
                    }
                }
            }

            /// <summary>
            /// sets percent size of exact cell
            /// </summary>
            /// <param name="row"></param>
            /// <param name="col"></param>
            /// <param name="val"></param>
            public void SetPercent(int row, int col, int val)
            {
                if (CellPercents == null) CellPercents = new System.Collections.Hashtable();
                // Overwrites any earlier value for that cell, including one written by the list
                // overload.
                CellPercents[row.ToString() + col.ToString()] = val;
            }

            /// <summary>
            /// Returns defaultVal, which is -1 unless given, when there is no table or no entry for
            /// the key; a stored value is unboxed as an int.
            /// </summary>
            public int GetPercent(int row, int col, int defaultVal = -1)
            {
                int ret = defaultVal;
                var key = row.ToString() + col.ToString();
                if (this.CellPercents != null && this.CellPercents.ContainsKey(key))
                {
                    ret = (int)CellPercents[key];
                }
                return ret;
            }

            /// <summary>
            /// gets the percentage of column width
            /// </summary>
            /// <param name="col"></param>
            /// <param name="defaultVal"></param>
            /// <returns></returns>
            public int GetPercent(int col, int defaultVal = -1)
            {
                // The column-wide lookup reads row 1, which the list overload always fills.
                return this.GetPercent(1, col, defaultVal);
            }

            /// <summary>
            /// Same row and column scheme as SetPercent(List&lt;int&gt;), writing into CellWidths;
            /// values are stored unchanged, in whatever unit the caller uses.
            /// </summary>
            public void SetWidth(List<int> colWidths)
            {
                if (CellWidths == null) CellWidths = new System.Collections.Hashtable();
                int rc = RowCount > 0 ? RowCount : 1; // if no count of rows of table exists, at least one row - set the width for it. 
                int cc = ColCount >= colWidths.Count() ? ColCount : colWidths.Count();

                for (int r = 1; r <= rc; r++)
                {
                    for (int c = 1; c <= cc; c++)
                    {
                        if (c <= colWidths.Count()) CellWidths[r.ToString() + c.ToString()] = colWidths[c - 1];
                    }
                }
            }

            /// <summary>
            /// set the width of exact table cell
            /// </summary>
            /// <param name="row"></param>
            /// <param name="col"></param>
            /// <param name="val"></param>
            public void SetWidth(int row, int col, int val)
            {
                if (CellWidths == null) CellWidths = new System.Collections.Hashtable();
                // Overwrites any earlier width for that cell, including one written by the list
                // overload.
                CellWidths[row.ToString() + col.ToString()] = val;
            }

            /// <summary>
            /// Returns defaultVal when there is no table or no key; stored values are unboxed as
            /// int.
            /// </summary>
            public int GetWidth(int row, int col, int defaultVal = -1)
            {
                int ret = defaultVal;
                var key = row.ToString() + col.ToString();
                if (this.CellWidths != null && this.CellWidths.ContainsKey(key))
                {
                    ret = (int)CellWidths[key];
                }
                return ret;
            }

            public int GetWidth(int col, int defaultVal = -1)
            {
                // Column-wide lookup through row 1, which the list overload always fills.
                return this.GetWidth(1, col, defaultVal);
            }

            /// <summary>
            /// Sets the alignments of all rows of the table
            /// </summary>
            /// <param name="colAlignments"></param>
            public void SetAlignment(List<string> colAlignments)
            {
                // Same row and column scheme as the percent and width lists; the strings are
                // stored as given and not checked against "l", "r" or "c".
                if (CellAlignments == null) CellAlignments = new System.Collections.Hashtable();
                int rc = RowCount > 0 ? RowCount : 1; // if no count of rows of table exists, at least one row - set the alignment for it. 
                int cc = ColCount >= colAlignments.Count() ? ColCount : colAlignments.Count();

                for (int r = 1; r <= rc; r++)
                {
                    for (int c = 1; c <= cc; c++)
                    {
                        if (c <= colAlignments.Count()) CellAlignments[r.ToString() + c.ToString()] = colAlignments[c - 1];
                    }
                }
            }

            public void SetAlignment(int row, int col, string val)
            {
                if (CellAlignments == null) CellAlignments = new System.Collections.Hashtable();
                // Overwrites any earlier alignment for that cell.
                CellAlignments[row.ToString() + col.ToString()] = val;
            }

            /// <summary>
            /// gets the cell alignment
            /// </summary>
            /// <param name="row"></param>
            /// <param name="col"></param>
            /// <param name="defaultVal"></param>
            /// <returns></returns>
            public string GetAlignment(int row, int col, string defaultVal = "l")
            {
                // Falls back to "l" unless another default is passed; a stored value is cast to
                // string.
                string ret = defaultVal;
                var key = row.ToString() + col.ToString();
                if (this.CellAlignments != null && this.CellAlignments.ContainsKey(key))
                {
                    ret = (string)this.CellAlignments[key];
                }
                return ret;
            }

            /// <summary>
            /// gets the cell alignment
            /// </summary>
            /// <param name="col">column position</param>
            /// <param name="defaultVal"></param>
            /// <returns></returns>
            public string GetAlignment(int col, string defaultVal = "l")
            {
                // Column-wide lookup through row 1.
                return this.GetAlignment(1, col, defaultVal);
            }

        }

        public partial class WordTable
        {
            /// <summary>
            /// Set to true by HeadFoot.CreateTable before it moves the table into a header or
            /// footer.
            /// </summary>
            public bool IsInHeader { get; set; }
            public bool IsInFooter { get; set; }
            /// <summary>
            /// Stays null when the table is built from a WordRange, and then AddToBody,
            /// RemoveFromBody, AddToHeader and AddToFooter return without doing anything.
            /// </summary>
            private DocumentFormat.OpenXml.Packaging.WordprocessingDocument doc = null;
            private WordRange range = null;
            private Table tab = null;
            private bool hideBorders = true;
            private System.Drawing.Font font = null;
            /// <summary>
            /// Receives the border and font settings passed through PHideBorders and PFont,
            /// alongside the hideBorders and font fields.
            /// </summary>
            private TableParams tabParams = new TableParams();

            public WordTable(WordLoader pLoader, int pRows, int pColumns)
            {
                // The loader's PDocumentX becomes the target document before Create runs.
                doc = pLoader.PDocumentX;
                Create(pRows, pColumns);
            }

            public WordTable(WordDocument pDocument, int pRows, int pColumns)
            {
                // The document's PDocument becomes the target before Create runs.
                doc = pDocument.PDocument;
                Create(pRows, pColumns);
            }

            public WordTable(WordRange pRange, int pRows, int pColumns)
            {
                // Only the range is stored; doc is left null.
                range = pRange;
                Create(pRows, pColumns);
            }

            /// <summary>
            /// Contains checks only the body's direct children, so a table that is already a direct
            /// child isn't appended a second time.
            /// </summary>
            private void AddToBody()
            {
                if (doc == null) return;
                Body b = doc.MainDocumentPart.Document.Body;

                // The table is appended only if the body does not contain this table yet.
                if (!b.ChildElements.Contains(tab))
                {
                    b.AppendChild(tab);
                }
            }

            /// <summary>
            /// Removes the table only when it is a direct child of the body; otherwise nothing
            /// changes.
            /// </summary>
            private void RemoveFromBody()
            {
                if (doc == null) return;
                DocumentFormat.OpenXml.Wordprocessing.Body b = doc.MainDocumentPart.Document.Body;

                if (b.HasChildren && (b.ChildElements.Contains(tab)))
                {
                    b.RemoveChild(tab);
                }
            }

            /// <summary>
            /// The table leaves the body first, because the SDK refuses to append an element that
            /// still has a parent. When no header part exists, one is created with the default
            /// type, and the table goes into the first header part, which is then saved. Before
            /// that, row 1 column 2 is centered and row 1 column 3 right-aligned, whatever the
            /// table's size.
            /// </summary>
            public void AddToHeader()
            {
                if (doc == null) return;
                RemoveFromBody();

                if ((doc.MainDocumentPart.HeaderParts == null) || (doc.MainDocumentPart.HeaderParts.Count() == 0))
                {
                    CreateHeaderFooterPart(doc, HeaderFooterValues.Default);
                }
                DocumentFormat.OpenXml.Packaging.HeaderPart headerPart = doc.MainDocumentPart.HeaderParts.FirstOrDefault();


                SetCellAlignment(tab, 1, 2, "c");
                SetCellAlignment(tab, 1, 3, "r");

                headerPart.Header.Append(tab);
                headerPart.Header.Save();

            }

            /// <summary>
            /// Mirrors AddToHeader: the table is taken out of the body, CreateHeaderFooterPart is
            /// called when no footer part exists, row 1 columns 2 and 3 get center and right
            /// alignment, and the table is appended to the first footer part, which is then saved.
            /// </summary>
            public void AddToFooter()
            {
                if (doc == null) return;
                RemoveFromBody();

                if ((doc.MainDocumentPart.FooterParts == null) || (doc.MainDocumentPart.FooterParts.Count() == 0))
                {
                    WordWrapper.CreateHeaderFooterPart(doc, HeaderFooterValues.Default);
                }
                DocumentFormat.OpenXml.Packaging.FooterPart footerPart = doc.MainDocumentPart.FooterParts.FirstOrDefault();


                SetCellAlignment(tab, 1, 2, "c");
                SetCellAlignment(tab, 1, 3, "r");

                footerPart.Footer.Append(tab);
                footerPart.Footer.Save();
            }

            /// <summary>
            /// hides/shows the borders of table
            /// </summary>
            public bool PHideBorders
            {
                // Write-only. The value is always copied into tabParams; with no table element,
                // only the flags change. Only the first TableProperties found in the table's
                // subtree is edited, and a new one is appended when none exists. Hiding removes
                // existing TableBorders. Showing adds borders from CreateTabBorders with the fixed
                // value "EBEBEB", but only when none exist, so existing borders keep their
                // settings.
                set
                {
                    this.hideBorders = value;
                    tabParams.HideBorder = value;
                    if (tab != null)
                    {
                        TableProperties tblStyle = tab.Descendants<TableProperties>().FirstOrDefault();
                        if (tblStyle == null)
                        {
                            tblStyle = new TableProperties();
                            tab.Append(tblStyle);
                        }

                        var border = tblStyle.Descendants<TableBorders>().FirstOrDefault();
                        if (hideBorders && border != null)
                        {
                            tblStyle.TableBorders = null;
                        }
                        else if (!hideBorders && border == null)
                        {
                            tblStyle.TableBorders = CreateTabBorders("EBEBEB");
                        }
                    }
                }
            }

            public System.Drawing.Font PFont
            {
                // Write-only, and value must be non-null once the table exists, because its Name
                // and Size are read. Sizes go in as half-points, so 10.5 pt becomes 21. Every
                // paragraph and run anywhere in the table's subtree is changed, nested tables
                // included.
                set
                {
                    this.font = value;
                    this.tabParams.SysFont = value;
                    if (tab != null)
                    {
                        // change style (if exists)
                        var paras = tab.Descendants<Paragraph>();
                        if (paras != null) foreach (Paragraph p in paras)
                            {
                                ChangeStyleFontName(p, font.Name);
                                ChangeStyleFontSize(p, (int)(font.Size * 2));
                            }
                        var runs = tab.Descendants<Run>();
                        if (runs != null) foreach (Run r in runs)
                            {
                                ChangeStyleFontName(r, font.Name);
                                ChangeStyleFontSize(r, (int)(font.Size * 2));
                            }
                    }
                }
            }

            /// <summary>
            /// sets the height of all cells in the specified row
            /// </summary>
            /// <param name="pRow"></param>
            /// <param name="pHeight"></param>
            public void SetRowHeight(int pRow, int pHeight)
            {
                // Single-row shortcut for the range overload.
                SetRowHeight(pRow, pRow, pHeight);
            }

            /// <summary>
            /// sets the height of all cells in the specified row range
            /// </summary>
            /// <param name="pRowFrom"></param>
            /// <param name="pRowTo"></param>
            /// <param name="pHeight"></param>
            public void SetRowHeight(int pRowFrom, int pRowTo, int pHeight)
            {
                // Rows count from 1 in document order, including rows of nested tables, because
                // Descendants walks the whole subtree. Rows past the end are skipped: rows 3 to 6
                // on a four-row table set only rows 3 and 4. An existing height element is reused,
                // so repeated calls overwrite it. The value is stored as the row height, which
                // WordprocessingML reads in twentieths of a point, so 400 gives 20 pt.
                int rc = tab.Descendants<TableRow>().Count();
                for (int r = pRowFrom; r <= pRowTo && r <= rc; r++)
                {
                    // ElementAt walks the descendants again for each row, using the same row
                    // numbering as the count above.
                    TableRow tRow = tab.Descendants<TableRow>().ElementAt(r - 1);

                    if (tRow.TableRowProperties == null) tRow.TableRowProperties = new TableRowProperties();
                    var trh = tRow.TableRowProperties.GetFirstChild<TableRowHeight>();
                    if (trh == null)
                    {
                        trh = new TableRowHeight();
                        tRow.TableRowProperties.AppendChild(trh);
                    }
                    trh.Val = (uint)pHeight;
                }
            }

            /// <summary>
            /// sets the height of exact table cell
            /// </summary>
            /// <param name="pRow"></param>
            /// <param name="pColumn"></param>
            /// <param name="pHeight"></param>
            public void SetCellHeight(int pRow, int pColumn, int pHeight)
            {
                // Single-cell shortcut for the range overload.
                SetCellHeight(pRow, pRow, pColumn, pColumn, pHeight);
            }

            /// <summary>
            /// sets the height of all cells in the specified row and column range
            /// </summary>
            /// <param name="pRowFrom"></param>
            /// <param name="pRowTo"></param>
            /// <param name="pColumnFrom"></param>
            /// <param name="pColumnTo"></param>
            /// <param name="pHeight"></param>
            public void SetCellHeight(int pRowFrom, int pRowTo, int pColumnFrom, int pColumnTo, int pHeight)
            {

                // Each row from pRowFrom to pRowTo gets the height through SetRowHeight; in
                // WordprocessingML height belongs to a whole row, so every cell in those rows
                // changes.
                for (int r = pRowFrom, c = pColumnFrom; r <= pRowTo; r++)
                {
                    this.SetRowHeight(r, r, pHeight);
                }

            }

            /// <summary>
            /// sets the width of cells in the specified cell
            /// </summary>
            /// <param name="pRow"></param>
            /// <param name="pColumn"></param>
            /// <param name="pWidth"></param>
            public void SetCellWidth(int pRow, int pColumn, int pWidth)
            {
                // Single-cell shortcut for the range overload.
                this.SetCellWidth(pRow, pRow, pColumn, pColumn, pWidth);
            }


            /// <summary>
            /// sets the width of cells in the specified cell range
            /// </summary>
            /// <param name="pRowFrom"></param>
            /// <param name="pRowTo"></param>
            /// <param name="pColumnFrom"></param>
            /// <param name="pColumnTo"></param>
            /// <param name="pWidth"></param>
            public void SetCellWidth(int pRowFrom, int pRowTo, int pColumnFrom, int pColumnTo, int pWidth)
            {
                // Visits every cell in the row and column ranges, counting from 1, with cells
                // found among all cell descendants of the row. Any exception, such as a row or
                // column past the end, is caught and that cell skipped, so the call never reports
                // a failure. An existing width element is reused, and only its Width text is set;
                // its unit type is left as it is.
                for (int r = pRowFrom; r <= pRowTo; r++)
                    for (int c = pColumnFrom; c <= pColumnTo; c++)
                    {
                        try
                        {
                            TableRow tRow = tab.Descendants<TableRow>().ElementAt(r - 1);
                            TableCell tCell = tRow.Descendants<TableCell>().ElementAt(c - 1);

                            if (tCell.TableCellProperties == null) tCell.TableCellProperties = new TableCellProperties();
                            var tcw = tCell.TableCellProperties.GetFirstChild<TableCellWidth>();
                            if (tcw == null)
                            {
                                tcw = new TableCellWidth();
                                tCell.TableCellProperties.AppendChild(tcw);
                            }
                            tcw.Width = pWidth.ToString();
                        }
                        catch { }
                    }
            }

            /// <summary>
            /// Delegates to the range overload, using the same row and column as both bounds.
            /// </summary>
            public void SetBorder(int pRow, int pColumn, IGEnums.Borders pBorder, IGWordEnums.LineStyle pStyle, IGWordEnums.LineWidth pWidth)
            {
                SetBorder(pRow, pRow, pColumn, pColumn, pBorder, pStyle, pWidth);
            }

        }
    }
}
