using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        /// <summary>
        /// Here we add an hyperlink relationship to the "word/document.xml" 
        /// part and get its relationship ID .
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="url"></param>
        /// <param name="urlLabel"></param>
        /// <param name="kindRelativ"></param>
        /// <param name="inTable">true if link-paragraph is generated in Table</param>
        /// <returns></returns>
        public static DocumentFormat.OpenXml.Wordprocessing.Paragraph CreateLinkParagraph(WordprocessingDocument docx, string url, string urlLabel = null, string urlTip = null, bool kindRelativ = false, bool inTable = false)
        {
            MainDocumentPart mainPart = docx.MainDocumentPart;
            // The prefix test is case-insensitive, so "FILE:" and "file:" are both converted by
            // FileHandler before the Uri is built.
            bool fileFormOnly = url.ToLower().StartsWith("file:");
            if (fileFormOnly)
            {
                url = FileHandler.ConvertFileToLink(url);
            }
            Uri uri = null;
            if (kindRelativ)
            {
                // A relative Uri only accepts relative strings and an absolute Uri only absolute
                // ones; a mismatch, a null or a malformed url throws here, before any relationship
                // is added to the package.
                uri = new Uri(url, UriKind.Relative);
            }
            else
            {
                uri = new Uri(url);
            }
            // The relationship is marked external, so the target is stored as-is and not as a part
            // inside the package.
            HyperlinkRelationship hyperlinkid = mainPart.AddHyperlinkRelationship(uri, true);
            string relationshipid = hyperlinkid.Id;
            // An empty label falls back to the url after any file conversion, and an empty tooltip
            // to the label.
            if (String.IsNullOrEmpty(urlLabel))
                urlLabel = url;
            if (String.IsNullOrEmpty(urlTip))
                urlTip = urlLabel;

            // Now we can create a Hyperlink that targets this relationship.
            Paragraph paragraph = new Paragraph(
            new ParagraphProperties(
              new Indentation() { Left = "60" }),
            new Hyperlink(
              new Run(
                // If we have a run prop
                // https://msdn.microsoft.com/en-us/library/documentformat.openxml.wordprocessing.hyperlink%28v=office.14%29.aspx
                // we can see that everything wrote to the document.xml will be written as is but for the hyperlink
                // which will be display with whatever Hyperlink style is setup in the document. This will solve the problem 
                // of you back and front color being the same.
                new RunProperties(new NoProof(), new RunStyle() { Val = "Hyperlink" }),
                new Text(urlLabel)))
                {
                    // History true tells Word to record the link as visited once it is followed.
                    History = OnOffValue.FromBoolean(true),
                    Id = relationshipid,
                    Tooltip = urlTip
                });

            // If table only add, no Body
            if (!inTable)
            {
                Body body = mainPart.Document.Body;
                body.Append(paragraph);
                // Saving writes the whole document part on every call, so appending many
                // paragraphs saves repeatedly.
                mainPart.Document.Save();
            }
            return paragraph;
        }

        /// <summary> Add Table in main Document
        /// Can be appended direct on Body
        /// or after refElem
        /// or in Table be become of CreateLinkParagraph
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="tabParams"></param>
        /// <param name="refElem"></param>
        /// <returns></returns>
        public static bool AddTable(WordprocessingDocument docx, WordWrapper.TableParams tabParams, OpenXmlElement refElem = null)
        {
            MainDocumentPart mainPart = docx.MainDocumentPart;

            // Now we can create a table that Works in 1.6
            Table table = CreateTable(tabParams);

            // With refElem the table is inserted directly after that element, which must already
            // be in the document tree; otherwise it is appended at the end of the body.
            if (refElem != null)
                refElem.InsertAfterSelf(table);
            else
                mainPart.Document.Body.Append(table);

            mainPart.Document.Save();
            // The result is always true; failures surface only as exceptions.
            return true;
        }
        /// <summary> Add Table in main Document
        /// Can be appended direct on Body
        /// or after refElem
        /// or in Table be become of CreateLinkParagraph
        /// </summary>
        /// <param name="docx"></param>
        /// <param name="tableContent"></param>
        /// <param name="refElem"></param>
        /// <returns></returns>
        public static bool AddTable(WordprocessingDocument docx, List<List<string>> tableContent, OpenXmlElement refElem = null)
        {
            MainDocumentPart mainPart = docx.MainDocumentPart;

            // Now we can create a table that Works in 1.6
            Table table = CreateTable(tableContent, "TableGrid");

            if (refElem != null)
                refElem.InsertAfterSelf(table);
            else
                mainPart.Document.Body.Append(table);

            mainPart.Document.Save();
            return true;
        }

        /// <summary>
        /// halign:
        /// http://stackoverflow.com/questions/10105026/vertical-align-center-doesnt-work-in-word-2010-or-word-2007-with-open-xml/14557226#14557226
        /// https://msdn.microsoft.com/en-us/library/office/documentformat.openxml.wordprocessing.justificationvalues(v=office.14).aspx
        /// 
        /// </summary>
        /// <param name="table"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="halign"></param>
        public static void SetCellAlignment(Table table, int row, int col, HorizontalAlignmentValues halign)
        {
            // Any value other than Center or Right, including Justify, is mapped to left.
            string salign = "l";
            if (halign == HorizontalAlignmentValues.Center) salign = "c";
            if (halign == HorizontalAlignmentValues.Right) salign = "r";
            SetCellAlignment(table, row, col, salign);
        }
        /// <summary>
        /// salign: (start-in bezeichnung)
        /// l, left
        /// c, center
        /// r, right
        /// </summary>
        /// <param name="table"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="salign"></param>
        public static void SetCellAlignment(Table table, int row, int col, string salign)
        {
            if (table == null) return;
            if (String.IsNullOrEmpty(salign)) salign = "l";
            // default
            Justification just = new Justification() { Val = JustificationValues.Left };
            // Only the first character counts, case-insensitively: "center" and "C" both centre,
            // and any letter other than c or r falls back to left.
            if (salign.ToLower().ElementAt(0) == 'c') just.Val = JustificationValues.Center;
            if (salign.ToLower().ElementAt(0) == 'r') just.Val = JustificationValues.Right;
            // Descendants also finds rows of nested tables, so with a table inside a cell the row
            // numbering includes the inner rows.
            IEnumerable<TableRow> rows = table.Descendants<TableRow>();
            // Row and column are 1-based; zero, negative or out-of-range indexes return silently
            // without changing anything.
            if (row <= 0 || row > rows.Count()) return;
            IEnumerable<TableCell> cells = rows.ElementAt(row - 1).Descendants<TableCell>();
            if (col <= 0 || col > cells.Count()) return;
            // http://stackoverflow.com/questions/10105026/vertical-align-center-doesnt-work-in-word-2010-or-word-2007-with-open-xml/14557226#14557226
            TableCell tableCell = cells.ElementAt(col - 1);
            ParagraphProperties pProp = tableCell.Descendants<ParagraphProperties>().FirstOrDefault();
            // Only the first ParagraphProperties in the cell is changed; if the cell has no
            // ParagraphProperties nothing is set, and further paragraphs in the cell keep their
            // alignment.
            if (pProp != null) pProp.Justification = new Justification() { Val = just.Val }; 
        }
        /// <summary>
        /// valign:
        /// http://stackoverflow.com/questions/10105026/vertical-align-center-doesnt-work-in-word-2010-or-word-2007-with-open-xml/14557226#14557226
        /// https://msdn.microsoft.com/en-us/library/office/documentformat.openxml.wordprocessing.verticalalignmentvalues(v=office.14).aspx
        /// since OV ise only bottom, center and top
        /// </summary>
        /// <param name="table"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="valign"></param>
        public static void SetCellVAlignment(Table table, int row, int col, VerticalAlignmentValues valign)
        {
            // Only Center and Bottom are mapped; every other value gives top.
            TableVerticalAlignmentValues tvalign = TableVerticalAlignmentValues.Top;
            if (valign == VerticalAlignmentValues.Center) tvalign = TableVerticalAlignmentValues.Center;
            if (valign == VerticalAlignmentValues.Bottom) tvalign = TableVerticalAlignmentValues.Bottom;

            IEnumerable<TableRow> rows = table.Descendants<TableRow>();
            if (row <= 0 || row > rows.Count()) return;
            IEnumerable<TableCell> cells = rows.ElementAt(row - 1).Descendants<TableCell>();
            if (col <= 0 || col > cells.Count()) return;

            TableCell tableCell = cells.ElementAt(col - 1);
            TableCellProperties tableCellProperties = tableCell.Descendants<TableCellProperties>().FirstOrDefault();
            if (tableCellProperties == null)
            {
                tableCellProperties = new TableCellProperties();
                // The TableCellProperties is inserted as the first child, since the schema places
                // tcPr first in a cell; Word can be strict about
                // this order.
                tableCell.PrependChild(tableCellProperties);
            }
            tableCellProperties.TableCellVerticalAlignment = new TableCellVerticalAlignment() { Val = tvalign };
        }
        /// <summary>
        /// Set Font for all TableRun-Elements in a cells
        /// from TableDesign
        /// </summary>
        /// <param name="table"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        public static void SetCellFont(Table table, int row, int col, System.Drawing.Font font)
        {
            IEnumerable<TableRow> rows = table.Descendants<TableRow>();
            if (row <= 0 || row > rows.Count()) return;
            IEnumerable<TableCell> cells = rows.ElementAt(row - 1).Descendants<TableCell>();
            if (col <= 0 || col > cells.Count()) return;
            TableCell tableCell = cells.ElementAt(col - 1);

            // Fonts are applied both at paragraph level and to every run, because run properties
            // override paragraph properties when the cell text is rendered.
            IEnumerable<Paragraph> paras = tableCell.Descendants<Paragraph>();
            foreach (Paragraph para in paras)
            {
                ChangeStyleFontName(para, font.Name);
                // Word font sizes are in half-points, hence the doubling: a 10.5 pt font becomes
                // 21. Fractions below half a point are truncated by the int cast.
                ChangeStyleFontSize(para, (int)(font.Size * 2));
            }
            IEnumerable<Run> runs = tableCell.Descendants<Run>();
            foreach (Run run in runs)
            {
                ChangeStyleFontName(run, font.Name);
                ChangeStyleFontSize(run, (int)(font.Size * 2));
                // Bold, Italic and Underline are only appended, never removed, so calling this
                // twice on the same cell adds duplicate elements, and a non-bold font does not
                // clear existing bold.
                if (run.RunProperties == null) run.RunProperties = new RunProperties();
                RunProperties runProp = run.RunProperties;
                if (font.Bold)
                {
                    runProp.Append(new Bold());
                }
                if (font.Italic)
                {
                    runProp.Append(new Italic());
                }
                if (font.Underline)
                {
                    runProp.Append(new Underline());
                }
            }
        }

        /// <summary>
        /// Every edge, inside lines included, is single with size 6 eighths of a point, which is
        /// 0.75 pt, in the given hex colour.
        /// </summary>
        public static TableBorders CreateTabBorders(string borderColor = "EBEBEB")
        {
            TableBorders tableBorders = new TableBorders(
                new TopBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single),
                    Size = 6U,
                    Color = borderColor
                },
                new LeftBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single),
                    Size = 6U,
                    Color = borderColor
                },
                new RightBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single),
                    Size = 6U,
                    Color = borderColor
                },
                new BottomBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single),
                    Size = 6U,
                    Color = borderColor
                },
                new InsideHorizontalBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single),
                    Size = 6U,
                    Color = borderColor
                },
                new InsideVerticalBorder()
                {
                    Val = new EnumValue<BorderValues>(BorderValues.Single),
                    Size = 6U,
                    Color = borderColor
                });
            return tableBorders;
        }

        public static void SetCellPercent(Table table, int row, int col, int percent)
        {
            IEnumerable<TableRow> rows = table.Descendants<TableRow>();
            if (row <= 0 || row > rows.Count()) return;
            IEnumerable<TableCell> cells = rows.ElementAt(row - 1).Descendants<TableCell>();
            if (col <= 0 || col > cells.Count()) return;

            // Set the table width via TableCellWidth 
            TableCell tableCell = cells.ElementAt(col - 1);
            TableCellProperties tableCellProperties = tableCell.Descendants<TableCellProperties>().FirstOrDefault();
            if (tableCellProperties == null)
            {
                tableCellProperties = new TableCellProperties();
                tableCell.PrependChild(tableCellProperties);
            }

            // The width is computed against a fixed 11900 twips whatever the real table or page
            // width, so the stored value is absolute: percent 50 gives (0.5 * 11900) = 5950 dxa.
            // The value is not clamped, so 0 gives width 0 and 150 gives 17850.
            float tableWidth = 11900f;
            int cellCount = cells.Count();
            // With 4 cells this yields 2975, but the result is not used for the width written
            // below.
            int tablePerCell = (int)(tableWidth / cellCount);
            int percentCell = (int)((percent / 100f) * tableWidth);

            // Any existing cell width is removed before appending, so repeated calls leave exactly
            // one TableCellWidth from this method instead of accumulating entries.
            TableCellWidth tableCellWidth = tableCellProperties.Descendants<TableCellWidth>().FirstOrDefault();

            if (tableCellWidth != null)
            {
                tableCellProperties.RemoveChild(tableCellWidth);
            }

            tableCellProperties.Append(
                    new TableCellWidth()
                    {
                        Width = percentCell.ToString(),
                        Type = TableWidthUnitValues.Dxa,
                    });
        }

    }

}
