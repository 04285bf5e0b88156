using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using ClosedXML.Excel;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;
using OpenXmlPowerTools;
using ClosedXML;
using System.Data;
using System.Collections;
using DocumentFormat.OpenXml.Packaging;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Excel Controller
    /// </summary>
    public class ExcelWrapper : IDisposable
    {
        /// <summary>
        /// Excel Loader
        /// </summary>
        private ExcelLoader loader = null;

        /// <summary>
        /// Excel Workbook
        /// </summary>
        private XLWorkbook xlWorkbook = null;
        /// <summary>
        /// Excel aktuelles WorkSheet
        /// </summary>
        private IXLWorksheet xlWorksheet = null;
        /// <summary>
        /// Excel aktive Range
        /// </summary>
        private IXLRange xlRange = null;
        private XLColor foreColor = XLColor.Black;
        private XLColor backColor = XLColor.White;
		private List<string> exportedColNames = new List<string>();
		private IXLTable tableSource = null;

		#region constructors

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
        /// Added bDummy parameter to be able to discriminate between constructors in late binding
        public ExcelWrapper(bool bDummy = false)
		{
		}

        /// <summary>
        /// Konstruktor mit gegebenem ExcelLoader
        /// </summary>
        /// <param name="pLoader">Der Loader</param>
        /// Added bDummy parameter to be able to discriminate between constructors in late binding
        public ExcelWrapper(ExcelLoader pLoader, bool bDummy = false)
        {
            loader = pLoader;

            if (loader != null)
            {
                loader.XWrapper = this;

                xlWorkbook = loader.PWorkbook;
                if (xlWorkbook.Worksheets.Count > 0)
                {
                    // The first sheet becomes current only when the workbook has sheets. Otherwise
                    // xlWorksheet stays null until a sheet is set or created.
                    SetWorksheet(1);
                }
            }
        }

        /// <summary>
    /// Konstruktor mit Excel Datei
    /// </summary>
    /// <param name="pExcelFile">Pfad</param>
	public ExcelWrapper(FileInfo pExcelFile)
		{
            loader = new ExcelLoader(pExcelFile);
            if (loader != null)
            {
                // The loader is opened here only when its constructor did not already open the
                // file.
                if (!loader.IsOpen)
                {
                    loader.Open(pExcelFile.FullName);
                }
                loader.XWrapper = this;

                xlWorkbook = loader.PWorkbook;
                if (xlWorkbook.Worksheets.Count > 0)
                {
                    SetWorksheet(1);
                }
            }
		}

        /// <summary>
    /// Konstruktor mit Excel Datei
    /// </summary>
    /// <param name="pFileName">Pfad</param>
	public ExcelWrapper(string pFileName)
		{
            loader = new ExcelLoader(pFileName);
            if (loader != null)
            {
                if (!loader.IsOpen)
                {
                    loader.Open(pFileName);
                }
                loader.XWrapper = this;

                xlWorkbook = loader.PWorkbook;
                if (xlWorkbook.Worksheets.Count > 0)
                {
                    SetWorksheet(1);
                }
            }
		}
		#endregion

		
		/// <summary>
        /// Destruktor
        /// </summary>
        ~ExcelWrapper()
        {
            // The finalizer runs Dispose, so CloseDocument can also be reached from the finalizer
            // thread when the wrapper was never disposed.
            Dispose();
        }

        #region IDisposable Members

        /// <summary>
        /// Implementation of IDisposable
        /// </summary>
        public void Dispose()
        {
            // Setting loader to null makes a second call a no-op. That matters because the
            // finalizer calls Dispose again after an explicit Dispose.
            if (loader != null)
            {
                loader.CloseDocument();
                loader = null;
            }
            xlWorkbook = null;
            xlWorksheet = null;
            xlRange = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Der ExcelLoader
        /// </summary>
        public ExcelLoader PExcelLoader
        {
            get { return loader; }
        }

        /// <summary>
        /// Komprimiert ein Excel Blatt auf einzelne Papierbögen beim Drucken
        /// </summary>
        public int PPageZoom
        {
            set
            {
                // The zoom is clamped to 0–100 before it is stored: 150 becomes 100 and -5 becomes
                // 0.
                int percent = Math.Min(100, value);
                percent = Math.Max(0, percent);
                xlWorksheet.PageSetup.Scale = percent;
            }
        }

        /// <summary>
        /// Horizontales Zentrieren des Ausdrucks
        /// </summary>
        public bool PPageCenterHorizontally
        {
            set
            {
                if (xlWorkbook != null)
                {
                    xlWorksheet.PageSetup.CenterHorizontally = value;
                }
            }
        }

        /// <summary>
        /// Vertikales Zentrieren des Ausdrucks
        /// </summary>
        public bool PPageCenterVertically
        {
            set
            {
                if (xlWorkbook != null)
                {
                    xlWorksheet.PageSetup.CenterVertically = value;
                }
            }
        }

        /// <summary>
        /// Name des aktuellen Blattes
        /// </summary>
        public String PWorkSheetName
        {
            get { if (xlWorksheet != null) { return xlWorksheet.Name; } return ""; }
            set { if (xlWorksheet != null) { xlWorksheet.Name = value; } }
        }

        /// <summary>
        /// Zugriff auf Norrolix Excel Workbook
        /// </summary>
        public XLWorkbook PWorkBook
        {
            get { return xlWorkbook; }
        }

        /// <summary>
        /// Pfad der geöffneten Datei
        /// </summary>
        public string PWorkBookPath
        {
            get { if (loader != null) { return loader.PFullName; } return ""; }
        }

        /// <summary>
        /// Vordergrundfarbe setzen
        /// </summary>
        public Color PForeColor
        {
            set
            {
                foreColor = XLColor.FromColor(value);
            }
        }

        /// <summary>
        /// Hintergrundfarbe setzen
        /// </summary>
        public Color PBackColor
        {
            set
            {
                backColor = XLColor.FromColor(value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Schliessen Excel mit Speichern
        /// </summary>
        /// <param name="pSaveChange">Änderungen Sichern</param>
        /// <param name="pFileName">Dateiname mit Pfad</param>
        public void CloseFile(bool pSaveChange, string pFileName)
        {
            // A loader that holds a file path closes its own document and takes care of saving.
            // Otherwise the workbook is saved only when pSaveChange is true.
            if (loader != null && !string.IsNullOrEmpty(loader.PFullName))
            {
                loader.CloseDocument(pSaveChange, pFileName);
            }
            else if (pSaveChange)
            {
                SaveFile(pFileName, false);
            }
        }


        /// <summary>
        /// Schliessen Excel mit Speichern
        /// </summary>
        public void CloseExcel(bool bDummy = false)
        {
            if (xlWorkbook != null)
            {
                xlWorkbook.Save();
            }
        }

        /// <summary>
        /// Excel anzeigen
        /// </summary>
        public bool PVisible
        {
            // The getter always returns false. Setting true shows the document through the loader,
            // and setting false does nothing.
            get { return false; }
            set
            {
                if (value)
                    Show();
            }
        }

        /// <summary>
        /// Speichern Excel Datei als Dateiname.xlsx mit Pfad
        /// </summary>
        /// <param name="pFilePath"></param>
        /// <param name="pWithSaveMessage"></param>
        public string SaveFile(string pFilePath, bool pWithSaveMessage, bool bDummy = false)
        {
            return SaveFile(pFilePath, IGExcelEnums.FileFormat.Default, pWithSaveMessage);
        }

        /// <summary>
        /// Speichern Excel Datei als Dateiname.xlsx mit Pfad
        /// </summary>
        /// <param name="pFilePath"></param>
        /// <param name="pWithSaveMessage"></param>
        public string SaveFile(string pFilePath, IGExcelEnums.FileFormat pFormat, bool pWithSaveMessage, bool bDummy = false)
        {
            try
            {
                // The file is saved in place only when it exists and its path equals the loader's
                // path, compared ignoring case under the current culture. Any other path goes
                // through SaveAs, which makes that path the workbook's file from then on.
                if (loader != null && File.Exists(pFilePath) && pFilePath.Equals(loader.PFullName, StringComparison.CurrentCultureIgnoreCase))
                {
                    xlWorkbook.Save();
                }
                else
                {
                    if (loader != null) { loader.AssertXlsxName(pFilePath); }
                    xlWorkbook.SaveAs(pFilePath);
                }

                if (pWithSaveMessage)
                    MessageBox.Show("Excel wurde in: " + pFilePath + " gesichert.");

                // The path is returned on success and an empty string on failure, so callers can
                // test the result for emptiness.
                return pFilePath;
            }
            catch (Exception e)
            {
                LoggerIG.FatalEx(this, e);
                if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork)
                    MessageBox.Show("Fehler beim Speichern der Excel Datei: " + pFilePath + "\n" + e.Message);
            }
            return "";
        }

        /// <summary>
        /// Speichern Excel Datei als Dateiname.xlsx mit Pfad
        /// </summary>
        public bool Save(string pFilePath = "")
        {
            try
            {
                // An empty path means saving to the workbook's own file. A workbook that was never
                // loaded from or saved to a file has none, and the resulting exception is caught,
                // so false is returned.
                if (String.IsNullOrEmpty(pFilePath))
                {
                    xlWorkbook.Save();
                }
                else if (loader != null && File.Exists(pFilePath) && pFilePath.Equals(loader.PFullName, StringComparison.CurrentCultureIgnoreCase))
                {
                    xlWorkbook.Save();
                }
                else
                {
                    if (loader != null) { loader.AssertXlsxName(pFilePath); }
                    xlWorkbook.SaveAs(pFilePath);
                }

                return true;
            }
            catch (Exception e)
            {
                LoggerIG.FatalEx(this, e);
                if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork)
                    MessageBox.Show("Fehler beim Speichern der Excel Datei: " + pFilePath + "\n" + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Öffnen CSV Datei
        /// </summary>
        /// <param name="pFilePath">Der komplette Pfad</param>
        public void OpenCSVFile(string pFilePath)
        {
            // A missing file is ignored without any message, and the current sheet stays as it
            // was.
            if (File.Exists(pFilePath))
            {
                CsvReader oCsvReader = new CsvReader(new FileInfo(pFilePath), false, ";", false, false);
                // The delimiter is chosen from semicolon, pipe, comma and space. Semicolon is the
                // one passed to the constructor.
                oCsvReader.AutoFindDelimiters(new char[] { ';', '|', ',', ' ' });
                DataTable table = new DataTable(StringHandler.Left(Path.GetFileNameWithoutExtension(pFilePath), 31));
                while (oCsvReader.ReadNextRecord())
                {
                    oCsvReader.CopyCurrentRecordTo(table);
                }
                xlWorkbook.Worksheets.Add(table);
                // The sheet added for the CSV data is the last one, and it becomes the current
                // sheet with its used range as the active range.
                xlWorksheet = xlWorkbook.Worksheets.LastOrDefault();
                xlRange = xlWorksheet.RangeUsed();
            }
        }

        /// <summary>
        /// Öffnen AWorkSheet und  Holt die vorhandenen WorkSheets des aktuellen Workbook
        /// </summary>
        private void GetExcelSheets()
        {
            if (xlWorkbook != null)
            {
				//Dies ist nicht mehr wichtig, da man das aktuelle Worksheet direkt zugreifen kann
            }
        }

        /// <summary>
        /// Setzt Excel Sheet Namen
        /// </summary>
        /// <param name="pSheet">Das Excel Sheet</param>
        /// <param name="pName">Der Name</param>
        public void SetSheetName(IXLWorksheet pSheet, string pName)
        {
            pSheet.Name = pName;
        }

        /// <summary>
        /// Erstellt ein neues Excel Workbook, falls es noch keines gibt.
        /// </summary>
        public void CreateWorkbook()
        {
            if (xlWorkbook != null)
            {
            }
            if (xlWorkbook == null)
                xlWorkbook = new XLWorkbook();
            if (loader == null)
            {
                loader = new ExcelLoader();
                loader.XWrapper = this;
            }
        }

        /// <summary>
        /// Neues Sheet erstellen
        /// </summary>
        public void CreateWorksheet(string pName)
        {
            if (xlWorkbook == null)
                CreateWorkbook();
            CreateWorksheet(xlWorkbook.Worksheets.Count + 1, pName);
        }

        /// <summary>
        /// Neues Sheet erstellen
        /// </summary>
        private void CreateWorksheet(int pPos, string pName)
        {
            if (xlWorkbook == null)
                CreateWorkbook();
            xlWorksheet = xlWorkbook.Worksheets.Add(pName, pPos);
            // The new sheet has no active range. Methods that check xlRange for null do nothing
            // until SetRange or a related call selects one.
            xlRange = null;
        }

        /// <summary>
        /// Löschen des aktiven Sheets
        /// </summary>
        public void ClearWorkSheet()
        {
            xlWorksheet.Clear(XLClearOptions.Contents | XLClearOptions.AllFormats);
        }

        /// <summary>
        /// Löschen aller Exceltabellenblätter
        /// </summary>
        public void DeleteWorkSheets()
        {
            // Sheets are deleted from the last position down to 1. Deleting from the front would
            // shift the positions of the remaining sheets while the loop still counts upwards.
            if (xlWorkbook.Worksheets != null && xlWorkbook.Worksheets.Count > 0)
                for (int Count = xlWorkbook.Worksheets.Count; Count > 0; --Count)
                    xlWorkbook.Worksheets.Delete(Count);
            xlWorksheet = null; //Sonst wird das aktuell angezeigte Worksheet gelöscht.
        }


        /// <summary>
        /// Sucht Excel Seite und macht sie aktiv
        /// </summary>
        /// <param name="pName">Name der Excel Sheets die aktiv sein soll</param>
        public void SetWorksheet(string pName)
        {
            xlWorksheet = null;
            if (xlWorkbook != null)
            {
                foreach (IXLWorksheet sheet in xlWorkbook.Worksheets)
                {
                    // Names are compared case-sensitively, so "daten" does not find a sheet named
                    // "Daten". A new sheet is then created under the given name.
                    if (sheet.Name.Equals(pName))
                    {
                        xlWorksheet = sheet;
                        // RangeUsed() gives null for an empty sheet, so the active range is null
                        // after selecting an empty sheet.
                        xlRange = xlWorksheet.RangeUsed();
                        break;
                    }
                }
            }
            if (xlWorksheet == null)
            {
                CreateWorksheet(pName);
            }
        }

        /// <summary>
        /// Set Worksheets index
        /// </summary>
        /// <param name="pIndex"></param>
        public void SetWorksheet(int pIndex)
        {
            SetWorksheet(pIndex, "");
        }

        /// <summary>
        /// Set Worksheets nth sheet with optional name (e.g. for new sheets)
        /// </summary>
        /// <param name="pIndex"></param>
        /// <param name="pName"></param>
        public void SetWorksheet(int pIndex, string pName)
        {
            if (xlWorkbook == null)
            {
                CreateWorkbook();
            }
            // An index beyond the sheet count does not select an existing sheet. A new sheet named
            // pName is appended at the end instead of at pIndex.
            if (xlWorkbook.Worksheets.Count >= pIndex)
            {
                xlWorksheet = xlWorkbook.Worksheets.Worksheet(pIndex);
                if(StringHandler.IsFilled(pName))
                {
                    // An existing sheet is renamed when a name is given.
                    xlWorksheet.Name = pName;
                }
                xlRange = xlWorksheet.RangeUsed();
            }
            else
            {
                CreateWorksheet(pName);
            }
        }

        /// <summary>
        /// Sucht Excel Seite dessn Name <paramref name="pName"/> entspricht und löscht sie. Dies wird benötigt für Pivot Table
        /// </summary>
        /// <param name="pName">Name der Excel Sheets die gelöscht werden soll</param>
        /// <remarks>
        /// Sicherer als überschreiben weil schlimmstens einen Fehler
        ///  liegt vor wenn es in Excel gleich nach dem Einfügen gelöscht wurde
        /// </remarks>
        public void DeleteWorksheet(string pName)
        {
            try
            {
                // The reference to the current sheet is cleared before deleting, so no later call
                // works on the deleted sheet.
                if (xlWorksheet != null && xlWorksheet.Name == pName)
                {
                    xlWorksheet = null;
                }
                xlWorkbook.Worksheets.Delete(pName);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(xlWorksheet, ex);
            }
        }

        /// <summary>
        /// Suche die Sheetspostion von einer Seite, die Literatur ab "1" fängt.
        /// </summary>
        /// <param name="pName">Name der Excel Sheets die gesucht werden soll</param>
        private int GetSheetIndex(string pName)
        {
            int idx = 1; //Das Excel Object fängt ab zu 1.
            foreach (IXLWorksheet sheet in xlWorkbook.Worksheets)
            {
                if (sheet.Name.Equals(pName))
                {
                    return idx;
                }
                idx++;
            }
            // When no sheet has that name, idx ends at the sheet count plus 1; with 3 sheets it is
            // 4. A sheet with that name is created only when there is no current sheet, so the
            // returned position exists only in that case. Otherwise the caller's access to that
            // position throws.
            if (xlWorksheet == null)
            {
                CreateWorksheet(pName);
            }
            return idx;
        }

        /// <summary>
        /// Kommentare anzeigen in der aktiven WS
        /// </summary>
        public void CheckComments()
        {
            try
            {
                foreach (var c in xlWorksheet.CellsUsed(true, 
                    (cell) => //Die Funktion die gebraucht wird für den Vergleich
                    { 
                        return cell.HasComment;   //Die Instanz heisst cell und retourniert ob einen Kommentar hat oder nicht
                    }))
                {
                    if (c.HasComment && c.Comment.Visible)
                    {
                        c.Comment.SetVisible();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Hintergrundfarbe der Zelle <paramref name="pRow"/>, <paramref name="pCol"/>
        /// </summary>
        /// <param name="pCol">Column</param>
        public Color GetBackColor(int pRow, int pCol)
        {
            // Reading a color also moves the active range to that cell.
            SetRange(pRow, pCol);
            return xlRange.Style.Fill.BackgroundColor.Color;
        }

        /// <summary>
        /// Hintergrundfarbe der Zellen mit Spalten und Zeile
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        public Color GetBackColor(int pRow1, int pCol1, int pRow2, int pCol2)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            return xlRange.Style.Fill.BackgroundColor.Color;
        }


        /// <summary>
        /// Hintergrundfarbe der aktiven Range
        /// </summary>
        public Color GetBackColor()
        {
            if (xlRange == null)
            {
                // Without an active range the default Color value is returned instead of throwing.
                return new Color();
            }
            return xlRange.Style.Fill.BackgroundColor.Color;
        }

        /// <summary>
        /// Hintergrundfarbe in einer Zelle setzen
        /// </summary>
        /// <param name="pRow1">Zeilennummer in Excel</param>
        /// <param name="pCol1">Column in Excel</param>
        /// <param name="R">Rot</param>
        /// <param name="G">Gruen</param>
        /// <param name="B">Blau</param>
        public void SetBackColor(int pRow1, int pCol1, int R, int G, int B)
        {
            SetRange(pRow1, pCol1);
            SetBackColor(R, G, B);
        }

        /// <summary>
        /// Hintergrundfarbe setzen
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="R">Rot</param>
        /// <param name="G">Grün</param>
        /// <param name="B">Blau</param>
        public void SetBackColor(int pRow1, int pCol1, int pRow2, int pCol2, int R, int G, int B)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            SetBackColor(R, G, B);
        }

        /// <summary>
        ///  Hintergrundfarbe setzen in einem Bereich
        /// </summary>
        public void SetBackColor(int R, int G, int B)
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Fill.BackgroundColor = XLColor.FromArgb(R, G, B);
        }

        /// <summary>
        /// Hintergrundfarbe in einer Zelle setzen
        /// </summary>
        /// <param name="pRow1">Zeilennummer in Excel</param>
        /// <param name="pCol1">Column in Excel</param>
        /// <param name="pColor">Farbe</param>
        public void SetBackColor(int pRow1, int pCol1, KnownColor pColor)
        {
            SetRange(pRow1, pCol1);
            SetBackColor(pColor);
        }


        /// <summary>
        /// Hintergrundfarbe setzen
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pColor">Farbe</param>
        public void SetBackColor(int pRow1, int pCol1, int pRow2, int pCol2, KnownColor pColor)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            SetBackColor(pColor);
        }


        /// <summary>
        /// Hintergrundfafrbe für aktive Range
        /// </summary>
        /// <param name="pColor"></param>
        public void SetBackColor(KnownColor pColor)
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Fill.BackgroundColor = XLColor.FromKnownColor(pColor);
        }

        /// <summary>
        /// Hintergrundfarbe in einer Zelle setzen
        /// </summary>
        /// <param name="pRow1">Zeilennummer in Excel</param>
        /// <param name="pCol1">Column in Excel</param>
        /// <param name="pColor">Farbe</param>
        public void SetBackColor(int pRow1, int pCol1, Color pColor)
        {
            SetRange(pRow1, pCol1);
            SetBackColor(pColor);
        }

        /// <summary>
        /// Hintergrundfarbe setzen
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pColor">Farbe</param>
        public void SetBackColor(int pRow1, int pCol1, int pRow2, int pCol2, Color pColor)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            SetBackColor(pColor);
        }


        /// <summary>
        /// Hintergrundfafrbe für aktive Range
        /// </summary>
        /// <param name="pColor"></param>
        public void SetBackColor(Color pColor)
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Fill.BackgroundColor = XLColor.FromColor(pColor);
        }

        public void SetBackColor()
        {
            SetBackColor(new Color());
        }

        /// <summary>
        /// Spalten- und Zeilennummer setzen
        /// </summary>
        /// <param name="pCell1Row">NUmmer der ersten Zeile beginnend bei 1.</param>
        /// <param name="pCell1Column">NUmmer der ersten Spalte beginnend bei 1.</param>
        /// <param name="pCell2Row">NUmmer der letzten Zeile.</param>
        /// <param name="pCell2Column">NUmmer der letzen Spalte.</param>
        public void SetRange(int pCell1Row, int pCell1Column, int pCell2Row, int pCell2Column)
        {
            // Only positive coordinates are accepted. If the second corner is zero or negative,
            // the range falls back to the single cell of the first corner. If the first corner is
            // not positive, xlRange keeps its previous value, and every later range call acts on
            // that old range.
            if (pCell1Row > 0 && pCell1Column > 0 && pCell2Row > 0 && pCell2Column > 0)
            {
                xlRange = xlWorksheet.Range(pCell1Row, pCell1Column, pCell2Row, pCell2Column);
            }
            else if (pCell1Row > 0 && pCell1Column > 0)
            {
                // This makes GetWidth(pRow1, pCol1) with its default zeros measure just the one
                // cell.
                SetRange(pCell1Row, pCell1Column);
            }
        }

        /// <summary>
        /// Range für eine Zelle setzen
        /// </summary>
        /// <param name="pCellRow">Zeilennummer beginnend bei 1</param>
        /// <param name="pCellColumn">Spaltennummer beginnend bei 1</param>
        public void SetRange(int pCellRow, int pCellColumn)
        {
            if (pCellRow > 0 && pCellColumn > 0)
            {
                xlRange = xlWorksheet.Range(pCellRow, pCellColumn, pCellRow, pCellColumn);
            }
        }

        /// <summary>
        /// Fills out the cells of row pRow with the array values.
        /// </summary>
        /// <param name="pRow"></param>
        /// <param name="values"></param>
        public void SetRowValues(int pRow, object[] values)
        {
            if (values == null) return;
            SetRangeRow(pRow);
            for (int i = 0; i < values.Length; i++) xlRange.Cell(1, i + 1).Value = values[i];
        }

		/// <summary>
		/// Range für eine Zeile setzen in der aktuellen WS
		/// </summary>
		/// <param name="pRow">Zeilennummer beginnend bei 1</param>
		public void SetRangeRow(int pRow)
		{
            // The range finally used is row pRow, columns 1 to 1000, because the call below
            // replaces the row range assigned here. Cells beyond column 1000 are not affected by
            // methods that act on this range.
            xlRange = xlWorksheet.Row(pRow).AsRange();
            int maxCol = 1000; //Max 255 ist Blödsinn.
            SetRangeRow(pRow, 1, maxCol);
		}

        /// <summary>
        /// Range für mehrere Zeilen setzen in der aktuellen WS
        /// </summary>
        /// <param name="pFromRow">Zeilennummer beginnend bei 1</param>
        /// <param name="pToRow"></param>
        public void SetRangeRow(int pFromRow, int pToRow)
        {
			// The range spans rows pFromRow to pToRow in column 1 only. Rows() yields one entry
			// per row, and that is enough for the row height loops.
			xlRange = xlWorksheet.Range(pFromRow, 1, pToRow, 1);
        }

        /// <summary>
        /// Range für eine Zeile setzen
        /// </summary>
        /// <param name="pRow">Zeilennummer beginnend bei 1</param>
        /// <param name="pFromColumn"> beginnend bei 1</param>
        /// <param name="pToColumn"></param>
        public void SetRangeRow(int pRow, int pFromColumn, int pToColumn)
        {
            SetRange(pRow, pFromColumn, pRow, pToColumn);
        }

		/// <summary>
		/// Range für eine Spalte setzen in der aktuellen WS
		/// </summary>
		/// <param name="pColumn">Spaltennummer beginnend bei 1</param>
		public void SetRangeColumn(int pColumn)
		{
            // Column ranges stop at row 5000. Fonts and other styles applied through FontColumn do
            // not reach rows below that.
            int lastRow = 5000; //Mehr als 5000 Zeilen.
			SetRangeColumn(pColumn, 1, lastRow);
		}

        /// <summary>
		/// Range für mehrere Spalten setzen
		/// </summary>
		/// <param name="pFromColumn">Spaltennummer beginnend bei 1</param>
		/// <param name="pToColumn"></param>
		public void SetRangeColumn(int pFromColumn, int pToColumn)
		{
			// The range spans columns pFromColumn to pToColumn in row 1 only.
			xlRange = xlWorksheet.Range(1, pFromColumn, 1, pToColumn);
        }

		/// <summary>
		/// Range für eine Spalte setzen in der aktuellen WS
		/// </summary>
		/// <param name="pColumn">Spaltennummer beginnend bei 1</param>
		/// <param name="pFromRow"></param>
		/// <param name="pToRow"></param>
		public void SetRangeColumn(int pColumn, int pFromRow, int pToRow)
		{
			SetRange(pFromRow, pColumn, pToRow, pColumn);
		}

        /// <summary>
        /// Sets Formatting based on rules
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        public void SetRuleColorToOrange(int pRow1, int pCol1, int pRow2, int pCol2)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);

            foreach(var fm in xlWorksheet.ConditionalFormats)
            {
                // A conditional format is matched either by the same range object or by the same
                // address text. Formats that only overlap the selected range are not changed.
                if (fm.Range == xlRange || fm.Range.ToString() == xlRange.ToString())
                {
                    fm.Style.Fill.SetBackgroundColor(XLColor.Orange);
                }
            }
        }

        /// <summary>
        /// Set value of cell in xlWorksheet acording to name
        /// </summary>
        /// <param name="pCellName">Cell to be set</param>
        /// <param name="pValue">Value to set in the mentioned cell</param>
        /// <returns>true: if succeed</returns>
        public bool SetCellByName(string pCellName, object pValue)
        {
            try
            {
                if (xlWorksheet == null) { SetWorksheet(1); }
                var cell = xlWorksheet.Cell(pCellName);
                if (cell != null)
                {
                    // Cells that already hold a formula are left untouched and the method returns
                    // false, so a template formula is not overwritten. An invalid address throws
                    // inside the try block and also yields false.
                    if (string.IsNullOrEmpty(cell.FormulaA1)) //FormulaA1 retourniert die Formula welche steht.
                    {
                        cell.Value = pValue; //Egal ob leer.
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Gibt den Wert einer bestimmten Zelle im Worksheet zurück
        /// </summary>
        /// <param name="pCellName"></param>
        /// <returns></returns>
        public string GetCellByName(string pCellName)
        {
            try
            {
                var cell = xlWorksheet.Cell(pCellName);
                if (cell != null)
                {
                    return cell.Value.ToString();
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Findet den index der Spalte einer Zelle in der aktuellen WS
        /// </summary>
        /// <param name="pCellName"></param>
        /// <returns>True wenn Zelle gefunden wurde, sonst false</returns>
        public bool FindCellPosByName(string pCellName, out int pRowIndex, out int pColumnIndex)
        {
            pRowIndex = -1;
            pColumnIndex = -1;

            try
            {
                var cell = xlWorksheet.Cell(pCellName);
                if (cell != null)
                {
                    // "C7" gives row 7 and column 3. An address the sheet cannot parse throws, and
                    // false is returned with both values at -1.
                    pRowIndex = cell.Address.RowNumber;
                    pColumnIndex = cell.Address.ColumnNumber;
                    return true;
                }

            }
            catch { }
            return false;
        }

        /// <summary>
        /// Löscht eine Excel Reihe
        /// </summary>
        /// <param name="pRowIndex">Wert des Indexes von der Zeile wo gelöscht werden soll</param>
        public void RemoveRow(int pRowIndex)
        {
            try
            {
                SetRangeRow(pRowIndex);
                // SetRangeRow moves the active range to that row before the deletion. After the
                // row is gone, the active range refers to the row that moved up into its place.
                xlWorksheet.Rows(pRowIndex, pRowIndex).Delete();
            }
            catch { }
        }

        /// <summary>
        /// Gibt die Spalte im Buchstaben zurück, index ist nummerisch
        /// </summary>
        /// <param name="pColumnIndex"></param>
        /// <returns></returns>
        public string GetColumnLetter(int pColumnIndex)
        {
            try
            {
                SetRange(1, pColumnIndex, 1, pColumnIndex); //Das ist doch egal.
                // Column 28 gives "AB". As a side effect the active range becomes cell (1,
                // pColumnIndex).
                return xlWorksheet.Cell(1, pColumnIndex).Address.ColumnLetter;
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Gibt die Adresse der WS-Zelle im Excel-Format zurück, zB. A1 für index = 1,1.
        /// </summary>
        /// <param name="pRowIndex"></param>
        /// <param name="pColumnIndex"></param>
        /// <returns>In der Instanz Format, zB: A15. Leerer String wenn Fehler.</returns>
        public string GetCellAddress(int pRowIndex, int pColumnIndex)
        {
            try
            {
                SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
                // Row 15 and column 28 give "AB15". As a side effect the active range becomes that
                // cell.
                var address = xlWorksheet.Cell(pRowIndex, pColumnIndex).Address.ToStringRelative(false); //Relative Adresse ohne Worksheet Name
                return address;
            }
            catch { }
            return "";
        }

        /// <summary>
        /// WorkSheet pFromName in pToName kopieren
        /// </summary>
        /// <param name="pFromName"></param>
        /// <param name="pToName"></param>
        public bool CopyWorksheet(string pFromName, string pToName)
        {
            try
            {
                int oldIndex = GetSheetIndex(pFromName);
                // The index comes from GetSheetIndex. A missing source name therefore ends in the
                // catch block and false is returned, unless that lookup created a sheet at the
                // returned position.
                var clone = xlWorkbook.Worksheet(oldIndex).CopyTo(pToName);
                clone.Name = pToName;
                return true;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex);
                return false;
            }
        }

        /// <summary>
        /// Change die Namen des Sheets
        /// </summary>
        /// <param name="pOldName"></param>
        /// <param name="pNewName"></param>
        public bool RenameSheet(string pOldName, string pNewName)
        {
            try
            {
                int idx = GetSheetIndex(pOldName);
                xlWorkbook.Worksheet(idx).Name = pNewName;
                return true;
            }
            catch (Exception ex)
            {                
                LoggerIG.ErrorEx(this, ex);
                return false;
            }
        }

        /// <summary>
        /// Setzt den CellFormat spezifisch mit index angabe:
        /// ( https://closedxml.github.io/ClosedXML/api/ClosedXML.DisplayFormat.html?highlight=setformat)
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pFormat">Format als Formatstring</param>
        public void SetCellFormat(int pRowIndex, int pColumnIndex, string pFormat)
        {
            try
            {
                var cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
                cell.Style.NumberFormat.Format = pFormat;
            }
            catch { }
        }

        /// <summary>
        /// Setzt den CellFormat spezifisch mit index angabe:
        /// ( http://www.microsoft.com/office/docs/en-us/XL12/3669.aspx?display=type&amp;locale=en-us)
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pNumFormatId">Number Format as an index. Default value is 1 (=global format).</param>
        public void SetCellFormat(int pRowIndex, int pColumnIndex, int pNumFormatId = 1)
        {
            try
            {
                IXLCell cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
                cell.Style.NumberFormat.NumberFormatId = pNumFormatId;
            }
            catch { }
        }
        /// <summary>
        /// Setzt Zellenwert spezifisch mit Index Angabe
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCell(int pRowIndex, int pColumnIndex, object pValue)
        {
            try
            {
                if (xlWorksheet == null) { SetWorksheet(1); }

				string valueString = pValue == null ? "" : pValue.ToString(); //Make a comparison value that can be checked.

				// Any value whose text starts with '=' after trimming is stored as a formula. "
				// =SUM(A1:A3)" therefore becomes a formula, while a number or an empty value goes
				// through the plain path.
				if (!string.IsNullOrEmpty(valueString) && valueString.Trim().StartsWith("=")) 
				{
					SetCellFormula(pRowIndex, pColumnIndex, pValue);
				}
                else if (pColumnIndex > 0 && pColumnIndex <= 16384 && pRowIndex > 0 && !(pRowIndex > 1048576))
                {
                    // The bounds are the sheet limits of the xlsx format: 16384 columns and
                    // 1048576 rows. An index outside them is logged and no cell is written.
                    xlWorksheet.Cell(pRowIndex, pColumnIndex).Value = pValue;
                }
                else
                    LoggerIG.Info(this, "Index liegt ausserhalb des Bereichs.");
            }
            catch (Exception ex)
            {
                // Any failure here is handed to ShowMessageBoxError and not rethrown, so callers
                // get no exception.
                ex.ShowMessageBoxError(this);
            }
        }

        /// <summary>
        /// SetCellInternal has no bounds check and no catch. Unlike SetCell, an invalid index
        /// throws to the caller.
        /// </summary>
        private void SetCellInternal(int pRowIndex, int pColumnIndex, object pValue)
        {
            if (xlWorksheet == null) { SetWorksheet(1); }

            string valueString = pValue == null ? "" : pValue.ToString();

            if (!string.IsNullOrEmpty(valueString) && valueString.Trim().StartsWith("="))
            {
                SetCellFormula(pRowIndex, pColumnIndex, pValue);
            }
            else
            {
                var cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
                cell.SetValue<Object>(pValue);
            }
        }

		/// <summary>
        /// Setzt Zellenwert als formular
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCellFormula(int pRowIndex, int pColumnIndex, object pValue)
        {
            if (pValue == null)
            {
                // A null formula clears the cell by writing an empty string. "" does not start
                // with '=', so SetCellInternal does not call back into this method.
                SetCellInternal(pRowIndex, pColumnIndex, "");
                return;
            }
            if (xlWorksheet == null) { SetWorksheet(1); }
            var cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
            cell.SetFormulaA1(pValue.ToString());
        }

        /// <summary>
        /// Setzt Zellenwert spezifisch mit Index Angabe als Text
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCellText(int pRowIndex, int pColumnIndex, object pValue)
        {
            // The Text type is set again after the write below, because assigning the value lets
            // ClosedXML choose the data type from the value. Without the second assignment a
            // numeric-looking string could end up as a number.
            xlWorksheet.Cell(pRowIndex, pColumnIndex).DataType = XLDataType.Text;
            SetCellInternal(pRowIndex, pColumnIndex, pValue);
            xlWorksheet.Cell(pRowIndex, pColumnIndex).DataType = XLDataType.Text;
        }

        /// <summary>
        /// Set Cell Number with formatstring
        /// </summary>
        /// <param name="pRowIndex"></param>
        /// <param name="pColumnIndex"></param>
        /// <param name="pValue"></param>
        /// <param name="pFormat"></param>
        public void SetCellNumber(int pRowIndex, int pColumnIndex, object pValue, string pFormat)
        {
            SetCellInternal(pRowIndex, pColumnIndex, pValue);
            try
            {
                var cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
			    cell.Style.NumberFormat.Format = pFormat;
            }
            catch { }
        }

        /// <summary>
        /// Setzt den CellFormat spezifisch mit index angabe:
        /// ( http://www.microsoft.com/office/docs/en-us/XL12/3669.aspx?display=type&amp;locale=en-us)
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pNumFormatId">Number Format as an index. Default value is 1 (=global format).</param>
        public void SetCellNumber(int pRowIndex, int pColumnIndex, object pValue, int pNumFormatId = 1)
        {
            SetCellInternal(pRowIndex, pColumnIndex, pValue);
            try
            {
                var cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
                cell.Style.NumberFormat.NumberFormatId = pNumFormatId;
            }
            catch { }
        }

        /// <summary>
        /// Setzt Zellenwert spezifisch mit Index Angabe als Number in Decimal Text
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCellDecimal(int pRowIndex, int pColumnIndex, object pValue)
        {
            SetCellNumber(pRowIndex, pColumnIndex, pValue, 4);
        }

        /// <summary>
        /// Setzt Zellenwert spezifisch mit Index Angabe als Number in Prozent Text
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCellProzent(int pRowIndex, int pColumnIndex, object pValue)
        {
            SetCellNumber(pRowIndex, pColumnIndex, pValue, "0.0%");
        }

        /// <summary>
        /// Setzt Zellenwert spezifisch mit Index Angabe als Datum
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCellDate(int pRowIndex, int pColumnIndex, object pValue)
        {
            SetCellInternal(pRowIndex, pColumnIndex, pValue);
            // The DateTime type is applied after the value is written, so the stored value is the
            // one SetCellInternal produced.
            xlWorksheet.Cell(pRowIndex, pColumnIndex).DataType = XLDataType.DateTime;
        }


        /// <summary>
        /// Setzt Zellenwert spezifisch mit Index Angabe als Boolean
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <param name="pValue">Wert</param>
        public void SetCellBoolean(int pRowIndex, int pColumnIndex, object pValue)
        {
            SetCellInternal(pRowIndex, pColumnIndex, pValue);
            xlWorksheet.Cell(pRowIndex, pColumnIndex).DataType = XLDataType.Boolean;
        }

        /// <summary>
        /// Setzt Zelle mit Excel Reference
        /// </summary>
        /// <param name="pRowIndex"></param>
        /// <param name="pColumnIndex"></param>
        /// <param name="pAddress">Wichtig: Hier muss man die Worksheetinfo auch angeben.</param>
        /// <param name="pText"></param>
        /// <param name="pTooltip"></param>
        public void SetCellExtLink(int pRowIndex, int pColumnIndex, string pAddress, string pText, string pTooltip)
        {
            SetCellExtLink(pRowIndex, pColumnIndex, new Uri(pAddress), pText, pTooltip);
        }

        /// <summary>
        /// Setzt Zelle mit Excel Reference
        /// </summary>
        /// <param name="pRowIndex"></param>
        /// <param name="pColumnIndex"></param>
        /// <param name="pAddress">Wichtig: Hier muss man die Worksheetinfo auch angeben.</param>
        /// <param name="pText"></param>
        /// <param name="pTooltip"></param>
        public void SetCellExtLink(int pRowIndex, int pColumnIndex, Uri pAddress, string pText, string pTooltip)
        {
            if (xlWorksheet == null) { SetWorksheet(1); }
            IXLCell cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
            if (StringHandler.IsFilled(pText))
            {
                cell.Value = pText;
            }
            else
            {
                cell.Value = pAddress.OriginalString;
            }
            cell.Hyperlink = new XLHyperlink(pAddress, pTooltip);
        }

        public void SetCellIntLink(int pRowIndex, int pColumnIndex, string pCellAddress, string pText, string pTooltip)
        {
            if (xlWorksheet == null) { SetWorksheet(1); }
            IXLCell cell = xlWorksheet.Cell(pRowIndex, pColumnIndex);
            if (StringHandler.IsFilled(pText))
            {
                cell.Value = pText;
            }
            else
            {
                cell.Value = pCellAddress;
            }
            cell.Hyperlink = new XLHyperlink(pCellAddress, pTooltip);
        }

        /// <summary>
        /// Wert von einer Zelle holen
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <returns>string wert von der Zelle</returns>
        public string GetCell(int pRowIndex, int pColumnIndex)
        {
            // Reading a cell also moves the active range to that cell. Any later range-based call
            // acts on it.
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            var value = xlWorksheet.Cell(pRowIndex, pColumnIndex).Value;
            if(value != null)
            {
                return value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Gets the cells value of worksheet at <paramref name="pRowIndex"/> and <paramref name="pColumnIndex"/> as text
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <returns>string wert von der Zelle</returns>
        public string GetCellText(int pRowIndex, int pColumnIndex)
        {
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            var value = xlWorksheet.Cell(pRowIndex, pColumnIndex).Value;
            if (value != null)
            {
                return value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Gets the raw value of worksheet cell at <paramref name="pRowIndex"/> and <paramref name="pColumnIndex"/>
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <returns>Wert von der Zelle</returns>
        public object GetCellValue(int pRowIndex, int pColumnIndex)
        {
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            return xlWorksheet.Cell(pRowIndex, pColumnIndex).Value;
        }

        /// <summary>
        /// Gets the value of worksheet cell at <paramref name="pRowIndex"/> and <paramref name="pColumnIndex"/> as string
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <returns>string wert von der Zelle</returns>
        public string GetCellValueString(int pRowIndex, int pColumnIndex)
        {
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            var value = xlWorksheet.Cell(pRowIndex, pColumnIndex).Value;
            if(value != null)
            {
                return value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Wert von einer Zelle holen
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <returns>Object wert von der Zelle</returns>
        public object GetCellValue2(int pRowIndex, int pColumnIndex)
        {
            return GetCellValue(pRowIndex, pColumnIndex);
        }

        /// <summary>
        /// Wert von einer Zelle holen
        /// </summary>
        /// <param name="pRowIndex">Zeilenindex beginnend mit 1</param>
        /// <param name="pColumnIndex">Spaltenindex beginnend mit 1</param>
        /// <returns>string wert von der Zelle</returns>
        public string GetCellValue2String(int pRowIndex, int pColumnIndex)
        {
            return GetCellValueString(pRowIndex, pColumnIndex);
        }


        /// <summary>
        /// Ganze Zeile einfügen oberhalb
        /// </summary>
        public void InsertRowAbove()
        {
            xlRange.InsertRowsAbove(1);
        }

        /// <summary>
        /// Ganze Zeile einfügen unterhalb
        /// </summary>
        public void InsertRowBelow()
        {
            xlRange.InsertRowsBelow(1);
        }


        /// <summary>
        /// Zentriert den Inhalt mit zwei Parametern
        /// </summary>
        /// <param name="pRow1">Zeilennummer in Excel</param>
        /// <param name="pCol1">Column in Excel</param>
        public void HorizontalAligmentCenter(int pRow1, int pCol1)
        {
            SetRange(pRow1, pCol1);
            HorizontalAligmentCenter();
        }

        /// <summary>
        /// Zentriert den Inhalt mit vier Parametern
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        public void HorizontalAligmentCenter(int pRow1, int pCol1, int pRow2, int pCol2)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            HorizontalAligmentCenter();
        }

        /// <summary>
        /// Zentriert den Inhalt
        /// </summary>
        public void HorizontalAligmentCenter()
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
        }


        /// <summary>
        /// Ausrichten der Inhalt nach links mit zwei Parametern
        /// </summary>
        /// <param name="pRow1">Zeilennummer in Excel</param>
        /// <param name="pCol1">Column in Excel</param>
        public void HorizontalAligmentLeft(int pRow1, int pCol1)
        {
            SetRange(pRow1, pCol1);
            HorizontalAligmentLeft();
        }

        /// <summary>
        /// Ausrichten der Inhalt nach links mit vier Parametern
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        public void HorizontalAligmentLeft(int pRow1, int pCol1, int pRow2, int pCol2)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            HorizontalAligmentLeft();
        }

        /// <summary>
        /// Ausrichten der Inhalt nach links
        /// </summary>
        public void HorizontalAligmentLeft()
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
        }

        /// <summary>
        /// Ausrichten der Inhalt nach rechts mit zwei Parametern
        /// </summary>
        /// <param name="pRow1">Zeilennummer in Excel</param>
        /// <param name="pCol1">Column in Excel</param>
        public void HorizontalAligmentRight(int pRow1, int pCol1)
        {
            SetRange(pRow1, pCol1);
            HorizontalAligmentRight();
        }

        /// <summary>
        /// Ausrichten der Inhalt nach rechts mit vier Parametern
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        public void HorizontalAligmentRight(int pRow1, int pCol1, int pRow2, int pCol2)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            HorizontalAligmentRight();
        }

        /// <summary>
        /// Ausrichten der Inhalt nach rechts
        /// </summary>
        public void HorizontalAligmentRight()
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
        }

        /// <summary>
        /// Zeilenhöhe in Punkten
        /// Die WorksheetLine ist die Zeilennummer beginnend bei 1
        /// </summary>
        /// <param name="pRow">Zeile</param>
        /// <param name="pHeight">Höhe in Punkten</param>
        public void RowHeight(int pRow, int pHeight)
        {
            RowHeight(pRow, IGConvert.ToDouble(pHeight));
        }

        /// <summary>
        /// Zeilenhöhe in Punkten
        /// Die WorksheetLine ist die Zeilennummer beginnend bei 1
        /// </summary>
        /// <param name="pRow">Zeile</param>
        /// <param name="pHeight">Höhe in Punkten</param>
        public void RowHeight(int pRow, double pHeight)
        {
            SetRangeRow(pRow);
			// The row range holds a single row, so the height is set once.
			foreach (var line in xlRange.Rows())
			{
				line.WorksheetRow().Height = pHeight;
			}
        }

        /// <summary>
        /// Zeilenhöhe in Punkten
        /// Die halt im aktuell ausgewählten Range.
        /// </summary>
        /// <param name="pHeight">Höhe in Punkten</param>
        public void RowHeight(int pHeight)
        {
            RowHeight(IGConvert.ToDouble(pHeight));
        }

        /// <summary>
        /// Zeilenhöhe in Punkten
        /// Setzt die Höhe zum aktuellen Range.
        /// </summary>
        /// <param name="pHeight">Höhe in Punkten</param>
        public void RowHeight(double pHeight)
        {
            try
            {
                foreach (var line in xlRange.Rows())
                {
                    line.WorksheetRow().Height = pHeight;
                }
            }
            catch { }
        }

        /// <summary>
        /// Hole die Breite der spezifizierten Spalte.
        /// </summary>
        /// <param name="pColumn">Spalte</param>
        public double GetColumnWidth(int pColumn)
        {
            if (xlWorksheet == null) { SetWorksheet(1); }
            return xlWorksheet.Column(pColumn).Width;
        }

		/// <summary>
        /// Hole die Breite der Range
        /// </summary>
        /// <param name="pRow1">Zeile</param>
        /// <param name="pCol1">Column</param>
        /// <param name="pRow2">Zeile</param>
        /// <param name="pCol2">Column</param>
        public double GetWidth(int pRow1, int pCol1, int pRow2 = 0, int pCol2 = 0)
		{
			SetRange(pRow1, pCol1, pRow2, pCol2);
			return GetWidth();
		}

        /// <summary>
        /// Holt die Breite der Spalten der aktiven Range
        /// </summary>
        public double GetWidth()
        {
            double width = 0;
            if (xlRange != null)
            {
                foreach (var column in xlRange.Columns())
                {
                    // The widths of all columns in the active range are added up. With no active
                    // range the result is 0.
                    width += column.WorksheetColumn().Width;
                }
            }
            return width;
        }

		/// <summary>
		/// Hole die Höhe der spezifizierten Zeile in Pt.
		/// </summary>
		/// <param name="pRow">Zeile</param>
        public double GetRowHeight(int pRow)
		{
			if (xlWorksheet == null) { SetWorksheet(1); }
			return xlWorksheet.Row(pRow).Height;
		}

        /// <summary>
        /// Holt die höhe der zeilen im Excel, die im Range-Objekt angegeben sind.
        /// </summary>
        public double GetHeight()
        {
            double height = 0;
            if (xlRange != null)
            {
                foreach (var row in xlRange.Rows())
                {
                    // The heights of all rows in the active range are added up. With no active
                    // range the result is 0.
                    height += row.WorksheetRow().Height;
                }
            }
            return height;
        }

		/// <summary>
		/// Die effektiv genutzte Range in der aktuellen WS.
		/// </summary>
		/// <param name="pRowFrom"></param>
		/// <param name="pColFrom"></param>
		/// <param name="pRowTo"></param>
		/// <param name="pColTo"></param>
		public void GetUsedRange(out int pRowFrom, out int pColFrom, out int pRowTo, out int pColTo)
		{
		    pRowFrom = -1;
		    pColFrom = -1;
		    pRowTo = -1;
		    pColTo = -1;
            try
            {
                // On an empty sheet RangeUsed() is null. The resulting exception is swallowed, and
                // all four outputs stay at -1.
                var range = xlWorksheet.RangeUsed();
                var first = range.FirstCell();
                var last = range.LastCell();

                pRowFrom = first.Address.RowNumber;
                pColFrom = first.Address.ColumnNumber;
                pRowTo = last.Address.RowNumber;
                pColTo = last.Address.ColumnNumber;
            }
            catch { }
        }

        /// <summary>
        /// Füllt übergebende Daten in  die aktuelle Range
        /// </summary>
        public void FillRange(int pRow, int pCol, object[,] pData)
        {
            // The target range has the shape of the array. A 3×2 array placed at row 2, column 4
            // fills D2:E4.
            var range = xlWorksheet.Range(pRow, pCol, pRow + pData.GetLength(0) - 1, pCol + pData.GetLength(1) - 1); //Das ist effektiv der Bereich im 2D-Array.
            for (int i = 0; i < pData.GetLength(0); i++)
                for (int j = 0; j < pData.GetLength(1); j++) range.Cell(i + 1, j + 1).Value = pData[i, j];
        }

		/// <summary>
		/// Füllt der aktuell selektierten Zeile die Daten. Die Länge muss stimmen.
		/// </summary>
		/// <param name="pData">Jedes Datenelement in einem Array.</param>
		public void FillRowRange(int pRow, int pCol, object[] pData)
		{
			// Four elements placed at row 1, column 2 fill B1:E1. The array must hold at least one
			// element, otherwise the end column lies before the start column.
			var range = xlWorksheet.Range(pRow, pCol, pRow, pCol + pData.Length - 1); //Das ist effektiv der Bereich im Array.
			for (int i = 0; i < pData.Length; i++) range.Cell(1, i + 1).Value = pData[i];
		}

		/// <summary>
		/// Breite der WS-Column setzen
		/// </summary>
		/// <param name="pColumn">WorkSheetColumn Nummer beginnend bei 1</param>
		/// <param name="pWidth">WorkSheetColumn Breite</param>
		public void ColumnWidth(int pColumn, double pWidth)
		{
            try
            {
                SetRangeColumn(pColumn);
                xlWorksheet.Column(pColumn).Width = pWidth;
            }
            catch { }
        }

        /// <summary>
        /// Breite der WS-Column setzen
        /// </summary>
        /// <param name="pColumn">WorkSheetColumn Nummer beginnend bei 1</param>
        /// <param name="pWidth">Breite</param>
        public void ColumnWidth(int pColumn, int pWidth)
		{
			ColumnWidth(pColumn, IGConvert.ToDouble(pWidth));
        }

        /// <summary>
        /// Breite der Spalten der aktiven Range setzen
        /// </summary>
        /// <param name="pWidth">Breite</param>
        public void ColumnWidth(int pWidth)
        {
            ColumnWidth(IGConvert.ToDouble(pWidth));
        }

        /// <summary>
        /// Breite der Spalten der aktiven Range setzen
        /// </summary>
        /// <param name="pWidth">Breite</param>
        public void ColumnWidth(double pWidth)
        {
            try
            {
                foreach (var column in xlRange.Columns())
                {
                    column.WorksheetColumn().Width = pWidth;
                }
            }
            catch { }
        }

        /// <summary>
        /// Verschiedene PrintSeitemenstellungen setzen
        /// </summary>
        /// <param name="pOrientation"></param>
        /// <param name="pPaperSize"></param>
        /// <param name="pPrintOrder"></param>
        /// <param name="pCenterHorizontally"></param>
        /// <param name="pCenterVertically"></param>
        /// <param name="pZoom"></param>
        public void SetPageSetUp(IGEnums.Orientation pOrientation, IGEnums.PaperSize pPaperSize,
            IGExcelEnums.Order pPrintOrder, bool pCenterHorizontally, bool pCenterVertically, int pZoom)
        {
            PPageOrientation = pOrientation;
            PPagePaperSize = pPaperSize;
            PPageCenterHorizontally = pCenterHorizontally;
            PPageCenterVertically = pCenterVertically;
            PPageZoom = pZoom;
            PPrintOrder = pPrintOrder;
        }

        /// <summary>
        /// Spaltenbreiten des aktuellen Blattes an den Inhalt anpassen
        /// </summary>
        public void AutoFit()
        {
            // Every used column of the current sheet is fitted, not just the active range.
            xlWorksheet.Columns().AdjustToContents();
        }

		public void SetFilter() { } //Bereich muss angegeben werden.

		/// <summary>
		/// Der aktuelle Bereich aktiviert das Filter.
		/// </summary>
		/// <param name="pFromColumn">First column of the filtered area</param>
		/// <param name="pToColumn">Last column of the filtered area</param>
		public void SetFilter(int pFromColumn, int pToColumn)
        {
			SetRangeColumn(pFromColumn, pToColumn);
			SetFilter();
        }
		
        /// <summary>
        /// Seitenausrichtung setzen
        /// </summary>
        public IGEnums.Orientation PPageOrientation
        {
            set { PageOrientation(value); }
        }

        /// <summary>
        /// Seitenausrichtung setzen
        /// </summary>
        public void PageOrientation(IGEnums.Orientation pOrientation)
        {
            switch (pOrientation)
            {
                case IGEnums.Orientation.Landscape:
                    xlWorksheet.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                    break;
                case IGEnums.Orientation.Portrait:
                    xlWorksheet.PageSetup.PageOrientation = XLPageOrientation.Portrait;
                    break;

            }
        }

        /// <summary>
        /// Seitenformat setzen
        /// </summary>
        public IGEnums.PaperSize PPagePaperSize
        {
            set { PagePaperSize(value); }
        }

        /// <summary>
        /// Seitenformat setzen
        /// </summary>
        public void PagePaperSize(IGEnums.PaperSize pPaperSize)
        {
            switch (pPaperSize)
            {
                case IGEnums.PaperSize.A4:
                    xlWorksheet.PageSetup.PaperSize = XLPaperSize.A4Paper;
                    break;
                case IGEnums.PaperSize.A5:
                    xlWorksheet.PageSetup.PaperSize = XLPaperSize.A5Paper;
                    break;
            }
        }


        /// <summary>
        /// Ränder setzen Links, Rechts, Oben, Unten
        ///  https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pLeft">Linker Rand in Zentimeter</param>
        /// <param name="pRight">Rechter Rand in Zentimeter</param>
        /// <param name="pTop">Oben Rand in Zentimeter</param>
        /// <param name="pBottom">Unten Rand in Zentimeter</param>
        /// <param name="pHeader">Kopfzeilen Rand in Zentimeter</param>
        /// <param name="pFooter">Fußzeilen Rand in Zentimeter</param>
        public void SetMargin(double pLeft, double pRight, double pTop, double pBottom, double pHeader, double pFooter)
        {

			// A margin of zero or less leaves that margin unchanged, so callers can pass 0 for
			// sides they do not want to touch.
			if (pLeft > 0) { LeftMargin(pLeft); }
			if (pRight > 0) { RightMargin(pRight); }
			if (pTop > 0) { TopMargin(pTop); }
			if (pBottom > 0) { BottomMargin(pBottom); }
			if (pHeader > 0) { HeaderMargin(pHeader); }
			if (pFooter > 0) { FooterMargin(pFooter); }
        }

        /// <summary>
        /// Linker Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        public double PLeftMargin
        {
            set { LeftMargin(value); }
        }

        /// <summary>
        /// Linker Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pCentimeter">Linker Rand in Zentimeter</param>
        public void LeftMargin(double pCentimeter)
        {
            xlWorksheet.PageSetup.Margins.Left = GetInches(pCentimeter);
        }

        /// <summary>
        /// Rechter Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        public double PRightMargin
        {
            set { RightMargin(value); }
        }

        /// <summary>
        /// Rechter Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pCentimeter">Rechter Rand in Zentimeter</param>
        public void RightMargin(double pCentimeter)
        {
            xlWorksheet.PageSetup.Margins.Right = GetInches(pCentimeter);
        }

        /// <summary>
        /// Oberer Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        public double PTopMargin
        {
            set { TopMargin(value); }
        }

        /// <summary>
        /// Oberer Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pCentimeter">Oberer Rand in Zentimeter</param>
        public void TopMargin(double pCentimeter)
        {
            xlWorksheet.PageSetup.Margins.Top = GetInches(pCentimeter);
        }

        /// <summary>
        /// Unterer Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        public double PBottomMargin
        {
            set { BottomMargin(value); }
        }

        /// <summary>
        /// Unterer Rand setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pCentimeter">Unterer Rand in Zentimeter</param>
        public void BottomMargin(double pCentimeter)
        {
            xlWorksheet.PageSetup.Margins.Bottom = GetInches(pCentimeter);
        }

        /// <summary>
        /// Kopfzeille setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        public double PHeaderMargin
        {
            set { HeaderMargin(value); }
        }

        /// <summary>
        /// Kopfzeilen setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pCentimeter">Kopfzeilen Rand in Zentimeter</param>
        public void HeaderMargin(double pCentimeter)
        {
            xlWorksheet.PageSetup.Margins.Header = GetInches(pCentimeter);
        }

        /// <summary>
        /// Fußzeile setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        public double PFooterMargin
        {
            set { FooterMargin(value); }
        }

        /// <summary>
        /// Fußzeile setzen in Zentimeter
        /// https://closedxml.github.io/ClosedXML/api/ClosedXML.XLMargins.html?highlight=marg
        /// </summary>
        /// <param name="pCentimeter">Fußzeilen Rand in Zentimeter</param>
        public void FooterMargin(double pCentimeter)
        {
            xlWorksheet.PageSetup.Margins.Footer = GetInches(pCentimeter);
        }

        public void TitelRow(int pFromRow, int pToRow)
        {
        }

		/// <summary>
		/// Druckreihenfolge ändern, siehe <see cref="IGExcelEnums.Order"/>
		/// </summary>
		public IGExcelEnums.Order PPrintOrder
		{
			set { PrintOrder(value); }
		}

		/// <summary>
		/// Druckreihenfolge ändern, siehe <see cref="IGExcelEnums.Order"/>
		/// </summary>
		public void PrintOrder(IGExcelEnums.Order pOrder)
		{
			switch (pOrder)
			{
				case IGExcelEnums.Order.DownThenOver:
					xlWorksheet.PageSetup.PageOrder = XLPageOrderValues.DownThenOver;
					break;
				case IGExcelEnums.Order.OverThenDown:
					xlWorksheet.PageSetup.PageOrder = XLPageOrderValues.OverThenDown;
					break;
			}
		}

        /// <summary>
        /// Print-Zoom anpassen, ganzes Worksheet auf eine x Seiten verteilen
        /// </summary>
        /// <param name="pPages">Anzahl Seiten auf das verteilt werden soll</param>
        public void FitToPagesWide(int pPages)
        {
            xlWorksheet.PageSetup.SetScale(0);
            xlWorksheet.PageSetup.SetPagesWide(pPages);
        }

        /// <summary>
        /// Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string GetRawString(Font pFont, string pText)
        {
            var value = pText;

            // With a null font the text is returned without any font or size codes.
            if (pFont != null)
            {
                try
                {
                    string sInfo = "";
                    if (pFont.Bold)
                    {
                        sInfo += "Fett";
                    }
                    if (pFont.Italic)
                    {
                        sInfo += " Kursiv";
                    }
                    // A font that is neither bold nor italic gets the style name "Standard".
                    if (!StringHandler.IsFilled(sInfo))
                    {
                        sInfo = "Standard";
                    }
                    // The size code is put in front first and the font code in front of that,
                    // giving the order font, size, text. An Arial 10 pt bold font with "Bericht"
                    // yields &"Arial,Fett"&10Bericht.
                    value = "&" + pFont.Size + value;
                    value = "&\"" + pFont.Name + "," + sInfo + "\"" + value;
                }
                catch { }
            }
            return value;
        }

        /// <summary>
        /// Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        /// <returns></returns>
        private string GetRawString(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            var value = pText;
            try
            {
                if (pSpecials != null)
                {
                    ArrayList valueArray = new ArrayList();
                    foreach (var special in pSpecials)
                    {
                        switch (special)
                        {
                            case IGExcelEnums.Specials.Date:
                                valueArray.Add("&D");
                                break;
                            case IGExcelEnums.Specials.Filename:
                                valueArray.Add("&N");
                                break;
                            case IGExcelEnums.Specials.Page:
                                valueArray.Add("&S");
                                break;
                            case IGExcelEnums.Specials.Pages:
                                valueArray.Add("&A");
                                break;
                            case IGExcelEnums.Specials.Path:
                                valueArray.Add("&P");
                                break;
                            case IGExcelEnums.Specials.Register:
                                valueArray.Add("&B");
                                break;
                            case IGExcelEnums.Specials.Time:
                                valueArray.Add("&U");
                                break;
                        }
                    }
                    // The special codes are handed over in the order of pSpecials, so {0} in pText
                    // receives the first special. For "Seite {0} von {1}" with Page and Pages the
                    // result is "Seite &S von &A".
                    var args = (object[])valueArray.ToArray(typeof(object));
                    StringBuilder sb = new StringBuilder();
                    // pText is treated as a composite format string whenever pSpecials is not
                    // null, including an empty params array. Literal braces must then be doubled.
                    // A placeholder without a matching special throws a FormatException, the catch
                    // keeps pText unchanged, and the braces stay in the output.
                    sb.AppendFormat(pText, args);
                    value = sb.ToString();
                }
            }
            catch { }
            // The font prefix is applied after the specials are substituted, so the codes end up
            // after the font and size codes.
            value = GetRawString(pFont, value);
            return value;
        }

        /// <summary>
        /// Rechte Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        public void RightHeader(Font pFont, string pText)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.RightHeader, pFont, pText, false, null);
        }

        /// <summary>
        /// Rechte Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// mit Specials
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        public void RightHeader(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.RightHeader, pFont, pText, false, pSpecials);
        }

        /// <summary>
        /// Rechte Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// mit Specials
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pAppend">Bisherige Kopfzeile nicht löschen</param>
        /// <param name="pSpecials"></param>
        public void RightHeader(Font pFont, string pText, bool pAppend, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.RightHeader, pFont, pText, pAppend, pSpecials);
        }

        /// <summary>
        /// Mittlere Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        public void CenterHeader(Font pFont, string pText)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.CenterHeader, pFont, pText, false, null);
        }

        /// <summary>
        /// Mittlere Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        public void CenterHeader(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.CenterHeader, pFont, pText, false, pSpecials);
        }

        /// <summary>
        /// Mittlere Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pAppend">Bisherige Kopfzeile nicht löschen</param>
        /// <param name="pSpecials"></param>
        public void CenterHeader(Font pFont, string pText, bool pAppend, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.CenterHeader, pFont, pText, pAppend, pSpecials);
        }

        /// <summary>
        /// Linke Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        public void LeftHeader(Font pFont, string pText)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.LeftHeader, pFont, pText, false, null);
        }

        /// <summary>
        /// Linke Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        public void LeftHeader(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.LeftHeader, pFont, pText, false, pSpecials);
        }

        /// <summary>
        /// Linke Kopfzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pAppend">Bisherige Kopfzeile nicht löschen</param>
        /// <param name="pSpecials"></param>
        public void LeftHeader(Font pFont, string pText, bool pAppend, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.LeftHeader, pFont, pText, pAppend, pSpecials);
        }

        /// <summary>
        /// Mittlere Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        public void CenterFooter(Font pFont, string pText)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.CenterFooter, pFont, pText, false, null);
        }

        /// <summary>
        /// Mittlere Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        public void CenterFooter(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.CenterFooter, pFont, pText, false, pSpecials);
        }

        /// <summary>
        /// Mittlere Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pAppend">Bisherige Fußzeile nicht löschen</param>
        /// <param name="pSpecials"></param>
        public void CenterFooter(Font pFont, string pText, bool pAppend, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.CenterFooter, pFont, pText, pAppend, pSpecials);
        }

        /// <summary>
        /// Rechte Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        public void RightFooter(Font pFont, string pText)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.RightFooter, pFont, pText, false, null);
        }

        /// <summary>
        /// Rechte Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// und mit Specials
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        public void RightFooter(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.RightFooter, pFont, pText, false, pSpecials);
        }

        /// <summary>
        /// Rechte Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// und mit Specials
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pAppend">Bisherige Fußzeile nicht löschen</param>
        /// <param name="pSpecials"></param>
        public void RightFooter(Font pFont, string pText, bool pAppend, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.RightFooter, pFont, pText, pAppend, pSpecials);
        }

        /// <summary>
        /// Linke Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        public void LeftFooter(Font pFont, string pText)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.LeftFooter, pFont, pText, false, null);
        }

        /// <summary>
        /// Linke Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// und mit Specials
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pSpecials"></param>
        public void LeftFooter(Font pFont, string pText, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.LeftFooter, pFont, pText, false, pSpecials);
        }

        /// <summary>
        /// Linke Fußzeile: Format Font: &amp;231Text, Bedeutung 23=Fontgrösse 1=Italic
        /// und mit Specials
        /// </summary>
        /// <param name="pFont"></param>
        /// <param name="pText"></param>
        /// <param name="pAppend">Bisherige Fußzeile nicht löschen</param>
        /// <param name="pSpecials"></param>
        public void LeftFooter(Font pFont, string pText, bool pAppend, params IGExcelEnums.Specials[] pSpecials)
        {
            SetHeadFoot(IGExcelEnums.HeadFoot.LeftFooter, pFont, pText, pAppend, pSpecials);
        }

        /// <summary>
        /// Kopf- und Fußzeile, Font, HeadFoot, Text
        /// </summary>
        private void SetHeadFoot(IGExcelEnums.HeadFoot pHeadFoot, Font pFont, string pText, bool pAppend, IGExcelEnums.Specials[] pSpecials)
        {
            string value = "";
            try
            {
                // With pAppend the current text of the chosen section for all pages is read first
                // and put in front of the new text. Without pAppend value stays empty.
                if (pAppend)
                {
                    switch (pHeadFoot)
                    {
                        case IGExcelEnums.HeadFoot.CenterFooter:
                            value = xlWorksheet.PageSetup.Footer.Center.GetText(ClosedXML.Excel.XLHFOccurrence.AllPages); //Die Formatierung besteht abh. der Seite
                            break;
                        case IGExcelEnums.HeadFoot.CenterHeader:
                            value = xlWorksheet.PageSetup.Header.Center.GetText(ClosedXML.Excel.XLHFOccurrence.AllPages);
                            break;
                        case IGExcelEnums.HeadFoot.LeftFooter:
                            value = xlWorksheet.PageSetup.Footer.Left.GetText(ClosedXML.Excel.XLHFOccurrence.AllPages);
                            break;
                        case IGExcelEnums.HeadFoot.LeftHeader:
                            value = xlWorksheet.PageSetup.Header.Left.GetText(ClosedXML.Excel.XLHFOccurrence.AllPages);
                            break;
                        case IGExcelEnums.HeadFoot.RightFooter:
                            value = xlWorksheet.PageSetup.Footer.Right.GetText(ClosedXML.Excel.XLHFOccurrence.AllPages);
                            break;
                        case IGExcelEnums.HeadFoot.RightHeader:
                            value = xlWorksheet.PageSetup.Header.Right.GetText(ClosedXML.Excel.XLHFOccurrence.AllPages);
                            break;
                    }
                }
                switch (pHeadFoot)
                {
                    case IGExcelEnums.HeadFoot.CenterFooter:
                        xlWorksheet.PageSetup.Footer.Center.AddText(value + GetRawString(pFont, pText, pSpecials));
                        break;
                    case IGExcelEnums.HeadFoot.CenterHeader:
                        xlWorksheet.PageSetup.Header.Center.AddText(value + GetRawString(pFont, pText, pSpecials));
                        break;
                    case IGExcelEnums.HeadFoot.LeftFooter:
                        xlWorksheet.PageSetup.Footer.Left.AddText(value + GetRawString(pFont, pText, pSpecials));
                        break;
                    case IGExcelEnums.HeadFoot.LeftHeader:
                        xlWorksheet.PageSetup.Header.Left.AddText(value + GetRawString(pFont, pText, pSpecials));
                        break;
                    case IGExcelEnums.HeadFoot.RightFooter:
                        xlWorksheet.PageSetup.Footer.Right.AddText(value + GetRawString(pFont, pText, pSpecials));
                        break;
                    case IGExcelEnums.HeadFoot.RightHeader:
                        xlWorksheet.PageSetup.Header.Right.AddText(value + GetRawString(pFont, pText, pSpecials));
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                // A failure is logged and then rethrown with the section name in the message, so
                // the caller sees which header or footer part failed. The original exception is
                // kept as the inner exception.
                throw new Exception(Enum.GetName(typeof(IGExcelEnums.HeadFoot), pHeadFoot) + " - Ev. ist der string zu lange \n" + ex.ToString(),ex);
            }
        }

        /// <summary>
        /// Berechnet von Zentimeter in Zoll um (0.39 Zoll / cm)
        /// </summary>
        /// <param name="pCentimeter"></param>
        /// <returns></returns>
        private double GetInches(double pCentimeter)
        {
            // For example, 2 cm gives 0.78 inch, which is returned because the margins are set in inches.
            return pCentimeter * 0.39;
        }

        /// <summary>
        /// Setzt den Font Size um eventuelle die Daten besser darzustellen
        /// </summary>
        /// <param name="pPoint"></param>
        public void FontSize(int pPoint)
        {
            xlRange.Style.Font.FontSize = pPoint;
        }

        /// <summary>
        /// Vertikale Ausrichtung
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pAlignment">Vertikale Ausrichtung</param>
        public void VerticalAlignment(int pRow1, int pCol1, IGExcelEnums.VAlignment pAlignment)
        {
            SetRange(pRow1, pCol1);
            VerticalAlignment(pAlignment);
        }

        /// <summary>
        /// Vertikale Ausrichtung
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pAlignment">Vertikale Ausrichtung</param>
        public void VerticalAlignment(int pRow1, int pCol1, int pRow2, int pCol2, IGExcelEnums.VAlignment pAlignment)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            VerticalAlignment(pAlignment);
        }

        /// <summary>
        /// Vertikale Ausrichtung
        /// </summary>
        /// <param name="pAlignment">Vertikale Ausrichtung</param>
        public void VerticalAlignment(IGExcelEnums.VAlignment pAlignment)
        {
            if (xlRange == null)
            {
                return;
            }
            switch (pAlignment)
            {
                case IGExcelEnums.VAlignment.AlignBottom:
                    xlRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    break;
                case IGExcelEnums.VAlignment.AlignCenter:
                    xlRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    break;
                case IGExcelEnums.VAlignment.AlignDistributed:
                    xlRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Distributed;
                    break;
                case IGExcelEnums.VAlignment.AlignJustify:
                    xlRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Justify;
                    break;
                case IGExcelEnums.VAlignment.AlignTop:
                    xlRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Top;
                    break;
            }
        }

        /// <summary>
        /// Horizontale Ausrichtung
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pAlignment">Horizontale Ausrichtung</param>
        public void HorizontalAlign(int pRow1, int pCol1, int pRow2, int pCol2, IGExcelEnums.HAlignment pAlignment)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            HorizontalAlign(pAlignment);
        }

        /// <summary>
        /// Horizontale Ausrichtung
        /// </summary>
        /// <param name="pAlignment">Horizontale Ausrichtung</param>
        public void HorizontalAlign(IGExcelEnums.HAlignment pAlignment)
        {
            switch (pAlignment)
            {
                case IGExcelEnums.HAlignment.AlignCenter:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    break;
                case IGExcelEnums.HAlignment.AlignCenterAcrossSelection:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.CenterContinuous;
                    break;
                case IGExcelEnums.HAlignment.AlignDistributed:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Distributed;
                    break;
                case IGExcelEnums.HAlignment.AlignFill:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Fill;
                    break;
                case IGExcelEnums.HAlignment.AlignGeneral:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.General;
                    break;
                case IGExcelEnums.HAlignment.AlignJustify:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Justify;
                    break;
                case IGExcelEnums.HAlignment.AlignLeft:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    break;
                case IGExcelEnums.HAlignment.AlignRight:
                    xlRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                    break;
            }
        }

        /// <summary>
        /// Setzt die Text-Rotations-Property der Range falls gegeben.
        /// </summary>
        /// <param name="pCellRow"></param>
        /// <param name="pCellColumn"></param>
        /// <param name="pValue"></param>
        public void SetTextRotation(int pCellRow, int pCellColumn, int pValue)
        {
            SetRange(pCellRow, pCellColumn);
            SetTextRotation(pValue);
        }

        /// <summary>
        /// Setzt die Text-Rotations-Property der Range falls vorhanden. ( https://closedxml.github.io/ClosedXML/api/ClosedXML.XLAlignment.html?highlight=rotat#ClosedXML_XLAlignment_TextRotation )
        /// Rotation Values:
        /// 90° equals vertical text reading from the bottom up
        /// 180° equals upside down text
        /// 255 equals stacked text, reading down
        /// </summary>
        /// <param name="pValue"></param>
        public void SetTextRotation(int pValue)
        {
            if (xlRange != null)
            {
                xlRange.Style.Alignment.SetTextRotation(pValue);
            }
        }

        /// <summary>
        /// AutoFit Spalte
        /// </summary>
        /// <param name="pColumn">Beginnt mit 1</param>
        public void AutoFitColumn(int pColumn, int pStartRow = 0, int pEndRow = 0)
		{
			if (xlWorksheet == null) { SetWorksheet(1); }

			// A row window applies only when a start row is given. An end row without a start row
			// is ignored, and the whole column is fitted.
			if (pStartRow > 0 && pEndRow > 0)
			{
				xlWorksheet.Column(pColumn).AdjustToContents(pStartRow, pEndRow);
			}
			else if (pStartRow > 0)
			{
				xlWorksheet.Column(pColumn).AdjustToContents(pStartRow);
			}
			else
			{
				xlWorksheet.Column(pColumn).AdjustToContents();
			}
        }

		/// <summary>
		/// Text umbrechen
		/// </summary>
		/// <param name="pWrapText">true/false</param>
		public void WrapText(bool pWrapText)
		{

			xlRange.Style.Alignment.WrapText = pWrapText;
		}

		/// <summary>
		/// Alle Zell-Inhalten löschen
		/// </summary>
		public void ClearRange()
		{
			xlRange.Clear(XLClearOptions.Contents | XLClearOptions.AllFormats);
		}

        /// <summary>
		/// Shrink to Fit
		/// </summary>
		/// <param name="pShrinkToFit">true/false</param>
        public void ShrinkToFit(bool pShrinkToFit)
		{
			if (xlRange != null)
			{
				xlRange.Style.Alignment.ShrinkToFit = pShrinkToFit;
			}
        }

        /// <summary>
        /// Zellen vereinigen (mitteln)
        /// </summary>
        /// <param name="pMergeCells">true/false</param>
        public void MergeCells(bool pMergeCells)
        {
            if (xlRange != null)
            {
                if (pMergeCells)
                {
                    // Merging keeps ClosedXML's handling of the cell values inside the range. Only
                    // the active range is affected.
                    xlRange.Merge();
                }
                else
                {
                    xlRange.Unmerge();
                }
            }
        }

        /// <summary>
        /// Zellen vereinigen (mitteln)
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pMergeCells">true/false</param>
        public void MergeCells(int pRow1, int pCol1, int pRow2, int pCol2, bool pMergeCells)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            if (xlRange != null)
            {
                if (pMergeCells)
                {
                    xlRange.Merge();
                }
                else
                {
                    xlRange.Unmerge();
                }
            }
        }

        /// <summary>
        /// Indent ergänzen
        /// </summary>
        /// <param name="pAddIndent">true/false</param>
        /// <remarks>
        /// Wird nicht mehr verwendet.
        /// </remarks>
        public void AddIndent(bool pAddIndent)
        {
        }

        /// <summary>
        /// Indent ändern
        /// </summary>
        /// <param name="pIndentLevel">Indent-Level</param>
        public void IndentLevel(int pIndentLevel)
        {
            if (xlRange == null)
            {
                return;
            }
            xlRange.Style.Alignment.Indent = pIndentLevel;
        }

		/// <summary>
		/// Liefert den Rahmenstil der aktiven Range an der gegebenen Position
		/// </summary>
		/// <param name="pPos"></param>
		/// <returns></returns>
		private XLBorderStyleValues GetBorderByPos(IGExcelEnums.BorderPos pPos)
		{
			var value = xlRange.Style.Border.TopBorder;
			switch (pPos)
			{
				case IGExcelEnums.BorderPos.DiagonalDown:
					value = xlRange.Style.Border.DiagonalBorder;
					break;
				case IGExcelEnums.BorderPos.DiagonalUp:
					value = xlRange.Style.Border.DiagonalBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeBottom:
					value = xlRange.Style.Border.BottomBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeLeft:
					xlRange.Style.Border.LeftBorder = XLBorderStyleValues.DashDot;
					value = xlRange.Style.Border.LeftBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeRight:
					value = xlRange.Style.Border.RightBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeTop:
					value = xlRange.Style.Border.TopBorder;
					break;
			}
			return value;
		}
    
		/// <summary>
		/// Setzt den Rahmenstil der aktiven Range an der gegebenen Position
		/// </summary>
		/// <param name="pPos"></param>
		/// <param name="pBorder"></param>
		private void SetBorderByPos(IGExcelEnums.BorderPos pPos, XLBorderStyleValues pBorder)
		{
			if (xlRange == null)
			{
				return;
			}
			switch (pPos)
			{
				case IGExcelEnums.BorderPos.DiagonalDown:
					xlRange.Style.Border.DiagonalBorder = pBorder;
					break;
				case IGExcelEnums.BorderPos.DiagonalUp:
					xlRange.Style.Border.DiagonalBorder = pBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeBottom:
					xlRange.Style.Border.BottomBorder = pBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeLeft:
					xlRange.Style.Border.LeftBorder = pBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeRight:
					xlRange.Style.Border.RightBorder = pBorder;
					break;
				case IGExcelEnums.BorderPos.EdgeTop:
					xlRange.Style.Border.TopBorder = pBorder;
					break;
			}
		}
    
    	/// <summary>
		/// Set excel borders
		/// </summary>
		/// <param name="pStyle"></param>
		/// <param name="pWeigth"></param>
		/// <param name="pPos"></param>
		public void SetBorder (IGExcelEnums.BorderStyle pStyle, IGExcelEnums.BorderWeight pWeigth, IGExcelEnums.BorderPos pPos)
		{
			if (xlRange == null)
			{
				return;
			}
			Border(pStyle, pWeigth, pPos);
		}

        /// <summary>
		/// Set excel borders
		/// </summary>
		/// <param name="pStyle"></param>
		/// <param name="pWeigth"></param>
		public void SetBorder (IGExcelEnums.BorderStyle pStyle, IGExcelEnums.BorderWeight pWeigth)
        {
            if (xlRange == null)
            {
                return;
            }
			// Setzt eine einfache Umrandung
			Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeLeft);
			Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeRight);
			Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeTop);
			Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeBottom);
		}

        /// <summary>
        /// Set excel borders
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pStyle"></param>
        /// <param name="pWeigth"></param>
        public void SetBorder(int pRow1, int pCol1, int pRow2, int pCol2, IGExcelEnums.BorderStyle pStyle, IGExcelEnums.BorderWeight pWeigth)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            SetBorder(pStyle, pWeigth);
        }

        /// <summary>
        /// Set excel borders
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pStyle"></param>
        /// <param name="pWeigth"></param>
        /// <param name="pTop"></param>
        /// <param name="pLeft"></param>
        /// <param name="pRight"></param>
        /// <param name="pBottom"></param>
        public void SetBorder(int pRow1, int pCol1, int pRow2, int pCol2, IGExcelEnums.BorderStyle pStyle, IGExcelEnums.BorderWeight pWeigth, bool pTop, bool pLeft, bool pRight, bool pBottom)
        {
            SetRange(pRow1, pCol1, pRow2, pCol2);
            if (xlRange == null)
            {
                return;
            }
            // Setzt eine einfache Umrandung
            if (pLeft)
            {
                Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeLeft);
            }
            if (pRight)
            {
                Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeRight);
            }
            if (pTop)
            {
                Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeTop);
            }
            if (pBottom)
            {
                Border(pStyle, pWeigth, IGExcelEnums.BorderPos.EdgeBottom);
            }
        }

        /// <summary>
        /// Set excel borders
        /// </summary>
        /// <param name="pRow1">Zeile1</param>
        /// <param name="pCol1">Column1</param>
        /// <param name="pRow2">Zeile2</param>
        /// <param name="pCol2">Column2</param>
        /// <param name="pWeigth"></param>
        /// <param name="pTop"></param>
        /// <param name="pLeft"></param>
        /// <param name="pRight"></param>
        /// <param name="pBottom"></param>
        public void SetBorder(int pRow1, int pCol1, int pRow2, int pCol2, IGExcelEnums.BorderWeight pWeigth, bool pTop, bool pLeft, bool pRight, bool pBottom)
        {
            if (pTop)
            {
                // Each edge is applied to a one-cell-wide strip along its side of the block: the
                // top row, the left column, the right column or the bottom row. Only the outline
                // of the block receives that edge. Every call here changes the active range, which
                // ends up as the last strip drawn.
                SetRange(pRow1, pCol1, pRow1, pCol2);
                Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeTop);
            }
            if (pLeft)
            {
                SetRange(pRow1, pCol1, pRow2, pCol1);
                Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeLeft);
            }
            if (pRight)
            {
                SetRange(pRow1, pCol2, pRow2, pCol2);
                Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeRight);
            }
            if (pBottom)
            {
                SetRange(pRow2, pCol1, pRow2, pCol2);
                Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeBottom);
            }
        }

        /// <summary>
		/// Rahmen setzen
		/// </summary>
		/// <param name="pRow1">Zeile1</param>
		/// <param name="pCol1">Column1</param>
		/// <param name="pRow2">Zeile2</param>
		/// <param name="pCol2">Column2</param>
		/// <param name="pWeigth"></param>
        public void SetBorder(int pRow1, int pCol1, int pRow2, int pCol2, IGExcelEnums.BorderWeight pWeigth)
		{
			// The four edges are drawn in the same way as the strips above. Afterwards the active
			// range is the bottom row of the block.
			SetRange(pRow1, pCol1, pRow1, pCol2);
			Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeTop);
			SetRange(pRow1, pCol1, pRow2, pCol1);
			Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeLeft);
			SetRange(pRow1, pCol2, pRow2, pCol2);
			Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeRight);
			SetRange(pRow2, pCol1, pRow2, pCol2);
			Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeBottom);
		}

        /// <summary>
        /// Set excel borders
        /// </summary>
        /// <param name="pWeigth">Der Excel Weigth for Borders (normal, medium, thick)</param>
        public void SetBorder(IGExcelEnums.BorderWeight pWeigth)
        {
            if (xlRange == null)
            {
                return;
            }
            // Setzt eine einfache Umrandung
            Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeLeft);
            Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeRight);
            Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeTop);
            Border(IGExcelEnums.BorderStyle.Continous, pWeigth, IGExcelEnums.BorderPos.EdgeBottom);
        }
        
        /// <summary>
		/// Set excel borders
		/// </summary>
		/// <param name="pStyle"></param>
		/// <param name="pWeigth"></param>
		/// <param name="pPos"></param>
		public void Border(IGExcelEnums.BorderStyle pStyle, IGExcelEnums.BorderWeight pWeigth, IGExcelEnums.BorderPos pPos)
		{
			if (xlRange == null)
			{
				return;
			}
			XLBorderStyleValues value = XLBorderStyleValues.None;
			try
			{
				switch (pStyle)
				{
					case IGExcelEnums.BorderStyle.Continous:
						// Continous maps to the medium line style. The other styles map to their
						// ClosedXML counterparts.
						value = XLBorderStyleValues.Medium; 
						break;
					case IGExcelEnums.BorderStyle.Dash:
						value = XLBorderStyleValues.Dashed;
                        break;
					case IGExcelEnums.BorderStyle.DashDot:
						value = XLBorderStyleValues.DashDot;
                        break;
					case IGExcelEnums.BorderStyle.DashDotDot:
						value = XLBorderStyleValues.DashDotDot;
                        break;
					case IGExcelEnums.BorderStyle.Dot:
						value = XLBorderStyleValues.Dotted;
                        break;
					case IGExcelEnums.BorderStyle.Double:
						value = XLBorderStyleValues.Double;
                        break;
					case IGExcelEnums.BorderStyle.None:
						value = XLBorderStyleValues.None;
                        break;
					case IGExcelEnums.BorderStyle.SlantDashDot:
						value = XLBorderStyleValues.SlantDashDot;
                        break;
				}

                SetBorderByPos(pPos, value);
			}
			catch (Exception)
			{
			}
		}

        #region Font

        /// <summary>
        /// Fontstyle der Range ändern
        /// </summary>
        /// <param name="pStyle"></param>
        public void FontStyle(FontStyle pStyle)
        {
            // Each branch tests for exact equality. Combined flags such as Bold | Italic match
            // none of them and leave the range unchanged.
            if (pStyle == System.Drawing.FontStyle.Bold) xlRange.Style.Font.Bold = true;
            if (pStyle == System.Drawing.FontStyle.Italic) xlRange.Style.Font.Italic = true;
            if (pStyle == System.Drawing.FontStyle.Regular) xlRange.Style.Font.Italic = false;
            if (pStyle == System.Drawing.FontStyle.Strikeout) xlRange.Style.Font.Strikethrough = true;
            if (pStyle == System.Drawing.FontStyle.Underline) xlRange.Style.Font.Underline = XLFontUnderlineValues.Single;
        }

        /// <summary>
        /// Font der Range ändern, EffectiveRange muss zuvor Set() werden
        /// </summary>
        /// <param name="pFont"></param>
        public void Font(Font pFont)
        {
            xlRange.Style.Font.FontName = pFont.Name;
            xlRange.Style.Font.FontSize = pFont.Size;
            xlRange.Style.Font.Bold = pFont.Bold;
            xlRange.Style.Font.Italic = pFont.Italic;
            xlRange.Style.Font.Strikethrough = pFont.Strikeout;
            if (pFont.Underline) xlRange.Style.Font.Underline = XLFontUnderlineValues.Single;

            if (foreColor != null)
            {
                xlRange.Style.Font.FontColor = foreColor;
            }
        }

        /// <summary>
        /// Font der Spalte <paramref name="pColumn"/> ändern, EffectiveRange muss zuvor Set() werden
        /// </summary>
        /// <param name="pColumn">Column</param>
        /// <param name="pFont"></param>
        public void FontColumn(int pColumn, Font pFont)
        {
            SetRangeColumn(pColumn);
            Font(pFont);
        }

        /// <summary>
        /// Font der Zeile <paramref name="pRow"/> ändern, EffectiveRange muss zuvor Set() werden
        /// </summary>
        /// <param name="pRow"></param>
        /// <param name="pFont"></param>
        public void FontRow(int pRow, Font pFont)
        {
            SetRangeRow(pRow);
            Font(pFont);
        }
        #endregion Font

        #region Show

        /// <summary>
        /// Excel Datei öffnen als schreibgeschützt
        /// </summary>
        /// <param name="pFilePath"></param>
        public void ShowDocument(FileInfo pFilePath, bool pClose = true)
        {
            // A loader is created here when none exists, so a file can be shown even from a
            // wrapper that holds no workbook.
            if (loader == null)
            {
                loader = new ExcelLoader();
            }
            loader.ShowDocument(pFilePath.FullName, pClose);
        }

        /// <summary>
        /// Excel Datei öffnen als schreibgeschützt
        /// </summary>
        /// <param name="pFileName"></param>
        public void ShowDocument(string pFileName, bool pClose = true)
        {
            if (loader == null)
            {
                loader = new ExcelLoader();
            }
            loader.ShowDocument(pFileName, pClose);
        }

        /// <summary>
        /// Excel Tabelle öffnen.
        /// </summary>
        public void Show()
        {
            // Without a loader nothing is shown.
            if (loader != null)
            {
                loader.Show(true);
            }
        }
        #endregion Show

        #region Export

        /// <summary>
        /// Methode für CSV Export, Spalten getrennt mit Semikolon
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pExportTitles"></param>
        /// <param name="pSavePath"></param>
        /// <param name="pExportCols"></param>
        /// <param name="pWithShow"></param>
        public static void ToCSV(System.Data.DataTable pTable,
            bool pExportTitles, FileInfo pSavePath, List<string> pExportCols, bool pWithShow)
        {
            string filePath = "";
            if (pSavePath == null)
            {
                // Without a save path the file goes to the user's local temp folder under the name
                // ExcelExport.csv. The name is passed through FileHandler.IterateNameWhileExisting
                // before use.
                filePath = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "ExcelExport.csv");
                filePath = FileHandler.IterateNameWhileExisting(filePath);
            }
            else
            {
                filePath = pSavePath.FullName;
            }

            FileStream theFile = null;
            StreamWriter theWriter = null;

            try
            {
                theFile = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // Code page 0 selects the system's default ANSI code page, so the file is not
                // written as UTF-8. Disposing the writer in the using block also closes the
                // underlying FileStream.
                theWriter = new StreamWriter(theFile, System.Text.Encoding.GetEncoding(0));
                using (theWriter)
                {
                    StringBuilder headerRow = new StringBuilder();
                    if (pExportTitles)
                    {
                        foreach (DataColumn column in pTable.Columns)
                        {
                            headerRow.Append(Ch.Norrolix.Windows.Common.ExcelWrapperCom.ToCSVField(column.ColumnName));
                            // Every field is followed by a separator, including the last one.
                            // Columns Name and Menge give the header line "Name;Menge;"; only a
                            // value holding ';' or a line break is quoted.
                            headerRow.Append(";");
                        }
                        theWriter.WriteLine(headerRow.ToString());
                    }

                    foreach (DataRow row in pTable.Rows)
                    {
                        headerRow = new StringBuilder();
                        foreach (DataColumn column in pTable.Columns)
                        {
                            headerRow.Append(Ch.Norrolix.Windows.Common.ExcelWrapperCom.ToCSVField(row[column.ColumnName].ToString()));
                            headerRow.Append(";");
                        }
                        theWriter.WriteLine(headerRow.ToString());
                    }
                }
            }
            finally
            { }

            // The file is opened only after the writer has been disposed, so it is complete on
            // disk at that point.
            if (pWithShow) { FileHandler.OpenInProgram(filePath); }
        }

        /// <summary>
        /// Methode für Excel Export
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pWorkSheetName"></param>
        /// <param name="pExportTitles"></param>
        /// <param name="pSavePath"></param>
        /// <param name="pExportCols"></param>
        /// <param name="pShowDocument"></param>
        public void ToExcel(System.Data.DataTable pTable, string pWorkSheetName,
            bool pExportTitles, FileInfo pSavePath, List<string> pExportCols, bool pShowDocument)
            {
            // The sheet is appended at the end and becomes the current sheet. ClosedXML rejects a
            // second sheet with a name that already exists.
            CreateWorksheet(pWorkSheetName);

            var colNames = new List<string>(); //Liste der zu exportierenden Spalten

            foreach (DataColumn column in pTable.Columns)
            {
                string name = column.ColumnName;
                if (pExportCols != null && pExportCols.Count > 0 && !pExportCols.Contains(name))
                    continue;
                colNames.Add(name);
            }

			// CreatePivot reads this list and uses it in place of its own column selection.
			exportedColNames = colNames; //Sicherungskopie als Property für spätere Nutzung.

            int colCount = colNames.Count();

            List<object[]> valueList = new List<object[]>();
            object[] values = new object[colCount];

			//Einfache Reduktion von Strings in der ersten Spalte.
			List<string> allStrings = new List<string>();

            int idxRow = 0;
            int idxCol = 0;

            ////Create Header Row
			if (pExportTitles)
            {
                foreach (string columnName in colNames)
                {
					string cleanedString = columnName;
					if (!allStrings.Contains(cleanedString)) { allStrings.Add(cleanedString); }
					SetCellInternal(idxRow + 1, idxCol + 1, cleanedString); //Dieser liegt ausserhalb der echten dataTable, darum muss er einzeln erstellt werden.
					idxCol++; //Oder sequentiell.
                }
                idxRow++;
            }

            foreach (DataRow row in pTable.Rows)
            {
                idxCol = 0;
                values = new object[colCount];
                foreach (string colExportName in colNames)
                {
                    object value = row[colExportName];
                    // Every value goes into the table as its string form. The only exception is a
                    // check column, whose name ends in "_#" and whose value is exactly "j": it is
                    // stored as the number 1.
                    string cellvalue = Convert.ToString(value);

					//Einfache Reduktion von Strings in der ersten Spalte.
					if (value is string && !allStrings.Contains(cellvalue)) 
					{
						// The reduction covers string values in every exported column, and it is
						// seeded with the header names. The first spelling seen wins when
						// spellings differ only in case. If "AKTIV" appears first, a later "aktiv"
						// is written as "AKTIV".
						bool exists = false;
						foreach (string str in allStrings)
						{
							if (str.Equals(cellvalue, StringComparison.CurrentCultureIgnoreCase)) 
							{ 
								cellvalue = str;
								exists = true;
								break;
							}
						}
						if (!exists) { allStrings.Add(cellvalue); } 
					}

                    // Is Checkcolumn
                    if (cellvalue == "j" && colExportName.EndsWith("_#")) { values[idxCol] = 1; }
                    else
                        values[idxCol] = cellvalue;

                    idxCol++;                    
                }

                valueList.Add(values);                
                idxRow++;
            }

			//Datenbasis aufbauen zum Pivotieren wie kleine DB
			tableSource = xlWorksheet.Cell(1, 1).InsertTable(valueList, "PivotSourceData", true);
			if (pExportTitles)
			{
				for (int i = 0; i < colCount; i++) { tableSource.HeadersRow().Cell(i + 1).Value = colNames[i]; }
			}

            //Fit excel columns
            xlWorksheet.Columns().AdjustToContents();

            // The export is saved only when a path is given. Without one, the workbook stays in
            // memory.
            if (pSavePath != null)
            {
                SaveFile(pSavePath.FullName, false);
            }
            //Show      
            if (pShowDocument)
            {
                // The same FileInfo is passed to SaveFile and to the show call, so the document
                // shown is the file just saved.
                if (pSavePath != null) { ShowDocument(pSavePath); } //Über herrn Loader mit FormElemente und STA-Thread 
                else { Show(); }
            }
        }

        /// <summary>
        /// Condition für CreatePivot
        /// </summary>
        /// <param name="pSheetIdx"></param>
        public bool HasPivot(int pSheetIdx = 1)
        {
            int cnt = 0;
            // The current sheet is used when it sits at the requested 1-based position. Otherwise
            // the workbook is asked for that position. An index beyond the sheet count yields
            // false.
            if (xlWorksheet != null && xlWorksheet.Position == pSheetIdx)
            {
                cnt = xlWorksheet.PivotTables.Count();
            }
            else if (xlWorkbook != null && xlWorkbook.Worksheets.Count >= pSheetIdx)
            {
                cnt = xlWorkbook.Worksheet(pSheetIdx).PivotTables.Count();
            }
            return cnt > 0;
        }

		public PivotParam CreatePivot(PivotParam pParam)
		{
			// The flag is read at the start. The document is shown only after the file has been
			// saved.
			bool showDocument = pParam.PShowDocument; //Wir wollen es später selber machen.

            string sheetName_data = "Daten";
            string sheetName_source = "InSource";

            try
            {
                // Column names left over from a previous ToExcel call take precedence over
                // pParam.PExportCols. The pivot therefore uses the same column set as the last
                // export on this instance, and the list is built from the DataTable only when no
                // such call happened.
                if (exportedColNames == null || exportedColNames.Count == 0)
                {
                    List<string> colNames = new List<string>(); //Liste der zu exportierenden Spalten

                    foreach (DataColumn column in pParam.PDataTable.Columns)
                    {
                        string name = column.ColumnName;
                        if (pParam.PExportCols != null && pParam.PExportCols.Count > 0 && !pParam.PExportCols.Contains(name))
                            continue;
                        colNames.Add(name);
                    }
                    exportedColNames = colNames;
                }
                int colCount = exportedColNames.Count();

                int header_rowPosition = 1; //Index des Headers.
                int columnPosition = 1;
                int lastRow = 1;
                int lastCol = 1;

                // The pivot workbook is built in a memory stream. The XLWorkbook held by this
                // wrapper is neither read nor changed, and the result reaches disk only through
                // the SaveAs call after the inner using block.
                using (var xlPivot_doc = OpenXmlMemoryStreamDocument.CreateSpreadsheetDocument())
                {
                    using (var doc = xlPivot_doc.GetSpreadsheetDocument())
                    {
                        // The data sheet is added before the pivot sheet, so it comes first in tab
                        // order.
                        var data = WorksheetAccessor.AddWorksheet(doc, sheetName_data);

                        //## ADD HEADER
                        foreach (var colname in exportedColNames)
                        {
                            WorksheetAccessor.SetCellValue(doc, data, header_rowPosition, columnPosition++, colname);
                        }
                        header_rowPosition++;

                        //## ADD ROW
                        foreach (DataRow row in pParam.PDataTable.Rows)
                        {
                            columnPosition = 1;
                            foreach (string colExportName in exportedColNames)
                            {
                                // Every name in exportedColNames must exist in PDataTable.
                                // Otherwise the indexer throws, and the whole call ends in the
                                // catch block with the exception stored in pParam.
                                var value = row[colExportName];
                                string cellvalue = Convert.ToString(value);

                                // Is Checkcolumn
                                if (cellvalue == "j" && colExportName.EndsWith("_#")) { cellvalue = "1"; value = 1; }

                                // Only boxed int and double values are written as numbers.
                                // Decimal, long, date and every other type are written as their
                                // text. Convert.ToString and double.Parse both use the current
                                // culture, so the text produced above parses back to the same
                                // number.
                                if ((value is int || value is double)) //So wird dieses als double angegeben
                                    WorksheetAccessor.SetCellValue(doc, data, header_rowPosition, columnPosition, double.Parse(cellvalue));
                                else
                                    WorksheetAccessor.SetCellValue(doc, data, header_rowPosition, columnPosition, cellvalue);
                                columnPosition++;
                                lastCol = columnPosition - 1;
                            }
                            header_rowPosition++;
                        }
                        // The header occupies row 1, so lastRow is the data row count plus one.
                        // With an empty table lastRow and lastCol both stay 1, and the source is
                        // the single cell A1.
                        lastRow = header_rowPosition - 1;
                        
                        data.PutXDocument();
                        // This defines the name sheetName_source over the whole data block, and
                        // the pivot table below uses that name as its source. With 3 exported
                        // columns and 10 data rows, lastRow is 11 and lastCol is 3, so the name
                        // covers A1:C11 on the data sheet.
                        WorksheetAccessor.SetRange(doc, sheetName_source, sheetName_data, 1, 1, lastRow, lastCol);

                        //## PIVOT TABLE KREIIEREN
                        var pivot = WorksheetAccessor.AddWorksheet(doc, pParam.PPivotName);

                        //Source und Übersicht (Pivot Table) einrichten.
                        WorksheetAccessor.CreatePivotTable(doc, sheetName_source, pivot);
                        //Zeillen Titel
                        foreach (string colname in pParam.PRowCols)
                        {
                            // Each axis is added in its own try block, so a column name the pivot
                            // source does not know is skipped and the remaining axes are still
                            // added.
                            try { WorksheetAccessor.AddPivotAxis(doc, pivot, colname, WorksheetAccessor.PivotAxis.Row); }
                            catch { }
                        }

                        // Description excel office http://msdn.microsoft.com/en-us/library/office/documentformat.openxml.spreadsheet.reportpivottable.aspx
                        //Titel für Column
                        foreach (string colname in pParam.PColumnCols)
                        {
                            try { WorksheetAccessor.AddPivotAxis(doc, pivot, colname, WorksheetAccessor.PivotAxis.Column); }
                            catch { }
                        }
                        //Title für Datenanzeige
                        foreach (string columnName in pParam.PDataCols)
                        {
                            // Several data columns may be added; each becomes its own value field
                            // in the pivot.
                            try { WorksheetAccessor.AddDataValue(doc, pivot, columnName); } //Im diesem Fall können dann mehrere kommen.
                            catch { }
                        }
                        //Inhalt den Pivot-Table filtern, doch max. 2 Possibilität
                        int cnt = 1;
                        foreach (string columnName in pParam.PPageCols)
                        {
                            try { WorksheetAccessor.AddPivotAxis(doc, pivot, columnName, WorksheetAccessor.PivotAxis.Page); }
                            catch { }
                            // cnt starts at 1 and is incremented after each page field, so the
                            // loop stops after the second one. Page columns beyond the second are
                            // ignored, whether or not adding the first ones succeeded.
                            if (++cnt > 2)
                            {
                                break;
                            }
                        }

                        //Seite zurückschreiben
                        pivot.PutXDocument();

                        //Create StyleSheet und so wird für die class ein Name zugewiesen damit man nicht die ganzen attribute angeben muss, dann formatiert beim Speichern.
                        CreateStylesheet(doc); 

                        // Format Text Titles
                        int txtRowPos = 2;
                        int txtColPos = 1;
                        if (StringHandler.IsFilled(pParam.PTitle))
                        {
                            WorksheetAccessor.SetCellValue(doc, pivot, txtRowPos, txtColPos, pParam.PTitle);
                            // The title value has to be written back to the sheet XML first.
                            // SetCellFont looks up an existing Cell element, and without this step
                            // it would find no cell and leave the title unstyled.
                            pivot.PutXDocument();
                            Font font = new Font("Calibri", 12, System.Drawing.FontStyle.Bold);
                            // The stylesheet was replaced just before, so the cell format created
                            // here is appended after the fixed formats of CreateStylesheet.
                            SetCellFont(doc, pivot.Worksheet, txtRowPos, txtColPos, font, System.Drawing.Color.DarkBlue);
                        }
                        // Set Active sheet to tab select to display pivot table
                        SetActiveSheet(doc, 1);
                        // The active cell row shrinks as page fields are added: 2 + 5 - cnt. With
                        // no page fields cnt is 1 and the row is 6. With one page field it is row
                        // 5, and with two or more it is row 4.
                        SetActiveCell(pivot.Worksheet, txtRowPos + 5 - cnt, 1);
                        pivot.PutXDocument();
                    }
                    //Das Arbeitsbuch kommt hier nicht mehr zurück.
                    xlPivot_doc.GetModifiedSmlDocument().SaveAs(pParam.PSavePath.FullName);
                }
                if (pParam.PSavePath != null)
                {
                }
                if (showDocument)
                {
                    ShowDocument(pParam.PSavePath); //Über herrn Loader mit FormElemente und STA-Thread 
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                pParam.SetException(ex);
            }
            return pParam;
        }

        /// <summary>
		/// Active Sheet aus 
		/// https://www.sysknow.org/index.php/SetActiveSheet_and_SetActiveCell.html
		/// </summary>
        /// <param name="doc"></param>
        /// <param name="sheetIdx">Beginnt ab 1</param>
		private void SetActiveSheet(SpreadsheetDocument doc, uint sheetIdx)
		{
			// A fresh document may have no BookViews element. One with a single WorkbookView is
			// created so that ActiveTab has a place to go.
			if (doc.WorkbookPart.Workbook.BookViews == null)
			{
				doc.WorkbookPart.Workbook.BookViews = new BookViews(new WorkbookView());
			}

			BookViews workbookView = doc.WorkbookPart.Workbook.GetFirstChild<BookViews>();
			WorkbookView workbookView2 = workbookView.GetFirstChild<WorkbookView>();
			// ActiveTab in the workbook view is zero-based, so 1 selects the second sheet in tab
			// order.
			workbookView2.ActiveTab = sheetIdx;
		}

		/// <summary>
		/// Active Cell aus 
		/// https://www.sysknow.org/index.php/SetActiveSheet_and_SetActiveCell.html
		/// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
		private void SetActiveCell(Worksheet sheet, int row, int col)
		{
			if (sheet.SheetViews == null)
			{
				// A new SheetView is created only when the sheet has none. It points at workbook
				// view 0, which is the view created in SetActiveSheet.
				sheet.SheetViews = new SheetViews(new SheetView() { TabSelected = true, WorkbookViewId = 0 });
			}
            
			// For col 1 and row 4 the reference is "A4".
			string reference = WorksheetAccessor.GetColumnId(col) + row.ToString();
			SheetView sheetView = sheet.SheetViews.GetFirstChild<SheetView>();
			// Each call appends another Selection, and earlier selections in the same view stay in
			// place.
			sheetView.Append // Doc says: SheetView can contain many selections
			(
				new Selection()
				{
					ActiveCell = reference,
					SequenceOfReferences = new ListValue<StringValue>() { InnerText = reference }
				});
		}

        /// <summary>
        /// Create Stylesheet and give a name to such a style so that not all attributes must repeatedly be specified.
        /// http://msdn.microsoft.com/en-us/library/documentformat.openxml.spreadsheet.stylesheet.aspx
        /// </summary>
        /// <param name="doc"></param>
        /// <remarks>
        /// Links unbrauchbar a) http://stackoverflow.com/questions/14630739/copying-cell-styles-when-reading-and-modifying-a-excel-using-openxml b) http://stackoverflow.com/questions/14392577/markup-error-when-defining-a-font-in-the-styles-element-with-openxml-2-0
        /// </remarks>
        private void CreateStylesheet(SpreadsheetDocument doc)
        {
            // Without a workbook part there is nowhere to store styles, so the call does nothing.
            if (doc == null || doc.WorkbookPart == null) { return; }

            WorkbookPart workbookPart = doc.WorkbookPart;
            if (workbookPart.WorkbookStylesPart == null)
            {
                workbookPart.AddNewPart<WorkbookStylesPart>();
            }
            if (workbookPart.WorkbookStylesPart.Stylesheet == null)
            {
                workbookPart.WorkbookStylesPart.Stylesheet = new Stylesheet();
            }
            //CREATE NEW STYLESHEET: https://closedxml.codeplex.com/discussions/402124
            Stylesheet worksheet = new Stylesheet(
    new Fonts(
        new DocumentFormat.OpenXml.Spreadsheet.Font(
            new DocumentFormat.OpenXml.Spreadsheet.FontSize() { Val = 10 },
            new DocumentFormat.OpenXml.Spreadsheet.Color() { Theme = (UInt32Value)1U },
            new DocumentFormat.OpenXml.Spreadsheet.FontName() { Val = "Calibri" },
            new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering() { Val = 2 }
        ) { },
        new DocumentFormat.OpenXml.Spreadsheet.Font(
            new DocumentFormat.OpenXml.Spreadsheet.FontSize() { Val = 11 },
            new DocumentFormat.OpenXml.Spreadsheet.Color() { Theme = (UInt32Value)1U },
            new DocumentFormat.OpenXml.Spreadsheet.FontName() { Val = "Calibri" },
            new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering() { Val = 2 },
         new DocumentFormat.OpenXml.Spreadsheet.Bold()
        ) { },
        new DocumentFormat.OpenXml.Spreadsheet.Font(
            new DocumentFormat.OpenXml.Spreadsheet.FontSize() { Val = 11 },
            new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = "333399" },
            new DocumentFormat.OpenXml.Spreadsheet.FontName() { Val = "Calibri" },
            new DocumentFormat.OpenXml.Spreadsheet.FontFamilyNumbering() { Val = 2 },
         new DocumentFormat.OpenXml.Spreadsheet.Bold()
        ) { })
 { Count = 2U },
    new Fills(
        new DocumentFormat.OpenXml.Spreadsheet.Fill(
            new DocumentFormat.OpenXml.Spreadsheet.PatternFill() { PatternType = PatternValues.None }) { },
        new DocumentFormat.OpenXml.Spreadsheet.Fill(
            new DocumentFormat.OpenXml.Spreadsheet.PatternFill() { PatternType = PatternValues.Gray125 }) { },
        new DocumentFormat.OpenXml.Spreadsheet.Fill(
            new DocumentFormat.OpenXml.Spreadsheet.PatternFill(
                new DocumentFormat.OpenXml.Spreadsheet.ForegroundColor() { Rgb = "FFFF0000" },
                new DocumentFormat.OpenXml.Spreadsheet.BackgroundColor() { Indexed = (UInt32Value)64U }
        ) { PatternType = PatternValues.Solid }
) { }) { Count = 3U },
    new Borders(
        new DocumentFormat.OpenXml.Spreadsheet.Border(
            new DocumentFormat.OpenXml.Spreadsheet.LeftBorder(),
            new DocumentFormat.OpenXml.Spreadsheet.RightBorder(),
            new DocumentFormat.OpenXml.Spreadsheet.TopBorder(),
            new DocumentFormat.OpenXml.Spreadsheet.BottomBorder(),
            new DocumentFormat.OpenXml.Spreadsheet.DiagonalBorder()
        ) { }) { Count = 1U },
    new CellStyleFormats(
        new DocumentFormat.OpenXml.Spreadsheet.CellFormat() {
            NumberFormatId = 0U,
            FontId = 0U,
            FillId = 0U,
            BorderId = 0U
        }) { Count = 1U },

    new CellFormats(
        new DocumentFormat.OpenXml.Spreadsheet.CellFormat() {
            NumberFormatId = 0U,
            FontId = 0U,
            FillId = 0U,
            BorderId = 0U,
            FormatId = 0U
        },
        new DocumentFormat.OpenXml.Spreadsheet.CellFormat() {
            NumberFormatId = 0U,
            FontId = 1U,
            FillId = 0U,
            BorderId = 0U,
            FormatId = 0U
        } ,
        new DocumentFormat.OpenXml.Spreadsheet.CellFormat() {
            NumberFormatId = 0U,
            FontId = 2U,
            FillId = 0U,
            BorderId = 0U,
            FormatId = 0U
        } ,
        new DocumentFormat.OpenXml.Spreadsheet.CellFormat() {
            NumberFormatId = 0U,
            FontId = 0U,
            FillId = 2U,
            BorderId = 0U,
            FormatId = 0U
        }) { Count = 3U },

    new CellStyles(
        new DocumentFormat.OpenXml.Spreadsheet.CellStyle() {
            Name = "Normal",
            FormatId = 0U,
            BuiltinId = 0U
        }) { Count = 1U },

    new DifferentialFormats() { Count = 0U },

    new TableStyles() {
        Count = 0U,
        DefaultTableStyle = "TableStyleMedium9",
        DefaultPivotStyle = "PivotStyleLight16" });

            // This replaces the whole stylesheet, including any part created earlier in this
            // method. Style indexes handed out before this call then refer to the new lists.
            // CreatePivot calls it before any SetCellFont for that reason. The cell formats are:
            // index 0 is the default font, 1 is bold 11 pt with a theme color, 2 is bold 11 pt
            // with a fixed RGB color, and 3 is the default font with a solid pattern fill.
            workbookPart.WorkbookStylesPart.Stylesheet = worksheet;
            workbookPart.WorkbookStylesPart.Stylesheet.Save();
        }

        /// <summary>
        /// Create Font
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="pFont"></param>
        /// <param name="pColor"></param>
        /// <returns></returns>
        public UInt32Value CreateCellFormat(SpreadsheetDocument doc, System.Drawing.Font pFont, System.Drawing.Color pColor)
        {
            // Without a document or workbook part, 0 is returned, which is the index of the
            // default cell format.
            if (doc == null || doc.WorkbookPart == null) { return 0; }
            UInt32Value returnValue = 0;
            
            UInt32Value fontValue = 0;
            WorkbookPart workbookPart = doc.WorkbookPart;
            if ((workbookPart.WorkbookStylesPart == null) || (workbookPart.WorkbookStylesPart.Stylesheet == null))
            {
                CreateStylesheet(doc);
            }
            Stylesheet stylesheet = workbookPart.WorkbookStylesPart.Stylesheet;
            if (stylesheet.Fonts == null)
            {
                stylesheet.Fonts = new Fonts();
            }

            var font = new DocumentFormat.OpenXml.Spreadsheet.Font(
                new DocumentFormat.OpenXml.Spreadsheet.FontSize() { Val = 11 },
                new DocumentFormat.OpenXml.Spreadsheet.Color() { Rgb = "FF" + ColorHandler.ColorToHexString(pColor) },
                new DocumentFormat.OpenXml.Spreadsheet.FontName() { Val = pFont.Name });

            if (pFont.Bold)
                font.Append(new DocumentFormat.OpenXml.Spreadsheet.Bold());
            if (pFont.Italic)
                font.Append(new DocumentFormat.OpenXml.Spreadsheet.Italic());
            if (pFont.Underline)
                font.Append(new DocumentFormat.OpenXml.Spreadsheet.Underline());
            
            // Each call appends one font and one cell format, so calling it once per cell grows
            // the stylesheet by one entry per cell.
            stylesheet.Fonts.Append(font);
            fontValue = stylesheet.Fonts.Count.Value + 1U;

            if (stylesheet.CellFormats == null)
            {
                stylesheet.CellFormats = new CellFormats();
            }
            stylesheet.CellFormats.Append(
                new CellFormat()
                {
                    NumberFormatId = 0U,
                    FontId = fontValue,
                    FillId = 0U,
                    BorderId = 0U,
                    FormatId = 0U
                });

            workbookPart.WorkbookStylesPart.Stylesheet.Save();
            returnValue = (UInt32Value)stylesheet.CellFormats.Count.Value + 1U;
            
            return returnValue;
        }

        /// <summary>
        /// Set Font
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="pFont"></param>
        /// <param name="pColor"></param>
        /// <remarks>SetCell must be uint.</remarks>
        public void SetCellFont(SpreadsheetDocument doc, Worksheet sheet, int row, int col, System.Drawing.Font pFont, System.Drawing.Color pColor)
        {
            UInt32Value styleIdx = CreateCellFormat(doc, pFont, pColor);
            try
            {
                string cellRef = WorksheetAccessor.GetColumnId(col) + row.ToString();
                var elem = sheet.GetFirstChild<SheetData>();
                // Both the row and the cell must already exist in SheetData. If either is missing,
                // First() throws, the exception is swallowed, and the cell keeps its previous
                // style.
                var cell = elem.Descendants<Row>()
                    .Where(r => r.RowIndex == row)
                    .First()
                    .Descendants<Cell>()
                    .Where(c => c.CellReference == cellRef)
                    .First();
                cell.StyleIndex = styleIdx; //SetCell must have been already there, if not then 'System.NullReferenceException'-error will be thrown.
            }
            catch (Exception ex)
            {
                string msg = "Fehler in SetCellFont: " + ex.Message;
            }
        }
        
        //Dies ist die alte Version, die alte und präsistente Objektstrukturen überschrieben.
        private PivotParam CreatePivot0(PivotParam pParam)
		{
			bool showDocument = pParam.PShowDocument; //Wir wollen es später selber machen.		

            string sheetName_data = "Input";

			if (xlWorkbook != null) { xlWorkbook.Dispose(); xlWorkbook = null; }

            try
            {
                // The workbook held so far is disposed, and the file at PSavePath is reloaded in
                // its place. It must contain a sheet named like PPivotName and a sheet named
                // "Input".
                xlWorkbook = new XLWorkbook(pParam.PSavePath.FullName);
				xlWorksheet = xlWorkbook.Worksheet(pParam.PPivotName);
                var inputSheet = xlWorkbook.Worksheet(sheetName_data);

				var colEao_cnt = inputSheet.RangeUsed().Columns().Count();
				var rowEao_cnt = inputSheet.RangeUsed().Rows().Count();

				//Damit wird die Pivot nach unten gezogen, bzw, wenn nicht genug lange Daten vorhanden sind, den gegebenen Raum ausgebaut.
				int insertRows = pParam.PPivotStartRow + (pParam.PPageCols.Count > 4 ? 4 : pParam.PPageCols.Count); //Die PageCols werden automatisch angefügt, höchstens 4.
				int insertCols = pParam.PPivotStartCol + 1; //Wir erweitern um eine Spalte, sonst steht das alles immer horizontal.

				// The rows inserted above A1 are the start row plus at most 4 page columns. With
				// start row 3 and 6 page columns, 7 rows are inserted. With start column 1, two
				// columns are inserted before A1.
				xlWorksheet.Range("A1").InsertRowsAbove(insertRows);
				xlWorksheet.Range("A1").InsertColumnsBefore(insertCols);

                // Titel anfügen.
				if (StringHandler.IsFilled(pParam.PTitle))
                {
					var titleRange = xlWorksheet.Range(pParam.PTitleRowPos, pParam.PTitleColPos, pParam.PTitleRowPos, pParam.PTitleColPos);
					titleRange.Style.Font.Bold = true;
					titleRange.Style.Font.FontColor = XLColor.FromColor(System.Drawing.Color.Blue);
					titleRange.Value = pParam.PTitle;
                }

				// The pivot sheet is made the active tab, so the file opens on it.
				xlWorksheet.SetTabActive(); //Active Sheet to display pivot table
				xlWorksheet.ColumnWidth = 12d;

				if (insertCols > 1)
				{
				}

                // Save
                if (pParam.PSavePath != null)
                {
                    xlWorkbook.Save(); //Sonst muss man mit CloseFile schliessen.
                }
                // Show
                if (showDocument)
                {
                    ShowDocument(pParam.PSavePath); //Über herrn Loader mit FormElemente und STA-Thread 
                }
            }
            catch (Exception ex)
            {
                pParam.SetException(ex);
            }

            return pParam;
        }

        public class PivotParam : IGReturnInfo
        {
            public bool PShowDocument { get; set; }
            #region Filelds
            /// <summary>
            /// Liste der Column die als Überschriften benutzt werden
            /// </summary>
            private List<string> colCols = new List<string>();
            /// <summary>
            /// Liste der Column die als Zeilen (Überschriften) benutzt werden
            /// </summary>
            private List<string> rowCols = new List<string>();
            /// <summary>
            /// Liste der Column die als Daten in der Pivot einfliessen
            /// </summary>
            private List<string> dataCols = new List<string>();
            /// <summary>
            /// Liste der Column die als Filter benutzt werden
            /// </summary>
            private List<string> pageCols = new List<string>();
            /// <summary>
            /// Liste der Column die exportiert werden sollen
            /// </summary>
            private List<string> expCols = new List<string>();
            #endregion Filelds

            #region Variables
            private string pivotName = "Pivot";
            private string title = "";
            private int titleRowPos = -1;
            private int titleColPos = -1;
            private Color titleColor = Color.Black;
            private int startRow = 1;
            private int startCol = 1;
            private bool exportTitles = true;
            private DataTable dataTable = null;
            private FileInfo savePath = null;
            #endregion Variables
                        
            #region Constructors
            public PivotParam(string pPivotName, DataTable pTable)
            {
                pivotName = pPivotName;
                dataTable = pTable;
            }
            #endregion Constructors

            #region Properties
            /// <summary>
            /// Name des Pivot-Blattes
            /// </summary>
            public string PPivotName { get { return pivotName; } set { pivotName = value; } }

            public DataTable PDataTable { get { return dataTable; } }
            
            /// <summary>
            /// Liste der Column die als Überschriften benutzt werden
            /// </summary>
            public List<string> PColumnCols { get { return colCols; } set { colCols = value; } }
            /// <summary>
            /// Liste der Column die als Zeilen (Überschriften) benutzt werden
            /// </summary>
            public List<string> PRowCols { get { return rowCols; } set { rowCols = value; } }
            /// <summary>
            /// Liste der Column die als Daten in der Pivot einfliessen
            /// </summary>
            public List<string> PDataCols { get { return dataCols; } set { dataCols = value; } }
            /// <summary>
            /// Liste der Column die als Filter benutzt werden
            /// </summary>
            public List<string> PPageCols { get { return pageCols; } set { pageCols = value; } }
            /// <summary>
            /// Liste der Column die exportiert werden sollen
            /// </summary>
            public List<string> PExportCols { get { return expCols; } set { expCols = value; } }

            /// <summary>
            /// Path und Name wo es gesichert werden soll.
            /// </summary>
            public FileInfo PSavePath { get { return savePath; } set { savePath = value; } }

            /// <summary>
            /// Confirmation excel file is sucessfully saved
            /// </summary>
            public bool PSaved
            {
                get 
                {
                    if(savePath != null)
                    {
                        // FileInfo caches Exists from its first access. Refresh makes the check
                        // reflect the file as it is now.
                        savePath.Refresh();
                        if(savePath.Exists)
                        {
                                return true;
                        }
                    }
                    return false;
                }
            }
            #endregion Properties

            #region Methods: Add und Set-Funktionen
            /// <summary>
            /// Zum Titel im Titelbalken siehe Enum-Klasse <see cref="IGExcelEnums.DataAxis"/>
            /// </summary>
            /// <param name="pColumnName"></param>
            public void AddColumnCol(string pColumnName)
            {
                colCols.Add(pColumnName);
            }

            /// <summary>
            /// Zum Titel im Zeilenheader siehe Enum-Klasse <see cref="IGExcelEnums.DataAxis"/>
            /// </summary>
            /// <param name="pColumnName"></param>
            public void AddRowCol(string pColumnName)
            {
                rowCols.Add(pColumnName);
            }

            /// <summary>
            /// Zur auszuwertenden Spalte
            /// </summary>
            /// <param name="pColumnName"></param>
            public void AddDataCol(string pColumnName)
            {
                dataCols.Add(pColumnName);
            }

            /// <summary>
            /// Zum Titel in der Pageselektion bzw. Filter siehe Enum-Klasse <see cref="IGExcelEnums.DataAxis"/>
            /// </summary>
            /// <param name="pColumnName"></param>
            public void AddPageCol(string pColumnName)
            {
                pageCols.Add(pColumnName);
            }

            /// <summary>
            /// Die zu exportierenden Spalte
            /// </summary>
            /// <param name="pColumnName"></param>
            public void AddExportCol(string pColumnName)
            {
                expCols.Add(pColumnName);
            }

            /// <summary>
            /// Titel mit Position und Farbe setzen
            /// </summary>
            /// <param name="pTitle"></param>
            /// <param name="pRowPos"></param>
            /// <param name="pColPos"></param>
            /// <param name="pColor"></param>
            public void SetTitle(string pTitle, int pRowPos, int pColPos, Color pColor)
            {
                title = pTitle;
                titleRowPos = pRowPos;
                titleColPos = pColPos;
                titleColor = pColor;
            }
            #endregion Methods: Add und Set-Funktionen

            #region Methods: Properties
            /// <summary>
            /// Titel für den Pivot
            /// </summary>
            public string PTitle { get { return title; } set { title = value; } }
            /// <summary>
            /// Spalte in Excel welche für den Titel verwendet wird, mindestens 1 wenn ein Titel gesetzt ist.
            /// </summary>
            public int PTitleColPos
            {
                // With a title set, the column is at least 1, so an unset -1 becomes 1. Without a
                // title the raw value is returned, including -1.
                get { if (StringHandler.IsFilled(title)) { return Math.Max(1, titleColPos); } return titleColPos; }
                set { titleColPos = value; }
            }
            /// <summary>
            /// Zeile in Excel die für den Titel verwendet wird, mindestens 1 wenn ein Titel gesetzt ist.
            /// </summary>
            public int PTitleRowPos
            {
                // With a title set, the row is at least 1. Without a title the raw value is
                // returned.
                get { if (StringHandler.IsFilled(title)) { return Math.Max(1, titleRowPos); } return titleRowPos; }
                set { titleRowPos = value; }
            }
            /// <summary>
            /// Farbe des Titels.
            /// </summary>
            public Color PTitleColor { get { return titleColor; } set { titleColor = value; } }
            
            /// <summary>
            /// Excel Spalte ab welcher die Tabelle eingefügt werden soll. Erlaubter Wertebereich ist 1-16384.
            /// </summary>
            public int PPivotStartCol { get { return startCol; } set { startCol = value; } }

            /// <summary>
            /// Excel Zeile ab welcher die Tabelle eingefügt werden soll, alle Zeilen darüber und einschliesslich sind dann zum Header oder freiem Zeilenraum deklariert. Müssen mindesten 1 sein.
            /// </summary>
            public int PPivotStartRow { get { if (StringHandler.IsFilled(title)) { return Math.Max(1, startRow); } return startRow; } set { startRow = value; } }

            /// <summary>
            /// Umschalten ob der Header (Tabellen-Titel) mit exportiert werden soll oder nicht.
            /// </summary>
            public bool PExportTitles { get { return exportTitles; } set { exportTitles = value; } }
            #endregion Properties

            /// <summary>
            /// Pivot-Excel-Output
            /// </summary>
            /// <param name="ex"></param>
            public new void SetException(Exception ex)
            {
                base.SetException(ex);
            }
        }

		#region Defined Names
		public class DefinedNameEntry
		{
			public string Name { get; set; }
			public string Reference { get; set; }
			public string SheetName { get; set; }
			public string Range { get; set; }
			public string StartCol { get; set; }
			public string StartRow { get; set; }
			public string EndCol { get; set; }
			public string EndRow { get; set; }
			public IXLNamedRange NamedRange { get; set; }
			public bool Replaced { get; private set; }

			public DefinedNameEntry(IXLNamedRange dnObject)
			{
                NamedRange = dnObject;
				// Name and reference are taken from the named range itself. The parsing in Init
				// applies to RefersTo as ClosedXML returns it.
				Init(NamedRange.Name, NamedRange.RefersTo);
			}

            /// <summary>
            /// Defined Name lesen.
            /// </summary>
            /// <param name="name"></param>
            /// <param name="reference"></param>
            public DefinedNameEntry(string name, string reference)
			{
				Init(name, reference);
			}

            private void Init(string name, string reference)
			{
				this.Name = name;
				this.Reference = reference;
				// The reference must contain '!'. Without it SheetName and Range stay null, and
				// the split of Range below throws. For "'Sheet 1'!$A$1:$C$10" the parts are
				// "'Sheet 1'" and "$A$1:$C$10". Trimming the single quotes gives SheetName "Sheet
				// 1", and Range becomes "$A$1:$C$10".
				string[] parts = reference.Split('!');
                if (parts.Length > 1)
				{
                    this.SheetName = parts[0].Trim('\'');
                    this.Range = parts[1];
				}
				// Splitting "$A$1:$C$10" on '$' gives "", "A", "1:", "C" and "10", which is five
				// parts. A single cell such as "$B$5" gives three parts, so only the start is
				// filled and EndCol and EndRow stay null. A relative address without '$' gives one
				// part and fills neither.
				string[] rangeParts = this.Range.Split('$');
				if (rangeParts.Length > 2)
				{ //Defined Name Part
					this.StartCol = rangeParts[1];
					this.StartRow = rangeParts[2].TrimEnd(':');
				}
				if (rangeParts.Length > 4)
				{ //Second part of, Defined Name Part
					this.EndCol = rangeParts[3];
					this.EndRow = rangeParts[4];
				}
				this.Replaced = false;
			}

			/// <summary>
			/// Setzt den Wert des benannten Bereichs. Gibt <c>true</c> zurück, wenn ersetzt wurde.
			/// </summary>
			/// <param name="value">Wert</param>
			/// <returns></returns>
			public bool ReplaceText(string value)
			{
                if (NamedRange == null) return false;

                string sheetName = this.SheetName;
                string address = StartCol + StartRow; //Die ist nach SetLastRow wieder aktuell

                // The value is written into every range of the named range. Replaced stays true
                // from then on, because nothing in this class resets it.
                NamedRange.Ranges.Value = value;
				Replaced = true;
				return Replaced;
			}

            public void SetEndRow(uint rowIdx)
            {
                // Row 0 is rejected, because spreadsheet rows start at 1.
                if (rowIdx < 1U) return;
                string refers = NamedRange.RefersTo;
                // This is a plain text replacement of the end corner. With EndCol "C", EndRow "10"
                // and rowIdx 25, "'S'!$A$1:$C$10" becomes "'S'!$A$1:$C$25". EndRow is updated
                // afterwards, so a second call replaces the new end row and not the old one.
                refers = refers.Replace("$" + EndCol + "$" + EndRow, "$" + EndCol + "$" + rowIdx.ToString());
                NamedRange.RefersTo = refers;
                EndRow = rowIdx.ToString();
            }
        }

        public List<DefinedNameEntry> GetDefinedNameList()
        {
            List<DefinedNameEntry> result = new List<DefinedNameEntry>();
             
            // Only the collection on the workbook is read. xlWorkbook must be set, otherwise this
            // line throws.
            var defNames = this.xlWorkbook.NamedRanges;
            if (defNames != null)
            {
                foreach (var dn in defNames)
                {
                    result.Add(new DefinedNameEntry(dn));
                }
            }
            return result;
        }
		
		#endregion

        #endregion Export

        #endregion Methods
    }
}
