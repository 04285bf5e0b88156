using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using ClosedXML.Excel;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Klasse welche Interaktion mit Excel-Dokumenten zur Verfügung stellt. Wird beim Erstellen der Instanz
    /// ein Pfad übergeben, so wird das Dokument direkt geöffnet.
    /// </summary>
    public class ExcelLoader : IDisposable
    {   
        ExcelWrapper _xwrapper = null;
        public ExcelWrapper XWrapper { get => _xwrapper;
            set
            {
                // The wrapper's workbook and path are adopted only when no workbook is open yet.
                // Setting null, as the close methods do, leaves WS untouched.
                _xwrapper = value;
                if(_xwrapper!=null)
                {
                    if (WS == null)
                    {
                        WSFILEPAth = _xwrapper.PWorkBookPath;
                        WS = _xwrapper.PWorkBook;
                    }
                }
            }
        }
        string WSFILEPAth = "";
        XLWorkbook WS= null;

        public ExcelLoader()
        {
        }
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="pExcelFile"></param>
        public ExcelLoader(FileInfo pExcelFile)
        {
            OpenDocument(pExcelFile);
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pFileName"></param>
        public ExcelLoader(string pFileName)
        {
            OpenDocument(new FileInfo(pFileName));
        }
        /// <summary>
        /// Destruktor
        /// </summary>
        ~ExcelLoader()
        {
            // This runs on the finalizer thread and saves through CloseDocument if a workbook is
            // still open.
            Dispose();
        }
        public void Dispose()
        {
            if (IsOpen)
            {
                CloseDocument();
            }
        }
        /// <summary>
        /// Empty until a document has been opened or adopted from the wrapper.
        /// </summary>
        public string PFullName { get { return WSFILEPAth; } }
        public XLWorkbook PWorkbook { get { return WS; } }

        public void Open(string pPfad)
        {
            OpenDocument(pPfad);
        }
        /// <summary>
        /// Öffnet das Dokument. Existiert es noch nicht und ist 'pCreate=true', so wird es aus dem Template
        /// kopiert oder, wenn kein Template angegeben ist, neu angelegt.
        /// </summary>
        /// <param name="pPfad">Speicherort des Dokument. DT_DateiPfadUndName.</param>
        /// <param name="pTemplate">Vorlage für ein neues Dokument.</param>
        /// <param name="pCreate">Dokument anlegen, wenn es nicht existiert.</param>
        public void OpenDocument(string pPfad, string pTemplate = null, bool pCreate = true)
        {
           
            try
            {
                // The name check throws inside the try, so a bad name is only logged. WS and
                // WSFILEPAth keep their previous values.
                AssertXlsxName(pPfad);
                if (pCreate && !File.Exists(pPfad))
                {
                    if(!string.IsNullOrEmpty(pTemplate))
                    {
                        // This is reached only when the target does not exist, so the overwrite
                        // flag matters only if the file appears in between.
                        File.Copy(pTemplate, pPfad, true);
                    }
                    else
                    {
                        CreateNewDocument(pPfad,"Tabelle1");
                    }
                }
                // With pCreate false and a missing file, this throws and is logged. The path is
                // stored only after the workbook loaded.
                WS = new XLWorkbook(pPfad);
                WSFILEPAth = pPfad;
            }
            catch (System.Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        /// <summary>
        /// Oeffnet das Dokument
        /// </summary>
        /// <param name="pPfad"></param>
        public void OpenDocument(FileInfo pPfad)
        {
            OpenDocument(pPfad.FullName);
        }
        /// <summary>
        /// Workbook aktuell geöffnet und belegt?
        /// </summary>
        public bool IsOpen
        {
            get { return WS != null; }
        }
        /// <summary>
        /// Schliesst das Dokument.
        /// </summary>
        public void CloseDocument()
        {
            if (WS != null)
            {
                try
                {
                    // A failed save is logged; the workbook is still disposed and released.
                    WS.Save();
                }
                catch (System.Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
                if (WS != null)
                {
                    WS.Dispose();
                    WS = null;
                }
            }
            if (XWrapper != null)
            {
                XWrapper = null;
            }
        }
        /// <summary>
        /// Schliesst das Dokument. 
        /// </summary>
        public void CloseDocument(bool pSaveChange, string pFileName)
        {
            // With an empty file name the workbook is saved to its own path, otherwise to
            // pFileName. Unlike the other overload, this one also disposes the wrapper.
            if (IsOpen & pSaveChange)
            {
                if (String.IsNullOrEmpty(pFileName))
                    WS.Save();
                else
                    WS.SaveAs(pFileName);
            }
            if (WS != null)
            {
                WS.Dispose();
                WS = null;
            }
            if (XWrapper != null)
            {
                XWrapper.Dispose();
                XWrapper = null;
            }
        }
        /// <summary>
        /// ruft openInProgramm auf. Dann wird das Doc in Excel geöffnet
        /// </summary>
        public void Show(Boolean pClose = true)
        {
            ShowDocument(WSFILEPAth, pClose);
        }
        /// <summary>
        /// Datei im zugeordneten Programm öffnen
        /// </summary>
        /// <param name="pFilepath"></param>
        public bool ShowDocument(string pFilepath, bool pClose = true)
        {
            if (String.IsNullOrEmpty(pFilepath))
            {
                pFilepath = WSFILEPAth;
            }
            if (String.IsNullOrEmpty(pFilepath))                                                                                                                //Dokument existiert noch nicht.
            {
                try                                                                                                                                             //Dokument zuerst speichern im Temp-Verzeichnis.
                {
                    // No path is known yet, so a unique name in the user's temp folder is used. It
                    // becomes WSFILEPAth, so the close check below matches it.
                    pFilepath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "Dokument.xlsx");
                    pFilepath = FileHandler.IterateNameWhileExisting(pFilepath, true, false);                                                                   //Eindeutigen Dateinamen ermitteln.
                   if(string.IsNullOrEmpty(WSFILEPAth))
                           WSFILEPAth = pFilepath;
                }
                catch
                {
                }
            }
            // This saves only when nothing is on disk yet; an existing file is never overwritten
            // here. Save errors are swallowed.
            if (!string.IsNullOrEmpty(pFilepath) && !File.Exists(pFilepath) && WS != null)
            {
                try
                {
                    WS.SaveAs(pFilepath);
                }
                catch
                {
                }
            }
            if (pClose)
            {
                // The workbook is closed, and saved, only when the shown file is the loaded one,
                // compared ignoring case. This frees the file before the external program opens
                // it.
                if (!String.IsNullOrEmpty(pFilepath) && pFilepath.Equals(WSFILEPAth, StringComparison.CurrentCultureIgnoreCase))
                {
                    CloseDocument();
                }
            }
            try
            {
                FileHandler.OpenInProgram(pFilepath);
            }
            catch (System.Exception ex)
            {
                LoggerIG.Error(this, "Fehler beim Öffnen des Excel-Dokuments: '" + pFilepath + "' \n" + ex.Message, LoggerIG.Priority.ERROR);
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                // False is returned only when launching fails. Earlier save problems do not change
                // the result.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prüft NAme auf .xlsx Endung
        /// </summary>
        /// <param name="fileName"></param>
        /// <exception cref="Exception"></exception>
        public void AssertXlsxName(string fileName)
        {
            // && binds tighter than ||, so this throws only for an empty name or one that ends in
            // neither .xlsx nor .xlsm. The check ignores case: "a.XLSM" passes, "a.xls" throws.
            if (String.IsNullOrEmpty(fileName) || !fileName.ToLower().EndsWith(".xlsx") && !fileName.ToLower().EndsWith(".xlsm"))
            {
                throw new Exception("Xlsx Filename ungültig!");
            }
        }
        /// <summary>
        /// Speicher Dokumente unter einem neuen Namen.
        /// </summary>
        /// <param name="pSaveFileName">Datei an dem Ort speichen mit dem Namen (Incl. Extension).</param>
        public bool SaveDocumentAs(string pSaveFileName)
        {
            if (String.IsNullOrEmpty(WSFILEPAth))
            {
                return false;                                                           //Dokument nicht geöffnet.
            }
            try
            {
                string savename = pSaveFileName;
                if(Path.GetFileName(pSaveFileName) == Path.GetFileName(WSFILEPAth) && Path.GetFileName(pSaveFileName) == pSaveFileName)
                {
                    savename = WSFILEPAth;                                              //Steht im Editor nur der Dateiname, gilt das Verzeichnis der aktuellen Datei  
                }
                AssertXlsxName(savename);
                FileInfo fi = new FileInfo(savename);
                if (!fi.Directory.Exists)                                               //Ordner existiert nicht.
                {
                    fi.Directory.Create();                                              //ORdner anlegen.
                }
                // The copy of the file on disk is then overwritten by the workbook in memory, which
                // from then on is saved to savename.
                File.Copy(WSFILEPAth, savename, true);                                  //Dokument überschreibend kopieren.
                if (WS != null) WS.SaveAs(savename);
                try
                {
                    // If the delete fails, the copy is already made and the old file stays. The
                    // method still returns true.
                    File.Delete(WSFILEPAth);                                            //AKTUELLE Datei löschen.
                }
                catch
                {
                }
                WSFILEPAth = savename;
            }
            catch (System.Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                String msg = ResourceManagerIG.GetString("IC_CouldNotSaveDocument");
                msg += ": " + pSaveFileName + " \n" + ex.Message;
                FileInfo fi = new FileInfo(pSaveFileName);
                if (!fi.Directory.Exists)                                               //Ordner existiert nicht.
                {
                    msg += "\n\n" + ResourceManagerIG.GetString("IC_FolderDoesNotExist");
                }
                // The message box is shown only when this network check is true; otherwise the
                // error is only logged and false is returned.
                if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork)
                {
                    MessageBox.Show(msg, ResourceManagerIG.GetString("IC_HeavyError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        ///--------------------------------------------------------------------------ClosedXml Interface-----------------------------------------------------------------------------///

        /// <summary>
        /// Holt aktuelles Worksheet
        /// </summary>
        public IXLWorksheet PActivSheet { get { return GetActiveSheet(); } }
        /// <summary>
        /// Holt aktuelles Worksheet
        /// </summary>
        public IXLWorksheet GetActiveSheet()
        {
            IXLWorksheet ret = null;
            try
            {
                if (IsOpen)
                {
                    // This returns the first worksheet in the workbook, not the tab selected in
                    // Excel. It returns null when nothing is open.
                    ret = WS.Worksheets.FirstOrDefault();
                }
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// Object[,] als eingelesenen Bereich eigendlich DataTable
        /// Schittsstelle zu DB als darzustellendes interface
        /// </summary>
       public object[,] PUsedRage { get { return GetUsedRage(); } }
        /// <summary>
        /// Eingelesenen Bereich ausgeben, Schittsstelle zu DB als darzustellendes interface
        /// </summary>
        public object[,] GetUsedRage()
        {
            IXLRange usedRangr = GetActiveSheet().RangeUsed();
            object[,] ret = new object[usedRangr.RowCount(), usedRangr.ColumnCount()];
            for (int r = 0; r < ret.GetLength(0); r++)
                for (int c = 0; c < ret.GetLength(1); c++)
                    ret[r, c] = usedRangr.Cell(r + 1, c + 1).Value;
            return ret;
        }
        /// <summary>
        /// Eingelesenen Bereich ausgeben 
        /// </summary>
        public void GetUsedRange(out int pRowFrom, out int pColFrom, out int pRowTo, out int pColTo)
        {
            // All four stay -1 when nothing is open or the sheet has no used cells, since the
            // exception is caught. Numbers are 1-based: a used area B2:D5 gives 2, 2, 5, 4.
            pRowFrom = -1;
            pColFrom = -1;
            pRowTo = -1;
            pColTo = -1;
            try
            {
                IXLRange usedRangr = GetActiveSheet().RangeUsed();
                var firstc = usedRangr.FirstCell();
                var lastc = usedRangr.LastCell();

                pRowFrom = firstc.Address.RowNumber;
                pColFrom = firstc.Address.ColumnNumber;
                pRowTo = lastc.Address.RowNumber;
                pColTo = lastc.Address.ColumnNumber;
            }
            catch { }
        }
        /// <summary>
        /// Holt aktuelles Workbook
        /// </summary>
        public XLWorkbook PActivBook { get { return GetActiveBook(); } }
        /// <summary>
        /// Holt aktuelles Workbook
        /// </summary>
        public XLWorkbook GetActiveBook()
        {
            XLWorkbook ret = null;
            try
            {
                if (IsOpen)
                {
                    ret = WS;
                }
            }
            catch { }
            return ret;
        }
 
        /// <summary>
        /// Re-Anzeige von Comment Feldern für bestinmte Zelle
        /// </summary>
        public void CheckComments()
        {
            try
            {
                foreach (var ws in WS.Worksheets)
                {
                    // With true, cells that carry only formatting are scanned as well. Only
                    // comments already marked visible are set visible again.
                    foreach (var cellWithComment in ws.CellsUsed(true, c => c.HasComment))
                    {
                        if (cellWithComment.HasComment && cellWithComment.Comment.Visible)
                        {
                            cellWithComment.Comment.SetVisible();
                        }
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Alle Named Regions finden
        /// </summary>
        public Dictionary<string, ExcelWrapper.DefinedNameEntry> FindNamedFields()
        {
            Dictionary <string,ExcelWrapper.DefinedNameEntry> ret = new Dictionary<string,ExcelWrapper.DefinedNameEntry>();
            var namedRanges = WS.NamedRanges;
            foreach (var nr in namedRanges)
            {
                // Keys are range names. A repeated name keeps the last entry. Only the workbook's
                // named ranges are read.
                ret[nr.Name]= new ExcelWrapper.DefinedNameEntry(nr);
            }
            return ret;
        }
        /// <summary>
        /// Erzeugt neues leeres Excel-Dokument comletteX
        /// </summary>
        /// <param name="filepath">Name und Verzeichnis</param>
        /// <param name="sheetName">Tabellenblattname</param>
        public bool CreateNewDocument(string filepath, string sheetName = "Tabelle1")
        {
            XLWorkbook XL = new XLWorkbook();
            // A sheet is added because ClosedXML cannot save a workbook without worksheets. The
            // file is only written, not opened, and an existing file is overwritten.
            XL.Worksheets.Add(sheetName);
            XL.SaveAs(filepath);
            return true;
        }
        /// <summary>
        /// Erzeugt neues Excel-Dokument aus Template completeX
        /// </summary>
        /// <param name="templatepath">Quelle</param>
        /// <param name="filepath">Name und Verzeichnis</param>
        public bool CreateDocumentFromTemplate(string templatepath,string filepath)
        {
            try
            {
                if (String.IsNullOrEmpty(filepath))
                {
                    // An empty target gets a unique name in the user's temp folder. The new file
                    // is not opened by this method.
                    filepath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "Dokument.xlsx");
                    filepath = FileHandler.IterateNameWhileExisting(filepath, true, true);
                }
                File.Copy(templatepath,filepath, true);
            }
            catch (System.Exception ex)
            {
                LoggerIG.Error(this, "Fehler in CreateDocumentFromTemplate: " + ex.Message, LoggerIG.Priority.ERROR);
                LoggerIG.Error(this, "templatepath: " + templatepath, LoggerIG.Priority.ERROR);
                LoggerIG.Error(this, "filepath: " + filepath, LoggerIG.Priority.ERROR);
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Alle Sheets sperren, ausblenden nicht gleichsetzen mit sicher coMpletteX
        /// </summary>
        public void ProtectDocument()
        {
            foreach (var item in WS.Worksheets)
            {
                // Sheets are protected without a password, and only in memory until the workbook
                // is saved. This throws when no workbook is open.
                item.Protect();
            }
        }
    }
}
