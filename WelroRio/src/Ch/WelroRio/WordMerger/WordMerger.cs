/*
 * Models bookmarks and REF/IF fields in a Word document opened through the Open XML SDK, and
 * rewrites their content with merge values. BookmarkXML finds the runs between a bookmark's start
 * and end markers and replaces the first run's text with a new value. The new value goes in as
 * plain runs, or as RTF through WordWrapper when WordLoader.IsRtf accepts it. The same value is
 * then pushed to every ReferenceXML registered through AddReference. ReferenceXML normalizes a
 * field instruction into REF#name# tokens, tracks which referenced names are still unresolved, and
 * replaces the field element with formatted text once the last name arrives. Both types share the
 * static CreateRunForText overloads, which turn text containing line breaks and tabs into a single
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

using Ionic.Zip;

using Ch.QuaroRa;
using A = DocumentFormat.OpenXml.Drawing;

namespace Ch.WelroRio.WordMerger
{
    /// <summary>
    /// Wraps one bookmark through its BookmarkStart and BookmarkEnd elements; the content walks go
    /// from Start along NextSibling until End, so if End is not a sibling of Start they run to the
    /// end of Start's parent.
    /// </summary>
    public class BookmarkXML
    {
        public WordLoader PLoader { get; set; }
        public string Id = "";
        public string Name = "";
        public BookmarkStart Start = null;
        public BookmarkEnd End = null;
        public string Text = "";
        /// <summary>
        /// Set by ReplaceText when the bookmark's run holds a form field, so a caller can tell a
        /// skipped bookmark from a replaced one.
        /// </summary>
        public bool Ignored { get; set; } = false;
        /// <summary>
        /// Captured from the rewritten run in ReplaceText and reused as the formatting of the
        /// replacement run.
        /// </summary>
        public RunProperties RunProps = null;

        /// <summary>
        /// Every Run between Start and End in document order; index 0 is the run ReplaceText
        /// rewrites, and later entries holding text are deleted after a replacement. Stays null
        /// when built with the loader-only constructor.
        /// </summary>
        public List<Run> RunList = null;
        /// <summary>
        /// Fields that display this bookmark's value; ReplaceText forwards each new value to them.
        /// </summary>
        public List<ReferenceXML> RefFields = new List<ReferenceXML>();

        public BookmarkXML(WordLoader pLoader = null)
        {
            this.PLoader = pLoader;
            this.Ignored = false;
        }
        /// <summary>
        /// Text is read only after Start and End are assigned, because GetText depends on both;
        /// without an end marker Text and RunList stay empty.
        /// </summary>
        public BookmarkXML(BookmarkStart start, BookmarkEnd end = null, WordLoader pLoader = null)
        {
            this.PLoader = pLoader;
            this.Id = (string)start.Id;
            this.Name = (string)start.Name;
            this.Start = start;
            this.End = end;
            this.Text = GetText();
            this.Ignored = false;
            this.RunList = new List<Run>();
            if (Start != null && End != null)
            {
                for (var sibling = Start.NextSibling(); sibling != null && sibling != End; sibling = sibling.NextSibling())
                {
                    if (sibling is Run)
                    {
                        this.RunList.Add((Run)sibling);
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates are found with Contains, which for this class compares references; returns
        /// false when the field was already registered.
        /// </summary>
        public bool AddReference(ReferenceXML refField)
        {
            if (!this.RefFields.Contains(refField))
            {
                RefFields.Add(refField);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Returns the first Text child of the first run between the markers, or an empty string
        /// when there is no such run or it has no Text.
        /// </summary>
        public string GetText()
        {
            string s = "";
            Run r = FindTextRun();
            if (r != null)
            {
                Text t = r.GetFirstChild<Text>();
                if (t != null)
                    s = t.Text;
            }
            return s;
        }
        /// <summary>
        /// Only direct siblings are scanned, so runs nested inside other containers between the
        /// markers are not found.
        /// </summary>
        public Run FindTextRun()
        {
            Run r = null;
            if (Start != null && End != null)
            {
                for (var sibling = Start.NextSibling(); sibling != null && sibling != End; sibling = sibling.NextSibling())
                {
                    if (sibling is Run)
                    {
                        r = (Run)sibling;
                        break;
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Returns the first RunProperties anywhere under the text run, or null.
        /// </summary>
        public RunProperties FindRunProperties()
        {
            RunProperties props = null;
            Run r = FindTextRun();
            if (r != null && r.Descendants<RunProperties>().Count() > 0)
            {
                props = r.Descendants<RunProperties>().First();
            }
            return props;
        }

        /// <summary>
        /// Replaces the bookmark's visible value. With a text run present, that run is rewritten
        /// and, for a non-empty value, replaced by a fresh run or RTF content carrying its
        /// formatting; with no run, a new run is inserted after Start. Extra text runs are then
        /// removed and registered references updated. Returns true when content was written or the
        /// bookmark was ignored.
        /// </summary>
        public bool ReplaceText(string newText)
        {
            if (string.IsNullOrEmpty(newText))
                newText = "";
            bool bProceed = false;
            Run r = FindTextRun();
            if (r != null)
            {
                Text t = r.GetFirstChild<Text>();
                // Field instruction keywords that mark the run as a form field.
                List<string> FORMS = new List<string> { "FORMTEXT", "FORMCHECKBOX", "FORMTEXT", "FILLIN" };
                FormFieldData ffd = null;
                if (r.Descendants<FormFieldData>().Count() > 0)
                    ffd = r.Descendants<FormFieldData>().First();
                FieldCode fcode = r.GetFirstChild<FieldCode>();
                SimpleField sf = r.GetFirstChild<SimpleField>();
                // Form fields are left untouched: the bookmark is flagged as ignored and true is
                // returned without updating the references.
                if (ffd != null)
                {
                    LoggerIG.Warn(typeof(WordMergerXML), "Textmarke wird ignoriert: " + Name, LoggerIG.Priority.INFO);
                    Ignored = true;
                    return true;
                }
                if (fcode != null && FORMS.Contains(fcode.Text.Trim()))
                {
                    LoggerIG.Warn(typeof(WordMergerXML), "Textmarke wird ignoriert: " + Name, LoggerIG.Priority.INFO);
                    Ignored = true;
                    return true;
                }
                if (sf != null && FORMS.Contains(((string)sf.Instruction).ToString().Trim()))
                {
                    LoggerIG.Warn(typeof(WordMergerXML), "Textmarke wird ignoriert: " + Name, LoggerIG.Priority.INFO);
                    Ignored = true;
                    return true;
                }

                if (t != null)
                {
                    // Formatting is captured only when the run has a Text child; otherwise
                    // RunProps keeps its previous value.
                    if (r.Descendants<RunProperties>().Count() > 0)
                    {
                        RunProps = r.Descendants<RunProperties>().First();
                    }
                    t.Text = newText;
                }
                else if (newText != "")
                {
                    r.Append(new Text(newText));
                }
                Text = newText;
                bProceed = true;
                // For an empty value the original run stays in place with any Text emptied; only a
                // non-empty value replaces the run.
                if (!string.IsNullOrEmpty(newText))
                {
                    if (WordLoader.IsRtf(newText) && PLoader != null)
                    {
                        PLoader.PDocumentX.MainDocumentPart.Document.Save();
                        WordWrapper.AddRTFContent(PLoader.PDocumentX, newText, r.Parent);
                    }
                    else
                    {
                        // RunProps is typed RunProperties, so the overload that clones these
                        // properties is chosen.
                        Run r2 = CreateRunForText(newText, RunProps);
                        r.InsertAfterSelf(r2);
                    }
                    // The old run is removed only after its replacement is placed, since r is the
                    // anchor for InsertAfterSelf and r.Parent the target for RTF content.
                    r.Remove();
                }
            }
            else
            {
                if (WordLoader.IsRtf(newText) && PLoader != null)
                {
                    bProceed = WordWrapper.AddRTFContent(PLoader.PDocumentX, newText, Start.Parent);
                }
                else
                {
                    // With bReplace false nothing between the markers is deleted; a new run is
                    // placed right after Start.
                    bProceed = InsertText(newText, false);
                }
            }
            // RunList[0] is the run handled above; later runs carrying text would otherwise remain
            // beside the new value, for example old text split over several runs. Runs without
            // text, such as field markers, are kept.
            if (bProceed && RunList.Count > 1)
            {
                for(int i=1; i<RunList.Count;i++)
                {
                    Run r1 = RunList[i];
                    if (r1.Descendants<Text>().Count() > 0)
                    {
                        r1.Remove();
                    }
                }
            }
            // References receive the raw value; each applies its own date format and substitution.
            if (bProceed && RefFields.Count > 0)
            {
                foreach (ReferenceXML rXml in RefFields)
                {
                    rXml.ReplaceText(newText, this);
                }
            }
            return bProceed;
        }

        /// <summary>
        /// With bReplace true, every sibling between Start and End except nested bookmark markers
        /// is removed first. An empty value then only clears Text; otherwise one run is inserted
        /// after Start. Returns false only when Start is null.
        /// </summary>
        public bool InsertText(string newText, bool bReplace = true)
        {
            if (Start == null)
                return false;
            if (string.IsNullOrEmpty(newText))
                newText = "";

            if (bReplace)
            {
                OpenXmlElement n = this.Start.NextSibling();
                OpenXmlElement n1;
                while (n != null && n != this.End)
                {
                    n1 = n.NextSibling();
                    if (!(n is BookmarkStart) && !(n is BookmarkEnd))
                        n.Remove();
                    n = n1;
                }
            }
            if (newText == "")
            {
                Text = newText;
                return true;
            }

            // Start is passed as an OpenXmlElement, so the run takes the first RunProperties under
            // Start or, failing that, the paragraph mark's run properties.
            this.Start.Parent.InsertAfter(CreateRunForText(newText, this.Start), this.Start);
            Text = newText;
            return true;
        }

        /// <summary>
        /// Chooses formatting for a new run from a placeholder: the XML of its first descendant
        /// RunProperties, else the paragraph mark run properties of its parent paragraph, else
        /// none.
        /// </summary>
        public static Run CreateRunForText(string text, OpenXmlElement placeHolder = null)
        {
            string runPropsXml = null;
            if (placeHolder != null && placeHolder.Descendants<RunProperties>().Count() > 0)
            {
                runPropsXml = placeHolder.Descendants<RunProperties>().First().OuterXml;
            }
            else
            {
                if (placeHolder != null && placeHolder.Parent is Paragraph)
                {
                    Paragraph p = (Paragraph)placeHolder.Parent;
                    runPropsXml = p.ParagraphProperties?.ParagraphMarkRunProperties?.OuterXml;
                }
            }
            return CreateRunForText(text, runPropsXml);
        }

        /// <summary>
        /// Parses run properties from their outer XML; a null or empty string gives a run without
        /// properties.
        /// </summary>
        public static Run CreateRunForText(string text, string runPropsXml = null)
        {
            RunProperties props = null;
            if (!string.IsNullOrEmpty(runPropsXml))
            {
                props = new RunProperties(runPropsXml);
            }
            return CreateRunForText(text, props);
        }
        /// <summary>
        /// Builds one run from text: line breaks become Break elements, tabs become TabChar
        /// elements and each piece a space-preserving Text. Example: "a\tb\r\n  c" gives Text a,
        /// TabChar, Text b, Break, Text c, since leading spaces of each line after the first are
        /// trimmed.
        /// </summary>
        public static Run CreateRunForText(string text, RunProperties runProps = null)
        {
            Run r = new Run();
            if (runProps != null)
            {
                // Cloned because an element that already has a parent cannot be appended to
                // another one.
                r.Append(runProps.Clone());
            }
            if (string.IsNullOrEmpty(text))
            {
                return r;
            }

            // CRLF and LFCR pairs are folded to LF before splitting; a lone CR stays in the text.
            text = text.Replace("\r\n", "\n").Replace("\n\r", "\n");
            string[] paras = text.Split(new string[] { "\n" }, StringSplitOptions.None);
            bool isFirst = true;
            foreach (string para in paras)
            {
                if(!isFirst) 
                    r.Append(new Break());
                string para_ = isFirst ? para : para.TrimStart(new Char[] { ' ' });
                isFirst = false;
                bool isFirst_ = true;                
                string[] segmentsTab = para_.Split(new string[] { "\t" }, StringSplitOptions.None);
                foreach (string segmentTab in segmentsTab)
                {
                    if(!isFirst_)
                        r.Append(new TabChar());
                    Text textNode = new Text(segmentTab) { Space = SpaceProcessingModeValues.Preserve };
                    r.Append(textNode);
                    isFirst_ = false;
                }
            }
            return r;
        }
    }

    /// <summary>
    /// Wraps a simple field whose instruction refers to bookmarks. The constructor rewrites the
    /// instruction so each referenced name appears as REF#name#, and ReplaceText substitutes values
    /// until no names are unresolved, then swaps the field for the final text.
    /// </summary>
    public class ReferenceXML
    {
        public string Id = "";
        public string FieldName = "";
        public SimpleField RefField = null;
        public string InstrText = "";
        public bool IsIF = false;
        /// <summary>
        /// Set only for instructions starting with "IF "; it evaluates the condition once all
        /// referenced values are supplied.
        /// </summary>
        public RefIFCase IFCase = null;
        public bool CharFormat = false;
        public bool MergeFormat = false;
        /// <summary>
        /// Collected from the \@ switch and applied to substituted values in FormatDate.
        /// </summary>
        public string DateFormat = "";
        /// <summary>
        /// Collected from the \# switch.
        /// </summary>
        public string NumberFormat = "";
        public bool IsResolved { get; set; }
        public WordLoader PLoader { get; set; }

        /// <summary>
        /// Every distinct bookmark name in the instruction, in order of appearance.
        /// </summary>
        public List<string> IncludedRefNamen = new List<string>();
        /// <summary>
        /// Names still awaiting a value; ReplaceText removes entries and finishes the field when
        /// this is empty.
        /// </summary>
        public List<string> UnResolvedRefNamen = new List<string>();

        /// <summary>
        /// Serialized run properties given by the caller; ReplaceText uses index 0 as default,
        /// index 1 for plain references and the IF result index for IF fields.
        /// </summary>
        private List<string> runPropList = null;
        string REFMARKER = "REF";

        public ReferenceXML(WordLoader pLoader = null)
        {
            this.PLoader = pLoader;
            this.IsResolved = false;

        }

        /// <summary>
        /// The instruction defaults to the field's own instruction when none is given.
        /// </summary>
        public ReferenceXML(string fieldName, SimpleField refField, string instrText = "", List<string> runPropList=null, WordLoader pLoader = null)
        {
            this.PLoader = pLoader;
            this.FieldName = fieldName;
            this.RefField = refField;
            this.InstrText = instrText;
            this.IsResolved = false;
            this.runPropList = runPropList;

            if (string.IsNullOrEmpty(this.InstrText) && this.RefField != null)
            {
                this.InstrText = this.RefField.Instruction;
            }
            // Normalizes spacing so switches join their argument, e.g. REF Name \* MERGEFORMAT
            // becomes REF Name \*MERGEFORMAT, while quotes are kept apart from \* and \@ gets a
            // space before its quoted format.
            this.InstrText = InstrText.Replace("  ", " ").Replace(" \\ ", " \\* ").Replace("\\* ", "\\*").Replace("\"\\*", "\" \\*").Replace("\\@\"","\\@ \"").Trim();

            // These flags are read before CleanInstr, which drops format switches from InstrText.
            this.MergeFormat = this.InstrText.ToUpper().Contains("\\*MERGEFORMAT");
            this.CharFormat = this.InstrText.ToUpper().Contains("\\*CHARFORMAT");

            CleanInstr();

            // Traced for REF Name \*MERGEFORMAT: CleanInstr leaves REF#Name#, the token starts
            // with REF#, the rest Name# is cut at its first # and Name is recorded as included and
            // unresolved.
            string[] instrList = this.InstrText.Split(new char[] { ' ' });
            foreach (string instrItem in instrList)
            {
                string item = instrItem.Trim(new Char[] { '"' }).Trim();                
                if (item.StartsWith(REFMARKER +"#"))
                {
                    string name = item.Substring(REFMARKER.Length + 1);
                    if (name.Contains("#") && name.Length > 2)
                    {
                        name = name.Split(new char[] { '#' })[0];
                    }
                    if (!this.IncludedRefNamen.Contains(name))
                    {
                        this.IncludedRefNamen.Add(name);
                        this.UnResolvedRefNamen.Add(name);
                    }
                }
            }
            // CleanInstr writes IF followed by a space, so an IF field keeps this prefix.
            this.IsIF = this.InstrText.StartsWith("IF ");
            if (this.IsIF)
            {
                this.IFCase = new RefIFCase(InstrText, this.FieldName);
            }
        }



        /// <summary>
        /// Rewrites InstrText token by token. A REF keyword and its following name are joined into
        /// REF#name#, and \h and blank tokens are dropped. The \@ and \# arguments go into
        /// DateFormat and NumberFormat up to a token ending in a quote. \* switches are dropped,
        /// keeping only separators, line breaks, tabs and a closing quote from their arguments.
        /// prev holds the previous token or the pending switch kind.
        /// </summary>
        public void CleanInstr()
        {
            string[] instrList = this.InstrText.Split(new char[] { ' ' });
            string[] SEPARATORS = { "IF", "REF", "=", "\"\"", "\"", ".", ",", "/" };
            string text = "";
            string prev = "";
            string currentRef = "";

            foreach (string istr in instrList)
            {
                if (istr.Trim() == "" && !istr.Equals("\r\n"))
                {
                    continue;
                }
                if (istr.Equals("\\h"))
                {
                    continue;
                }                
                if (prev.Equals("NFORMAT"))
                {
                    this.NumberFormat = (this.NumberFormat + " " + istr).Replace("\"", "");
                    this.NumberFormat = this.NumberFormat.Trim();
                    if (istr.EndsWith("\""))
                        prev = "";
                }
                else if (prev.Equals("DFORMAT"))
                {
                    this.DateFormat = (this.DateFormat + " " + istr).Replace("\"", "");
                    this.DateFormat = this.DateFormat.Trim();
                    if (istr.EndsWith("\""))
                        prev = "";
                }
                else if (prev.Equals("FORMAT") && !SEPARATORS.Contains(istr) && !istr.StartsWith("\""))
                {
                    if (istr.Contains("\r\n"))
                        text = text.TrimEnd(new Char[] { ' ' }) + "\r\n ";
                    if (istr.Contains("\t"))
                        text = text.TrimEnd(new Char[] { ' ' }) + "\t ";
                    if (istr.EndsWith("\""))
                    {
                        if(!text.Trim().EndsWith("\""))
                            text = text.TrimEnd(new Char[] { ' ' }) + "\" ";
                        prev = "";
                    }
                    else
                    {
                        string istr1 = istr.Replace(currentRef, "").Trim();
                        if (SEPARATORS.Contains(istr1))
                            text = text.TrimEnd(new Char[] { ' ' }) + istr1 + " ";
                    }
                }
                else if (istr.StartsWith("\\*"))
                {
                    prev = "FORMAT";
                }
                else if (istr.StartsWith("\\@"))
                {
                    prev = "DFORMAT";
                }
                else if (istr.StartsWith("\\#"))
                {
                    prev = "NFORMAT";
                }
                else
                {
                    // A later bare repeat of the current reference name, not preceded by REF, is
                    // skipped.
                    if (istr.TrimEnd(new char[] { '"' }).Trim().Equals(currentRef) && currentRef != "" && !prev.Equals(REFMARKER))
                    {
                        continue;
                    }
                    if (istr.Equals("\r\n") || istr.Equals("\t"))
                    {
                        text = text.TrimEnd(new Char[] { ' ' }) + istr + " ";
                    }
                    else { 
                        // A lone quote is pulled against the preceding text unless that text
                        // already ends with one, and REF or IF is pulled against an opening quote.
                        if (istr.Equals("\"") && !text.Trim().EndsWith("\""))
                            text = text.TrimEnd(new Char[] { ' ' });
                        if (text.Trim().EndsWith(" \"") && !istr.StartsWith("\"") && (istr.Equals(REFMARKER) || istr.Equals("IF")))
                            text = text.TrimEnd(new Char[] { ' ' });
                        text += istr;
                        if (istr.Equals(REFMARKER))
                        {
                            text += "#";
                        }
                        else if (prev.Equals(REFMARKER))
                        {
                            text += "# ";
                            currentRef = istr;
                        }
                        else
                        {
                            text += " ";
                        }
                    }                    
                    prev = istr;
                }
            }
            InstrText = text.Trim();
        }        
        /// <summary>
        /// Substitutes one bookmark value. Returns false when the instruction has no REF# token or
        /// the bookmark is not referenced, and true at once when that name was already resolved.
        /// Otherwise returns true only when this value was the last missing one and the field has
        /// been replaced.
        /// </summary>
        public bool ReplaceText(string text, BookmarkXML refBookmark = null)
        {
            if (string.IsNullOrEmpty(this.InstrText) || !this.InstrText.Contains(REFMARKER + "#"))
                return false;
            if (string.IsNullOrEmpty(text))
                text = "";
            if (refBookmark != null && !this.IncludedRefNamen.Contains(refBookmark.Name))
            {
                return false;
            }
            RunProperties prop = null;
            bool bResolved = true;
            string val = text;
            if (this.DateFormat != "")
            {
                val = FormatDate(text, this.DateFormat);
            }
            // Without a bookmark, the field's own name is used as the reference name.
            string refName = (refBookmark == null)? FieldName: refBookmark.Name;

            if(!this.UnResolvedRefNamen.Contains(refName))
            {
                return true;
            }

            if (this.IsIF)
            {
                this.IFCase.ReplaceRefText(refName, val);
                bResolved = this.IFCase.ErrorCount == 0;
            }
            else
            {
                // Plain references substitute straight into the instruction, e.g. REF#Name# with
                // value 12 becomes 12.
                val = this.InstrText.Replace(REFMARKER + "#" + refName +"#", val);
            }

            if (bResolved)
            {
                this.UnResolvedRefNamen.Remove(refName);
                bResolved = this.UnResolvedRefNamen.Count == 0;
                // While names are still missing, the partly substituted instruction is kept so
                // later calls substitute into it.
                if (this.UnResolvedRefNamen.Count == 0)
                {
                    if(this.runPropList != null && this.runPropList.Count>0)
                    prop = new RunProperties(this.runPropList[0]);
                    if (this.IsIF)
                    {
                        val = this.IFCase.Resolve();
                        if (this.IFCase.ResultIdx > 0 && this.runPropList != null && IFCase.ResultIdx < runPropList.Count)
                        {
                            prop = new RunProperties(this.runPropList[this.IFCase.ResultIdx]);
                        }
                    }
                    else
                    {
                        if(this.runPropList != null && this.runPropList.Count > 1)
                        prop = new RunProperties(this.runPropList[1]);
                    }                    
                }
                else if (!this.IsIF)
                {
                    this.InstrText = val;
                }                
            }

            if (bResolved)
            {
                if (prop != null)
                {
                    if (val.Trim() != "")
                    {
                        // White font colour or hidden formatting is dropped for a non-blank value,
                        // so the inserted text stays visible.
                        if ((prop.Color != null && prop.Color.Val == "FFFFFF") || prop.Vanish != null)
                            prop = null;
                    }
                }
                if (WordLoader.IsRtf(val) && this.PLoader != null)
                {
                    WordWrapper.AddRTFContent(this.PLoader.PDocumentX, val, this.RefField.Parent);
                } else
                {
                    Run r = BookmarkXML.CreateRunForText(val, prop);
                    this.RefField.InsertAfterSelf(r);
                }
                
                // The field is removed only after the replacement is placed beside it or into its
                // parent.
                this.RefField.Remove();
                this.IsResolved = true;
            }
            return bResolved;
        }
        /// <summary>
        /// An empty input becomes today's long date string before formatting; if parsing or
        /// formatting fails, the error is logged and the unformatted string returned.
        /// </summary>
        public string FormatDate(string sdate, string sformat)
        {
            string val = sdate;
            if (string.IsNullOrEmpty(val))
            {
                val = DateTime.Now.ToLongDateString();
            }            
            if (!string.IsNullOrEmpty(sformat))
            {
                DateTime d = new DateTime();
                try
                {
                    d = DateTime.Parse(val);
                    // The format goes into a composite format item, so dd.MM.yyyy becomes
                    // {0:dd.MM.yyyy}.
                    val = string.Format("{0:" + sformat +"}", d);
                }
                catch(Exception e)
                {
                    LoggerIG.Error(this, "Fehler beim Konvertieren des Datums: " + e.Message);
                }
                
            }
            return val;
        }

        /// <summary>
        /// Appends after a space without rerunning CleanInstr or updating the referenced names.
        /// </summary>
        public void AppendText(string text)
        {
            this.InstrText = this.InstrText + " " + text;
        }
    }
}
