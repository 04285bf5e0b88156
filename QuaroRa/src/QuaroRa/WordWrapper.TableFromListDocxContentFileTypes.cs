/*
 * Static helpers on WordWrapper that build or insert WordprocessingML content with the Open XML
 * SDK, plus a few lookups of file types. CreateTable turns rows of strings into a Table whose
 * columns split one fixed total width evenly. AddDocxContent embeds a whole .docx file as an
 * altChunk part after a paragraph. The header and footer image methods store an image in the
 * document's first header or footer part, build a drawing run through CreateImageParagraph, and
 * move that run into the caller's paragraph before saving the part. GetFileContentType and
 * GetFileType read Windows file associations under HKEY_CLASSES_ROOT, while GetFileType2 maps only
 * docx and xlsx to fixed names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Win32;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;

using A = DocumentFormat.OpenXml.Drawing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using D = DocumentFormat.OpenXml.Drawing;


namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {

        #region method as static

        /// <summary>
        /// The column count comes from the first row only, so an empty outer list makes First()
        /// throw. Each later row still gets one cell per string it holds, whatever its length.
        /// </summary>
        public static Table CreateTable(List<List<string>> tableContent, string tbStyle = "TableGrid")
            {
                var rmax = tableContent.Count();
                var cmax = tableContent.First().Count();
                Table table1 = new Table();
                TableProperties tableProperties1 = new TableProperties();
                // A named style lets Word draw the table. The else branch is reached only for a
                // null or empty style, and it writes explicit properties instead.
                if (!string.IsNullOrEmpty(tbStyle))
                    tableProperties1.Append(new TableStyle() { Val = tbStyle });
                else
                {
                    // Border Size is in eighths of a point, so 6U draws a 0.75 pt single gray line
                    // on the outer and inner edges.
                    tableProperties1.Append(new TableBorders(
                       new TopBorder()
                       {
                           Val = new EnumValue<BorderValues>(BorderValues.Single),
                           Size = 6U,
                           Color = "gray"
                       },
                       new LeftBorder()
                       {
                           Val = new EnumValue<BorderValues>(BorderValues.Single),
                           Size = 6U,
                            Color = "gray"
                        },
                       new RightBorder()
                       {
                           Val = new EnumValue<BorderValues>(BorderValues.Single),
                           Size = 6U,
                            Color = "gray"
                        },
                       new BottomBorder()
                       {
                           Val = new EnumValue<BorderValues>(BorderValues.Single),
                           Size = 6U,
                            Color = "gray"
                        },
                       new InsideHorizontalBorder()
                       {
                           Val = new EnumValue<BorderValues>(BorderValues.Single),
                           Size = 6U,
                           Color = "gray"
                       },
                       new InsideVerticalBorder()
                       {
                           Val = new EnumValue<BorderValues>(BorderValues.Single),
                           Size = 6U,
                           Color = "gray"
                       }),
                       new SpacingBetweenLines() { Before = "2", After = "2" }
                    );

                    // The fallback branch still names TableGrid alongside the explicit borders set
                    // above.
                    TableStyle tableStyle1 = new TableStyle() { Val = "TableGrid" };
                    // Width "0" with Auto type lets Word size the table from its cells.
                    TableWidth tableWidth1 = new TableWidth() { Width = "0", Type = TableWidthUnitValues.Auto };

                    // FirstRow and FirstColumn turn on the style's header-row and first-column
                    // formatting, and NoVerticalBand turns off column banding.
                    TableLook tableLook1 = new TableLook() { Val = "04A0", FirstRow = true, LastRow = false, FirstColumn = true, LastColumn = false, NoHorizontalBand = false, NoVerticalBand = true };

                    tableProperties1.Append(tableStyle1);
                    tableProperties1.Append(tableWidth1);
                    tableProperties1.Append(tableLook1);
                }
                table1.AppendChild<TableProperties>(tableProperties1);

                TableGrid grid = new TableGrid();
                // The total is divided evenly by the column count and used as a Dxa (twentieths of
                // a point) width. For example, 3 columns give (int)(599 / 3 * 20) = 3993 for every
                // grid column and every cell.
                var gw = (int)(599.0F / (float)cmax * 20.0F);
                for (int ccount = 0; ccount < cmax; ccount++)
                    grid.Append(new GridColumn() { Width = gw.ToString() });
                table1.Append(grid);
                // the row loop
                var rowIdx = 0;
                foreach (var rr in tableContent)
                {
                    rowIdx += 1;
                    TableRow tableRow1 = new TableRow();
                    // the cell loop
                    var cellIdx = 0;
                    foreach (var cc in rr)
                    {
                        cellIdx += 1;
                        TableCell tableCell1 = new TableCell();

                        TableCellProperties tcp0 = new TableCellProperties();
                        // The cell width repeats the grid width so that Word lays out every cell
                        // of a row at the same size.
                        tcp0.Append(new TableCellWidth() { Width = gw.ToString(), Type = TableWidthUnitValues.Dxa });
                        tableCell1.Append(tcp0);
                        var paragraphProperties0 = new ParagraphProperties();
                        // Line is in 240ths of a line under the Auto rule, so 250 is about 1.04
                        // lines. Before and After add 2 twentieths of a point around the text.
                        paragraphProperties0.Append(new SpacingBetweenLines()
                        {
                            Line = "250",
                            LineRule = LineSpacingRuleValues.Auto,
                            Before = "2",
                            After = "2"
                        });
                        // Every cell gets exactly one paragraph, because a Word table cell must
                        // hold at least one.
                        var par0 = new Paragraph(paragraphProperties0);

                        AddTextRunToParagraph(par0, cc, null, false);
                        tableCell1.Append(par0);
                        tableRow1.Append(tableCell1);
                    }
                    table1.Append(tableRow1);
                }
                return table1;
            }
        #endregion

        #region method as static
        public static string GetUniqueId()
            {
                // The leading "r" keeps the id from starting with a digit, and removing the
                // hyphens gives 33 letters and digits.
                return ("r" + Guid.NewGuid().ToString()).Replace("-", "");
            }


            /// <summary>
            /// add altchunk content(same as header footer)
            /// </summary>
            public static bool AddDocxContent(WordprocessingDocument docx, string fileName, Paragraph refElem = null)
            {
                // Get the first instance of the main document part.
                var mainPart = docx.MainDocumentPart;
                // The same string becomes the relationship id of the new part and the altChunk's
                // Id, so the two stay linked.
                string altChunkId = "AltChunkId" + GetUniqueId();

                var format = AlternativeFormatImportPartType.WordprocessingML;

                // Create the altChunk part.
                AlternativeFormatImportPart chunk = mainPart.AddAlternativeFormatImportPart(format, altChunkId);
                // The file's bytes are copied into the part unchanged, and Word merges that
                // content when it opens the document.
                using (FileStream fileStream = File.Open(fileName, FileMode.Open))
                    chunk.FeedData(fileStream);

                // Create the altChunk element.
                AltChunk altChunk = new AltChunk();
                // This chunk references the relationship to the altChunk part.
                altChunk.Id = altChunkId;

                // Add the AltChunk into the document.
                Paragraph refParagraph = refElem != null ? refElem : mainPart.Document.Body.Elements<Paragraph>().Last<Paragraph>();
                // Without a reference paragraph, the chunk goes after the last body paragraph. In
                // that case a body with no paragraphs makes Last throw.
                mainPart.Document.Body.InsertAfter(altChunk, refParagraph);
                // The method returns true whenever it finishes, and failures surface only as
                // exceptions.
                mainPart.Document.Save();
                return true;
            }

            public static string GetFileContentType(string fileName)
            {
                // This value is returned when the extension has no registry key or no "Content
                // Type" value.
                string contentType = "application/octetstream";
                string ext = System.IO.Path.GetExtension(fileName).ToLower();
                // The extension keeps its leading dot, as in ".pdf", which is how extension keys
                // are named under HKEY_CLASSES_ROOT.
                RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(ext);
                if (registryKey != null && registryKey.GetValue("Content Type") != null)
                {
                    contentType = registryKey.GetValue("Content Type").ToString();
                }
                return contentType;
            }

            public static string GetFileType(string fileName, bool returnDescription = false)
            {
                string ext = System.IO.Path.GetExtension(fileName).ToLower();
                // The result falls back in stages. A name with no extension gives "File",
                // "report.pdf" gives "PDF File", and the registry answer is used only when both
                // keys exist.
                string type = "File";
                if (string.IsNullOrEmpty(ext)) return type;
                type = string.Format("{0} File", ext.Substring(1).ToUpper());
                RegistryKey extKey = Registry.ClassesRoot.OpenSubKey(ext);
                if (extKey == null) return type;
                // The extension key's default value names the ProgID key, which is opened next.
                string fileType = Convert.ToString(extKey.GetValue(string.Empty));
                RegistryKey _extKey = Registry.ClassesRoot.OpenSubKey(fileType);
                if (_extKey == null) return type;
                // The ProgID key's default value is its readable description. Without
                // returnDescription, the ProgID itself is returned.
                if (returnDescription)
                {
                    type = Convert.ToString(_extKey.GetValue(string.Empty));
                    return type;
                }
                return fileType;
            }

            public static string GetFileType2(string fileName)
            {
                string partType = "", contentType = "";
                // Lowercasing before taking the extension makes "a.DOCX" yield "docx". Any other
                // extension leaves contentType as "" and returns it.
                var s = System.IO.Path.GetExtension(fileName.ToLower()).Trim('.');
                if (s == "docx") { partType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document"; contentType = "Word.Document.12"; }
                if (s == "xlsx") { partType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"; contentType = "Excel.Sheet.12"; }
                return contentType;
            }

            /// <summary>
            /// add image to header paragraph
            /// </summary>
            public static bool AddImageToHeaderParagraph(WordprocessingDocument docx, Paragraph headerParagraph, string fileName, string align = "left")
            {
                // Missing arguments return false before anything is added to the package.
                if (docx == null || headerParagraph == null || String.IsNullOrEmpty(fileName)) return false;
                // The document must already contain a header part; with none, FirstOrDefault
                // yields null and the next call fails.
                var headerPart = docx.MainDocumentPart.HeaderParts.FirstOrDefault();

                ImagePart imagePart = headerPart.AddImagePart(GetImageType(fileName));
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    imagePart.FeedData(fileStream);
                // Relationship ids belong to the part that owns them, so the drawing must use the
                // id issued by this header part.
                var id = headerPart.GetIdOfPart(imagePart);

                var imgParagraph = CreateImageParagraph(fileName, id);

                // The caller's paragraph must already have ParagraphProperties, because the code
                // sets values on them without checking.
                var ppr = headerParagraph.ParagraphProperties;
                ppr.ParagraphStyleId = new ParagraphStyleId() { Val = "Header" };
                // Alignment is matched on its first letter, ignoring case: "Center" gives Center,
                // "r" gives Right, and any other text, such as "middle", keeps Left.
                var just = JustificationValues.Left;
                if (!string.IsNullOrEmpty(align))
                {
                    if (align.ToLower().StartsWith("c")) just = JustificationValues.Center;
                    if (align.ToLower().StartsWith("r")) just = JustificationValues.Right;
                }
                headerParagraph.ParagraphProperties.Justification = new Justification() { Val = just };

                // The run has to be removed from its temporary paragraph first, because the SDK
                // refuses to append an element that still has a parent.
                var toMove = imgParagraph.Descendants<Run>().First();
                imgParagraph.RemoveChild<Run>(toMove);
                headerParagraph.AppendChild<Run>(toMove);

                // A paragraph not yet placed anywhere is appended to the header, and one already
                // in a tree stays where it is.
                if (headerParagraph.Parent == null)
                {
                    headerPart.Header.AppendChild<Paragraph>(headerParagraph);
                }
                // Saving the header part writes the new run and paragraph changes back to the
                // package.
                headerPart.Header.Save();
                return true;
            }
            /// <summary>
            /// add image to footer paragraph 
            /// </summary>
            public static bool AddImageToFooterParagraph(WordprocessingDocument docx, Paragraph footerParagraph, string fileName, string align = "left")
            {
                // This method follows the same steps as the header version, but works on the first
                // footer part and the "Footer" paragraph style.
                if (docx == null || footerParagraph == null || String.IsNullOrEmpty(fileName)) return false;
                // The document must already contain a footer part, or the image cannot be added.
                var footerPart = docx.MainDocumentPart.FooterParts.FirstOrDefault();
                ImagePart imagePart = footerPart.AddImagePart(GetImageType(fileName));
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    imagePart.FeedData(fileStream);
                var id = footerPart.GetIdOfPart(imagePart);

                var imgParagraph = CreateImageParagraph(fileName, id);

                // The footer paragraph needs existing ParagraphProperties for the style and
                // justification to be set.
                var ppr = footerParagraph.ParagraphProperties;
                ppr.ParagraphStyleId = new ParagraphStyleId() { Val = "Footer" };
                var just = JustificationValues.Left;
                if (!string.IsNullOrEmpty(align))
                {
                    if (align.ToLower().StartsWith("c")) just = JustificationValues.Center;
                    if (align.ToLower().StartsWith("r")) just = JustificationValues.Right;
                }
                footerParagraph.ParagraphProperties.Justification = new Justification() { Val = just };

                // The drawing run is detached from its temporary paragraph before it is appended
                // to the footer paragraph.
                var toMove = imgParagraph.Descendants<Run>().First();
                imgParagraph.RemoveChild<Run>(toMove);
                footerParagraph.AppendChild<Run>(toMove);

                // A footer paragraph without a parent is appended to the footer, and then the
                // footer part is saved.
                if (footerParagraph.Parent == null)
                {
                    footerPart.Footer.AppendChild<Paragraph>(footerParagraph);
                }
                footerPart.Footer.Save();
                return true;
            }

            #endregion
    }
}
