// Stand-in for Microsoft Excel (Microsoft.Office.Interop.Excel): workbooks are .xlsx files handled by
// ClosedXML; an Excel 2003 XML workbook (.xml) is read by a small reader of its own and saved as .xlsx
// under its name. SaveAs writes .xlsx, .csv, .txt (tab separated), .html or .pdf (plain text pages); PrintOut
// writes a PDF (PrToFileName, else a file in the folder named by OFFICE_PRINT_FOLDER). Excel is reachable
// as "Excel.Application" and by its class id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    using Excel = Microsoft.Office.Interop.Excel;
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }
    public enum XlBordersIndex { xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlCutCopyMode { xlCopy = 1, xlCut = 2 }
    public enum XlDeleteShiftDirection { xlShiftUp = -4162, xlShiftToLeft = -4159 }
    public enum XlFileFormat { xlCSV = 6, xlTextWindows = 20, xlUnicodeText = 42, xlHtml = 44, xlXMLSpreadsheet = 46, xlOpenXMLWorkbook = 51, xlWorkbookDefault = 51, xlOpenXMLWorkbookMacroEnabled = 52, xlExcel8 = 56, xlTypePDF = 57, xlWorkbookNormal = -4143, xlCurrentPlatformText = -4158 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignCenterAcrossSelection = 7, xlHAlignDistributed = -4117, xlHAlignFill = 5, xlHAlignGeneral = 1, xlHAlignJustify = -4130, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlInsertFormatOrigin { xlFormatFromLeftOrAbove = 0, xlFormatFromRightOrBelow = 1 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlLineStyle { xlContinuous = 1, xlDash = -4115, xlDashDot = 4, xlDashDotDot = 5, xlDot = -4118, xlDouble = -4119, xlLineStyleNone = -4142, xlSlantDashDot = 13 }
    public enum XlOrder { xlDownThenOver = 1, xlOverThenDown = 2 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlPaperSize { xlPaperA4 = 9, xlPaperA5 = 11 }
    public enum XlPattern { xlPatternNone = -4142, xlPatternSolid = 1 }
    public enum XlPivotFieldOrientation { xlHidden = 0, xlRowField = 1, xlColumnField = 2, xlPageField = 3, xlDataField = 4 }
    public enum XlPivotTableSourceType { xlDatabase = 1 }
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlTextQualifier { xlTextQualifierDoubleQuote = 1, xlTextQualifierNone = -4142, xlTextQualifierSingleQuote = 2 }
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignDistributed = -4117, xlVAlignJustify = -4130, xlVAlignTop = -4160 }
    public enum XlWindowState { xlMaximized = -4137, xlMinimized = -4140, xlNormal = -4143 }
    public enum XlWindowView { xlNormalView = 1, xlPageBreakPreview = 2, xlPageLayoutView = 3 }

    /// <summary>Gives Application its own Application property (a class cannot declare a member named like itself).</summary>
    public abstract class _Application { public Application Application { get { return (Application)this; } } }

    [ComVisible(true), ProgId("Excel.Application"), Guid("00024500-0000-0000-C000-000000000046")]
    public class Application : _Application
    {
        private Workbook active;
        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get { return active; } internal set { active = value; } }
        public Worksheet ActiveSheet { get { return active == null ? null : active.ActiveSheet; } }
        public Sheets Sheets { get { return active == null ? null : active.Worksheets; } }
        public Window ActiveWindow { get; } = new Window();
        /// <summary>The range last selected (Range.Select, Worksheet.Select).</summary>
        public Range Selection { get; internal set; }
        /// <summary>
        /// Only stored here, so no window appears, while in Excel setting it to true shows the
        /// application window.
        /// </summary>
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;
        /// <summary>
        /// Always 0 in this stub, while Excel gives the handle of its main window.
        /// </summary>
        public int Hwnd { get { return 0; } }
        public string TemplatesPath { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates") + Path.DirectorySeparatorChar; } }
        public XlCutCopyMode CutCopyMode { get; set; }
        public double CentimetersToPoints(double Centimeters) { return Centimeters * 72.0 / 2.54; }
        /// <summary>
        /// Closes every workbook without saving, whatever DisplayAlerts holds; with DisplayAlerts
        /// true, Excel first asks whether to save changed workbooks, and this stub never reads
        /// DisplayAlerts.
        /// </summary>
        public void Quit() { foreach (Workbook w in Workbooks.PList.ToArray()) w.Close(false); }
    }

    public class Window
    {
        public XlWindowView View { get; set; } = XlWindowView.xlNormalView;
        public object Zoom { get; set; } = 100;
        public XlWindowState WindowState { get; set; }
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application app;
        internal readonly List<Workbook> PList = new List<Workbook>();
        internal Workbooks(Application pApp) { app = pApp; }
        public int Count { get { return PList.Count; } }
        public Workbook this[object Index] { get { return Index is int ? PList[(int)Index - 1] : PList.First(w => w.Name == (string)Index); } }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
        internal Workbook Attach(Workbook pBook) { PList.Add(pBook); app.ActiveWorkbook = pBook; return pBook; }
        public Workbook Add(object Template = null)
        {
            string t = Template as string;
            return Attach(new Workbook(app, string.IsNullOrEmpty(t) ? new XLWorkbook() : new XLWorkbook(t), null));
        }
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null,
            object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null,
            object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // ReadOnly, Password, Format and the other options are ignored, while Excel opens the
            // file read-only when ReadOnly is true and uses Password to open a protected workbook.
            string ext = Path.GetExtension(Filename).ToLowerInvariant();
            if (ext == ".csv" || ext == ".txt") { OpenText(Filename, null, null, null, null, null, null, ext == ".txt", null, ext == ".csv" ? (object)null : null); return app.ActiveWorkbook; }
            if (ext == ".xml") return Attach(new Workbook(app, ReadXmlSpreadsheet(Filename), Path.GetFullPath(Filename)));
            return Attach(new Workbook(app, new XLWorkbook(Filename), Path.GetFullPath(Filename)));
        }
        /// <summary>Reads an Excel 2003 XML workbook (SpreadsheetML): its sheets, column widths, cells with their values, bold font and number format, and merged cells.</summary>
        private static XLWorkbook ReadXmlSpreadsheet(string pFile)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            XElement root = XDocument.Load(pFile).Root;
            var styles = root.Elements(ss + "Styles").Elements(ss + "Style").ToDictionary(x => (string)x.Attribute(ss + "ID"));
            var wb = new XLWorkbook();
            foreach (var sheet in root.Elements(ss + "Worksheet"))
            {
                var ws = wb.Worksheets.Add(Excel.Worksheet.SafeName((string)sheet.Attribute(ss + "Name") ?? ""));
                var table = sheet.Element(ss + "Table");
                if (table == null) continue;
                int r = 0, c = 0;
                foreach (var col in table.Elements(ss + "Column"))
                {
                    c = (int?)col.Attribute(ss + "Index") ?? c + 1;
                    if (col.Attribute(ss + "Width") != null) ws.Column(c).Width = (double)col.Attribute(ss + "Width") / 5.25;    // points to characters
                }
                foreach (var row in table.Elements(ss + "Row"))
                {
                    r = (int?)row.Attribute(ss + "Index") ?? r + 1;
                    c = 0;
                    foreach (var cell in row.Elements(ss + "Cell"))
                    {
                        c = (int?)cell.Attribute(ss + "Index") ?? c + 1;
                        IXLCell xc = ws.Cell(r, c);
                        // Only the Data value is read, not the cell's ss:Formula attribute, while
                        // Excel loads the formula.
                        var data = cell.Element(ss + "Data");
                        string type = data == null ? null : (string)data.Attribute(ss + "Type");
                        if (type == "Number") xc.Value = double.Parse(data.Value, CultureInfo.InvariantCulture);
                        else if (type == "DateTime") xc.Value = DateTime.Parse(data.Value, CultureInfo.InvariantCulture);
                        else if (type == "Boolean") xc.Value = data.Value == "1";
                        else if (data != null) xc.SetValue(data.Value);
                        XElement style;
                        if (cell.Attribute(ss + "StyleID") != null && styles.TryGetValue((string)cell.Attribute(ss + "StyleID"), out style))
                        {
                            // Only bold is taken from a style, while Excel also applies its other
                            // font settings, alignment, borders and fill.
                            if (style.Elements(ss + "Font").Any(f => (string)f.Attribute(ss + "Bold") == "1")) xc.Style.Font.Bold = true;
                            string format = style.Elements(ss + "NumberFormat").Select(f => (string)f.Attribute(ss + "Format")).FirstOrDefault();
                            if (format == "General Date") xc.Style.NumberFormat.NumberFormatId = 22;
                            else if (format == "Short Date") xc.Style.NumberFormat.NumberFormatId = 14;
                            else if (format != null) xc.Style.NumberFormat.Format = format;
                        }
                        int across = (int?)cell.Attribute(ss + "MergeAcross") ?? 0, down = (int?)cell.Attribute(ss + "MergeDown") ?? 0;
                        if (across + down > 0) ws.Range(r, c, r + down, c + across).Merge();
                        c += across;
                    }
                }
            }
            return wb;
        }
        /// <summary>Reads a delimited text file (tab, semicolon or comma, as requested or as the first line shows) into a new workbook.</summary>
        public void OpenText(string Filename, object Origin = null, object StartRow = null, object DataType = null, object TextQualifier = null, object ConsecutiveDelimiter = null,
            object Tab = null, object Semicolon = null, object Comma = null, object Space = null, object Other = null, object OtherChar = null, object FieldInfo = null,
            object TextVisualLayout = null, object DecimalSeparator = null, object ThousandsSeparator = null, object TrailingMinusNumbers = null, object Local = null)
        {
            // StartRow, DataType, ConsecutiveDelimiter, Space, Other, OtherChar, FieldInfo and the
            // separator options are ignored; in Excel, StartRow skips leading lines and FieldInfo
            // sets each column's data type.
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(Excel.Worksheet.SafeName(Path.GetFileNameWithoutExtension(Filename)));
            string[] lines = File.ReadAllLines(Filename, Encoding.Default);
            char sep = Tab is bool && (bool)Tab ? '\t' : Semicolon is bool && (bool)Semicolon ? ';' : Comma is bool && (bool)Comma ? ','
                : lines.Length > 0 && lines[0].Contains('\t') ? '\t' : lines.Length > 0 && lines[0].Contains(';') ? ';' : ',';
            bool quotes = !(TextQualifier is XlTextQualifier && (XlTextQualifier)TextQualifier == XlTextQualifier.xlTextQualifierNone);
            for (int r = 0; r < lines.Length; r++)
            {
                // This is a plain split, so a quoted field that contains the separator is cut in
                // two, where Excel keeps it in one cell.
                string[] cells = lines[r].Split(sep);
                for (int c = 0; c < cells.Length; c++)
                {
                    string v = quotes ? cells[c].Trim('"') : cells[c];
                    double d;
                    if (double.TryParse(v, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) ws.Cell(r + 1, c + 1).Value = d; else ws.Cell(r + 1, c + 1).SetValue(v);
                }
            }
            Attach(new Workbook(app, wb, Path.GetFullPath(Filename)));
        }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        private static int counter;
        internal XLWorkbook PBook;
        private string fullName;
        internal Worksheet PActive;
        internal Workbook(Application pApp, XLWorkbook pBook, string pFullName)
        {
            Application = pApp;
            PBook = pBook;
            if (PBook.Worksheets.Count == 0) PBook.Worksheets.Add("Tabelle1");
            fullName = pFullName ?? "Mappe" + (++counter);
            Worksheets = new Sheets(this);
        }
        public Application Application { get; private set; }
        public string FullName { get { return fullName; } }
        public string Name { get { return System.IO.Path.GetFileName(fullName); } }
        public string Path { get { return System.IO.Path.IsPathRooted(fullName) ? System.IO.Path.GetDirectoryName(fullName) : ""; } }
        public Sheets Worksheets { get; private set; }
        public Sheets Sheets { get { return Worksheets; } }
        public Worksheet ActiveSheet { get { return PActive ?? (PActive = Worksheets[1]); } }
        /// <summary>
        /// Only the default branch of SaveAs sets it, and no edit clears it, while Excel sets Saved
        /// to false on every change.
        /// </summary>
        public bool Saved { get; set; }
        public void Activate() { Application.ActiveWorkbook = this; }
        public void Protect(object Password = null, object Structure = null, object Windows = null)
        {
            PBook.Protect(Structure is bool && (bool)Structure, Windows is bool && (bool)Windows, Password as string);
        }
        public void Unprotect(object Password = null) { PBook.Unprotect(Password as string); }
        public void Save() { SaveAs(fullName); }
        /// <summary>Writes the workbook; the format follows FileFormat, else the file extension.</summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null,
            object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null, object AddToMru = null,
            object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode,
            // ConflictResolution and TextCodepage are ignored, while Excel uses Password to
            // encrypt the file.
            string file = System.IO.Path.GetFullPath((string)Filename);
            string ext = System.IO.Path.GetExtension(file).ToLowerInvariant();
            int fmt = FileFormat is int || FileFormat is Enum ? Convert.ToInt32(FileFormat) : ext == ".csv" ? 6 : ext == ".txt" ? 42 : ext == ".pdf" ? 57 : ext == ".htm" || ext == ".html" ? 44 : 51;
            var rows = ActiveSheet.Lines();
            // Only the default branch updates FullName and Saved, while Excel's SaveAs to CSV,
            // text or HTML also gives the workbook the new file's name.
            switch (fmt)
            {
                case (int)XlFileFormat.xlCSV:
                    // Fields are joined without quoting, so a value holding the separator or a
                    // quote breaks the row, while Excel encloses such fields in quotes.
                    File.WriteAllLines(file, rows.Select(r => string.Join(Local is bool && (bool)Local ? CultureInfo.CurrentCulture.TextInfo.ListSeparator : ",", r)), Encoding.Default); break;
                case (int)XlFileFormat.xlTextWindows: case (int)XlFileFormat.xlUnicodeText: case (int)XlFileFormat.xlCurrentPlatformText:
                    File.WriteAllLines(file, rows.Select(r => string.Join("\t", r)), fmt == 42 ? Encoding.Unicode : Encoding.Default); break;
                case (int)XlFileFormat.xlTypePDF:
                    OfficeFiles.WritePdf(file, new List<List<string>> { rows.Select(r => string.Join("  ", r)).ToList() }); break;
                case (int)XlFileFormat.xlHtml:
                    File.WriteAllText(file, "<html><body><table>" + string.Concat(rows.Select(r => "<tr>" + string.Concat(r.Select(c => "<td>" + System.Net.WebUtility.HtmlEncode(c) + "</td>")) + "</tr>\n")) + "</table></body></html>"); break;
                // xlExcel8 and xlXMLSpreadsheet also end here as an .xlsx package, where Excel
                // writes a binary Excel 97-2003 file or an XML Spreadsheet 2003 file.
                default:
                    // always an .xlsx package, also under the name of a workbook opened from another format (Excel 2003 XML)
                    if (ext == ".xlsx" || ext == ".xlsm") PBook.SaveAs(file); else using (FileStream fs = File.Create(file)) PBook.SaveAs(fs);
                    fullName = file;
                    Saved = true;
                    break;
            }
        }
        /// <summary>ExportAsFixedFormat (0 = PDF) as a late-bound (dynamic) caller names it.</summary>
        public void ExportAsFixedFormat(object Type, object Filename) { SaveAs(Filename, XlFileFormat.xlTypePDF); }
        /// <summary>Prints the active sheet as a PDF file.</summary>
        public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null, object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null, object IgnorePrintAreas = null)
        {
            // From, To, Copies, Preview, ActivePrinter, PrintToFile and Collate are ignored and
            // nothing reaches a printer; Excel prints the pages, and it writes printer output to
            // PrToFileName only when PrintToFile is true.
            string file = PrToFileName as string;
            if (string.IsNullOrEmpty(file)) file = OfficeFiles.PrintFile(Name);
            OfficeFiles.WritePdf(file, Worksheets.Cast<Worksheet>().Select(w => w.Lines().Select(r => string.Join("  ", r)).ToList()).ToList());
        }
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // With SaveChanges omitted nothing is saved, while Excel, with DisplayAlerts true,
            // first asks whether to save a changed workbook.
            if (SaveChanges is bool && (bool)SaveChanges) { if (Filename is string) SaveAs(Filename); else Save(); }
            Application.Workbooks.PList.Remove(this);
            Application.ActiveWorkbook = Application.Workbooks.PList.LastOrDefault();
            PBook.Dispose();
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook book;
        internal Sheets(Workbook pBook) { book = pBook; }
        public int Count { get { return book.PBook.Worksheets.Count; } }
        public Worksheet this[object Index]
        {
            get
            {
                IXLWorksheet ws = Index is int ? book.PBook.Worksheet((int)Index) : book.PBook.Worksheet((string)Index);
                return new Worksheet(book, ws);
            }
        }
        public IEnumerator GetEnumerator() { return book.PBook.Worksheets.Select(w => new Worksheet(book, w)).ToList().GetEnumerator(); }
        /// <summary>A new sheet before Before, after After, or at the front.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // Without Before or After the sheet goes first, where Excel puts it before the active
            // sheet; Count and Type are ignored, while Excel adds Count sheets.
            int pos = After is Worksheet ? ((Worksheet)After).PSheet.Position + 1 : Before is Worksheet ? ((Worksheet)Before).PSheet.Position : 1;
            int n = book.PBook.Worksheets.Count + 1;
            string name = "Tabelle" + n;
            while (book.PBook.Worksheets.Contains(name)) name = "Tabelle" + (++n);
            Worksheet w = new Worksheet(book, book.PBook.Worksheets.Add(name, pos));
            book.PActive = w;
            return w;
        }
        /// <summary>Deletes the sheets; as in Excel, the last sheet of a workbook stays.</summary>
        public void Delete()
        {
            if (book.PBook.Worksheets.Count <= 1) throw new COMException("A workbook must contain at least one visible worksheet.");
            while (book.PBook.Worksheets.Count > 1) book.PBook.Worksheets.Delete(book.PBook.Worksheets.Count);
            book.PActive = null;
        }
    }

    public class Worksheet
    {
        internal readonly Workbook PBook;
        internal readonly IXLWorksheet PSheet;
        internal Worksheet(Workbook pBook, IXLWorksheet pSheet) { PBook = pBook; PSheet = pSheet; }
        internal static string SafeName(string pName) { string n = new string(pName.Where(c => "[]*?/\\:".IndexOf(c) < 0).ToArray()); return n.Length > 31 ? n.Substring(0, 31) : n.Length == 0 ? "Tabelle1" : n; }
        public override bool Equals(object obj) { return obj is Worksheet && ((Worksheet)obj).PSheet == PSheet; }
        public override int GetHashCode() { return PSheet.GetHashCode(); }
        public Application Application { get { return PBook.Application; } }
        public string Name { get { return PSheet.Name; } set { PSheet.Name = value; } }
        public Range Cells { get { return new Range(this, PSheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber), Excel.Range.Kind.Cells); } }
        public Range Rows { get { return new Range(this, PSheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber), Excel.Range.Kind.Rows); } }
        public Range Columns { get { return new Range(this, PSheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber), Excel.Range.Kind.Columns); } }
        public RangeAccessor Range { get { return new RangeAccessor(this); } }
        public Range get_Range(object Cell1, object Cell2 = null) { return Range[Cell1, Cell2]; }
        /// <summary>The used cells, or A1 on an empty sheet.</summary>
        public Range UsedRange { get { var u = PSheet.RangeUsed(); return new Range(this, u ?? PSheet.Range(1, 1, 1, 1), Excel.Range.Kind.Cells); } }
        public PageSetup PageSetup { get { return new PageSetup(PSheet.PageSetup); } }
        public void Activate() { PBook.PActive = this; PBook.Activate(); }
        public void Select(object Replace = null) { Activate(); Application.Selection = UsedRange; }
        public void Delete()
        {
            if (PBook.PBook.Worksheets.Count <= 1) throw new COMException("A workbook must contain at least one visible worksheet.");
            if (Equals(PBook.PActive)) PBook.PActive = null;
            PSheet.Delete();
        }
        /// <summary>A copy of the sheet before Before or after After.</summary>
        public void Copy(object Before = null, object After = null)
        {
            int n = 2;
            while (PBook.PBook.Worksheets.Contains(SafeName(Name + " (" + n + ")"))) n++;
            // Without Before or After the copy is appended to this workbook, while Excel puts it
            // into a new workbook.
            int pos = After is Worksheet ? ((Worksheet)After).PSheet.Position + 1 : Before is Worksheet ? ((Worksheet)Before).PSheet.Position : PBook.PBook.Worksheets.Count + 1;
            PBook.PActive = new Worksheet(PBook, PSheet.CopyTo(SafeName(Name + " (" + n + ")"), pos));
        }
        /// <summary>Pastes the range last copied (Range.Copy) at Destination, or at A1.</summary>
        public void Paste(object Destination = null, object Link = null)
        {
            Range src = Excel.Range.PClipboard;
            if (src == null) return;
            // Range.Copy without Destination fills one static slot shared by all workbooks, not
            // the system clipboard as in Excel; when nothing has been copied Paste does nothing,
            // and without Destination it pastes at A1 instead of at the selection.
            IXLCell at = Destination is Range ? ((Range)Destination).PRange.FirstCell() : PSheet.Cell(1, 1);
            at.Value = src.PRange;
        }
        /// <summary>A range by A1 address or defined name; null when the text names none.</summary>
        public object Evaluate(object Name)
        {
            // Only A1 addresses and defined names are resolved; Excel also evaluates formulas and
            // other expressions and returns an error value where this stub returns null.
            string n = Convert.ToString(Name);
            IXLRange r = null;
            try { r = PSheet.Range(n); } catch { }
            if (r == null) { IXLNamedRange nr = PSheet.NamedRanges.FirstOrDefault(x => x.Name == n) ?? PBook.PBook.NamedRanges.FirstOrDefault(x => x.Name == n); if (nr != null) r = nr.Ranges.First(); }
            return r == null ? null : new Range(new Worksheet(PBook, r.Worksheet), r, Excel.Range.Kind.Cells);
        }
        /// <summary>A pivot table of SourceData on a new sheet (which becomes active).</summary>
        public object PivotTableWizard(object SourceType = null, object SourceData = null, object TableDestination = null, object TableName = null, object RowGrand = null,
            object ColumnGrand = null, object SaveData = null, object HasAutoFormat = null, object AutoPage = null, object Reserved = null, object BackgroundQuery = null,
            object OptimizeCache = null, object PageFieldOrder = null, object PageFieldWrapCount = null, object ReadData = null, object Connection = null)
        {
            Range src = (Range)SourceData;
            // SourceType and TableDestination are ignored, and the table always goes to A3 of a
            // new sheet after this one, while Excel places it at TableDestination when one is
            // given.
            Worksheet target = (Worksheet)PBook.Worksheets.Add(null, this);
            IXLPivotTable pt = target.PSheet.PivotTables.Add(TableName as string ?? "PivotTable1", target.PSheet.Cell(3, 1), src.PRange);
            pt.ShowGrandTotalsRows = !(RowGrand is bool) || (bool)RowGrand;
            pt.ShowGrandTotalsColumns = !(ColumnGrand is bool) || (bool)ColumnGrand;
            target.Activate();
            return new PivotTable(pt, src);
        }
        /// <summary>The sheet's used cells as text, row by row.</summary>
        internal List<List<string>> Lines()
        {
            var u = PSheet.RangeUsed();
            if (u == null) return new List<List<string>>();
            return u.Rows().Select(r => r.Cells(1, u.ColumnCount()).Select(c => c.GetFormattedString()).ToList()).ToList();
        }
    }

    /// <summary>The Range[Cell1, Cell2] property of a worksheet.</summary>
    public class RangeAccessor
    {
        private readonly Worksheet ws;
        internal RangeAccessor(Worksheet pSheet) { ws = pSheet; }
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                IXLRange a = Cell1 is Range ? ((Range)Cell1).PRange : ws.PSheet.Range((string)Cell1);
                if (Cell2 == null || Cell2 is System.Reflection.Missing) return new Range(ws, a, Range.Kind.Cells);
                IXLRange b = Cell2 is Range ? ((Range)Cell2).PRange : ws.PSheet.Range((string)Cell2);
                int r1 = Math.Min(a.RangeAddress.FirstAddress.RowNumber, b.RangeAddress.FirstAddress.RowNumber), c1 = Math.Min(a.RangeAddress.FirstAddress.ColumnNumber, b.RangeAddress.FirstAddress.ColumnNumber);
                int r2 = Math.Max(a.RangeAddress.LastAddress.RowNumber, b.RangeAddress.LastAddress.RowNumber), c2 = Math.Max(a.RangeAddress.LastAddress.ColumnNumber, b.RangeAddress.LastAddress.ColumnNumber);
                return new Range(ws, ws.PSheet.Range(r1, c1, r2, c2), Range.Kind.Cells);
            }
        }
    }

    public class Range : IEnumerable
    {
        internal enum Kind { Cells, Rows, Columns }
        internal static Range PClipboard;
        internal readonly Worksheet PSheet;
        internal readonly IXLRange PRange;
        private readonly Kind kind;
        internal Range(Worksheet pSheet, IXLRange pRange, Kind pKind) { PSheet = pSheet; PRange = pRange; kind = pKind; }
        /// <summary>Whole columns or rows take the style as columns or rows (through the range ClosedXML would style each of their cells).</summary>
        private IXLStyle Style
        {
            get
            {
                IXLRangeAddress a = PRange.RangeAddress;
                if (a.FirstAddress.RowNumber == 1 && a.LastAddress.RowNumber == XLHelper.MaxRowNumber) return PSheet.PSheet.Columns(a.FirstAddress.ColumnNumber, a.LastAddress.ColumnNumber).Style;
                if (a.FirstAddress.ColumnNumber == 1 && a.LastAddress.ColumnNumber == XLHelper.MaxColumnNumber) return PSheet.PSheet.Rows(a.FirstAddress.RowNumber, a.LastAddress.RowNumber).Style;
                return PRange.Style;
            }
        }
        public Application Application { get { return PSheet.Application; } }
        public Worksheet Worksheet { get { return PSheet; } }
        public int Row { get { return PRange.RangeAddress.FirstAddress.RowNumber; } }
        public int Column { get { return PRange.RangeAddress.FirstAddress.ColumnNumber; } }
        public int Count { get { return kind == Kind.Rows ? PRange.RowCount() : kind == Kind.Columns ? PRange.ColumnCount() : PRange.RowCount() * PRange.ColumnCount(); } }
        public IEnumerator GetEnumerator() { return PRange.Cells().Select(c => (object)new Range(PSheet, c.AsRange(), Kind.Cells)).ToList().GetEnumerator(); }
        /// <summary>Cells[row, column] relative to the range; on Rows or Columns one index picks a whole row or column. Setting it sets the value.</summary>
        public object this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = value; }
        }
        private Range At(object pRow, object pCol)
        {
            bool one = pCol == null || pCol is System.Reflection.Missing;
            int r0 = Row, c0 = Column, i = Convert.ToInt32(pRow);
            if (one && kind == Kind.Rows) return new Range(PSheet, PSheet.PSheet.Range(r0 + i - 1, c0, r0 + i - 1, PRange.RangeAddress.LastAddress.ColumnNumber), Kind.Cells);
            if (one && kind == Kind.Columns) return new Range(PSheet, PSheet.PSheet.Range(r0, c0 + i - 1, PRange.RangeAddress.LastAddress.RowNumber, c0 + i - 1), Kind.Cells);
            if (one) { int w = PRange.ColumnCount(); return new Range(PSheet, PSheet.PSheet.Cell(r0 + (i - 1) / w, c0 + (i - 1) % w).AsRange(), Kind.Cells); }
            return new Range(PSheet, PSheet.PSheet.Cell(r0 + i - 1, c0 + Convert.ToInt32(pCol) - 1).AsRange(), Kind.Cells);
        }
        public Range EntireRow { get { return new Range(PSheet, PSheet.PSheet.Range(Row, 1, PRange.RangeAddress.LastAddress.RowNumber, XLHelper.MaxColumnNumber), Kind.Rows); } }
        public Range EntireColumn { get { return new Range(PSheet, PSheet.PSheet.Range(1, Column, XLHelper.MaxRowNumber, PRange.RangeAddress.LastAddress.ColumnNumber), Kind.Columns); } }
        public Range Rows { get { return new Range(PSheet, PRange, Kind.Rows); } }
        public Range Columns { get { return new Range(PSheet, PRange, Kind.Columns); } }

        #region values
        private static object Out(object v, bool pDatesAsNumbers) { return v is DateTime && pDatesAsNumbers ? ((DateTime)v).ToOADate() : v is string && (string)v == "" ? null : v; }
        private object Read(bool pDates)
        {
            if (PRange.RowCount() == 1 && PRange.ColumnCount() == 1) return Out(PRange.FirstCell().Value, pDates);
            int rows = PRange.RowCount(), cols = PRange.ColumnCount();
            Array a = Array.CreateInstance(typeof(object), new[] { rows, cols }, new[] { 1, 1 });
            for (int r = 1; r <= rows; r++) for (int c = 1; c <= cols; c++) a.SetValue(Out(PRange.Cell(r, c).Value, pDates), r, c);
            return a;
        }
        private void Write(object pValue)
        {
            // A one-dimensional array is given to every cell as a single value, while Excel
            // spreads its items along the row.
            Array a = pValue as Array;
            if (a != null && a.Rank == 2)
            {
                int lr = a.GetLowerBound(0), lc = a.GetLowerBound(1);
                for (int r = 0; r < a.GetLength(0); r++) for (int c = 0; c < a.GetLength(1); c++) Set(PRange.Cell(r + 1, c + 1), a.GetValue(r + lr, c + lc));
            }
            else foreach (IXLCell c in PRange.Cells()) Set(c, pValue);
        }
        private static void Set(IXLCell pCell, object pValue)
        {
            if (pValue == null || pValue is DBNull) pCell.Value = "";
            else if (pValue is string && ((string)pValue).StartsWith("=")) pCell.FormulaA1 = ((string)pValue).Substring(1);
            else if (pValue is string) pCell.SetValue((string)pValue);
            else pCell.Value = pValue;
        }
        public object Value2 { get { return Read(true); } set { Write(value); } }
        public object Value { get { return Read(false); } set { Write(value); } }
        public object get_Value(object RangeValueDataType = null) { return Read(false); }
        public void set_Value(object RangeValueDataType, object value) { Write(value); }
        /// <summary>
        /// Gives only the first cell's text, while Excel returns null when the cells of the range
        /// show different text.
        /// </summary>
        public object Text { get { return PRange.FirstCell().GetFormattedString(); } }
        public object Formula
        {
            // Gives only the first cell's formula, while Excel gives an array of formulas for a
            // range of several cells.
            get { IXLCell c = PRange.FirstCell(); return c.HasFormula ? "=" + c.FormulaA1 : Convert.ToString(c.Value, CultureInfo.InvariantCulture); }
            set { Write(value); }
        }
        public object NumberFormat { get { return Style.NumberFormat.Format; } set { Style.NumberFormat.Format = Convert.ToString(value); } }
        /// <summary>The address, e.g. "A$1" or "$A$1:$B$2".</summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            // ReferenceStyle, External and RelativeTo are ignored, so the result is always in A1
            // style with no workbook or sheet name.
            bool ra = !(RowAbsolute is bool) || (bool)RowAbsolute, ca = !(ColumnAbsolute is bool) || (bool)ColumnAbsolute;
            Func<IXLAddress, string> f = a => (ca ? "$" : "") + a.ColumnLetter + (ra ? "$" : "") + a.RowNumber;
            var ad = PRange.RangeAddress;
            return ad.FirstAddress.Equals(ad.LastAddress) ? f(ad.FirstAddress) : f(ad.FirstAddress) + ":" + f(ad.LastAddress);
        }
        #endregion

        #region format
        public Font Font { get { return new Font(Style.Font); } }
        public Interior Interior { get { return new Interior(Style.Fill); } }
        public Borders Borders { get { return new Borders(PRange); } }
        public object HorizontalAlignment
        {
            // Gives ClosedXML's alignment value, not an XlHAlign constant as Excel does;
            // VerticalAlignment reads back the same way.
            get { return Style.Alignment.Horizontal; }
            set
            {
                switch ((XlHAlign)Convert.ToInt32(value))
                {
                    case XlHAlign.xlHAlignCenter: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; break;
                    case XlHAlign.xlHAlignCenterAcrossSelection: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.CenterContinuous; break;
                    case XlHAlign.xlHAlignDistributed: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Distributed; break;
                    case XlHAlign.xlHAlignFill: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Fill; break;
                    case XlHAlign.xlHAlignJustify: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Justify; break;
                    case XlHAlign.xlHAlignLeft: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left; break;
                    case XlHAlign.xlHAlignRight: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right; break;
                    default: Style.Alignment.Horizontal = XLAlignmentHorizontalValues.General; break;
                }
            }
        }
        public object VerticalAlignment
        {
            get { return Style.Alignment.Vertical; }
            set
            {
                switch ((XlVAlign)Convert.ToInt32(value))
                {
                    case XlVAlign.xlVAlignCenter: Style.Alignment.Vertical = XLAlignmentVerticalValues.Center; break;
                    case XlVAlign.xlVAlignDistributed: Style.Alignment.Vertical = XLAlignmentVerticalValues.Distributed; break;
                    case XlVAlign.xlVAlignJustify: Style.Alignment.Vertical = XLAlignmentVerticalValues.Justify; break;
                    case XlVAlign.xlVAlignTop: Style.Alignment.Vertical = XLAlignmentVerticalValues.Top; break;
                    default: Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom; break;
                }
            }
        }
        public object WrapText { get { return Style.Alignment.WrapText; } set { Style.Alignment.WrapText = Convert.ToBoolean(value); } }
        public object ShrinkToFit { get { return Style.Alignment.ShrinkToFit; } set { Style.Alignment.ShrinkToFit = Convert.ToBoolean(value); } }
        public object IndentLevel { get { return Style.Alignment.Indent; } set { Style.Alignment.Indent = Convert.ToInt32(value); } }
        /// <summary>
        /// Kept on this Range object only: it is not applied to the cells, and a new Range for the
        /// same cells reads null, while Excel keeps it in the cell format.
        /// </summary>
        public object AddIndent { get; set; }
        public object MergeCells { get { return PRange.IsMerged(); } set { if (Convert.ToBoolean(value)) PRange.Merge(); else PRange.Unmerge(); } }
        public object ColumnWidth
        {
            get { return PSheet.PSheet.Column(Column).Width; }
            // At most 1001 columns get the width here (and in RowHeight at most 10001 rows get the
            // height), where Excel sets every column or row of the range.
            set { for (int c = Column; c <= Math.Min(PRange.RangeAddress.LastAddress.ColumnNumber, Column + 1000); c++) PSheet.PSheet.Column(c).Width = Convert.ToDouble(value); }
        }
        public object RowHeight
        {
            get { return PSheet.PSheet.Row(Row).Height; }
            set { for (int r = Row; r <= Math.Min(PRange.RangeAddress.LastAddress.RowNumber, Row + 10000); r++) PSheet.PSheet.Row(r).Height = Convert.ToDouble(value); }
        }
        /// <summary>
        /// Always fits column widths, even when called on Rows, where Excel fits the row heights.
        /// </summary>
        public object AutoFit() { PSheet.PSheet.Columns(Column, Math.Min(PRange.RangeAddress.LastAddress.ColumnNumber, Column + 1000)).AdjustToContents(); return true; }
        #endregion

        #region edit
        public object Select() { Application.Selection = this; return true; }
        public object Clear() { PRange.Clear(); return true; }
        public object Copy(object Destination = null)
        {
            if (Destination is Range) ((Range)Destination).PRange.FirstCell().Value = PRange;
            else PClipboard = this;
            return true;
        }
        /// <summary>Inserts cells of the range's size, shifting the others down or right.</summary>
        public object Insert(object Shift = null, object CopyOrigin = null)
        {
            bool right = Shift is XlInsertShiftDirection && (XlInsertShiftDirection)Shift == XlInsertShiftDirection.xlShiftToRight;
            if (kind == Kind.Rows || (!right && PRange.ColumnCount() == XLHelper.MaxColumnNumber)) PSheet.PSheet.Row(Row).InsertRowsAbove(PRange.RowCount());
            else if (kind == Kind.Columns || right && PRange.RowCount() == XLHelper.MaxRowNumber) PSheet.PSheet.Column(Column).InsertColumnsBefore(PRange.ColumnCount());
            else if (right) PRange.InsertColumnsBefore(PRange.ColumnCount());
            else PRange.InsertRowsAbove(PRange.RowCount());
            return true;
        }
        public object Delete(object Shift = null)
        {
            bool left = Shift is XlDeleteShiftDirection && (XlDeleteShiftDirection)Shift == XlDeleteShiftDirection.xlShiftToLeft;
            PRange.Delete(left ? XLShiftDeletedCells.ShiftCellsLeft : XLShiftDeletedCells.ShiftCellsUp);
            return true;
        }
        #endregion
    }

    public class Font
    {
        private readonly IXLFont f;
        internal Font(IXLFont pFont) { f = pFont; }
        public object Bold { get { return f.Bold; } set { f.Bold = Convert.ToBoolean(value); } }
        public object Italic { get { return f.Italic; } set { f.Italic = Convert.ToBoolean(value); } }
        public object Strikethrough { get { return f.Strikethrough; } set { f.Strikethrough = Convert.ToBoolean(value); } }
        /// <summary>
        /// Reads back as a bool, and any style other than none, double included, is set as single,
        /// while Excel returns and keeps XlUnderlineStyle values.
        /// </summary>
        public object Underline { get { return f.Underline != XLFontUnderlineValues.None; } set { f.Underline = (value is bool ? (bool)value : Convert.ToInt32(value) != -4142) ? XLFontUnderlineValues.Single : XLFontUnderlineValues.None; } }
        public object Name { get { return f.FontName; } set { f.FontName = Convert.ToString(value); } }
        public object Size { get { return f.FontSize; } set { f.FontSize = Convert.ToDouble(value); } }
        public object FontStyle
        {
            get { return (f.Bold ? "Bold " : "") + (f.Italic ? "Italic" : ""); }
            set { string s = Convert.ToString(value); f.Bold = s.Contains("Bold"); f.Italic = s.Contains("Italic"); }
        }
        /// <summary>An OLE color (0x00BBGGRR).</summary>
        public object Color { get { return ExcelColors.ToOle(f.FontColor); } set { f.FontColor = ExcelColors.FromOle(value); } }
    }

    public class Interior
    {
        private readonly IXLFill f;
        internal Interior(IXLFill pFill) { f = pFill; }
        public object Color { get { return ExcelColors.ToOle(f.BackgroundColor); } set { f.PatternType = XLFillPatternValues.Solid; f.BackgroundColor = ExcelColors.FromOle(value); } }
        public object PatternColor { get { return ExcelColors.ToOle(f.PatternColor); } set { f.PatternColor = ExcelColors.FromOle(value); } }
        public object Pattern { get { return f.PatternType == XLFillPatternValues.None ? XlPattern.xlPatternNone : XlPattern.xlPatternSolid; } set { f.PatternType = (XlPattern)Convert.ToInt32(value) == XlPattern.xlPatternNone ? XLFillPatternValues.None : XLFillPatternValues.Solid; } }
    }

    internal static class ExcelColors
    {
        internal static int ToOle(XLColor pColor) { try { var c = pColor.Color; return c.R | (c.G << 8) | (c.B << 16); } catch { return 0; } }
        internal static XLColor FromOle(object pValue) { int v = Convert.ToInt32(pValue); return XLColor.FromArgb(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF); }
    }

    public class Borders
    {
        private readonly IXLRange r;
        internal Borders(IXLRange pRange) { r = pRange; }
        public Border this[XlBordersIndex Index] { get { return new Border(r, Index); } }
    }

    public class Border
    {
        private readonly IXLRange r;
        private readonly XlBordersIndex side;
        /// <summary>
        /// Each Borders[...] access makes a new Border with these defaults and reads nothing from
        /// the cells, so LineStyle and Weight report the defaults or the last value set on this
        /// object, not the cells' border as Excel does.
        /// </summary>
        private XlLineStyle style = XlLineStyle.xlContinuous;
        private XlBorderWeight weight = XlBorderWeight.xlThin;
        internal Border(IXLRange pRange, XlBordersIndex pSide) { r = pRange; side = pSide; }
        private void Apply()
        {
            XLBorderStyleValues v;
            switch (style)
            {
                case XlLineStyle.xlLineStyleNone: v = XLBorderStyleValues.None; break;
                case XlLineStyle.xlDash: v = weight == XlBorderWeight.xlMedium ? XLBorderStyleValues.MediumDashed : XLBorderStyleValues.Dashed; break;
                case XlLineStyle.xlDashDot: v = weight == XlBorderWeight.xlMedium ? XLBorderStyleValues.MediumDashDot : XLBorderStyleValues.DashDot; break;
                case XlLineStyle.xlDashDotDot: v = weight == XlBorderWeight.xlMedium ? XLBorderStyleValues.MediumDashDotDot : XLBorderStyleValues.DashDotDot; break;
                case XlLineStyle.xlDot: v = XLBorderStyleValues.Dotted; break;
                case XlLineStyle.xlDouble: v = XLBorderStyleValues.Double; break;
                case XlLineStyle.xlSlantDashDot: v = XLBorderStyleValues.SlantDashDot; break;
                default: v = weight == XlBorderWeight.xlHairline ? XLBorderStyleValues.Hair : weight == XlBorderWeight.xlMedium ? XLBorderStyleValues.Medium : weight == XlBorderWeight.xlThick ? XLBorderStyleValues.Thick : XLBorderStyleValues.Thin; break;
            }
            IXLBorder b = r.Style.Border;
            switch (side)
            {
                case XlBordersIndex.xlEdgeLeft: r.FirstColumn().Style.Border.LeftBorder = v; break;
                case XlBordersIndex.xlEdgeRight: r.LastColumn().Style.Border.RightBorder = v; break;
                case XlBordersIndex.xlEdgeTop: r.FirstRow().Style.Border.TopBorder = v; break;
                case XlBordersIndex.xlEdgeBottom: r.LastRow().Style.Border.BottomBorder = v; break;
                // Both inside indices set ClosedXML's InsideBorder, which covers vertical and
                // horizontal inside lines alike, while Excel styles only the direction asked for.
                case XlBordersIndex.xlInsideVertical: b.InsideBorder = v; break;
                case XlBordersIndex.xlInsideHorizontal: b.InsideBorder = v; break;
                case XlBordersIndex.xlDiagonalDown: b.DiagonalBorder = v; b.DiagonalDown = true; break;
                default: b.DiagonalBorder = v; b.DiagonalUp = true; break;
            }
        }
        public object LineStyle { get { return style; } set { style = (XlLineStyle)Convert.ToInt32(value); Apply(); } }
        public object Weight { get { return weight; } set { weight = (XlBorderWeight)Convert.ToInt32(value); Apply(); } }
    }

    public class PageSetup
    {
        private readonly IXLPageSetup p;
        internal PageSetup(IXLPageSetup pSetup) { p = pSetup; }
        private static double In(double pPoints) { return pPoints / 72.0; }
        public XlPageOrientation Orientation { get { return p.PageOrientation == XLPageOrientation.Landscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait; } set { p.PageOrientation = value == XlPageOrientation.xlLandscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait; } }
        /// <summary>
        /// Any size other than A5 reads as A4, and setting any other value sets A4, while Excel
        /// keeps each paper size.
        /// </summary>
        public XlPaperSize PaperSize { get { return p.PaperSize == XLPaperSize.A5Paper ? XlPaperSize.xlPaperA5 : XlPaperSize.xlPaperA4; } set { p.PaperSize = value == XlPaperSize.xlPaperA5 ? XLPaperSize.A5Paper : XLPaperSize.A4Paper; } }
        public XlOrder Order { get { return p.PageOrder == XLPageOrderValues.OverThenDown ? XlOrder.xlOverThenDown : XlOrder.xlDownThenOver; } set { p.PageOrder = value == XlOrder.xlOverThenDown ? XLPageOrderValues.OverThenDown : XLPageOrderValues.DownThenOver; } }
        /// <summary>Margins in points.</summary>
        public double TopMargin { get { return p.Margins.Top * 72; } set { p.Margins.Top = In(value); } }
        public double BottomMargin { get { return p.Margins.Bottom * 72; } set { p.Margins.Bottom = In(value); } }
        public double LeftMargin { get { return p.Margins.Left * 72; } set { p.Margins.Left = In(value); } }
        public double RightMargin { get { return p.Margins.Right * 72; } set { p.Margins.Right = In(value); } }
        public double HeaderMargin { get { return p.Margins.Header * 72; } set { p.Margins.Header = In(value); } }
        public double FooterMargin { get { return p.Margins.Footer * 72; } set { p.Margins.Footer = In(value); } }
        public bool CenterHorizontally { get { return p.CenterHorizontally; } set { p.CenterHorizontally = value; } }
        public bool CenterVertically { get { return p.CenterVertically; } set { p.CenterVertically = value; } }
        /// <summary>A percentage, or false when the page count (FitToPagesTall/Wide) rules.</summary>
        public object Zoom { get { return p.PagesTall > 0 || p.PagesWide > 0 ? (object)false : p.Scale; } set { if (value is bool) { if (p.PagesTall <= 0) p.PagesTall = 1; if (p.PagesWide <= 0) p.PagesWide = 1; } else p.Scale = Convert.ToInt32(value); } }
        public object FitToPagesTall { get { return p.PagesTall; } set { p.PagesTall = value is bool ? 0 : Convert.ToInt32(value); } }
        public object FitToPagesWide { get { return p.PagesWide; } set { p.PagesWide = value is bool ? 0 : Convert.ToInt32(value); } }
        /// <summary>Rows repeated on each page, as "$1:$2".</summary>
        public string PrintTitleRows
        {
            get { return p.FirstRowToRepeatAtTop > 0 ? "$" + p.FirstRowToRepeatAtTop + ":$" + p.LastRowToRepeatAtTop : ""; }
            set { string[] a = (value ?? "").Replace("$", "").Split(':'); if (a.Length == 2) p.SetRowsToRepeatAtTop(int.Parse(a[0]), int.Parse(a[1])); }
        }
        private static string Get(IXLHFItem pItem) { return pItem.GetText(XLHFOccurrence.OddPages); }
        private static void Put(IXLHFItem pItem, string pText) { pItem.Clear(XLHFOccurrence.AllPages); if (!string.IsNullOrEmpty(pText)) pItem.AddText(pText, XLHFOccurrence.AllPages); }
        public string LeftHeader { get { return Get(p.Header.Left); } set { Put(p.Header.Left, value); } }
        public string CenterHeader { get { return Get(p.Header.Center); } set { Put(p.Header.Center, value); } }
        public string RightHeader { get { return Get(p.Header.Right); } set { Put(p.Header.Right, value); } }
        public string LeftFooter { get { return Get(p.Footer.Left); } set { Put(p.Footer.Left, value); } }
        public string CenterFooter { get { return Get(p.Footer.Center); } set { Put(p.Footer.Center, value); } }
        public string RightFooter { get { return Get(p.Footer.Right); } set { Put(p.Footer.Right, value); } }
    }

    public class PivotTable
    {
        private readonly IXLPivotTable pt;
        private readonly Range source;
        internal PivotTable(IXLPivotTable pTable, Range pSource) { pt = pTable; source = pSource; }
        /// <summary>The field of the Index-th source column.</summary>
        public object PivotFields(object Index = null)
        {
            int i = Convert.ToInt32(Index);
            return new PivotField(pt, Convert.ToString(source.PRange.Cell(1, i).Value));
        }
    }

    public class PivotField
    {
        private readonly IXLPivotTable pt;
        private XlPivotFieldOrientation orientation = XlPivotFieldOrientation.xlHidden;
        internal PivotField(IXLPivotTable pTable, string pName) { pt = pTable; Name = pName; }
        public string Name { get; set; }
        /// <summary>Places the field as row, column, page (filter) or data field.</summary>
        public object Orientation
        {
            get { return orientation; }
            set
            {
                orientation = (XlPivotFieldOrientation)Convert.ToInt32(value);
                // Setting xlHidden leaves the field in the table, where Excel removes it.
                switch (orientation)
                {
                    case XlPivotFieldOrientation.xlRowField: pt.RowLabels.Add(Name); break;
                    case XlPivotFieldOrientation.xlColumnField: pt.ColumnLabels.Add(Name); break;
                    case XlPivotFieldOrientation.xlPageField: pt.ReportFilters.Add(Name); break;
                    case XlPivotFieldOrientation.xlDataField: pt.Values.Add(Name); break;
                }
            }
        }
    }
}
