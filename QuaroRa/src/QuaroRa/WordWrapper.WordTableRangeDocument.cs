using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using System.Linq;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Wrapper for OpenXML using Word
    /// </summary>
    /// <example>
    ///    WordWrapper ww = new WordWrapper();
    ///    try
    ///    {
    ///       if (ww.CreateNewDoc(pFilename))
    ///       {
    ///           ww.SetPageMargin(0.5f, 0.5f, 1.5f, 0.7f, 0, 0, 0, 0.1f);
    ///           WordWrapper.TableParams tp = new WordWrapper.TableParams(new int[] { 31, 22, 28, 19 });
    ///           WordWrapper.WordTable t1 = ww.AddTableWithParams(tp, 5, 4);
    ///           t1.SetBorder(1, 5, 1, 4, IGEnums.Borders.Left, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t1.SetBorder(1, 5, 1, 4, IGEnums.Borders.Right, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t1.SetBorder(1, 5, 1, 4, IGEnums.Borders.Top, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t1.SetBorder(1, 5, 1, 4, IGEnums.Borders.Bottom, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);

    ///           t1.SetImage(2, 1, pImagefile, IGEnums.HAlign.Left);
    ///           t1.SetText(2, 2, "Mitteilung", Programstate.PInstance.GetMidFont(FontStyle.Bold), IGEnums.HAlign.Left, IGEnums.VAlign.Center);
    ///           t1.SetText(2, 3, "des Verantwortlichen", Programstate.PInstance.GetMidFont(FontStyle.Bold), IGEnums.HAlign.Left, IGEnums.VAlign.Center);
    ///           t1.SetText(2, 4, "gemäss Betäubungsmittelgesetz (BetmG)", Programstate.PInstance.GetMidFont(FontStyle.Bold), IGEnums.HAlign.Left, IGEnums.VAlign.Center);
    ///           t1.SetText(3, 1, "Abgabeort (Name und Adresse u/o BRG)", Programstate.PInstance.GetSmallFont(), IGEnums.HAlign.Left);
    ///           t1.SetText(3, 2, "Straße / Haus-Nr.", Programstate.PInstance.GetSmallFont(), IGEnums.HAlign.Left);
    ///           t1.SetText(3, 3, "PLZ", Programstate.PInstance.GetSmallFont(), IGEnums.HAlign.Left);
    ///           t1.SetText(3, 4, "Ort", Programstate.PInstance.GetSmallFont(), IGEnums.HAlign.Left);
    ///           t1.SetText(4, 1, Abgabe.PPHST.PPraxis.PNAME1 + " " + Abgabe.PPHST.PPraxis.PNAME2, Programstate.PInstance.GetMidFont(FontStyle.Bold), IGEnums.HAlign.Left);
    ///           t1.SetText(4, 2, Abgabe.PPHST.PPraxis.PStrasse + " " + Abgabe.PPHST.PPraxis.PStrassenr, Programstate.PInstance.GetMidFont(), IGEnums.HAlign.Left);
    ///           t1.SetText(4, 3, Abgabe.PPHST.PPraxis.PPLZ, Programstate.PInstance.GetMidFont(), IGEnums.HAlign.Left);
    ///           t1.SetText(4, 4, (Abgabe.PPHST.PPraxis.PORT + " " + Abgabe.PPHST.PPraxis.PKANTON).Trim(), Programstate.PInstance.GetMidFont(), IGEnums.HAlign.Left);
    /// 
    ///           t1.SetText(5, 1, "Personalien der Person, die verschrieben wurde", Programstate.PInstance.GetSmallFont(), IGEnums.HAlign.Left);
    ///           WordWrapper.TableParams tp2 = new WordWrapper.TableParams(new int[] { 31, 22, 28, 19 });
    ///           WordWrapper.WordTable t2 = ww.AddTableWithParams(tp2, 5, 1);
    ///           t2.SetBorder(1, 5, 1, 4, IGEnums.Borders.Left, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t2.SetBorder(1, 5, 1, 4, IGEnums.Borders.Right, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t2.SetBorder(1, 5, 1, 4, IGEnums.Borders.Top, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t2.SetBorder(1, 5, 1, 4, IGEnums.Borders.Bottom, IGWordEnums.LineStyle.Single, IGWordEnums.LineWidth.W025);
    ///           t2.SetText(1, 1, "Personalien der Person, die verschrieben wurde", Programstate.PInstance.GetSmallFont(), IGEnums.HAlign.Left);
    ///       }
    ///        ww.SaveAndClose();
    ///   }
    ///   catch (Exception)
    ///   {
    ///      throw;
    ///   }
    /// </example>
    /// 
    public partial class WordWrapper
    {
        /// <summary>
        /// Container-Class vor a Table
        /// </summary>
        public partial class WordTable
        {
            /// <summary>
            /// Container for information for one cell
            /// </summary>
            public class WordTableElement : IDisposable
            {
                /// <summary>
                /// The finalizer releases the cell text too, so an element that never reaches
                /// SetElement still disposes its TextParams.
                /// </summary>
                ~WordTableElement()
                {
                    Dispose();
                }
                /// <summary>
                /// Dispose den Speicher
                /// </summary>
                public void Dispose()
                {
                    // Clearing the reference after disposing makes repeated calls (from
                    // SetElement's finally and then the finalizer) harmless.
                    if (text != null) {
                        text.Dispose();
                    }
                    text = null;
                }

                private int row = 0;
                private int col = 0;
                private IGWordEnums.Field field = IGWordEnums.Field.Empty;
                private WordWrapper.TextParams text = null;
                private IGEnums.HAlign halign = IGEnums.HAlign.Left;
                private IGEnums.VAlign valign = IGEnums.VAlign.Top;
                /// <summary>
                /// Constructor for primary used
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                public WordTableElement(int pRow, int pColumn, string pText, IGEnums.HAlign pHAlign)
                    : this(pRow, pColumn, new WordWrapper.TextParams(pText), pHAlign, IGEnums.VAlign.Default)
                {
                }

                /// <summary>
                /// Constructor for primary used
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                /// <param name="pVAlign">Vertical Alignment</param>
                public WordTableElement(int pRow, int pColumn, string pText, IGEnums.HAlign pHAlign, IGEnums.VAlign pVAlign)
                    : this(pRow, pColumn, new WordWrapper.TextParams(pText), pHAlign, pVAlign)
                {
                }

                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                public WordTableElement(int pRow, int pColumn, string pText, System.Drawing.Font pFont, IGEnums.HAlign pHAlign)
                    : this(pRow, pColumn, new WordWrapper.TextParams(pText, pFont), pHAlign, IGEnums.VAlign.Default)
                {
                }
               
                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                public WordTableElement(int pRow, int pColumn, WordWrapper.TextParams pText, IGEnums.HAlign pHAlign)
                    : this(pRow, pColumn, pText, pHAlign, IGEnums.VAlign.Default)
                {
                }
                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                /// <param name="pVAlign">Vertical Alignment</param>
                public WordTableElement(int pRow, int pColumn, WordWrapper.TextParams pText, IGEnums.HAlign pHAlign, IGEnums.VAlign pVAlign)
                {
                    // The TextParams object is stored, not copied, so the caller's instance is the
                    // one changed and later disposed.
                    this.row = pRow;
                    this.col = pColumn;
                    this.text = pText;
                    // This overwrites the caller's PAsPlainText setting on that shared object. A
                    // null pText throws here.
                    text.PAsPlainText = true;
                    this.halign = pHAlign;
                    this.valign = pVAlign;
                }
                /// <summary>
                /// Contructor
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pField">Wordfield</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                public WordTableElement(int pRow, int pColumn, WordWrapper.TextParams pText, IGWordEnums.Field pField, IGEnums.HAlign pHAlign)
                    : this(pRow, pColumn, pText, pField, pHAlign, IGEnums.VAlign.Default)
                {
                }

                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="pRow">Row of the cell in the table</param>
                /// <param name="pColumn">Column of the Cell in the Table</param>
                /// <param name="pText">Text of the cell</param>
                /// <param name="pField">Wordfield</param>
                /// <param name="pHAlign">Horizontal Alignment</param>
                /// <param name="pVAlign">Vertical Alignment</param>
                public WordTableElement(int pRow, int pColumn, WordWrapper.TextParams pText, IGWordEnums.Field pField, IGEnums.HAlign pHAlign, IGEnums.VAlign pVAlign)
                {
                    // Same rules as the constructor without a field: the TextParams is kept by
                    // reference, PAsPlainText is forced to true, and null throws.
                    this.row = pRow;
                    this.col = pColumn;
                    this.text = pText;
                    text.PAsPlainText = true;
                    this.field = pField;
                    this.halign = pHAlign;
                    this.valign = pVAlign;
                }
                internal int PRow
                {
                    get
                    {
                        // Rows are 1-based; zero or negative input is clamped to the first row
                        // rather than rejected.
                        return Math.Max(this.row, 1);
                    }
                }

                internal int PCol
                {
                    get
                    {
                        // Columns are 1-based; zero or negative input is clamped to the first
                        // column.
                        return Math.Max(this.col, 1);
                    }
                }

                internal WordWrapper.TextParams PText
                {
                    get
                    {
                        return text;
                    }
                    set
                    {
                        text = value;
                    }
                }
                /// <summary>
                /// Gets or sets PFont.
                /// </summary>
                public System.Drawing.Font PFont
                {
                    get
                    {
                        // Reading or writing the font throws once the element has been disposed,
                        // because text is then null.
                        return text.SysFont;
                    }
                    set
                    {
                        text.SysFont = value;
                    }
                }

                internal IGEnums.HAlign PHorizontalAlignment
                {
                    get
                    {
                        return halign;
                    }
                }
                internal IGEnums.VAlign PVerticalAlignment
                {
                    get
                    {
                        return valign;
                    }
                }
                internal DocumentFormat.OpenXml.Wordprocessing.HorizontalAlignmentValues PWordParaHAlign
                {
                    get
                    {
                        // Any value other than Center or Right, including Default, maps to Left.
                        DocumentFormat.OpenXml.Wordprocessing.HorizontalAlignmentValues val = HorizontalAlignmentValues.Left;
                        if (halign == IGEnums.HAlign.Center) val = HorizontalAlignmentValues.Center;
                        if (halign == IGEnums.HAlign.Right) val = HorizontalAlignmentValues.Right;
                        return val;
                    }
                }
                internal DocumentFormat.OpenXml.Wordprocessing.VerticalAlignmentValues PWordCellVAlign
                {
                    get
                    {
                        // Any value other than Center or Bottom, including Default, maps to Top.
                        DocumentFormat.OpenXml.Wordprocessing.VerticalAlignmentValues val = VerticalAlignmentValues.Top;
                        if (valign == IGEnums.VAlign.Center) val = VerticalAlignmentValues.Center;
                        if (valign == IGEnums.VAlign.Bottom) val = VerticalAlignmentValues.Bottom;
                        return val;
                    }
                }

                internal IGWordEnums.Field PField
                {
                    get
                    {
                        return this.field;
                    }
                }
                internal string PWordField
                {
                    get
                    {
                        string val = "";
                        // The placeholder is built only for a nonzero, non-Empty field whose enum
                        // name is longer than seven characters. Every other field gives an empty
                        // string, and then no field text is added.
                        if ((int)field != 0)
                            if (field != IGWordEnums.Field.Empty)
                                if (field.ToString().Length > 7)
                                {
                                    // The first seven characters of the enum name are dropped, and
                                    // the rest is used as the field keyword.
                                    val = field.ToString().Substring(7);
                                    if (val.Equals("PageOfNumPages"))
                                    {
                                        // PageOfNumPages expands to two placeholders, current page
                                        // and total pages, separated by " / ".
                                        val = string.Format("[FIELD:PAGE] / [FIELD:NUMPAGES]", val); 
                                    }
                                    else
                                    {
                                        val = string.Format("[FIELD:{0}]", val);

                                    }
                                }

                        // The whole result is upper-cased, so the field keyword appears in
                        // capitals no matter how the enum name is cased.
                        return val.ToUpper();
                    }
                }
            }

            /// <summary>
            /// Set the border to the specified cells
            /// </summary>
            /// <param name="pRowFrom">row from</param>
            /// <param name="pRowTo">row to</param>
            /// <param name="pColumnFrom">column from</param>
            /// <param name="pColumnTo">column to</param>
            /// <param name="pBorder">Border (left, right, top, bottom)</param>
            /// <param name="pStyle">Linestyle</param>
            /// <param name="pWidth">Linewidth</param>
            public void SetBorder(int pRowFrom, int pRowTo, int pColumnFrom, int pColumnTo, IGEnums.Borders pBorder, IGWordEnums.LineStyle pStyle, IGWordEnums.LineWidth pWidth)
            {
                // Both ranges are 1-based and inclusive, e.g. rows 1..5 and columns 1..4 touch 20
                // cells.
                int row = pRowFrom;
                int col = pColumnFrom;
                BorderValues bst = GetBorderStyle(pStyle);
                UInt32 wth = GetBorderWidth(pWidth);
                while (row <= pRowTo)
                {
                    col = pColumnFrom;
                    while (col <= pColumnTo)
                    {
                        try
                        {
                            // A cell outside the table throws here and is skipped by the empty
                            // catch, so an oversized range never fails the call.
                            TableRow tr1 = tab.Descendants<TableRow>().ElementAt(row - 1);
                            TableCell tc1 = tr1.Descendants<TableCell>().ElementAt(col - 1);
                            if (tc1.TableCellProperties == null)
                                tc1.TableCellProperties = new TableCellProperties();
                            // Create a Table Cell Borders
                            TableCellBorders tcBorders = tc1.TableCellProperties.GetFirstChild<TableCellBorders>();
                            if (tcBorders == null)
                            {
                                tcBorders = new TableCellBorders();
                                // The border element is created once per cell and reused, so
                                // setting Left and later Top on the same cell keeps both.
                                tc1.TableCellProperties.AppendChild(tcBorders);
                            }
                            // Only the requested side is replaced; the other sides keep what
                            // earlier calls set.
                            if (pBorder == IGEnums.Borders.Top)
                                tcBorders.TopBorder = new TopBorder() { Val = bst, Size = wth };
                            else if (pBorder == IGEnums.Borders.Left)
                                tcBorders.LeftBorder = new LeftBorder() { Val = bst, Size = wth };
                            else if (pBorder == IGEnums.Borders.Right)
                                tcBorders.RightBorder = new RightBorder() { Val = bst, Size = wth };
                            else if (pBorder == IGEnums.Borders.Bottom)
                                tcBorders.BottomBorder = new BottomBorder() { Val = bst, Size = wth };
                            else { }
                        }
                        catch { }
                        col++;
                    }
                    row++;
                }
            }
            /// <summary>
            /// Border size is written as the Open XML sz value, measured in eighths of a point,
            /// e.g. 10 gives 1.25 pt.
            /// </summary>
            private static uint GetBorderWidth(IGWordEnums.LineWidth pWidth)
            {
                // A width with no case below gets 25, which is 3.125 pt.
                uint val = 25;
                switch (pWidth)
                {
                    case IGWordEnums.LineWidth.W025:
                        val = 10;
                        break;
                    case IGWordEnums.LineWidth.W050:
                        val = 35;
                        break;
                    case IGWordEnums.LineWidth.W075:
                        val = 60;
                        break;
                    case IGWordEnums.LineWidth.W100:
                        val = 75;
                        break;
                    case IGWordEnums.LineWidth.W150:
                        val = 135;
                        break;
                    case IGWordEnums.LineWidth.W225:
                        val = 210;
                        break;
                    case IGWordEnums.LineWidth.W300:
                        val = 285;
                        break;
                    case IGWordEnums.LineWidth.W450:
                        val = 435;
                        break;
                    case IGWordEnums.LineWidth.W600:
                        val = 585;
                        break;
                    default:
                        break;
                }
                return val;
            }
            private static BorderValues GetBorderStyle(IGWordEnums.LineStyle pStyle)
            {
                // A style with no case below falls back to a single line.
                BorderValues val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single; 
                switch (pStyle)
                {
                    case IGWordEnums.LineStyle.Single:
                        val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Single;
                        break;
                    case IGWordEnums.LineStyle.Double:
                        val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Double;
                        break;
                    case IGWordEnums.LineStyle.Triple:
                        val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Triple;
                        break;
                    case IGWordEnums.LineStyle.Dot:
                        val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.Dotted;
                        break;
                    case IGWordEnums.LineStyle.DashDot:
                        val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.DotDash;
                        break;
                    case IGWordEnums.LineStyle.DashDotDot:
                        val = DocumentFormat.OpenXml.Wordprocessing.BorderValues.DotDotDash;
                        break;
                    default:
                        break;
                }
                return val;
            }
            /// <summary>
            /// Set the text to the specified cell
            /// </summary>
            /// <param name="pRow">Row</param>
            /// <param name="pColumn">Column</param>
            /// <param name="pParam">Style</param>
            /// <param name="pHAlign">Align to the left or right or center</param>
            public void SetText(int pRow, int pColumn, WordWrapper.TextParams pParam, IGEnums.HAlign pHAlign)
            {
                // The element, and with it pParam, is disposed when SetElement returns, so a
                // TextParams instance must not be reused for another cell.
                SetElement(new WordTable.WordTableElement(pRow, pColumn, pParam, pHAlign));
            }

            /// <summary>
            /// Set the text to the specified cell
            /// </summary>
            /// <param name="pRow">Row</param>
            /// <param name="pColumn">Column</param>
            /// <param name="pParam">Style</param>
            /// <param name="pHAlign">Align to the left or right or center</param>
            /// <param name="pVAlign">Align to the top or bottom or center</param>
            public void SetText(int pRow, int pColumn, WordWrapper.TextParams pParam, IGEnums.HAlign pHAlign, IGEnums.VAlign pVAlign)
            {
                SetElement(new WordTable.WordTableElement(pRow, pColumn, pParam, pHAlign, pVAlign));
            }

            /// <summary>
            /// Set the text to the specified cell
            /// </summary>
            /// <param name="pRow">Row</param>
            /// <param name="pColumn">Column</param>
            /// <param name="pParam">Style</param>
            /// <param name="pField">Fields to merge</param>
            /// <param name="pHAlign">Align to the left or right or center</param>
            public void SetText(int pRow, int pColumn, WordWrapper.TextParams pParam, IGWordEnums.Field pField, IGEnums.HAlign pHAlign)
            {
                SetElement(new WordTable.WordTableElement(pRow, pColumn, pParam, pField, pHAlign));
            }
            /// <summary>
            /// Set the text to the specified cell
            /// </summary>
            /// <param name="pRow">Row</param>
            /// <param name="pColumn">Column</param>
            /// <param name="pParam">Style</param>
            /// <param name="pField">Fields to merge</param>
            /// <param name="pHAlign">Align to the left or right or center</param>
            /// <param name="pVAlign">Align to the top or bottom or center</param>
            public void SetText(int pRow, int pColumn, WordWrapper.TextParams pParam, IGWordEnums.Field pField, IGEnums.HAlign pHAlign, IGEnums.VAlign pVAlign)
            {
                SetElement(new WordTable.WordTableElement(pRow, pColumn, pParam, pField, pHAlign, pVAlign));
            }

            /// <summary>
            /// Set an Image in the specified Cell
            /// </summary>
            /// <param name="pRow">Row</param>
            /// <param name="pColumn">Column</param>
            /// <param name="pFilename">Image</param>
            /// <param name="pHAlign">Align to the left or right or center</param>
            public void SetImage(int pRow, int pColumn, string pFilename, IGEnums.HAlign pHAlign = IGEnums.HAlign.Left)
            {
                // An image cell has empty text. The picture is inserted in SetElement only when
                // the table is in a header or footer.
                WordWrapper.TextParams pText = new TextParams() { Text = "", Filename = pFilename, IsImage = true };
                SetElement(new WordTable.WordTableElement(pRow, pColumn, pText, pHAlign));
            }
            /// <summary>
            /// Set a Cell
            /// </summary>
            /// <param name="pElement"></param>
            public void SetElement(WordTable.WordTableElement pElement)
            {
                try
                {
                    try
                    {
                        // At most one row is added per call. A target row two or more past the end
                        // still has no row, and the lookup below fails.
                        int rowSum = tab.Descendants<TableRow>().Count();
                        if (rowSum < pElement.PRow)
                        {
                            // Add Rows 
                            List<string> lstcol = new List<string>();
                            // The new row gets PCol empty cells, just enough to reach the
                            // requested column.
                            for (int i = 0; i < pElement.PCol; i++)
                            {
                                lstcol.Add("");
                            }
                            WordWrapper.AddTableRow(tab, lstcol, tabParams);
                        }
                        TableRow tr = tab.Descendants<TableRow>().ElementAtOrDefault(pElement.PRow - 1);
                        // A missing row or cell leaves tr or tc null. The outer catch logs the
                        // NullReferenceException and rethrows it.
                        TableCell tc = tr.Descendants<TableCell>().ElementAtOrDefault(pElement.PCol - 1);
                        Paragraph p = tc.Descendants<Paragraph>().FirstOrDefault();
                        //Set FIELD
                        if (!string.IsNullOrEmpty(pElement.PWordField))
                        {
                            if (pElement.PText == null)
                                pElement.PText = new WordWrapper.TextParams();
                            // The field placeholder is appended after trimming trailing newlines
                            // and spaces, e.g. "Seite\n" with Page becomes "Seite [FIELD:PAGE]".
                            pElement.PText.Text = pElement.PText.Text.Trim('\n', ' ') + " " + pElement.PWordField;
                        }
                        if (pElement.PText != null)
                        {
                            try
                            {

                                // A cell whose only content would be a field placeholder and whose
                                // text is not an image is left untouched. The finally block still
                                // disposes the element.
                                if (StringHandler.NotIsFilled(pElement.PText.Text) && !string.IsNullOrEmpty(pElement.PWordField))
                                {
                                    if (!pElement.PText.IsImage)
                                    {
                                        //Do nothing because the text of the cell is empty
                                        return;
                                    }
                                }
                                DocumentFormat.OpenXml.Wordprocessing.TableCell cellnew = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
                                string text = pElement.PText.Text;
                                if (StringHandler.IsRtf(text))
                                {
                                    try
                                    {
                                        using (RichTextBox rtb = new RichTextBox())
                                        {
                                            // Loading the text into a RichTextBox and reading Rtf
                                            // back hands AddRTFContent the control's rewritten
                                            // RTF. Any failure is swallowed and the cell stays as
                                            // it was.
                                            rtb.Rtf = text;
                                            WordWrapper.AddRTFContent(doc, rtb.Rtf, p, tc);
                                        }
                                    }
                                    catch { }
                                }
                                else if (StringHandler.IsFilled(pElement.PText.PHyperlink))
                                {
                                    string url = pElement.PText.PHyperlink;
                                    string tooltip = "";
                                    if (pElement.PText.PHyperlinkToolTip != null)
                                    {
                                        tooltip = pElement.PText.PHyperlinkToolTip;
                                    }
                                    //Link
                                    DocumentFormat.OpenXml.Wordprocessing.Paragraph newParagraph = WordWrapper.CreateLinkParagraph(doc, url, text, tooltip, pElement.PText.PHyperlinkIsRelativ, true);
                                    // For hyperlinks the text becomes the link caption, and the
                                    // new cell is only a carrier for its first paragraph.
                                    cellnew = WordWrapper.CreateTableCell(pElement.PRow, pElement.PCol, newParagraph, tabParams);
                                }
                                else
                                {

                                    if (p != null)
                                    {
                                        string innertext1 = p.InnerText.Trim();
                                        // If the cell already holds the text "von NUMPAGES", the
                                        // new text is followed by a total-pages field, so "Seite
                                        // [FIELD:PAGE]" ends as "... von [FIELD:NUMPAGES]".
                                        if (innertext1.Equals("von NUMPAGES"))
                                        {
                                            text = text + " von [FIELD:NUMPAGES]";
                                        }
                                    }
                                    cellnew = WordWrapper.CreateTableCell(pElement.PRow, pElement.PCol, text, tabParams);
                                }

                                Paragraph pcell1 = cellnew.Descendants<Paragraph>().FirstOrDefault();
                                // The image goes into the paragraph of the new cell before that
                                // paragraph is moved into the table.
                                if (pElement.PText.IsImage && !string.IsNullOrEmpty(pElement.PText.Filename))
                                {
                                    // insert the image
                                    string pos = "l";
                                    if (pElement.PHorizontalAlignment == IGEnums.HAlign.Center)
                                    {
                                        pos = "c";
                                    }
                                    else if (pElement.PHorizontalAlignment == IGEnums.HAlign.Right)
                                    {
                                        pos = "r";
                                    }
                                    if (this.IsInHeader)
                                    {
                                        WordWrapper.AddImageToHeaderParagraph(doc, pcell1, pElement.PText.Filename, pos);
                                    }
                                    else if (this.IsInFooter)
                                    {
                                        WordWrapper.AddImageToFooterParagraph(doc, pcell1, pElement.PText.Filename, pos);
                                    }

                                }
                                // RTF content was already written into tc, so moving the paragraph
                                // is skipped. This return also skips the alignment and font steps
                                // below.
                                if (StringHandler.IsRtf(text))
                                    return;
                                if (p != null)
                                {
                                    // The paragraph is detached from its temporary cell first,
                                    // because an element that still has a parent cannot be
                                    // inserted elsewhere.
                                    cellnew.RemoveChild(pcell1);
                                    // Only the cell's first paragraph is replaced; any further
                                    // paragraphs in the cell stay.
                                    tc.ReplaceChild(pcell1, p);

                                }
                                else
                                {
                                    tc.AppendChild(pcell1);
                                }



                            }
                            catch (Exception ex)
                            {
                                LoggerIG.FatalEx(this, ex);
                            }
                        }
                        try
                        {
                            // Default leaves the cell's existing alignment unchanged.
                            if (pElement.PHorizontalAlignment != IGEnums.HAlign.Default)
                            {
                                WordWrapper.SetCellAlignment(tab, pElement.PRow, pElement.PCol, pElement.PWordParaHAlign);
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                        }
                        try
                        {
                            if (pElement.PVerticalAlignment != IGEnums.VAlign.Default)
                            {
                                WordWrapper.SetCellVAlignment(tab, pElement.PRow, pElement.PCol, pElement.PWordCellVAlign);
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                        }
                        try
                        {
                            // Each formatting step has its own catch, so a failure in one is
                            // logged without stopping the others.
                            if (pElement.PFont != null)
                            {
                                WordWrapper.SetCellFont(tab, pElement.PRow, pElement.PCol, pElement.PFont);
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(this, ex);
                        // Errors outside the inner handlers, such as a missing row or cell, are
                        // logged and then passed to the caller.
                        throw;
                    }
                }
                finally
                {
                    // The element is always disposed, even on early return or exception, and that
                    // disposes the caller's TextParams as well.
                    pElement.Dispose();
                }
            }
            /// <summary>
            /// Set Width of the Columns in percent
            /// </summary>
            /// <param name="pPercent"></param>
            public void SetPercent(params int[] pPercent)
            {
                // A null array changes nothing, neither the stored parameters nor the existing
                // cells.
                if (pPercent != null)
                {

                    tabParams.SetPercent(pPercent.ToList());
                    int count = 0;
                    Dictionary<int, int> percent = new Dictionary<int, int>();
                    // A zero entry takes the remainder up to 100, e.g. {30, 0, 50} has sum 80, so
                    // the middle column gets 20. Every zero entry gets the same remainder.
                    int sum = pPercent.Sum();
                    int rows = GetRowCount();
                    foreach (int p in pPercent)
                    {
                        // count is the 1-based column number passed to SetCellPercent.
                        count++;
                        int p1 = p;
                        if (p == 0)
                        {
                            p1 = 100 - sum;
                        }
                        percent[percent.Count] = p1;
                        if (tab != null)
                        {
                            // Only rows that exist now are updated. Rows added later rely on the
                            // percentages stored in tabParams.
                            for (int row = 1; row <= rows; row++)
                            {

                                WordWrapper.SetCellPercent(tab, row, count, p1);

                            }
                        }
                    }
                }
            }
            /// <summary>
            /// count the number of rows
            /// </summary>
            /// <returns></returns>
            public int GetRowCount()
            {
                int n = 0;
                if (tab != null)
                {
                    // The count covers every descendant row, including rows of tables nested in
                    // cells.
                    var rows = tab.Descendants<TableRow>();
                    if (rows != null)
                    {
                        n = rows.Count();
                    }
                }
                return n;
            }
            /// <summary>
            /// Merge two cells to one cell
            /// </summary>
            /// <param name="pRow">first cell to merge</param>
            /// <param name="pCol">second cell to merge</param>
            /// <param name="pCols">number of cells right to merge</param>
            public void MergeCols(int pRow, int pCol, int pCols)
            {
                // The third argument is the last column of the span, e.g. pCol 2 with pCols 3
                // passes 5.
                tabParams.MergeCols(pRow, pCol, (pCol + pCols));
            }
            public void MergeRowCol(int pRow, int pCol, int pMergeRow, int pMergeCol)
            {

            }

            private void CalculatePercent(Dictionary<int, int> pPercent)
            {
                // The column count is taken from the first row only. With no rows, no keys are
                // filled in.
                TableRow tr = tab.Descendants<TableRow>().FirstOrDefault();
                int rowsum = tr == null ? 0 : tr.Descendants<TableCell>().Count();
                int lastkey = -1;
                int sum = 0;
                for (int row = 1; row <= rowsum; row++)
                {
                    // Keys are 0-based column indexes. Columns without an entry are added with 0
                    // so they can take the remainder.
                    if (!pPercent.ContainsKey(row - 1))
                    {
                        pPercent[row - 1] = 0;

                    }
                }

                foreach (KeyValuePair<int, int> entry in pPercent)
                {
                    if (entry.Value <= 0)
                    {
                        // Only the last non-positive entry in enumeration order gets the
                        // remainder. Earlier ones stay at 0 or below.
                        lastkey = entry.Key;
                    }
                    else
                    {
                        sum = sum + entry.Value;
                    }
                }

                // Nothing changes when the positive entries already reach or exceed 100, or when
                // there is no non-positive entry.
                if (sum < 100)
                {
                    if (lastkey >= 0)
                    {
                        // E.g. {0:40, 1:0, 2:35} gives sum 75, so key 1 becomes 25.
                        pPercent[lastkey] = 100 - sum;
                        sum = 100;
                    }

                }
            }
            private void Create(int pRows, int pCols)
            {
                // Every cell starts with an empty string, so the table has its full pRows by pCols
                // shape before any SetText call.
                List<List<string>> rowCol = new List<List<string>>();
                for (int row = 0; row < pRows; row++)
                {
                    List<string> lstcol = new List<string>();
                    for (int i = 0; i < pCols; i++)
                    {
                        lstcol.Add("");
                    }
                    rowCol.Add(lstcol);
                }
                tabParams.TableContent = rowCol;
                tab = WordWrapper.CreateTable(tabParams);

                // Without a document the table is built but not placed in a body.
                if (doc != null)
                {
                    AddToBody();
                }

            }
            /// <summary>
            /// Add row to the table
            /// </summary>
            /// <param name="pRow">Row in the table (only before checked if the row is existent)</param>
            /// <param name="pCells">Strings to insert the cells</param>
            public void AddRow(int pRow, params string[] pCells)
            {
                // The row is always appended at the end; pRow is not used.
                WordWrapper.AddTableRow(tab, pCells.ToList(), tabParams);
            }
            /// <summary>
            /// Add Rows
            /// </summary>
            /// <param name="pRows">each element in the list becomes an own row</param>
            public void AddRows(List<string> pRows)
            {
                int n = 1;
                foreach (string row in pRows)
                {
                    // Each string is split on tab characters, one cell per part, e.g. "A\tB" gives
                    // two cells. Rows may therefore differ in cell count.
                    string[] cells = row.Split('\t');
                    WordWrapper.AddTableRow(tab, cells.ToList(), tabParams);
                    n++;
                }
            }
            /// <summary>
            /// Add rows with Text-Parameter and fields
            /// </summary>
            /// <param name="pRowsCells">each major element is one row, the cells are each element in the list</param>
            public void AddRows(List<List<WordWrapper.TextParams>> pRowsCells)
            {
                int n = 1;
                foreach (List<WordWrapper.TextParams> row in pRowsCells)
                {
                    // Rows are appended in list order. The returned value is kept in n but not
                    // used afterwards.
                    n = WordWrapper.AddTableRow(tab, row, tabParams, doc);
                }
            }
        }
        /// <summary>
        /// Range Object in the Document
        /// </summary>
        public class WordRange
        {
            private object range = null;
            /// <summary>
            /// Pass Range Object primary over a function or variable
            /// </summary>
            public WordRange()
            {
            }
            /// <summary>
            /// Create Range-Object
            /// </summary>
            /// <param name="pRange"></param>
            public WordRange(object pRange)
            {
                // The object is held as given, with no type check.
                this.range = pRange;
            }
            public object PRange
            {
                get
                {
                    return range;
                }
            }
        }
        /// <summary>
        /// Knows an Wordprocessing Document
        /// </summary>
        public class WordDocument
        {
            private string filename = null;
            private DocumentFormat.OpenXml.Packaging.WordprocessingDocument doc = null;
            /// <summary>
            /// Creates a WordDocument
            /// </summary>
            /// <param name="pDocument"></param>
            public WordDocument(DocumentFormat.OpenXml.Packaging.WordprocessingDocument pDocument, string pFilename = null)
            {
                this.doc = pDocument;
                this.filename = pFilename;
                // A null file name is stored as an empty string, so PFullName and FullName never
                // return null.
                if (this.filename == null)
                    this.filename = "";
            }
            /// <summary>
            /// The Object of OpenXML.Wordprocessing
            /// </summary>
            public DocumentFormat.OpenXml.Packaging.WordprocessingDocument PDocument
            {
                get
                {
                    return doc;
                }
            }
            /// <summary>
            /// The Full Filename of an saved document
            /// </summary>
            public string PFullName
            {
                get
                {
                    return filename;
                }
            }
            /// <summary>
            /// Only rename of PFullName
            /// </summary>
            public string FullName
            {
                get
                {
                    return filename;
                }
            }
        }
    }



}
