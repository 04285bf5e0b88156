/*
 * Writes footer content, text, empty lines, page breaks, RTF and HTML chunks and hyperlinks into a
 * WordprocessingDocument through the Open XML SDK. Most methods go to the MainDocumentPart, pick a
 * reference paragraph (the one passed in, or else the body's last paragraph) and insert new
 * elements after it, or append them when there is none. RTF and HTML are stored as
 * alternative-format import parts and referenced by an AltChunk element with a GUID-based id,
 * which Word converts when it opens the file. ConvertRTF2HMTL wraps link-like words in RTF
 * hyperlink groups, runs FileHandler.ConvertRtfToHtml, and then turns the escaped anchors in its
 * output back into real ones. The footer, RTF, HTML and hyperlink methods save the part
 * themselves; the text and break helpers leave saving to the caller.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Wordprocessing = DocumentFormat.OpenXml.Wordprocessing;
using System.Text.RegularExpressions;
using System.Text;

namespace Ch.QuaroRa
{
    public partial class WordWrapper
    {
        /// <summary>
        /// Puts the footer strings into a table built by CreateTable from a single inner list, and
        /// appends that table to the first footer part.
        /// </summary>
        public static void AddFooterContent(WordprocessingDocument docx, string[] footer)
        {
            // Only the first footer part is used, so a document with several footers, such as a
            // separate first-page footer, gets the table in just one of them.
            FooterPart fp = docx.MainDocumentPart.FooterParts.FirstOrDefault();
            List<List<string>> data = new List<List<string>>();
            List<string> li = new List<string>();
            foreach (var s in footer)
            {
                li.Add(s);
            }
            data.Add(li);

            Table t = CreateTable(data, "TableGridHeader");
            // The two SetCellAlignment calls use the same single-letter codes as the alignment
            // parsing in the text overload below, "c" for centre and "r" for right.
            SetCellAlignment(t, 1, 2, "c");
            SetCellAlignment(t, 1, 3, "r");

            fp.Footer.Append(t);
            fp.Footer.Save();

        }

        /// <summary>
        /// Adds a text run to the footer's last paragraph and sets that paragraph's style to
        /// "Header" and its alignment from align.
        /// </summary>
        public static void AddFooterContent(WordprocessingDocument docx, string text, string align="left")
        {
            FooterPart fp = docx.MainDocumentPart.FooterParts.FirstOrDefault();

            // GetLastParagraph can return a paragraph that has no parent yet, so the Parent check
            // below appends it only in that case and never adds an existing paragraph a second
            // time.
            Wordprocessing.Paragraph par = GetLastParagraph(fp.Footer);
            Wordprocessing.ParagraphProperties paraProps = par.ParagraphProperties;
            paraProps.ParagraphStyleId = new ParagraphStyleId() { Val = "Header" };

            // Only the first letter matters, and case is ignored: "Right" or "r" gives Right,
            // "centre" or "c" gives Center, and anything else, including "justify", null or "",
            // stays Left.
            Wordprocessing.JustificationValues alignment = Wordprocessing.JustificationValues.Left;
            if (!string.IsNullOrEmpty(align))
            {
                if (align.ToLower().StartsWith("c")) alignment = Wordprocessing.JustificationValues.Center;
                if (align.ToLower().StartsWith("r")) alignment = Wordprocessing.JustificationValues.Right;
            }

            par.ParagraphProperties.Justification = new Wordprocessing.Justification() { Val = alignment };
            AddTextRunToParagraph(par, text);

            if (par.Parent == null)
            {
                fp.Footer.AppendChild(par);
            }

            fp.Footer.Save();
        }

        
        /// <summary>
        /// Adds one piece of content described by textParams, as a hyperlink, as RTF or as plain
        /// text, checked in that order.
        /// </summary>
        public static bool AddTextContent(WordprocessingDocument docx, TextParams textParams)
        {
            MainDocumentPart mainPart = docx.MainDocumentPart;


            Wordprocessing.Paragraph par = null;
            Wordprocessing.Paragraph refPar = null;

            string szText = textParams.Text;


            // With NoParagraph, the body's last paragraph becomes the reference, so the content is
            // inserted after it or built into it instead of standing alone.
            if (textParams.NoParagraph)
            {
                refPar = GetLastParagraph(docx);
            }


            if (textParams.IsHyperlink)
            {
                // The arguments map as url = Hyperlink, label = Text and tooltip = LinkLabel.
                AddHyperlink(docx, textParams.Hyperlink, textParams.Text, textParams.LinkLabel, refPar);
            }
            else if (textParams.IsRTF)
            {
                AddRTFContent(docx, textParams.Text,refPar);
            }
            else
            {
                par = textParams.CreateTextParagraph(refPar);
            }

            
                // Only the plain-text branch sets par, because the hyperlink and RTF paths insert
                // their own elements. The paragraph is appended only if CreateTextParagraph
                // returned it detached.
                if (par != null && par.Parent == null)
                {
                    mainPart.Document.Body.Append(par);
                }
                



            return true;
        }


       

        /// <summary>
        /// Appends content as a run, either to a fresh paragraph at the end of the body or to the
        /// body's last paragraph, depending on newParagraph.
        /// </summary>
        public static bool AddTextContent(WordprocessingDocument docx, string content, bool newParagraph = false, bool newLine = false)
        {
            MainDocumentPart mainPart = docx.MainDocumentPart;

            Wordprocessing.Paragraph par = null;
            if (newParagraph)
                par = AddNewParagraph(mainPart.Document.Body);
            else
                par = GetLastParagraph(mainPart.Document.Body);

            // The run gets empty run properties, so it has no direct formatting of its own.
            // newLine is handed on unchanged to AddTextRunToParagraph.
            RunProperties rp = new RunProperties();

            AddTextRunToParagraph(par, content, rp, newLine);

            return true;
        }

        public static void AddNewLine(WordprocessingDocument docx, System.Drawing.Font font=null)
        {
            // Passes a null font to the element overload, so the empty line always gets its
            // default formatting of Arial at 8 pt.
            AddNewLine(GetDocumentBody(docx),null);
        }

        /// <summary>
        /// Appends an empty paragraph whose font and size decide the height of the blank line.
        /// </summary>
        public static void AddNewLine(OpenXmlElement elem, System.Drawing.Font font = null)
        {
            Wordprocessing.Paragraph par = new Wordprocessing.Paragraph();
            // Word font sizes are in half-points, so 16 means 8 pt. A 10.5 pt font gives 21, and a
            // 10.25 pt font truncates to 20.
            int size = font == null ? 16 : (int)(font.Size * 2.0f);
            string ft = font == null ? "Arial" : font.Name;
            Wordprocessing.RunProperties rp = new Wordprocessing.RunProperties();
            Wordprocessing.Font f = new Wordprocessing.Font() { Name = ft };
            rp.Append(f);
            rp.Append(new Wordprocessing.FontSize() { Val = size.ToString() });

            

            // Spacing before and after is zero, so the blank paragraph adds just one line of the
            // chosen font's height.
            par.Append(new Wordprocessing.ParagraphProperties(
                rp
                , new Wordprocessing.SpacingBetweenLines() { Before="0", After = "0",  LineRule=LineSpacingRuleValues.Auto }
                )
                );
            if (par.Parent == null)
            {
                elem.AppendChild(par);
            }
        }

        public static Wordprocessing.Paragraph AddNewParagraph(WordprocessingDocument docx)
        {
            return AddNewParagraph(GetDocumentBody(docx));

        }

        /// <summary>
        /// The paragraph is created with an empty ParagraphProperties child so that callers can set
        /// par.ParagraphProperties members directly without a null check.
        /// </summary>
        public static Wordprocessing.Paragraph AddNewParagraph(OpenXmlElement elem)
        {
            Wordprocessing.Paragraph par = new Wordprocessing.Paragraph(new Wordprocessing.ParagraphProperties());

            elem.AppendChild(par);

            return par;
        }

        public static void AddPageBreak(WordprocessingDocument docx)
        {
            AddPageBreak(GetDocumentBody(docx));
        }

        /// <summary>
        /// The break is added as a run at the end of the last paragraph, not as a new paragraph, so
        /// anything appended afterwards starts on the next page.
        /// </summary>
        public static void AddPageBreak(OpenXmlElement elem)
        {
            Wordprocessing.Paragraph par = GetLastParagraph(elem);
            Wordprocessing.Run run = new Wordprocessing.Run(new OpenXmlElement[]
            {
              new Break() { Type = BreakValues.Page}
            });

            par.Append(run);
        }


        /// <summary>
        /// Builds an RTF hyperlink group that contains a literal HTML anchor. For example, link "L"
        /// with isEmail gives href "mailto:L" and visible text "L", because the text defaults to
        /// the link and then has "mailto:" removed.
        /// </summary>
        private static string CreateRTFLinkField(string link,string text = "", bool isEmail = false)
        {
            // An empty link yields "", which ConvertRTF2HMTL treats as "no replacement".
            if (string.IsNullOrEmpty(link)) return "";

            link = link.Replace("<", "").Replace(">", "");
            if (isEmail && !link.StartsWith("mailto:"))
            {
                link = "mailto:" + link;
            }

            if (string.IsNullOrEmpty(text))
            {
                text = link;
            }

            text = text.Replace("mailto:", "").Replace("<", "").Replace(">", "");
            // The anchor is plain text inside the RTF. ConvertRTF2HMTL expects it to come out
            // HTML-escaped after conversion and maps it back to live markup.
            string result = @"{\hl{\hlloc " + string.Format("<A HREF=\"{0}\">{1}</A>", link, text) + "}}";

            return result;
        }

        public static bool IsValidEmail(string pText)
        {
            if (!string.IsNullOrEmpty(pText))
            {
                pText = pText.ToLower().Replace("mailto:", "").Replace("<", "").Replace(">", "");

                // The local part is either quoted or starts and ends with a letter or digit, with
                // no two dots in a row. The domain is either a bracketed dotted IPv4 or labels
                // ending in a 2–6 letter top-level part.
                return Regex.IsMatch(pText, @"^(?(\"")(\"".+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
            }
            else return false;
        }
        /// <summary>
        /// Converts RTF to HTML and turns URLs and e-mail addresses into links on the way. It
        /// returns null for empty input, for RTF with pictures or objects, for an empty conversion
        /// result and for any exception.
        /// </summary>
        public static string ConvertRTF2HMTL(string rtfContent)
        {
            string result = null;
            
            try
            {
                if (string.IsNullOrEmpty(rtfContent))
                {
                    return null;
                }

                // Content containing \pict or \object is not converted at all and yields null.
                if(rtfContent.Contains(@"\pict") || rtfContent.Contains(@"\object"))
                {
                    return null;
                }

                Dictionary<string, string> oldnewPair = new Dictionary<string, string>();

                // "@" catches bare e-mail addresses that have no "mailto:" prefix.
                List<string> checktags = new List<string>() { "http:", "https:", "mailto:", "file:", "ftp:", "@" };
                string szRTF = rtfContent;

                // Words are split on spaces only, so a token can still carry RTF control words or
                // punctuation, which the trimming below removes.
                string[] tokenizedRTF = rtfContent.Split(new char[] { ' ' });
                foreach (string tag in checktags)
                {
                    if (szRTF.ToLower().Contains(tag))
                    {
                        foreach (string word in tokenizedRTF)
                        {
                            if (word.ToLower().Contains(tag))
                            {
                                string linktag = word.Trim(new char[] { ' ', (char)39, '\"', ',', ';', '.', '[', ']' });

                                // Cuts at the first backslash to drop a trailing control word. For
                                // example, "http:x\par" becomes "http:x" before it is trimmed
                                // again.
                                if (linktag.Contains('\\'))
                                {
                                    linktag = linktag.Substring(0, linktag.IndexOf('\\'));
                                }
                                linktag = linktag.Trim(new char[] { ' ', (char)39, '\"', ',', ';', '.', '[', ']' });

                                bool isemail = IsValidEmail(linktag);

                                string link = CreateRTFLinkField(linktag, linktag, isemail);
                                // The Contains check skips links already inserted. For example, a
                                // mailto word also matches the "@" tag later on, and without the
                                // check it would be wrapped twice. Replace wraps every occurrence
                                // of linktag.
                                if (!string.IsNullOrEmpty(link) && !rtfContent.Contains(link))
                                {
                                    rtfContent = rtfContent.Replace(linktag, link);
                                    // The key is the anchor in HTML-escaped form with the RTF
                                    // group braces removed, and the value is the raw anchor.
                                    // "\hlloc" is removed before "\hl" so that no stray "loc" is
                                    // left behind.
                                    string key = link.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(@"\hlloc", "").Replace(@"\hl", "").Replace("{", "").Replace("}", "").Trim();
                                    oldnewPair[key] = link.Replace(@"\hlloc", "").Replace(@"\hl", "").Replace("{", "").Replace("}", "").Trim();
                                }
                            }
                        }
                    }
                }
                                
                result = FileHandler.ConvertRtfToHtml(rtfContent);
                if (string.IsNullOrEmpty(result))
                {
                    return null;
                }

                // Swaps each escaped anchor in the converted HTML back to a clickable <A> element.
                if (oldnewPair.Count > 0)
                {
                    foreach (var old in oldnewPair.Keys)
                    {
                        result = result.Replace(old, oldnewPair[old]);
                    }
                }

                // Round-trips the HTML through ISO-8859-1, so characters outside Latin-1 are
                // replaced by the encoding's fallback character.
                Encoding isolatin = Encoding.GetEncoding("ISO-8859-1");
                Encoding u16 = Encoding.Unicode;
                byte[] inbytes = u16.GetBytes(result);
                byte[] outbytes = Encoding.Convert(u16, isolatin, inbytes);
                result = isolatin.GetString(outbytes);

            }
            catch (Exception e)
            {
                string msg = e.Message;
                return null;
            }

            return result;
        }

        /// <summary>
        /// Stores rtfContent as an RTF import part and inserts an AltChunk that points to it, after
        /// a reference paragraph or in place of a paragraph inside pCell.
        /// </summary>
        public static bool AddRTFContent(WordprocessingDocument docx, string rtfContent, OpenXmlElement refElem = null, TableCell pCell=null)
        {

            MainDocumentPart mainPart = docx.MainDocumentPart;

            // A new GUID per call keeps the part id and the AltChunk id unique when several chunks
            // are added to one document.
            string altChunkId = "AltChunkId" + Guid.NewGuid();
            AlternativeFormatImportPart chunk = mainPart.AddAlternativeFormatImportPart(AlternativeFormatImportPartType.Rtf, altChunkId);

            string text = rtfContent;

            // The bytes are ASCII, so any non-ASCII character that is not already written as an
            // RTF escape ends up as '?'.
            using (MemoryStream ms = new MemoryStream(Encoding.ASCII.GetBytes(text)))
            {
                chunk.FeedData(ms);
            }

            AltChunk altChunk = new AltChunk();
            altChunk.Id = altChunkId;
            altChunk.Append(new AltChunkProperties(new NoProof()));

            
            Wordprocessing.Paragraph par = null;

            // refElem is used only if it is a Paragraph. Any other element falls back to the
            // body's last paragraph, or to null when the body has no paragraph.
            if (refElem != null && refElem is Wordprocessing.Paragraph)
            {
                par = refElem as Wordprocessing.Paragraph;
            }
            else
            {
                if (mainPart.Document.Body.Elements<Wordprocessing.Paragraph>().Count() > 0)
                    par = mainPart.Document.Body.Elements<Wordprocessing.Paragraph>().Last();
            }

            if (pCell != null)
            {
                // ReplaceChild needs par to be a direct child of pCell. The paragraph is removed
                // and the chunk takes its place.
                pCell.ReplaceChild(altChunk, par);
            }
            else if (par == null)
                mainPart.Document.Body.Append(altChunk);
            else
            {
                try
                {
                    // Body.InsertAfter needs par to be a direct child of the body. For a paragraph
                    // nested deeper, for example in a table cell, it throws, and the fallback
                    // inserts the chunk beside par in its own parent.
                    mainPart.Document.Body.InsertAfter(altChunk, par);
                }
                catch
                {
                    par.InsertAfterSelf(altChunk);
                }
            }

            mainPart.Document.Save();

            return true;
        }


        /// <summary>
        /// Works like AddRTFContent for HTML, with a selectable byte encoding and without the
        /// table-cell option.
        /// </summary>
        public static bool AddHTMLContent(WordprocessingDocument docx, string htmlContent, OpenXmlElement refElem = null, Encoding encoding = null)
        {

            MainDocumentPart mainPart = docx.MainDocumentPart;

            string altChunkId = "AltChunkId" + Guid.NewGuid();
            AlternativeFormatImportPart chunk = mainPart.AddAlternativeFormatImportPart(AlternativeFormatImportPartType.Html, altChunkId);

            // With the default ASCII, non-ASCII characters become '?', so callers with such text
            // must pass an encoding such as Encoding.UTF8.
            if (encoding == null)
            {
                encoding = Encoding.ASCII;
            }

            using (MemoryStream ms = new MemoryStream(encoding.GetBytes(htmlContent)))
            {
                chunk.FeedData(ms);
            }

            AltChunk altChunk = new AltChunk();
            altChunk.Id = altChunkId;
            altChunk.Append(new AltChunkProperties(new NoProof()));
            
            Wordprocessing.Paragraph par = null;

            if (refElem != null && refElem is Wordprocessing.Paragraph)
            {
                par = refElem as Wordprocessing.Paragraph;
            }
            else
            {
                if (mainPart.Document.Body.Elements<Wordprocessing.Paragraph>().Count() > 0)
                    par = mainPart.Document.Body.Elements<Wordprocessing.Paragraph>().Last();
            }

            if (par == null)
                mainPart.Document.Body.Append(altChunk);
            else
            {
                try
                {
                    mainPart.Document.Body.InsertAfter(altChunk, par);
                }
                catch
                {
                    par.InsertAfterSelf(altChunk);
                }
            }

            mainPart.Document.Save();

            return true;
        }

        /// <summary>
        /// Registers url as an external hyperlink relationship and adds a new paragraph holding a
        /// Hyperlink run that uses the relationship id.
        /// </summary>
        public static bool AddHyperlink(WordprocessingDocument docx, string url, string urlLabel= null, string urlTip = null, OpenXmlElement refElem = null, bool kindRelativ = false)
        {
            MainDocumentPart mainPart = docx.MainDocumentPart;

            // "file:" URLs are rewritten by FileHandler.ConvertFileToLink before the Uri is built.
            if (url.ToLower().StartsWith("file:"))
            {
                url = FileHandler.ConvertFileToLink(url);
            }

            //add hyperlink
            Uri uri = null;

            // Without kindRelativ, new Uri(url) needs an absolute URI and throws on a relative
            // string.
            if (kindRelativ)
            {
                uri = new Uri(url, UriKind.Relative);
            }
            else
            {
                uri = new Uri(url);
            }

            HyperlinkRelationship hr = mainPart.AddHyperlinkRelationship(uri, true);
            string id = hr.Id;

            // The label defaults to the URL, and the tooltip defaults to the label.
            if (string.IsNullOrEmpty(urlLabel))
            {
                urlLabel = url;
            }

            if (string.IsNullOrEmpty(urlTip))
            {
                urlTip = urlLabel;
            }


            //add paragraph
            Wordprocessing.Paragraph par = new Wordprocessing.Paragraph(new Wordprocessing.ParagraphProperties(new Wordprocessing.Indentation() { Left = "60" }), new Wordprocessing.Hyperlink(new Wordprocessing.Run(new Wordprocessing.RunProperties(new Wordprocessing.NoProof(), new Wordprocessing.RunStyle() { Val = "Hyperlink" }), new Wordprocessing.Text(urlLabel))) { History = true, Id = id, Tooltip = urlTip });

            // The new paragraph has a 60-twip left indent and the "Hyperlink" run style. It goes
            // after refElem when that is a Paragraph, otherwise after the body's last paragraph,
            // otherwise at the end of the body.
            Wordprocessing.Paragraph refPar = null;
            if (refElem != null && refElem is Wordprocessing.Paragraph)
            {
                refPar = refElem as Wordprocessing.Paragraph;
            }
            else if (mainPart.Document.Body.Elements<Wordprocessing.Paragraph>().Count() > 0)
            {
                refPar = mainPart.Document.Body.Elements<Wordprocessing.Paragraph>().Last();
            }
            // InsertAfter here has no fallback, so refPar must be a direct child of the body.
            if (refPar == null)
            {
                mainPart.Document.Body.Append(par);
            }
            else
                mainPart.Document.Body.InsertAfter(par, refPar);

            mainPart.Document.Save();

            return true;
        }
    }
}
