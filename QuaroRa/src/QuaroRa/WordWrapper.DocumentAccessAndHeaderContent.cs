/*
 * Writes content into a Word package through the Open XML SDK: it opens and closes the package,
 * finds or creates the paragraph to write into, turns text with field placeholders into runs, and
 * puts tables or paragraphs into the first header or footer part. Text enters through
 * AddTextRunToParagraph, which turns line breaks into Break elements and hands lines holding a
 * placeholder to SetFieldValue. SetFieldValue writes the date as plain text, or calls AddField to
 * emit page fields. Each header and footer method appends to the part and then saves that part
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Packaging;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        /// <summary>
        /// Builds a table style based on TableNormal, with the given id and name, 30 twips of
        /// spacing before and after, 240 with the Auto rule (single line spacing), zero indent,
        /// 108-twip left and right cell margins and zero top and bottom margins.
        /// </summary>
        private static Style GenerateTableGridStyle(string name = "TableGrid", int fontSize = 18)
        {
            Style style1 = new Style() { Type = StyleValues.Table, StyleId = name };
            StyleName styleName1 = new StyleName() { Val = name };
            BasedOn basedOn1 = new BasedOn() { Val = "TableNormal" };
            UIPriority uIPriority1 = new UIPriority() { Val = 59 };
            Rsid rsid1 = new Rsid() { Val = "005F1CC5" };

            StyleParagraphProperties styleParagraphProperties1 = new StyleParagraphProperties();
            SpacingBetweenLines spacingBetweenLines2 = new SpacingBetweenLines() { Before = "30", After = "30", Line = "240", LineRule = LineSpacingRuleValues.Auto };
            styleParagraphProperties1.Append(spacingBetweenLines2);

            // FontSize is counted in half-points, so the default of 18 means 9 pt text.
            StyleRunProperties styleRunProperties1 = new StyleRunProperties( new FontSize() { Val = fontSize.ToString() });

            StyleTableProperties styleTableProperties1 = new StyleTableProperties();
            TableIndentation tableIndentation1 = new TableIndentation() { Width = 0, Type = TableWidthUnitValues.Dxa };
            // All six borders are single lines of size 4 (eighths of a point, so half a point) in
            // white.
            string borderColor = "FFFFFF";

            TableBorders tableBorders1 = new TableBorders();
            TopBorder topBorder1 = new TopBorder() { Val = BorderValues.Single, Color = borderColor, Size = (UInt32Value)4U, Space = (UInt32Value)0U };
            LeftBorder leftBorder1 = new LeftBorder() { Val = BorderValues.Single, Color = borderColor, Size = (UInt32Value)4U, Space = (UInt32Value)0U };
            BottomBorder bottomBorder1 = new BottomBorder() { Val = BorderValues.Single, Color = borderColor, Size = (UInt32Value)4U, Space = (UInt32Value)0U };
            RightBorder rightBorder1 = new RightBorder() { Val = BorderValues.Single, Color = borderColor, Size = (UInt32Value)4U, Space = (UInt32Value)0U };
            InsideHorizontalBorder insideHorizontalBorder1 = new InsideHorizontalBorder() { Val = BorderValues.Single, Color = borderColor, Size = (UInt32Value)4U, Space = (UInt32Value)0U };
            InsideVerticalBorder insideVerticalBorder1 = new InsideVerticalBorder() { Val = BorderValues.Single, Color = borderColor, Size = (UInt32Value)4U, Space = (UInt32Value)0U };
            tableBorders1.Append(topBorder1);
            tableBorders1.Append(leftBorder1);
            tableBorders1.Append(bottomBorder1);
            tableBorders1.Append(rightBorder1);
            tableBorders1.Append(insideHorizontalBorder1);
            tableBorders1.Append(insideVerticalBorder1);

            TableCellMarginDefault tableCellMarginDefault1 = new TableCellMarginDefault();
            TopMargin topMargin1 = new TopMargin() { Width = "0", Type = TableWidthUnitValues.Dxa };
            TableCellLeftMargin tableCellLeftMargin1 = new TableCellLeftMargin() { Width = 108, Type = TableWidthValues.Dxa };
            BottomMargin bottomMargin1 = new BottomMargin() { Width = "0", Type = TableWidthUnitValues.Dxa };
            TableCellRightMargin tableCellRightMargin1 = new TableCellRightMargin() { Width = 108, Type = TableWidthValues.Dxa };

            tableCellMarginDefault1.Append(topMargin1);
            tableCellMarginDefault1.Append(tableCellLeftMargin1);
            tableCellMarginDefault1.Append(bottomMargin1);
            tableCellMarginDefault1.Append(tableCellRightMargin1);

            styleTableProperties1.Append(tableIndentation1);
            // The style named TableGridHeader gets no border element at all, so its tables fall
            // back to the borders of the style it is based on.
            if (name != "TableGridHeader")
            {
                styleTableProperties1.Append(tableBorders1);
            }
            styleTableProperties1.Append(tableCellMarginDefault1);

            // Children are appended in the order the WordprocessingML style schema expects: name,
            // basedOn, uiPriority, rsid, pPr, then tblPr.
            style1.Append(styleName1);
            style1.Append(basedOn1);
            style1.Append(uIPriority1);
            style1.Append(rsid1);
            style1.Append(styleParagraphProperties1);
            style1.Append(styleTableProperties1);
            return style1;
        }

        /// <summary>
        /// Passing false for isEditable opens the package read-only, and CloseDocument then skips
        /// the save.
        /// </summary>
        public static WordprocessingDocument OpenDocument(string filepath, bool isEditable = true)
        {
            return WordprocessingDocument.Open(filepath, isEditable);
        }

        public static void CloseDocument(WordprocessingDocument docx)
        {
            if (docx != null)
            {
                // The main part is saved explicitly before Close when the document is writable,
                // so changes to the body are written out. Null is ignored.
                if (docx.FileOpenAccess != System.IO.FileAccess.Read)
                    docx.MainDocumentPart.Document.Save();
                docx.Close();
            }
        }

        public static Body GetDocumentBody(WordprocessingDocument docx)
        {
            return docx.MainDocumentPart.Document.Body;
        }

        public static Paragraph GetLastParagraph(WordprocessingDocument docx)
        {
            return GetLastParagraph(GetDocumentBody(docx));
        }

        /// <summary>
        /// Returns the last paragraph that is a direct child of elem and is not followed by an
        /// AltChunk or a Table. Otherwise it appends a new empty paragraph to elem. It always makes
        /// sure ParagraphProperties exists, so callers can set a style or justification without a
        /// null check. For example, a body ending in a paragraph and then a table gets a new
        /// paragraph after the table, so new text lands below it.
        /// </summary>
        public static Paragraph GetLastParagraph(OpenXmlElement elem)
        {
            Paragraph paragraph = null;
            // Descendants also reaches nested paragraphs, so the one found may sit inside a table
            // cell of this element; such a nested paragraph is not reused.
            if (elem.Descendants<Paragraph>().Count() > 0)
            {
                paragraph = elem.Descendants<Paragraph>().Last();
                // The next sibling is checked so that new content is not written into a paragraph
                // that sits before an AltChunk or a table.
                OpenXmlElement sectPr = paragraph.NextSibling();
                if (sectPr is AltChunk || sectPr is Table || paragraph.Parent != elem)
                {
                    paragraph = null;
                }
            }
            if (paragraph == null)
            {
                paragraph = new Paragraph();
                elem.AppendChild<Paragraph>(paragraph);
            }
            if (paragraph.ParagraphProperties == null)
            {
                paragraph.ParagraphProperties = new ParagraphProperties();
            }

            return paragraph;
        }

        /// <summary>
        /// Does nothing for a null paragraph or empty text. All lines go into one run. NoProof is
        /// appended to the caller's runPr object, so that object is changed too.
        /// </summary>
        private static void AddTextRunToParagraph(Paragraph paragraph, string text, RunProperties runPr = null, bool appendNewLine = false)
        {
            if (paragraph == null || String.IsNullOrEmpty(text)) return;

            Run run = new Run();
            
            if (runPr == null) runPr = new RunProperties();
            runPr.Append(new NoProof());
            run.Append(runPr);

            // For example, "a\r\nb" splits into "a" and "b" and gives Text a, Break, Text b. Both
            // separators are tried at each position, so a "\r\n" pair is not left with a trailing
            // \r.
            string[] lines = text.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.None);
                
            bool first = true;
            foreach (string line in lines)
            {
                // A Break goes between lines only, never before the first one.
                if (!first)
                {
                    run.Append(new Break());
                }
                first = false;

                string txt = line;
                // Only one kind of placeholder is handled per line, in the order DATE, PAGE,
                // NUMPAGES. A line holding both DATE and PAGE gets only its date replaced, and the
                // PAGE text stays literal.
                if (txt.Contains("[FIELD:DATE]"))
                {
                    SetFieldValue("DATE", txt, run);
                } 
                else if (txt.Contains("[FIELD:PAGE]"))
                {
                    SetFieldValue("PAGE", txt, run);
                } 
                else if (txt.Contains("[FIELD:NUMPAGES]"))
                {
                    SetFieldValue("NUMPAGES", txt, run);
                } 
                else
                    run.Append(new Text(txt));
            }

            // appendNewLine adds one more Break after the last line, inside the same run.
            if (appendNewLine) run.Append(new Break());
            paragraph.Append(run);
        }

        /// <summary>
        /// For DATE, the placeholder is replaced with the current date in the current culture's
        /// short format. That is fixed text, not a field. For PAGE and NUMPAGES, the line is split
        /// on spaces. Each token equal to a placeholder becomes a field, and every other token
        /// becomes text with a preserved trailing space. For example, "Page [FIELD:PAGE] of
        /// [FIELD:NUMPAGES]" gives "Page ", PAGE field, " ", "of ", NUMPAGES field, " ".
        /// </summary>
        private static void SetFieldValue(string fieldName, string text, Run run)
        {
            string value = text;

            string txtField = "[FIELD:" + fieldName + "]";
            if (fieldName.Equals("DATE"))
            {
                value = value.Replace(txtField, DateTime.Now.ToShortDateString());

                run.Append(new Text(value));
            }
            else if (fieldName.Equals("PAGE") || fieldName.Equals("NUMPAGES"))
            {
                string[] arrStr = text.Split(new char[] {' '});
                foreach (string s in arrStr)
                {
                    // A placeholder counts only as a whole space-separated token, so
                    // "([FIELD:PAGE])" is written out as text.
                    if (s.Equals("[FIELD:PAGE]") || s.Equals("[FIELD:NUMPAGES]"))
                    {
                        AddField(run, s.Replace("[FIELD:", "").Replace("]", ""));
                    }
                    else
                    {
                        run.Append(new Text(s + " ") { Space = SpaceProcessingModeValues.Preserve });
                    }
                }

            }
        }

        /// <summary>
        /// Appends a begin marker, the field code and an end marker directly to elem, so elem is
        /// expected to be a run. No separate marker or result text is written, only the code. A
        /// preserved space follows the field.
        /// </summary>
        public static void AddField(OpenXmlElement elem, string text)
        {
            elem.Append(new FieldChar() { FieldCharType = FieldCharValues.Begin });

            elem.Append(new FieldCode() { Space = SpaceProcessingModeValues.Preserve, Text = text });

            elem.Append(new FieldChar() { FieldCharType = FieldCharValues.End });

            elem.Append(new Text(" ") { Space = SpaceProcessingModeValues.Preserve });
        }

        /// <summary>
        /// Asks SetCellAlignment to center column 2 and right-align column 3 of row 1, then appends
        /// the table to the first header part and saves that part.
        /// </summary>
        public static void AddHeaderContent(WordprocessingDocument docx, Table table)
        {
            HeaderPart headerPart = docx.MainDocumentPart.HeaderParts.FirstOrDefault();
            SetCellAlignment(table, 1, 2, "c");
            SetCellAlignment(table, 1, 3, "r");
            headerPart.Header.Append(table);
            headerPart.Header.Save();
        }

        /// <summary>
        /// Turns the strings into a one-row table with one cell per string, using the
        /// TableGridHeader name, which GenerateTableGridStyle builds without borders. It then
        /// aligns the table like the Table overload does.
        /// </summary>
        public static void AddHeaderContent(WordprocessingDocument docx, string[] header)
        {
            HeaderPart headerPart = docx.MainDocumentPart.HeaderParts.FirstOrDefault();

            List<List<string>> myTable1 = new List<List<string>>();
            List<string> subRow1 = new List<string>();
            foreach (string s in header) {
                subRow1.Add(s);
            }
            myTable1.Add(subRow1);
            Table table = CreateTable(myTable1, "TableGridHeader");
            SetCellAlignment(table, 1, 2, "c");
            SetCellAlignment(table, 1, 3, "r");

            //Append the table to the Header Part
            headerPart.Header.Append(table);
            headerPart.Header.Save();
        }

        /// <summary>
        /// Writes into the header's last usable paragraph, as found or created by GetLastParagraph,
        /// and gives it the Header paragraph style. The alignment comes from the first letter of
        /// align, in any case: "c" gives center and "r" gives right. Anything else, including null
        /// or empty, stays left. For example, "Right" gives right alignment.
        /// </summary>
        public static void AddHeaderContent(WordprocessingDocument docx, string text, string align = "left")
        {
            HeaderPart headerPart = docx.MainDocumentPart.HeaderParts.FirstOrDefault();

            var lastParagraph = GetLastParagraph(headerPart.Header);
            lastParagraph.ParagraphProperties.ParagraphStyleId = new ParagraphStyleId() { Val = "Header" };

            JustificationValues alignValue = JustificationValues.Left;
            if (!String.IsNullOrEmpty(align))
            {
                if (align.ToLower().StartsWith("c")) alignValue = JustificationValues.Center;
                if (align.ToLower().StartsWith("r")) alignValue = JustificationValues.Right;
            }

            lastParagraph.ParagraphProperties.Justification = new Justification() { Val = alignValue };

            // Header text is added as a single run with NoProof. Unlike AddTextRunToParagraph, it
            // does not split lines or expand field placeholders.
            RunProperties runPr = new RunProperties(new NoProof());
            Run headerCellTextRun1 = new Run(runPr, new Text(text));

            lastParagraph.AppendChild<Run>(headerCellTextRun1);
            if (lastParagraph.Parent == null)
            {
                headerPart.Header.AppendChild<Paragraph>(lastParagraph);
            }
            headerPart.Header.Save();
        }

        /// <summary>
        /// This is the footer counterpart of the Table overload of AddHeaderContent. It uses the
        /// same row 1 alignment and appends to the first footer part, then saves that part.
        /// </summary>
        public static void AddFooterContent(WordprocessingDocument docx, Table table)
        {
            FooterPart footerPart = docx.MainDocumentPart.FooterParts.FirstOrDefault();
            SetCellAlignment(table, 1, 2, "c");
            SetCellAlignment(table, 1, 3, "r");
            footerPart.Footer.Append(table);
            footerPart.Footer.Save();
        }
    }
}
