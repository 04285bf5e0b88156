using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Excel = Microsoft.Office.Interop.Excel;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Eine einfache Kapselung um Excel
	/// </summary>
	/// <remarks>
	/// Die Kapselung von Excel ist in einen ExcelLoader und einen ExcelWrapper unterteilt,
	/// so dass einzelne 'ExcelWrapper' Instanzen auf der gleichen Excel Instanz arbeiten können,
	/// und eine einmalige, saubere Beendigung von Excel gewährleistet ist.
	/// </remarks>
	public class ExcelWrapperCom : IDisposable
	{
        #region Declarations

        /// <summary>
        /// Instanz auf einen Excelloader
        /// </summary>
        private ExcelLoaderCom			loader			= null;
        
        /// <summary>
        /// Instanz auf eine Excelarbeitsmappe
        /// </summary>
        private Excel.Workbook			excelWorkbook	= null;
        
        /// <summary>
        /// Instanz auf Excelworksheets
        /// </summary>
        private Excel.Sheets excelSheets = null;
        
        /// <summary>
        /// Instanz auf ein Excelarbeitsblatt
        /// </summary>
        private Excel.Worksheet			excelWorksheet		= null;

		/// <summary>
		/// Instanz auf den aktuell in Benutzung befindlichen Ausschnitt
		/// </summary>
        private Excel.Range excelRange = null;

		/// <summary>
		/// Setzt die Hintergrundfarbe
		/// </summary>
        private Color backColor = System.Drawing.Color.Empty;
		
		/// <summary>
		/// Setzt die FontColor
		/// </summary>
		private Color foreColor = Color.Empty;

        /// <summary>
        /// Object für nicht angegebene Parameter
        /// </summary>
        private object oMissing = Missing.Value;

        /// <summary>
        /// True als Object
        /// </summary>
        private object oTrue = true;

        /// <summary>
        /// False als Object
        /// </summary>
        private object oFalse = false;

		#endregion

		#region Interne Methoden

		/// <summary>
		/// Konstruktor
		/// </summary>
		public ExcelWrapperCom() : this(true) {}

		/// <summary>
		/// Konstruktor zum Öffnen von Excel
		/// </summary>
		/// <param name="pVisible">Excel muss sichtbar sein?</param>
		public ExcelWrapperCom(bool pVisible)
		{
			OpenExcel(pVisible);
		}

        /// <summary>
        /// Konstruktor zum Starten mit einem ExcelLoader
        /// </summary>
        /// <param name="pLoader">ExcelLoader</param>
        public ExcelWrapperCom(ExcelLoaderCom pLoader)
        {
            // The loader and its Excel instance are shared with the caller, and Dispose on this
            // wrapper disposes this loader as well.
            loader = pLoader;
            // Without an Excel instance the wrapper keeps no workbook or sheet, and most members
            // then fail on the null fields.
            if (PExcelApp != null)
            {
                if (PExcelApp.ActiveWorkbook == null)
                {
                    // excelWorkbook is still null at this point, so CreateWorkbook does create the
                    // workbook.
                    CreateWorkbook();
                }
                // Takes whichever workbook is active, whether it was just created or was already
                // open in the shared instance.
                excelWorkbook = PExcelApp.ActiveWorkbook;

                // A failing SetWorksheet(1) is ignored, because the active sheet is taken below in
                // any case. After a successful call that active sheet is sheet 1.
                try
                {
                    SetWorksheet(1);
                }
                catch
                {
                    //Egal, wenn wir kein Worksheet haben
                }
                excelWorksheet = (Excel.Worksheet)excelWorkbook.ActiveSheet;
            }
        }

		/// <summary>
		/// Destruktor
		/// </summary>
		~ExcelWrapperCom()
		{
			// Runs on the finalizer thread when Dispose was never called, and disposes the loader
			// from there.
			Dispose();
		}

		#endregion

		#region Member

        /// <summary>
        /// ExcelLoader
        /// </summary>
        public ExcelLoaderCom PExcelLoader
        {
            get { return loader; }
        }

		/// <summary>
		/// Excel-Instanz
		/// </summary>
        public Excel.Application PExcelApplication
        {
        	get { return loader.PExcelInstance; }
        }
        /// <summary>
        /// Excel-Instanz
        /// </summary>
        Excel.Application PExcelApp
        {
            get { return PExcelApplication; }
        }

		/// <summary>
		/// Excel sichtbar?
		/// </summary>
		public bool PVisible
		{
			get
			{
				if(PExcelApplication != null)
				{
					return PExcelApplication.Visible;
				}
				return false;
			}
			set
			{
				if(PExcelApplication != null)
				{
					PExcelApplication.Visible = value;
				}
			}
		}

		/// <summary>
		/// Grösse der angezeigten Seite
		/// </summary>
		public int PPageZoom
		{
			set
			{
				// Clamps to 0..100, so 150 becomes 100 and -5 becomes 0.
				int z = Math.Min(100, value);
				z = Math.Max(0, z);
				excelWorksheet.PageSetup.Zoom = z;
			}
		}

		/// <summary>
		/// Grösse des angezeigten Ausschnitts
		/// </summary>
		public int PWindowZoom
		{
			set
			{
				if(PExcelApp.ActiveWindow != null)
				{
					// Same 0..100 clamp. It acts on the application's active window, which may
					// show a different workbook than this wrapper's.
					int z = Math.Min(100, value);
					z = Math.Max(0, z);
					PExcelApp.ActiveWindow.Zoom = z;
				}
			}
		}

		/// <summary>
		/// Setzt die Seitenumbruchs-Ansicht
		/// </summary>
		public bool PSeitenumbruchView
		{
			set
			{
				// Acts on the application's active window, not necessarily on this wrapper's
				// workbook.
				if(PExcelApp.ActiveWindow != null)
				{
					if(value)
					{
						PExcelApp.ActiveWindow.View = Excel.XlWindowView.xlPageBreakPreview;
					}
					else
					{
						PExcelApp.ActiveWindow.View = Excel.XlWindowView.xlNormalView;
					}
				}
			}
		}

		/// <summary>
		/// Horizontales Zentrieren eines Arbeitsblattes
		/// </summary>
		public bool PPageCenterHorizontally
		{
			set
			{
				if(excelWorksheet != null)
				{
					excelWorksheet.PageSetup.CenterHorizontally = value;
				}
			}
		}

		/// <summary>
		/// Vertikales Zentrieren eines Arbeitsblattes
		/// </summary>
		public bool PPageCenterVertically
		{
			set
			{
				if(excelWorksheet != null)
				{
					excelWorksheet.PageSetup.CenterVertically = value;
				}
			}
		}

		/// <summary>
		/// Name des Worksheets
		/// </summary>
		public string PWorkSheetName
		{
			get
			{
				if(excelWorksheet != null)
				{
					return excelWorksheet.Name;
				}
				return "";
			}
			set
			{
				if(excelWorksheet != null)
				{
					excelWorksheet.Name = value;
				}
			}
		}

		/// <summary>
		/// Pfad des ArbeitsBlattes
		/// </summary>
		public string PWorkBookPath
		{
			get
			{
				if(excelWorkbook != null)
				{
					// Path is empty for a workbook that has never been saved.
					return excelWorkbook.Path;
				}
				return "";
			}
		}

		/// <summary>
		/// Setzt die Foreground-Farbe
		/// </summary>
		public Color PForeColor
		{
			set
			{
				foreColor = value;
			}
		}

		/// <summary>
		/// Setzt die Background-Farbe
		/// </summary>
		public Color PBackColor
		{
			set
			{
				backColor = value;
			}
		}

		#endregion

		#region Öffentliche Procedures

		/// <summary>
		/// Schliessen der Referenzen
		/// </summary>
		public void Dispose()
		{
            // Only the loader is released. The COM fields are just dropped so that no member
            // reuses them. Once loader is null, members that go through PExcelApplication throw.
            if(loader != null)
            {
            	loader.Dispose();
            	loader = null;
            }
			excelWorkbook = null;
			excelSheets = null;
			excelWorksheet = null;
			excelRange = null;
        }

		private void OpenExcel(bool pVisible)
		{
		    loader = new ExcelLoaderCom();
		    // With alerts off, Excel shows no confirmation dialogs, such as the overwrite prompt
		    // on SaveAs or the prompt on sheet Delete.
		    PExcelApp.DisplayAlerts = false;
		    PExcelApp.Visible = pVisible;
		}

		/// <summary>
		/// Schliessen des Excels
		/// </summary>
		/// <example>
		/// using(ExcelWrapperCom xls = new ExcelWrapperCom())
		/// {
		///		xls.SetCell(1, 1, "Test");
		///		xls.SaveFile(filepath, false, true);   // Speichern
		/// }
		/// </example>
		public void CloseExcel()
		{
		    if(loader != null)
		    {
		        // The loader ends Excel; the wrapper's own references stay as they are until
		        // Dispose.
		        loader.CloseExcel();
		    }
		}


        /// <summary>
        /// The Close method closes an open workbook, prompting the user to save the workbook if necessary.
        /// </summary>
        /// <param name="pSaveChange">Specifies whether to save changes to the workbook. 
        /// If the workbook was not modified, this argument is ignored.</param>
        /// <param name="pFileName">If the workbook has already been saved, this argument is ignored. 
        /// Otherwise, it specifies the name for the workbook.</param>
        /// <param name="pRouteWorkbook">True to route the workbook to the next recipient, 
        /// or False to close the workbook without sending it to the next recipient. 
        /// If not specified, the message box appears only if the workbook has a routing slip attached.
        /// If there is no routing slip, it is closed without sending.</param>
        public void CloseFile(bool pSaveChange, string pFileName, object pRouteWorkbook)
        {
            //Speichern
            ((Excel._Workbook)this.excelWorkbook).Close(pSaveChange, pFileName, pRouteWorkbook);
        }

		/// <summary>
		/// SaveFile
		/// </summary>
		/// <param name="pInitialDirectoryName">Vorschlagspfad</param>
		/// <param name="pFileNameExample">Beispiel-Dateiname</param>
		/// <param name="pCloseExcelAfterSave">Excel sofort schliessen</param>
		/// <returns>Path des gespeicherten Files</returns>
        public string SaveFile(string pInitialDirectoryName, string pFileNameExample, bool pCloseExcelAfterSave)
		{
			//SaveFileDialog
            SaveFileDialog sfd = new SaveFileDialog();
			using(sfd)
			{
				sfd.FileName = pFileNameExample;
				sfd.InitialDirectory = pInitialDirectoryName;
				sfd.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.* ";
                //Wenn vorgeschlagenes Directory nicht vorhanden
                if(!Directory.Exists(pInitialDirectoryName))
                {
                    //Tempfolder als vorschlag nehmen
                    sfd.InitialDirectory = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;
                }
			    if (sfd.ShowDialog() == DialogResult.OK)
			    {
			        // Saved without a message. If the chosen file is the workbook's own existing
			        // file, the overload uses Save instead of SaveAs.
			        return SaveFile(sfd.FileName, false, pCloseExcelAfterSave);
			    }
			}

		    // Empty string means the dialog was cancelled.
		    return "";
		}

		/// <summary>
		/// Speichert das ArbeitsBlatt über einen Pfad (physisch im Filesystem ohne FileOpen-Dialog)
		/// </summary>
		/// <param name="pFilePath">Zielpfad</param>
        /// <param name="pWithSaveMessage">Soll nach dem Speichern eine Meldung angezeigt werden</param>
        /// <param name="pCloseExcelAfterSave">Excel sofort schliessen?</param>
        /// <returns>resulting FilePath</returns>
        public string SaveFile(string pFilePath, bool pWithSaveMessage, bool pCloseExcelAfterSave)
        {
            return SaveFile(pFilePath, FileFormat.Default, pWithSaveMessage, pCloseExcelAfterSave);
        }
        /// <summary>
        /// Save File
        /// </summary>
        /// <param name="pFilePath">file path</param>
        /// <param name="pFormat">Dateiformat</param>
        /// <param name="pWithSaveMessage">Soll nach dem Speichern eine Meldung angezeigt werden</param>
        /// <param name="pCloseExcelAfterSave">Excel sofort schliessen?</param>
        /// <returns>resulting FilePath</returns>
        public string SaveFile(string pFilePath, FileFormat pFormat, bool pWithSaveMessage, bool pCloseExcelAfterSave)
        {
            try
            {
                //Wenn das File existiert dann nur speichern
                if (File.Exists(pFilePath) && File.Exists(excelWorkbook.FullName)
                    && string.Equals(Path.GetFullPath(pFilePath), excelWorkbook.FullName, StringComparison.OrdinalIgnoreCase))
                {
                    // Save writes to the workbook's own FullName, which here is the same file as
                    // pFilePath. Both files must exist for this branch, so a workbook that has
                    // never been saved always goes through SaveAs below.
                    excelWorkbook.Save();
                }
                //Wenn das File nicht existiert dann das Excel mit dem FileName speichern
                else
                {
                    object vFormat = oMissing;
                    if(pFormat != FileFormat.Default)
                    {
                        try
                        {
                            // FileFormat members are mapped to Excel.XlFileFormat by name, not by
                            // number, so each member name must match an XlFileFormat member
                            // exactly. If parsing fails the format stays Missing and the save
                            // still goes ahead.
                            vFormat = Enum.Parse(typeof(Excel.XlFileFormat), pFormat.ToString());
                        }catch{}
                    }
                    // The twelfth argument (Local) is true, so Excel saves using its own language
                    // settings; for text formats this decides the list separator and number
                    // formatting. When the format is Missing, Excel chooses it.
                    excelWorkbook.SaveAs(pFilePath, /*Format*/ vFormat, oMissing, oMissing, oMissing, oMissing, Excel.XlSaveAsAccessMode.xlNoChange, oMissing, oMissing, oMissing, oMissing, oTrue);
                }

                if (pWithSaveMessage)
                {
                    MessageBox.Show("Excel wurde in: " + pFilePath + " gesichert.");
                }
                
				if(pCloseExcelAfterSave)
				{
					CloseExcel();
				}

                return pFilePath;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            return "";
        }

        /// <summary>
        /// Speichert das ArbeitsBlatt als FileType pFormat an den gewünschten Speicherort
        /// </summary>
        /// <param name="pFilePath"></param>
        /// <param name="pFormat"></param>
        /// <returns></returns>
        public bool SaveAs(string pFilePath, IGExcelEnums.SaveFormat pFormat)
        {
            try
            {
                // The numeric value of pFormat is passed straight to Excel as the file format
                // code. Each IGExcelEnums.SaveFormat value must therefore equal the matching
                // XlFileFormat code. Unlike the FileFormat overload, member names play no part
                // here.
                object fileFormat = (int)pFormat;
                excelWorkbook.SaveAs(pFilePath, fileFormat, oMissing, oMissing, oMissing, oMissing, Excel.XlSaveAsAccessMode.xlNoChange, oMissing, oMissing, oMissing, oMissing, oTrue);
                return true;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            return false;
        }

        /// <summary>
        /// Öffnet eine .csv-Datei in Excel.
        /// </summary>
        /// <param name="pFilePath">Dateiname der Datei zum Öffnen</param>
        public void OpenCSVFile(string pFilePath)
        {
            if (File.Exists(pFilePath))
            {
                // Gives this wrapper a fresh loader with a visible Excel instance before the file
                // is opened.
                this.OpenExcel(true);

                if (pFilePath.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                {
                    // In OpenText order: origin Windows, no text qualifier, and the eighth
                    // argument (Semicolon) true, which matches the ';' separator ToCSV writes.
                    // Because of xlTextQualifierNone, quote characters stay part of the values.
                    // EndsWith ignores case, so "DATA.CSV" also takes this path.
                    PExcelApp.Workbooks.OpenText(pFilePath,
                                                Excel.XlPlatform.xlWindows, oMissing, oMissing,
                                                Excel.XlTextQualifier.xlTextQualifierNone, oMissing,
                                                oMissing, oTrue, oMissing, oMissing, oMissing, oMissing,
                                                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                }


                if (PExcelApp != null && PExcelApp.ActiveWorkbook != null)
                {
                    // OpenText makes the opened file the active workbook of this instance, so the
                    // wrapper adopts it and its active sheet as current.
                    excelWorkbook = PExcelApp.ActiveWorkbook;
                    excelWorksheet = (Excel.Worksheet)excelWorkbook.ActiveSheet;
                }
            }
        }

        /// <summary>
        /// Erstellt ein neues Workbook
        /// </summary>
        public void CreateWorkbook()
        {
            CreateWorkbook(false);
        }

        /// <summary>
        /// Erstellt ein neues Workbook
        /// </summary>
        /// <param name="pForce">ein neues erstellen, wenn schon eines vorhanden ist</param>
        public void CreateWorkbook(bool pForce)
        {
            //Sonst die Alerts verhindern
            PExcelLoader.StartAlertWorker();
            // StopAlertWorker runs in finally, so the alert worker never keeps running after Add
            // or Delete throws. Start is called before the try, so a failing start is never paired
            // with a stop.
            try
            {
                //Wenn Workbook nicht vorhanden ist, dann erstellen wir es
                if (excelWorkbook == null || pForce)
                {
                    // Add with Missing creates a workbook with Excel's default number of sheets.
                    PExcelApp.Workbooks.Add(oMissing);
                    if (PExcelApp.Workbooks.Count > 0)
                    {
                        // Add appends, so the new workbook is the last one in the 1-based
                        // Workbooks collection. Sheets are then deleted from the end until one
                        // remains, because removing the last sheet never shifts the others. For
                        // example, with three default sheets, sheet 3 and then sheet 2 are
                        // deleted.
                        excelWorkbook = PExcelApp.Workbooks[PExcelApp.Workbooks.Count];

                        //Alle Worksheets, ausser das erste löschen
                        while (excelWorkbook.Worksheets.Count > 1)
                        {
                            //Das Letzte im Workbook löschen
                            ((Excel.Worksheet)excelWorkbook.Worksheets[excelWorkbook.Worksheets.Count]).Delete();
                        }
                    }
                }
            }
            finally
            {
                PExcelLoader.StopAlertWorker();
            }
        }

        /// <summary>
        /// Kopiert die Worksheets in ein neues Workbook und lässt dieses anzeigen
        /// </summary>
        /// <returns></returns>
        public ExcelWrapperCom CopyInNewWorkbook()
        {
            // The copy lives in a second, hidden Excel instance with its own loader and is only
            // shown in finally. The caller owns the returned wrapper and disposes it.
            ExcelWrapperCom xlsNew = new ExcelWrapperCom(false);

            try
            {
                // After CreateWorkbook(true) the target holds exactly one sheet. For c > 1,
                // xlsNew.SetWorksheet(c) finds no such index and appends a new sheet, so target
                // sheets are built in source order.
                try
                {
                    //auf alle Fälle eine Workbook erstellen
                    xlsNew.CreateWorkbook(true);

                    //Alle Worksheets kopieren
                    for (int i = excelWorkbook.Worksheets.Count, c = 1; c <= i; c++)
                    {
                        //Das aktuelle Worksheet verwenden
                        SetWorksheet(c);
                        // The source sheet count is read once when the loop starts.
                        // SetWorksheet(c) also activates and selects sheet c, which the
                        // Selection-based copy below depends on.
                        xlsNew.SetWorksheet(c);

                        //Selektieren des Aktuellen Worksheet
                        excelWorkbook.ActiveSheet.Select(true);

                        //Alle Zellen auf einmal selektieren
                        try
                        {
                            // If selecting all cells fails, the selection already on the sheet is
                            // what gets copied.
                            PExcelApplication.ActiveSheet.Cells.Select();
                        }
                        catch { }
                        // Clearing before Copy and again after Paste means only this sheet's cells
                        // reach the target, and nothing of it stays on the clipboard afterwards.
                        Clipboard.Clear();

                        // Selection belongs to the application, not the sheet, so sheet c must be
                        // the active sheet of this instance here.
                        Excel.Range range = PExcelApp.Selection;
                        range.Copy(System.Type.Missing);

                        // With no destination given, Paste goes to the target sheet's current
                        // selection.
                        xlsNew.excelWorksheet.Paste(System.Type.Missing, System.Type.Missing);
                        Clipboard.Clear();

                        //Den Arbeitsblattnamen einfügen
                        xlsNew.excelWorksheet.Name = excelWorksheet.Name;
                        //Wenn das Sheet keinen Namen trägt, einen Standardnamen setzen
                        if (StringHandler.NotIsFilled(xlsNew.excelWorksheet.Name))
                        {
                            // Fallback used only when the copied name comes back empty; the
                            // leading space is part of the name as written.
                            xlsNew.excelWorksheet.Name = " Grid1";
                        }

                        //Autofit vom kopierten Worksheet machen
                        xlsNew.AutoFit();
                    }

                    //Immer das erste Anzeigen
                    xlsNew.SetWorksheet(1);
                    try
                    {
                        // Leaves A1 of the first sheet selected in the copy. A failure here does
                        // not abort the copy.
                        xlsNew.SetRange(1, 1, 1, 1);
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // On error the half-built copy is hidden, closed and disposed before the
                    // exception is rethrown. The finally block below still runs on that disposed
                    // wrapper, and its own errors are swallowed.
                    LoggerIG.FatalEx(this, ex);
                    xlsNew.PVisible = false;
                    xlsNew.CloseExcel();
                    xlsNew.Dispose();
                    throw;
                }
            }
            finally
            {
                try
                {
                    // Runs on success and on failure alike. The source instance is closed and this
                    // wrapper disposed, so after the call only the returned wrapper is usable.
                    PExcelApp.CutCopyMode = Excel.XlCutCopyMode.xlCopy;
                    xlsNew.PVisible = true;

                    // OpenExcel switched alerts off. The copy switches them back on because it is
                    // handed to the user.
                    xlsNew.PExcelApp.DisplayAlerts = true;
                    CloseExcel();
                    Dispose();
                }
                catch { }
            }

            return xlsNew;
        }

		/// <summary>
		/// Liefert die Sheets
		/// </summary>
		private void GetExcelSheets()
		{
			if(excelWorkbook != null)
			{
				// Refreshes excelSheets from the current workbook; every index lookup calls this
				// first.
				excelSheets = excelWorkbook.Worksheets;
			}
		}

		/// <summary>
		/// Setzt den Sheet-Namen
		/// </summary>
		/// <param name="pSheet">Excel-Sheet</param>
		/// <param name="pName">Name</param>
		public void SetSheetName(Excel.Worksheet pSheet, string pName)
		{
			pSheet.Name = pName;
		}

		/// <summary>
		/// Erstellt ein neues Worksheet
		/// </summary>
		public void CreateWorksheet(string pName)
		{
		    if (excelWorkbook == null)
		    {
		        CreateWorkbook();
		    }

		    // Count as position appends the new sheet after the last one.
		    CreateWorksheet(excelWorkbook.Worksheets.Count, pName);
		}

		/// <summary>
		/// Erstellt ein neues Worksheet mit einem spezifischen Namen nach der angegebenen Position
		/// </summary>
		private void CreateWorksheet(int pPos, string pName)
		{
            //Wir entfernen die Alerts um Speicherzugriffsfehler zu beseitigen (wird bei MessageBox.Show ausgelöst)
            PExcelLoader.StartAlertWorker();
            try
            {
                if (excelWorkbook == null)
                {
                    CreateWorkbook();
                }

                // The position is clamped to the sheet count: pPos 10 with three sheets inserts
                // after sheet 3.
                int vObjektPos = Math.Min(pPos, excelWorkbook.Worksheets.Count);
                Excel.Worksheet after = (Excel.Worksheet)excelWorkbook.Worksheets[vObjektPos];
                // Add with After returns the new sheet, which becomes this wrapper's current
                // sheet.
                excelWorksheet = (Excel.Worksheet)excelWorkbook.Worksheets.Add(oMissing, /*After*/ after, oMissing, oMissing);
                // Without a name, Excel's default sheet name remains.
                if (StringHandler.IsFilled(pName))
                {
                    excelWorksheet.Name = pName;
                }

                //Das Worksheet anzeigen
                excelWorksheet.Activate();
                // Activating and selecting the new sheet lets later Range.Select calls succeed,
                // since Excel refuses Select on an inactive sheet.
                excelWorksheet.Select(oMissing);
            }
            finally
            {
                PExcelLoader.StopAlertWorker();
            }
		}

		/// <summary>
		/// Löscht alle Inhalte/Zellen auf dem aktuellen Worksheet
		/// </summary>
		public void ClearWorkSheet()
		{
			excelWorksheet.Cells.Clear();
		}

		/// <summary>
		/// Löscht alle WorkSheets im Workbook
		/// </summary>
		public void DeleteWorkSheets()
		{
            if (excelWorkbook.Worksheets != null && excelWorkbook.Worksheets.Count > 0)
			{
				excelWorkbook.Worksheets.Delete();
			}
		}

		/// <summary>
		/// SetWorksheet
		/// </summary>
		/// <param name="pName">Name des Worksheets</param>
		public void SetWorksheet(string pName)
		{
		    GetExcelSheets();
            // Reset first so the check after the loop can tell whether a sheet was found.
            excelWorksheet = null;
			if(excelWorkbook != null)
			{
                foreach(Excel.Worksheet ws in excelWorkbook.Worksheets)
				{
					// Both names are trimmed and compared case-sensitively, so " Grid1" matches
					// "Grid1".
					if(ws.Name.Trim().Equals(pName.Trim()))
					{
						excelWorksheet = ws;
						excelWorksheet.Activate();
                        excelWorksheet.Select(oMissing);
						break;
					}
				}
			}

		    if (excelWorksheet == null)
		    {
		        // Not found: a sheet named pName is appended and becomes current, so this method
		        // works as get-or-create.
		        CreateWorksheet(pName);
		    }
		}

		/// <summary>
		/// SetWorksheet
		/// </summary>
		/// <param name="pIndex">Index des Worksheets</param>
		public void SetWorksheet(int pIndex)
		{
			SetWorksheet(pIndex, "");
		}

		/// <summary>
		/// SetWorksheet
		/// </summary>
		/// <param name="pIndex">Index des Worksheets</param>
		/// <param name="pName">Name</param>
		public void SetWorksheet(int pIndex, string pName)
		{
			GetExcelSheets();
			// pIndex is 1-based. An index above the count does not create a sheet at that index;
			// one is appended after the last. For example, two sheets and SetWorksheet(5) yield a
			// third sheet.
			if (excelSheets.Count >= pIndex)
			{
				excelWorksheet = (Excel.Worksheet)excelSheets[pIndex];
				if (StringHandler.IsFilled(pName))
				{
					// Renamed only when a name is given; otherwise the existing name stays.
					excelWorksheet.Name = pName;
				}
				excelWorksheet.Activate();
				excelWorksheet.Select(oMissing);
			}
			else
			{
				CreateWorksheet(pName);
			}
		}

        /// <summary>
        /// Löscht ein Worksheet im Workbook
        /// </summary>
        public void DeleteWorksheet(string pName, bool pDisplayAlerts = true)
        {
            try
            {
                int index = GetSheetIndex(pName);
                // The upper bound rejects the Count + 1 that GetSheetIndex returns for an unknown
                // name.
                if (index >= 0 && index <= PExcelApp.ActiveWorkbook.Sheets.Count)
                {
                    bool oldDisplayAlerts = PExcelApp.DisplayAlerts;
                    // DisplayAlerts takes the caller's value only around the Delete. With true,
                    // Excel asks before deleting; with false, it deletes without asking. The
                    // previous value is written back afterwards.
                    PExcelApp.DisplayAlerts = pDisplayAlerts;
                    ((Excel.Worksheet)PExcelApp.ActiveWorkbook.Sheets[index]).Delete();
                    PExcelApp.DisplayAlerts = oldDisplayAlerts;
                }
            }
            catch (System.IO.InvalidDataException ie)
            {
                LoggerIG.ErrorEx(excelWorksheet, ie, LoggerIG.Priority.ERROR);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(excelWorksheet, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Kopiert den gesamten angegebenen worksheet in einen neuen Worksheet
        /// </summary>
        /// <param name="pFromName"></param>
        /// <param name="pToName"></param>
        public bool CopyWorksheet(string pFromName, string pToName)
        {
            try
            {
                int index = GetSheetIndex(pFromName);
                // An unknown name yields Count + 1, the index access throws, and the method
                // returns false.
                Excel.Worksheet fromSheet = (Excel.Worksheet)PExcelApp.ActiveWorkbook.Sheets[index];
                // Before is Missing and After is the source, so the copy lands directly behind it
                // at index + 1, which the next line relies on.
                fromSheet.Copy(System.Type.Missing, fromSheet);
                Excel.Worksheet toSheet = (Excel.Worksheet)PExcelApp.ActiveWorkbook.Sheets[index + 1];
                toSheet.Name = pToName;
                return true;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Ändert den Namen eines Worksheets
        /// </summary>
        /// <param name="pOldName">alter Name</param>
        /// <param name="pNewName">neuer Name</param>
        /// <returns></returns>
        public bool RenameSheet(string pOldName, string pNewName)
        {
            try
            {
                // An unknown name yields Count + 1, the index access throws, and the method
                // returns false.
                int index = GetSheetIndex(pOldName);
                Excel.Worksheet fromSheet = (Excel.Worksheet)PExcelApp.ActiveWorkbook.Sheets[index];
                fromSheet.Name = pNewName;
                return true;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return false;
            }
        }


        /// <summary>
        /// Liefert den Index des angegebenen Worksheet-Namen 
        /// </summary>
        /// <param name="pName">Name des Tabellenblatts</param>
        /// <returns>Index des Worksheets</returns>
        /// <remarks>
		/// 1-Basierend
		/// </remarks>
        private int GetSheetIndex(string pName)
        {
            GetExcelSheets();
            // Index is 1-based. Names must match exactly, case-sensitive and without trimming,
            // unlike SetWorksheet(string). A missing name returns Count + 1; for example, three
            // sheets and an unknown name give 4.
            int vIndex = 1;
            foreach (Excel.Worksheet ws in excelSheets)
            {
                if (ws.Name.Equals(pName))
                {
                    return vIndex;
                }
                vIndex++;
            }

            // A sheet named pName is appended only when no sheet is current. It then sits at Count
            // + 1, which is exactly the index returned.
            if(excelWorksheet == null)
            {
                CreateWorksheet(pName);
            }

            return vIndex;
        }

		/// <summary>
		/// Setzt die Hintergrund-Farbe
		/// </summary>
		/// <param name="pColor">BackColor</param>
		public void SetBackColor(Color pColor)
		{
			// ToOle gives the BGR number Excel expects: pure red gives 255 and pure blue gives
			// 16711680. A range must have been set first.
			excelRange.Interior.Color = ColorTranslator.ToOle(pColor);
		}

		/// <summary>
		/// Setzt die Hintergrund-Farbe
		/// </summary>
		public void SetBackColor()
		{
			SetBackColor(backColor);
		}

        /// <summary>
        /// Setzt das Cell-Muster
        /// </summary>
        /// <param name="pPatternIndex">PatternIndex</param>
        public void SetCellPattern(IGExcelEnums.XlPattern pPatternIndex)
        {
            excelRange.Interior.Pattern = pPatternIndex;
        }

        /// <summary>
        /// Setzt die Cell-Musterfarbe
        /// </summary>
        /// <param name="pColor">Color</param>
        public void SetCellPatternColor(Color pColor)
        {
            excelRange.Interior.PatternColor = ColorTranslator.ToOle(pColor);
        }

        /// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt
		/// </summary>
		/// <param name="pCell1Row">Zeile des Zelle Eins</param>
		/// <param name="pCell1Column">Spalte der Zelle Eins</param>
		/// <param name="pCell2Row">Zeile der Zelle Zwei</param>
		/// <param name="pCell2Column">Spalte der Zelle Zwei</param>
		public void SetRange(int pCell1Row, int pCell1Column, int pCell2Row, int pCell2Column)
		{
		    // Corners are 1-based row and column numbers and may be given in either order.
		    excelRange = (Excel.Range) excelWorksheet.Range[excelWorksheet.Cells[pCell1Row, pCell1Column], excelWorksheet.Cells[pCell2Row, pCell2Column]];
			// Every range setter also selects, so the current sheet must be the active one. All
			// later formatting calls act on excelRange until the next setter replaces it.
			excelRange.Select();
		}

		/// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt, welcher über die ganze Zeile gilt
		/// </summary>
		/// <param name="pRow">Zeile</param>
		public void SetRangeRow(int pRow)
		{
		    // A single index on Rows addresses the whole row.
		    excelRange = (Excel.Range) excelWorksheet.Rows[pRow, oMissing];
			excelRange.Select();
		}

		/// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt, welcher über die Von- und Bis-Zeile gilt
		/// </summary>
		/// <param name="pFromRow">Zeile</param>
		/// <param name="pToRow">Zeile</param>
		public void SetRangeRow(int pFromRow, int pToRow)
		{
		    excelRange = (Excel.Range) excelWorksheet.Range[excelWorksheet.Rows[pFromRow, oMissing], excelWorksheet.Rows[pToRow, oMissing]];
			excelRange.Select();
		}

		/// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt, welcher über die von- und bis-Spalte einer Zeile gilt
		/// </summary>
		/// <param name="pRow">Zeile</param>
		/// <param name="pFromColumn">Spalte</param>
		/// <param name="pToColumn">Spalte</param>
		public void SetRangeRow(int pRow, int pFromColumn, int pToColumn)
		{
			SetRange(pRow, pFromColumn, pRow, pToColumn);
		}

		/// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt, welcher über die Spalte gilt
		/// </summary>
		/// <param name="pColumn">Spalte</param>
		public void SetRangeColumn(int pColumn)
		{
		    excelRange = (Excel.Range) excelWorksheet.Columns[pColumn, oMissing];
			excelRange.Select();
		}

		/// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt, welcher über die Von- und Bis-Spalte gilt
		/// </summary>
		/// <param name="pFromColumn">Spalte</param>
		/// <param name="pToColumn">Spalte</param>
		public void SetRangeColumn(int pFromColumn, int pToColumn)
		{
		    excelRange = (Excel.Range) excelWorksheet.Range[excelWorksheet.Columns[pFromColumn, oMissing], excelWorksheet.Cells[pToColumn, oMissing]];
			excelRange.Select();
		}

		/// <summary>
		/// Setzt den aktuell in Benutzung befindlichen Ausschnitt, welcher über die von- und bis-Zeile einer Spalte gilt
		/// </summary>
		/// <param name="pColumn">Spalte</param>
		/// <param name="pFromRow">Zeile</param>
		/// <param name="pToRow">Zeile</param>
		public void SetRangeColumn(int pColumn, int pFromRow, int pToRow)
		{
			SetRange(pFromRow, pColumn, pToRow, pColumn);
		}

		/// <summary>
		/// Das Number-Format des aktuellen Ausschnittes
		/// </summary>
		/// <param name="pFormat">Format</param>
		/// <example>
		/// ExcelWrapperCom.NumberFormat("#,##0.00");
		/// </example>
		public void NumberFormat(string pFormat)
		{
		    if(excelRange != null)
		    {
				// Uses Excel format codes as in the example. Nothing happens while no range is
				// set.
				excelRange.NumberFormat = pFormat;
			}
		}

        /// <summary>
        /// Gibt alle Daten über den genutzten Excel-Bereich zurück
        /// </summary>
        /// <param name="pRowFrom"></param>
        /// <param name="pColFrom"></param>
        /// <param name="pRowTo"></param>
        /// <param name="pColTo"></param>
        public void GetUsedRange(out int pRowFrom, out int pColFrom, out int pRowTo, out int pColTo)
        {
            // UsedRange need not start at A1. For a used block B3:D10, Row is 3 and Column is 2;
            // with 8 rows and 3 columns, pRowTo is 3 + 8 - 1 = 10 and pColTo is 2 + 3 - 1 = 4.
            pRowFrom = excelWorksheet.UsedRange.Row;
            pColFrom = excelWorksheet.UsedRange.Column;
            pRowTo = pRowFrom + excelWorksheet.UsedRange.Rows.Count - 1;
            pColTo = pColFrom + excelWorksheet.UsedRange.Columns.Count - 1;
        }

        /// <summary>
        /// Füllt einen Bereich im Excel mit den angegebenen Daten aus  
        /// </summary>
        /// <param name="pRow">Start-Zeile</param>
        /// <param name="pCol">Start-Spalte</param>
        /// <param name="pData">Daten</param>
        public void FillRange(int pRow, int pCol, object[,] pData)
        {
            // The first array dimension is rows and the second is columns. pRow 2, pCol 3 and a 4
            // x 5 array give rows 2..5 and columns 3..7, that is C2:G5.
            Excel.Range range = excelWorksheet.get_Range(excelWorksheet.Cells[pRow, pCol], 
                                            excelWorksheet.Cells[(pRow + pData.GetLength(0) - 1), (pCol + pData.GetLength(1) - 1)]);
            // The whole block is written in one COM call rather than cell by cell.
            range.set_Value(Type.Missing, pData);
        }

        /// <summary>
        /// Füllt eine Zeile im Excel mit den angegebenen Daten aus
        /// </summary>
        /// <param name="pRow">Start-Zeile</param>
        /// <param name="pCol">Start-Spalte</param>
        /// <param name="pData">Daten</param>
        public void FillRowRange(int pRow, int pCol, object[] pData)
        {
            // A one-dimensional array fills one row: pRow 4, pCol 2 and three values give B4:D4.
            Excel.Range range = excelWorksheet.get_Range(excelWorksheet.Cells[pRow, pCol], 
                                        excelWorksheet.Cells[(pRow), (pCol + pData.Length - 1)]);
            range.set_Value(Type.Missing, pData);
        }

		/// <summary>
		/// Setzen des Wertes in einer absoluten Cell
		/// </summary>
		/// <param name="pRowIndex">Zeile</param>
		/// <param name="pColumnIndex">Spalte</param>
        /// <param name="pValue">Wert</param>
		/// <example>
		/// // Wert in der Zelle(2,2) setzen
		/// xls.SetCell(2, 2, 23.544);     
		/// 
		/// // Um es formatiert hinzusetzen braucht es ein .ToString()
		/// xls.SetCell(2, 2, 23.54.ToString("F1"));
		/// </example>
        public void SetCell(int pRowIndex, int pColumnIndex, object pValue)
		{
		    // Indexes are 1-based. Neither excelRange nor the selection changes.
		    excelWorksheet.Cells[pRowIndex, pColumnIndex] = pValue;
		}

		/// <summary>
		/// Speichert den Wert in eine Zelle mit einer Benennung wie A1
		/// </summary>
		/// <param name="pCellName">bsp: A1</param>
		/// <param name="pValue">Wert</param>
		/// <returns>false wenn diese Zelle eine Formel beinhaltet</returns>
        public bool SetCellByName(string pCellName, object pValue)
		{
			// Any COM error also returns false, so false does not only mean the cell holds a
			// formula.
			try
            {
                // Evaluate resolves A1 addresses and defined names on this sheet. Results that are
                // not a Range, such as numbers or errors, become null and give false.
                Excel.Range vValue = excelWorksheet.Evaluate(pCellName) as Excel.Range;
				if(vValue != null)
				{
                    //Nur speichern wenn keine Formel vorhanden ist
					if(vValue.Formula != null)
					{
                    	string formel = vValue.Formula.ToString();
					    // A constant cell's Formula is its plain text, and a formula starts with
					    // "=". Formula cells are left untouched.
					    if(!string.IsNullOrEmpty(formel) && formel.StartsWith("="))
					    {
					    	return false;
					    }
					}
					// Value2 is written without conversion or formatting.
					vValue.Value2 = pValue;
                	// The written cell becomes the current range for later formatting, without
                	// being selected.
                	excelRange = vValue;
					return true;
				}
			} catch {}
			return false;
		}

		/// <summary>
		/// Gibt den Wert aus der angegebenen Cell mit einer Benennung wie A1 heraus
		/// </summary>
		/// <param name="pCellName">bsp: A1</param>
		/// <returns>Wert als String oder leer, wenn die Cell nicht gefunden wurde</returns>
		public string GetCellByName(string pCellName)
		{
			try
			{
                Excel.Range rng = excelWorksheet.Evaluate(pCellName) as Excel.Range;
				if(rng != null)
				{
					// Value2 gives dates and currency as plain numbers, so the string is
					// unformatted.
					if(rng.Value2 != null)
				    {
						return rng.Value2.ToString();
				    }
				}
			} catch {}
			return "";
		}

		/// <summary>
		/// Sucht die RowIndex und ColumnIndex nach Benennung wie bsp: A1
		/// </summary>
		/// <param name="pCellName">bsp: A1</param>
		/// <param name="pRowIndex">Zeile oder (-1) wenn nicht gefunden wurde</param>
		/// <param name="pColumnIndex">Spalte oder (-1) wenn nicht gefunden wurde</param>
		/// <returns>true wenn die Cell gefunden wurde, bzw. position in RowIndex und ColumnIndex steht</returns>
		public bool FindCellPosByName(string pCellName, out int pRowIndex, out int pColumnIndex)
		{
			pRowIndex = -1;
			pColumnIndex = -1;
			try
			{
                Excel.Range rng = excelWorksheet.Evaluate(pCellName) as Excel.Range;
				if(rng != null)
				{
					// Row and Column are those of the range's top-left cell. On failure the -1
					// defaults stay.
					pRowIndex = rng.Row;
					pColumnIndex = rng.Column;
					// Also makes that cell the current range and selects it.
					SetRange(pRowIndex, pColumnIndex, 
						pRowIndex, pColumnIndex);
					
					return true;
				}
			} catch {}
			return false;
		}

        /// <summary>
        /// Entfernt eine Zeile anhand eines Zeilen-Indexes. Alle nachfolgenden Zeilen werden um eine Zeile nach oben verschoben
        /// </summary>
        /// <param name="pRowIndex">Index</param>
        public void RemoveRow(int pRowIndex)
        {
            // Errors are swallowed. An invalid row index, for example, leaves the sheet unchanged
            // without notice.
            try
            {
                //Setzen des RowIndex
                SetRangeRow(pRowIndex);

                //Löschen des Rangebereichs
                excelRange.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gibt den Buchstaben als Referenz zurück (Index basis 1)
        /// </summary>
        /// <param name="pColumnIndex"></param>
        /// <returns></returns>
        public string GetColumnLetter(int pColumnIndex)
        {
            try
            {
                //Setzen des RowIndex
                SetRange(1, pColumnIndex, 1, pColumnIndex);
                // The address has an absolute row and a relative column: column 28 gives "AB$1",
                // so the text before '$' is "AB". As a side effect, row 1 of that column becomes
                // selected.
                string address = GetCellAddress(1, pColumnIndex);

                string colLetter = "";
                if (!string.IsNullOrEmpty(address))
                {
                    colLetter = address.Split('$')[0];
                }

                return colLetter;
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Gibt die Zelladresse der angegebenen RowIndex und ColumnIndex zurück
        /// </summary>
        /// <param name="pRowIndex"></param>
        /// <param name="pColumnIndex"></param>
        /// <returns></returns>
        public string GetCellAddress(int pRowIndex, int pColumnIndex)
        {
            try
            {
                //Setzen des RowIndex
                SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);

                // Relative column, absolute row: (5, 3) gives "C$5".
                return excelRange.get_Address(true, false, Excel.XlReferenceStyle.xlA1, oMissing, oMissing);
            }
            catch
            {

            }
            return "";
        }

		/// <summary>
		/// Gibt den Wert in einer absoluten Cell als String heraus
		/// </summary>
		/// <param name="pRowIndex">Zeile</param>
		/// <param name="pColumnIndex">Spalte</param>
		public string GetCell(int pRowIndex, int pColumnIndex)
		{
			//Setzen des RowIndex
			SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
			if(excelRange.Value2 != null)
			{
				// Text is the cell as displayed with its number format applied: 1234.5 formatted
				// "#,##0.00" gives "1,234.50" in an English locale. Empty cells give "".
				return excelRange.Text.ToString();
			}
			else
			{
				return "";
			}
		}

        /// <summary>
        /// Gibt den Text (kann von Value2 unterschiedlich sein) in einer absoluten Cell als String heraus
        /// </summary>
        /// <param name="pRowIndex">Zeile</param>
        /// <param name="pColumnIndex">Spalte</param>
        public string GetCellText(int pRowIndex, int pColumnIndex)
        {
            //Setzen des RowIndex
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            if (excelRange.Value2 != null)
            {
                // Same result as GetCell: the displayed text, or "" for an empty cell.
                return excelRange.Text.ToString();
            }
            else
            {
                return "";
            }
        }

		/// <summary>
		/// Liest den Inhalt der aktuellen Position
		/// </summary>
		/// <param name="pRowIndex">Zeile</param>
		/// <param name="pColumnIndex">Spalte</param>
		/// <returns>Das object des Wertes</returns>
		public object GetCellValue(int pRowIndex, int pColumnIndex)
		{
			SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            // Value returns DateTime for date cells and decimal for currency cells, unlike Value2.
            return excelRange.get_Value(Type.Missing);
		}

		/// <summary>
		/// Liest den Inhalt der aktuellen Position
		/// </summary>
		/// <param name="pRowIndex">Zeile</param>
		/// <param name="pColumnIndex">Spalte</param>
		/// <returns>Wert als String</returns>
		public string GetCellValueString(int pRowIndex, int pColumnIndex)
		{
			SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            if (excelRange.get_Value(Type.Missing) != null)
			{
                return excelRange.get_Value(Type.Missing).ToString();
			}
			else
			{
				return "";
			}
		}


        /// <summary>
        /// Liest den Inhalt der aktuellen Position
        /// </summary>
        /// <param name="pRowIndex">Zeile</param>
        /// <param name="pColumnIndex">Spalte</param>
        /// <returns>Das object des Wertes</returns>
        public object GetCellValue2(int pRowIndex, int pColumnIndex)
        {
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            // Value2 returns dates and currency as double.
            return excelRange.Value2;
        }

        /// <summary>
        /// Liest den Inhalt der aktuellen Position
        /// </summary>
        /// <param name="pRowIndex">Zeile</param>
        /// <param name="pColumnIndex">Spalte</param>
        /// <returns>Wert als String</returns>
        public string GetCellValue2String(int pRowIndex, int pColumnIndex)
        {
            SetRange(pRowIndex, pColumnIndex, pRowIndex, pColumnIndex);
            if (excelRange.Value2 != null)
            {
                return excelRange.Value2.ToString();
            }
            else
            {
                return "";
            }
        }

		/// <summary>
		/// fügt eine neue Zeile vor der aktuellen Position ein
		/// </summary>
		public void InsertRowAbove()
		{
		    // Insert shifts down only the cells of excelRange; for a whole new row, set the range
		    // with SetRangeRow first. Above and Below both insert at excelRange and differ only in
		    // where the formats are taken from.
		    excelRange.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Excel.XlInsertFormatOrigin.xlFormatFromLeftOrAbove);
		}

		/// <summary>
		/// fügt eine neue Zeile nach der aktuellen Position ein
		/// </summary>
		public void InsertRowBelow()
		{
			excelRange.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Excel.XlInsertFormatOrigin.xlFormatFromRightOrBelow);
		}

		/// <summary>
		/// zentriert den Ausschnitt (siehe SetRange)
		/// </summary>
		public void HorizontalAligmentCenter()
		{
			excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		}

		/// <summary>
		/// Linksbündigen
		/// </summary>
		public void HorizontalAligmentLeft()
		{
			excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
		}

		/// <summary>
		/// Rechtsbündigen
		/// </summary>
		public void HorizontalAligmentRight()
		{
			excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
		}

		/// <summary>
		/// Der Ausschnitt auf die Zeile anlegen (siehe SetRange) - Höhe des Ausschnitts
		/// </summary>
		/// <param name="pRow">Zeile von der die Höhe gemacht werden soll</param>
		/// <param name="pHeight">Zeilenhöhe</param>
		public void RowHeight(int pRow, int pHeight)
		{
			SetRangeRow(pRow);
			// Row height is in points.
			excelRange.RowHeight = pHeight;
		}

		/// <summary>
		/// Der aktuell definierte Ausschnitt (siehe SetRange) - Höhe des Ausschnitts
		/// </summary>
		/// <param name="pHeight">Zeilenhöhe</param>
		public void RowHeight(int pHeight)
		{
			excelRange.RowHeight = pHeight;
		}

		/// <summary>
		/// Der Ausschnitt auf die Spalten anlegen (siehe SetRange) - Breite des Ausschnitts
		/// </summary>
		/// <param name="pColumn">Spalte</param>
		/// <param name="pWidth">Spaltenbreite</param>
		public void ColumnWidth(int pColumn, int pWidth)
		{
			SetRangeColumn(pColumn);
			// Column width is in characters of the standard font.
			excelRange.ColumnWidth = pWidth;
		}

		/// <summary>
		/// Der Ausschnitt auf die Spalten anlegen (siehe SetRange) - Breite des Ausschnitts
		/// </summary>
		/// <param name="pColumn">Spalte</param>
		/// <param name="pWidth">Spaltenbreite</param>
		public void ColumnWidth(int pColumn, double pWidth)
		{
			SetRangeColumn(pColumn);
			excelRange.ColumnWidth = pWidth;
		}

		/// <summary>
		/// Der aktuell definierte Ausschnitt (siehe SetRange) - Breite des Ausschnitts
		/// </summary>
		/// <param name="pWidth">Spaltenbreite</param>
		public void ColumnWidth(int pWidth)
		{
			excelRange.ColumnWidth = pWidth;
		}


		/// <summary>
		/// PageSetup
		/// </summary>
		/// <param name="pOrientation">Ausrichtung</param>
		/// <param name="pPaperSize">Papiergrösse</param>
		/// <param name="pPrintOrder">PrintOrder</param>
		/// <param name="pCenterHorizontally">Seite horizontal zentrieren</param>
		/// <param name="pCenterVertically">Seite vertikal zentrieren</param>
		/// <param name="pZoom">Zoom auf die Seite</param>
		public void SetPageSetUp(Orientation pOrientation, PaperSize pPaperSize, Order pPrintOrder, bool pCenterHorizontally, bool pCenterVertically, int pZoom)
		{
			PPageOrientation = pOrientation;
			PPagePaperSize = pPaperSize;
			PPageCenterHorizontally = pCenterHorizontally;
			PPageCenterVertically = pCenterVertically;
			// PPageZoom assigns a number, which cancels any fit-to-pages setting made earlier on
			// this sheet.
			PPageZoom = pZoom;
			PPrintOrder = pPrintOrder;
		}

		/// <summary>
		/// Spaltenbreite automatisch berechnen
		/// </summary>
		public void AutoFit()
		{
		    excelWorksheet.Columns.AutoFit();
		}

		/// <summary>
		/// Setzt den Filter
		/// </summary>
		public void SetFilter()
		{
		}

		/// <summary>
		/// Setzt den Filter
		/// </summary>
		/// <param name="pFromColumn">Von Spalte</param>
		/// <param name="pToColumn">Bis Spalte</param>
		public void SetFilter(int pFromColumn, int pToColumn)
		{
			SetRangeColumn(pFromColumn, pToColumn);
			SetFilter();
		}

		#endregion

		#region Enums

		/// <summary>
		/// Gültige Ausrichtungen einer Seite
		/// </summary>
		public enum Orientation
		{
			/// <summary>
			/// Liegend
			/// </summary>
			Landscape,
			/// <summary>
			/// Stehend
			/// </summary>
			Portrait
		}

		/// <summary>
		/// Gültige Papierformate
		/// </summary>
		public enum PaperSize
		{
			/// <summary>
			/// A4
			/// </summary>
			PaperA4,
			/// <summary>
			/// A5
			/// </summary>
			PaperA5
		}

        /// <summary>
        /// FileFormat
        /// </summary>
		public enum FileFormat
		{
            /// <summary>
            /// Default
            /// </summary>
            Default = 0,
            /// <summary>
            /// xlTextWindows
            /// </summary>
            xlTextWindows = 1,
            /// <summary>
            /// CSV
            /// </summary>
            xlCSV = 2,
            /// <summary>
            /// CSV
            /// </summary>
            xlCSVWindows = 3,
            /// <summary>
            /// Html
            /// </summary>
            xlHtml = 4,
            /// <summary>
            /// Unicode Format
            /// </summary>
            xlUnicodeText = 5
		}

		/// <summary>
		/// Aneinanderreihungen der CellRows / CellColumns beim Drucken
		/// </summary>
		public enum Order
		{
			/// <summary>
			/// Zeilen zuerst
			/// </summary>
			DownThenOver,
			/// <summary>
			/// Spalten zuerst
			/// </summary>
			OverThenDown
		}

		/// <summary>
		/// Spezialitäten für Kopf- und Fusszeile
		/// </summary>
		public enum Specials
		{
			/// <summary>
			/// Entspricht &amp;S
			/// </summary>
			Page,
			/// <summary>
			/// Entspricht &amp;A
			/// </summary>
			Pages,
			/// <summary>
			/// Entspricht &amp;D
			/// </summary>
			Date,
			/// <summary>
			/// Entspricht &amp;U
			/// </summary>
			Time,
			/// <summary>
			/// Entspricht &amp;P
			/// </summary>
			Path,
			/// <summary>
			/// Entspricht &amp;N
			/// </summary>
			Filename,
			/// <summary>
			/// Entspricht &amp;B
			/// </summary>
			Register
		}

		//für Kopf- und Fusszeile
		private enum HeadFoot
		{
            /// <summary>
            /// LeftHeader
            /// </summary>
			LeftHeader = 0,
            /// <summary>
            /// CenterHeader
            /// </summary>
			CenterHeader = 1,
            /// <summary>
            /// RightHeader
            /// </summary>
			RightHeader = 2,
            /// <summary>
            /// LeftFooter
            /// </summary>
			LeftFooter = 3,
            /// <summary>
            /// CenterFooter
            /// </summary>
			CenterFooter = 4,
            /// <summary>
            /// RightFooter
            /// </summary>
			RightFooter = 5
		}

		#endregion

		#region Ermöglicht das Pagesetup

		/// <summary>
		/// Setzt die Ausrichtung der Seite
		/// </summary>
		public Orientation PPageOrientation
		{
			set
			{
				PageOrientation(value);
			}
		}
		/// <summary>
		/// Setzt die Ausrichtung der Seite
		/// </summary>
		/// <param name="pOrientation">Ausrichtung</param>
		public void PageOrientation(Orientation pOrientation)
		{
			switch(pOrientation)
			{
				case Orientation.Landscape:
					excelWorksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
					break;
				case Orientation.Portrait:
					excelWorksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
					break;
			}
		}

		/// <summary>
		/// Setzt das Papierformat
		/// </summary>
		public PaperSize PPagePaperSize
		{
			set
			{
				PagePaperSize(value);
			}
		}
		/// <summary>
		/// Setzt das Papierformat
		/// </summary>
		/// <param name="pPaperSize">Papierformat</param>
		public void PagePaperSize(PaperSize pPaperSize)
		{
			switch(pPaperSize)
			{
				case PaperSize.PaperA4:
					excelWorksheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
					break;
				case PaperSize.PaperA5:
					excelWorksheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA5;
					break;
			}
		}

		/// <summary>
		/// Setzt die Ränder in Centimeter (nur Werte grösser als 0 werden gesetzt)
		/// </summary>
		/// <param name="pLeft">Links</param>
		/// <param name="pRight">Rechts</param>
		/// <param name="pTop">Oben</param>
		/// <param name="pBottom">Unten</param>
		/// <param name="pHeader">Kopfzeile</param>
		/// <param name="pFooter">Fusszeile</param>
		public void SetMargin(double pLeft, double pRight, double pTop, double pBottom, double pHeader, double pFooter)
		{
			// Zero or a negative value leaves that margin as it is.
			if(pLeft > 0)
			{
				LeftMargin(pLeft);
			}
			if(pRight > 0)
			{
				RightMargin(pRight);
			}
			if(pTop > 0)
			{
				TopMargin(pTop);
			}
			if(pBottom > 0)
			{
				BottomMargin(pBottom);
			}
			if(pHeader > 0)
			{
				HeaderMargin(pHeader);
			}
			if(pFooter > 0)
			{
				FooterMargin(pFooter);
			}
		}

		/// <summary>
		/// Setzt den linken Rand in Centimeter
		/// </summary>
		public double PLeftMargin
		{
			set
			{
				LeftMargin(value);
			}
		}
		/// <summary>
		/// Setzt den linken Rand in Centimeter
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		public void LeftMargin(double pCentimeter)
		{
			excelWorksheet.PageSetup.LeftMargin = GetPoints(pCentimeter);
		}
		/// <summary>
		/// Setzt den rechten Rand in Centimeter
		/// </summary>
		public double PRightMargin
		{
			set
			{
				RightMargin(value);
			}
		}
		/// <summary>
		/// Setzt den rechten Rand in Centimeter
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		public void RightMargin(double pCentimeter)
		{
			excelWorksheet.PageSetup.RightMargin = GetPoints(pCentimeter);
		}
		/// <summary>
		/// Setzt den oberen Rand in Centimeter
		/// </summary>
		public double PTopMargin
		{
			set
			{
				TopMargin(value);
			}
		}
		/// <summary>
		/// Setzt den oberen Rand in Centimeter
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		public void TopMargin(double pCentimeter)
		{
			excelWorksheet.PageSetup.TopMargin = GetPoints(pCentimeter);
		}

		/// <summary>
		/// Setzt den unteren Rand in Centimeter
		/// </summary>
		public double PBottomMargin
		{
			set
			{
				BottomMargin(value);
			}
		}
		/// <summary>
		/// Setzt den unteren Rand in Centimeter
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		public void BottomMargin(double pCentimeter)
		{
			excelWorksheet.PageSetup.BottomMargin = GetPoints(pCentimeter);
		}

		/// <summary>
		/// Setzt den oberen Rand der Kopfzeile in Centimeter
		/// </summary>
		public double PHeaderMargin
		{
			set
			{
				HeaderMargin(value);
			}
		}
		/// <summary>
		/// Setzt den oberen Rand der Kopfzeile in Centimeter
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		public void HeaderMargin(double pCentimeter)
		{
			excelWorksheet.PageSetup.HeaderMargin = GetPoints(pCentimeter);
		}
		/// <summary>
		/// Setzt den unteren Rand der Fusszeile in Centimeter
		/// </summary>
		public double PFooterMargin
		{
			set
			{
				FooterMargin(value);
			}
		}
		/// <summary>
		/// Setzt den unteren Rand der Fusszeile in Centimeter
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		public void FooterMargin(double pCentimeter)
		{
			excelWorksheet.PageSetup.FooterMargin = GetPoints(pCentimeter);
		}

		/// <summary>
		/// Zeilen auf jeder Seite mit abdrucken
		/// </summary>
		/// <param name="pFromRow">Von Zeile</param>
		/// <param name="pToRow">Bis Zeile</param>
		public void TitelRow(int pFromRow, int pToRow)
		{
			// Rows 1 and 2 give "$1:$2".
			excelWorksheet.PageSetup.PrintTitleRows = string.Concat("$", pFromRow, ":$", pToRow);
		}

		/// <summary>
		/// Setzt die Reihenfolge
		/// </summary>
		public Order PPrintOrder
		{
			set
			{
				PrintOrder(value);
			}
		}
		/// <summary>
		/// Setzt die Reihenfolge
		/// </summary>
		/// <param name="pOrder">Reihenfolge</param>
		public void PrintOrder(Order pOrder)
		{
			switch(pOrder)
			{
				case Order.DownThenOver:
					excelWorksheet.PageSetup.Order = Excel.XlOrder.xlDownThenOver;
					break;
				case Order.OverThenDown:
					excelWorksheet.PageSetup.Order = Excel.XlOrder.xlOverThenDown;
					break;
			}
		}
		/// <summary>
		/// Die Anzahl Seiten die hoch genutzt werden - Bedingt das .Zoom = false
		/// </summary>
		/// <param name="pPages">Anzahl Seiten</param>
		public void FitToPagesTall(int pPages)
		{
			// Excel uses FitToPagesTall and FitToPagesWide only while Zoom is False. Setting
			// PPageZoom afterwards switches Zoom back on.
			excelWorksheet.PageSetup.Zoom = false;
			excelWorksheet.PageSetup.FitToPagesTall = pPages;
		}

		/// <summary>
		/// Die Anzahl Seiten die breit genutzt werden - Bedingt das .Zoom = false
		/// </summary>
		/// <param name="pPages">Anzahl Seiten</param>
		public void FitToPagesWide(int pPages)
		{
			// Same rule as FitToPagesTall: a later PPageZoom call cancels it.
			excelWorksheet.PageSetup.Zoom = false;
			excelWorksheet.PageSetup.FitToPagesWide = pPages;
		}

		/// <summary>
		/// Set Kopfzeile Rechts
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		public void RightHeader(Font pFont, string pText)
		{
			SetHeadFoot(HeadFoot.RightHeader, pFont, pText, false, null);
		}

		/// <summary>
		/// Set Kopfzeile Rechts
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void RightHeader(Font pFont, string pText, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.RightHeader, pFont, pText, false, pSpecials);
		}

		/// <summary>
		/// Set Kopfzeile Rechts
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void RightHeader(Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.RightHeader, pFont, pText, pAppend, pSpecials);
		}

		/// <summary>
		///  Set Kopfzeile Mitte
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		public void CenterHeader(Font pFont, string pText)
		{
			SetHeadFoot(HeadFoot.CenterHeader, pFont, pText, false, null);
		}

		/// <summary>
		/// Set Kopfzeile Mitte
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void CenterHeader(Font pFont, string pText, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.CenterHeader, pFont, pText, false, pSpecials);
		}

		/// <summary>
		/// Set Kopfzeile Mitte
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void CenterHeader(Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.CenterHeader, pFont, pText, pAppend, pSpecials);
		}

		/// <summary>
		/// Set Kopfzeile Links
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		public void LeftHeader(Font pFont, string pText)
		{
			SetHeadFoot(HeadFoot.LeftHeader, pFont, pText, false, null);
		}


		/// <summary>
		/// Set Kopfzeile Links
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void LeftHeader(Font pFont, string pText, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.LeftHeader, pFont, pText, false, pSpecials);
		}

		/// <summary>
		/// Set Kopfzeile Links
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void LeftHeader(Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.LeftHeader, pFont, pText, pAppend, pSpecials);
		}

		/// <summary>
		///  Set Fusszeile Mitte
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		public void CenterFooter(Font pFont, string pText)
		{
			SetHeadFoot(HeadFoot.CenterFooter, pFont, pText, false, null);
		}

		/// <summary>
		/// Set Fusszeile Mitte
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void CenterFooter(Font pFont, string pText, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.CenterFooter, pFont, pText, false, pSpecials);
		}

		/// <summary>
		/// Set Fusszeile Mitte
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void CenterFooter(Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.CenterFooter, pFont, pText, pAppend, pSpecials);
		}

		/// <summary>
		/// Set Fusszeile Rechts
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		public void RightFooter(Font pFont, string pText)
		{
			SetHeadFoot(HeadFoot.RightFooter, pFont, pText, false, null);
		}

		/// <summary>
		/// Set Fusszeile Rechts
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void RightFooter(Font pFont, string pText, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.RightFooter, pFont, pText, false, pSpecials);
		}

		/// <summary>
		/// Set Fusszeile Rechts
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void RightFooter(Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.RightFooter, pFont, pText, pAppend, pSpecials);
		}

		/// <summary>
		/// Set Fusszeile Links
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		public void LeftFooter(Font pFont, string pText)
		{
			SetHeadFoot(HeadFoot.LeftFooter, pFont, pText, false, null);
		}


		/// <summary>
		/// Set Fusszeile Links
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void LeftFooter(Font pFont, string pText, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.LeftFooter, pFont, pText, false, pSpecials);
		}

		/// <summary>
		/// Set Fusszeile Links
		/// </summary>
		/// <param name="pFont">Font</param>
		/// <param name="pText">Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		public void LeftFooter(Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			SetHeadFoot(HeadFoot.LeftFooter, pFont, pText, pAppend, pSpecials);
		}
		
		/// <summary>
		/// Dient zum Setzen der Kopf und Fusszeilen
		/// </summary>
		/// <param name="pHeadFoot">Wohin gesetzt werden soll</param>
		/// <param name="pFont">Zu setzender Font</param>
		/// <param name="pText">Zu setzender Text</param>
		/// <param name="pAppend">An den bestehenden Text anhängen?</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		private void SetHeadFoot(HeadFoot pHeadFoot, Font pFont, string pText, bool pAppend, params Specials[] pSpecials)
		{
			try
			{
				string oldText = "";
				// With pAppend, the existing text, including its formatting codes, stays in front
				// of the new part.
				if(pAppend)
				{
					switch (pHeadFoot)
					{
						case HeadFoot.CenterFooter:
							oldText = excelWorksheet.PageSetup.CenterFooter;
							break;
						case HeadFoot.CenterHeader:
							oldText = excelWorksheet.PageSetup.CenterHeader;
							break;
						case HeadFoot.LeftFooter:
							oldText = excelWorksheet.PageSetup.LeftFooter;
							break;
						case HeadFoot.LeftHeader:
							oldText = excelWorksheet.PageSetup.LeftHeader;
							break;
						case HeadFoot.RightFooter:
							oldText = excelWorksheet.PageSetup.RightFooter;
							break;
						case HeadFoot.RightHeader:
							oldText = excelWorksheet.PageSetup.RightHeader;
							break;
					}
				}

				switch (pHeadFoot)
				{
					case HeadFoot.CenterFooter:
						excelWorksheet.PageSetup.CenterFooter	= oldText + GetRawString(pFont, pText, pSpecials);
						break;
					case HeadFoot.CenterHeader:
						excelWorksheet.PageSetup.CenterHeader	= oldText + GetRawString(pFont, pText, pSpecials);
						break;
					case HeadFoot.LeftFooter:
						excelWorksheet.PageSetup.LeftFooter		= oldText + GetRawString(pFont, pText, pSpecials);
						break;
					case HeadFoot.LeftHeader:
						excelWorksheet.PageSetup.LeftHeader		= oldText + GetRawString(pFont, pText, pSpecials);
						break;
					case HeadFoot.RightFooter:
						excelWorksheet.PageSetup.RightFooter	= oldText + GetRawString(pFont, pText, pSpecials);
						break;
					case HeadFoot.RightHeader:
						excelWorksheet.PageSetup.RightHeader	= oldText + GetRawString(pFont, pText, pSpecials);
						break;
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
				// Rethrown with the section name in the message and the original exception as
				// inner exception.
				throw new Exception(Enum.GetName(typeof(HeadFoot), pHeadFoot) + " - Ev. ist der string zu lange \n" + ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Holt die Richtige Zeichenfolge für Kopfzeilen-Spezialitäten
		/// </summary>
		/// <param name="pFont">Benötigter Font</param>
		/// <param name="pText">Reintext</param>
		/// <returns>Rawstring</returns>
		private string GetRawString(Font pFont, string pText)
		{
			string rawstring = pText;
			if(pFont != null)
			{
				try
				{
					string style = "";
					// Bold gives "Fett", italic alone gives " Kursiv" with a leading space, both
					// give "Fett Kursiv", and neither gives "Standard".
					if(pFont.Bold)
					{
						style += "Fett";
					}
					if(pFont.Italic)
					{
						style += " Kursiv";
					}
					if(!StringHandler.IsFilled(style))
					{
						style = "Standard";
					}

					// The size code goes directly before the text, and the font code is then put
					// in front of that. For Arial 10 bold and "Titel" the result is
					// &"Arial,Fett"&10Titel. Size is a float turned into text with the current
					// culture.
					rawstring = "&" + pFont.Size + rawstring;
					// If anything here throws, the text is returned without font codes.
					rawstring = @"&""" + pFont.Name + "," + style + @"""" + rawstring;
				}
				catch{}
			}
			return rawstring;
		}

		/// <summary>
		/// Holt die Richtige Zeichenfolge für Kopfzeilen-Spezialitäten
		/// </summary>
		/// <param name="pFont">Benötigter Font</param>
		/// <param name="pText">Reintext</param>
		/// <param name="pSpecials">Liste der Sondereigenschaften die angehängt werden sollen</param>
		/// <returns>Rawstring</returns>
		private string GetRawString(Font pFont, string pText, params Specials[] pSpecials)
		{
			string rawstring = pText;
			try
			{
				// When pSpecials is null the text is used as it stands and braces stay literal.
				if(pSpecials != null)
				{
					ArrayList testlist = new ArrayList();
					foreach(Specials special in pSpecials)
					{
						switch(special)
						{
							case Specials.Date:
								testlist.Add("&D");
								break;
							case Specials.Filename:
								testlist.Add("&N");
								break;
							case Specials.Page:
								testlist.Add("&S");
								break;
							case Specials.Pages:
								testlist.Add("&A");
								break;
							case Specials.Path:
								testlist.Add("&P");
								break;
							case Specials.Register:
								testlist.Add("&B");
								break;
							case Specials.Time:
								testlist.Add("&U");
								break;
						}
					}

					object[] formats = (object[])testlist.ToArray(typeof(object));
					
					StringBuilder sb = new StringBuilder();
					// pText is a composite format string whose placeholders take the codes in the
					// order of pSpecials: "Seite {0} von {1}" with Page, Pages gives "Seite &S von
					// &A". A placeholder beyond the list, or a stray brace, throws
					// FormatException; it is caught and the text stays unformatted.
					sb.AppendFormat(pText, formats);
					rawstring = sb.ToString();
				}
			}
			catch{}

			// Font codes go in front of the already expanded text.
			rawstring = GetRawString(pFont, rawstring);
			return rawstring;
		}

		/// <summary>
		/// Konvertiert Centimeter in Punkte
		/// </summary>
		/// <param name="pCentimeter">Centimeter</param>
		/// <returns>Punkte</returns>
		private double GetPoints(double pCentimeter)
		{
			// Converted by the running Excel instance, so a live loader is needed. 1 cm is about
			// 28.35 points, so 2.5 cm gives about 70.87.
			return PExcelApp.CentimetersToPoints(pCentimeter);
		}
		#endregion

		#region Zellenformatierung

		/// <summary>
		/// Setzt die Schriftgrösse des Ausschnitts
		/// </summary>
		/// <param name="pPoint">Grösse in Punkten</param>
		public void FontSize(int pPoint)
		{
			excelRange.Font.Size = pPoint;
		}

		/// <summary>
		/// Setzt die Vertikale Ausrichtung
		/// </summary>
		/// <param name="pAlignment">Ausrichtung</param>
		public void VerticalAlignment(VAlignment pAlignment)
		{
			switch(pAlignment)
			{
				case VAlignment.AlignBottom:
					excelRange.VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
					break;
				case VAlignment.AlignCenter:
					excelRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
					break;
				case VAlignment.AlignDistributed:
					excelRange.VerticalAlignment = Excel.XlVAlign.xlVAlignDistributed;
					break;
				case VAlignment.AlignJustify:
					excelRange.VerticalAlignment = Excel.XlVAlign.xlVAlignJustify;
					break;
				case VAlignment.AlignTop:
					excelRange.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
					break;
			}
		}

		/// <summary>
		/// Gültige Vertikale Ausrichtungen
		/// </summary>
		public enum VAlignment
		{
			/// <summary>
			/// Von unten
			/// </summary>
			AlignBottom,
			/// <summary>
			/// zentriert
			/// </summary>
			AlignCenter,
			/// <summary>
			/// Verteilt
			/// </summary>
			AlignDistributed,
			/// <summary>
			/// fliessend
			/// </summary>
			AlignJustify,
			/// <summary>
			/// Von oben
			/// </summary>
			AlignTop
		}

		/// <summary>
		/// Setzt die horizontale Ausrichtung
		/// </summary>
		/// <param name="pAlignment">Ausrichtung</param>
		public void HorizontalAlign(HAlignment pAlignment)
		{
			switch(pAlignment)
			{
				case HAlignment.AlignCenter:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
					break;
				case HAlignment.AlignCenterAcrossSelection:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenterAcrossSelection;
					break;
				case HAlignment.AlignDistributed:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignDistributed;
					break;
				case HAlignment.AlignFill:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignFill;
					break;
				case HAlignment.AlignGeneral:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignGeneral;
					break;
				case HAlignment.AlignJustify:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignJustify;
					break;
				case HAlignment.AlignLeft:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
					break;
				case HAlignment.AlignRight:
					excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
					break;
			}
		}

		/// <summary>
		/// Gültige Horizontale Ausrichtungen
		/// </summary>
		public enum HAlignment
		{
			/// <summary>
			/// zentriert
			/// </summary>
			AlignCenter,
			/// <summary>
			/// an Auswahl zentrieren
			/// </summary>
			AlignCenterAcrossSelection,
			/// <summary>
			/// verteilt
			/// </summary>
			AlignDistributed,
			/// <summary>
			/// bis zum Rand
			/// </summary>
			AlignFill,
			/// <summary>
			/// Standard(bsp:String links, Zahlen rechts)
			/// </summary>
			AlignGeneral,
			/// <summary>
			/// Blocksatz
			/// </summary>
			AlignJustify,
			/// <summary>
			/// Links
			/// </summary>
			AlignLeft,
			/// <summary>
			/// Rechts
			/// </summary>
			AlignRight
		}

		/// <summary>
		/// Stellt den Zeilenumbruch ein
		/// </summary>
		/// <param name="pWrapText">Zeilenumbruch aktiv</param>
		public void WrapText(bool pWrapText)
		{
			excelRange.WrapText = pWrapText;
		}

		/// <summary>
		/// Löscht den Ausschnitt (Inhalt und Formate)
		/// </summary>
		public void ClearRange()
		{
            excelRange.Clear();
		}

		/// <summary>
		/// Schmal drücken
		/// </summary>
		/// <param name="pShrinkToFit">schmal drücken</param>
		public void ShrinkToFit(bool pShrinkToFit)
		{
		    if(excelRange != null)
		    {
				excelRange.ShrinkToFit = pShrinkToFit;
			}
		}

		/// <summary>
		/// Zusammenfügen von Ausschnitt-Zellen
		/// </summary>
		/// <param name="pMergeCells">Zellen wirklich zusammenfügen</param>
		public void MergeCells(bool pMergeCells)
		{
		    if(excelRange != null)
		    {
				excelRange.MergeCells = pMergeCells;
			}
		}

		/// <summary>
		/// Einzug
		/// </summary>
		/// <param name="pAddIndent">Einzug</param>
		public void AddIndent(bool pAddIndent)
		{
			excelRange.AddIndent = pAddIndent;
		}

		/// <summary>
		/// Ändern des Einzugs
		/// </summary>
		/// <param name="pIndentLevel">Einzug</param>
		public void IndentLevel(int pIndentLevel)
		{
			excelRange.IndentLevel = pIndentLevel;
		}

		/// <summary>
		/// Legt den Rahmen für den angegebenen Ausschnitt an
		/// </summary>
		/// <param name="pStyle">Style des Rahmens</param>
		/// <param name="pWeigth">Dicke des Rahmens</param>
		/// <param name="pPos">Position des Rahmens</param>
		public void Border(BorderStyle pStyle, BorderWeight pWeigth, BorderPos pPos)
		{
			// Top edge is used when pPos matches no case.
			Excel.XlBordersIndex pos = Excel.XlBordersIndex.xlEdgeTop;
			switch(pPos)
			{
				case BorderPos.DiagonalDown:
					pos = Excel.XlBordersIndex.xlDiagonalDown;
					break;
				case BorderPos.DiagonalUp:
					pos = Excel.XlBordersIndex.xlDiagonalUp;
					break;
				case BorderPos.EdgeBottom:
					pos = Excel.XlBordersIndex.xlEdgeBottom;
					break;
				case BorderPos.EdgeLeft:
					pos = Excel.XlBordersIndex.xlEdgeLeft;
					break;
				case BorderPos.EdgeRight:
					pos = Excel.XlBordersIndex.xlEdgeRight;
					break;
				case BorderPos.EdgeTop:
					pos = Excel.XlBordersIndex.xlEdgeTop;
					break;
				case BorderPos.InsideHorizonal:
					pos = Excel.XlBordersIndex.xlInsideHorizontal;
					break;
				case BorderPos.InsideVertical:
					pos = Excel.XlBordersIndex.xlInsideVertical;
					break;
			}

			// Style and weight are set in separate try blocks, so a rejected style does not stop
			// the weight being set, and vice versa. Excel's errors are not reported.
			try
			{
				switch(pStyle)
				{
					case BorderStyle.Continous:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlContinuous;
						break;
					case BorderStyle.Dash:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlDash;
						break;
					case BorderStyle.DashDot:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlDashDot;
						break;
					case BorderStyle.DashDotDot:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlDashDotDot;
						break;
					case BorderStyle.Dot:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlDot;
						break;
					case BorderStyle.Double:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlDouble;
						break;
					case BorderStyle.None:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
						break;
					case BorderStyle.SlantDashDot:
						excelRange.Borders[pos].LineStyle = Excel.XlLineStyle.xlSlantDashDot;
						break;
				}
			}
			catch(Exception){}

			// Weight is applied to the same border position as the style above.
			try
			{
				switch(pWeigth)
				{
					case BorderWeight.HairLine:
						excelRange.Borders[pos].Weight = Excel.XlBorderWeight.xlHairline;
						break;
					case BorderWeight.Medium:
						excelRange.Borders[pos].Weight = Excel.XlBorderWeight.xlMedium;
						break;
					case BorderWeight.Thick:
						excelRange.Borders[pos].Weight = Excel.XlBorderWeight.xlThick;
						break;
					case BorderWeight.Thin:
						excelRange.Borders[pos].Weight = Excel.XlBorderWeight.xlThin;
						break;
				}
			}
			catch(Exception){}
		}

		/// <summary>
		/// Gültige Style der Rahmenlinien
		/// </summary>
		public enum BorderStyle
		{
			/// <summary>
			/// durchgehend
			/// </summary>
			Continous,
			/// <summary>
			/// Gestrichelt
			/// </summary>
			Dash,
			/// <summary>
			/// Gestrichelt und Punktiert
			/// </summary>
			DashDot,
			/// <summary>
			/// Gestrichelt zwei mal Punktiert
			/// </summary>
			DashDotDot,
			/// <summary>
			/// Pünktchen
			/// </summary>
			Dot,
			/// <summary>
			/// Doppelt
			/// </summary>
			Double,
			/// <summary>
			/// Kein
			/// </summary>
			None,
			/// <summary>
			/// Schräg gestrichelt und Punktiert
			/// </summary>
			SlantDashDot
		}

		/// <summary>
		/// Gültige Styles für Liniendicken
		/// </summary>
		public enum BorderWeight
		{
			/// <summary>
			/// Haarlinie
			/// </summary>
			HairLine,
			/// <summary>
			/// Mittel
			/// </summary>
			Medium,
			/// <summary>
			/// dünn
			/// </summary>
			Thin,
			/// <summary>
			/// dick
			/// </summary>
			Thick
		}
		/// <summary>
		/// Gültige Positionen für Rahmenlinien
		/// </summary>
		public enum BorderPos
		{
			/// <summary>
			/// vom ganzen Bereich im Diagonalen nach unten
			/// </summary>
			DiagonalDown,
			/// <summary>
			/// vom ganzen Bereich vom Diagonalen nach oben
			/// </summary>
			DiagonalUp,
			/// <summary>
			/// Unten
			/// </summary>
			EdgeBottom,
			/// <summary>
			/// Oben
			/// </summary>
			EdgeTop,
			/// <summary>
			/// Links
			/// </summary>
			EdgeLeft,
			/// <summary>
			/// Rechts
			/// </summary>
			EdgeRight,
			/// <summary>
			/// Innen liegende waagrechte Linien
			/// </summary>
			InsideHorizonal,
			/// <summary>
			/// Innen liegende senkrechte Linien
			/// </summary>
			InsideVertical
		}

		/// <summary>
		///  Setzt den Font der momentanen Auswahl
		/// </summary>
		/// <param name="pStyle">Style des Fonts</param>
		public void FontStyle(FontStyle pStyle)
		{
			// A flags enum's ToString is used as Excel's style text: Bold | Italic gives "Bold,
			// Italic".
			excelRange.Font.FontStyle = pStyle.ToString();
		}

		/// <summary>
		/// Setzt den Font der momentanen Auswahl
		/// </summary>
		/// <param name="pFont">Font</param>
		public void Font(Font pFont)
		{
			excelRange.Font.Name = pFont.Name;
			excelRange.Font.Size = pFont.Size;

			excelRange.Font.Bold = pFont.Bold;
			excelRange.Font.Italic = pFont.Italic;
			excelRange.Font.Strikethrough = pFont.Strikeout;
			excelRange.Font.Underline = pFont.Underline;

			// An empty foreColor leaves the font color unchanged, so PForeColor must be set before
			// Font is called.
			if(foreColor != Color.Empty)
			{
				excelRange.Font.Color = ColorTranslator.ToOle(foreColor);
			}
		}

		/// <summary>
		/// Setzt den Font
		/// </summary>
		/// <param name="pColumn">Spalte</param>
		/// <param name="pFont">Font</param>
		public void FontColumn(int pColumn, Font pFont)
		{
			SetRangeColumn(pColumn);
			Font(pFont);
		}

		/// <summary>
		/// Setzt den Font
		/// </summary>
		/// <param name="pRow">Zeile</param>
		/// <param name="pFont">Font</param>
		public void FontRow(int pRow, Font pFont)
		{
			SetRangeRow(pRow);
			Font(pFont);
		}

		#endregion

		#region Export / PivotTable

        /// <summary>
        /// Speichert das Table in ein CSV-File (am angegebenen Ort). Wenn kein Ort angegeben ist, wird ein Temporärer Pfad erstellt.
        /// </summary>
        /// <param name="pTable">zu exportierendes Datatable</param>
        /// <param name="pExportTitles"> Wenn true wird die Überschriftenzeile generiert</param>
        /// <param name="pSavePath">Pfad an den das File gespeichert werden soll. Wenn = null, dann wird ein TempFile generiert</param>
        /// <param name="pExportCols">Liste der zu exportierenden Spalten</param>
        /// <param name="pWithShow">Das File anzeigen</param> 
        public static void ToCSV(DataTable pTable, bool pExportTitles, FileInfo pSavePath, List<string> pExportCols, bool pWithShow)
        {
            string resultPath = "";
            // Without a path, the file goes to the user's temp folder as "ExcelExport.csv", passed
            // through FileHandler.IterateNameWhileExisting first.
            if (pSavePath == null)
            {
                //Pfad holen
                resultPath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "ExcelExport.csv");
                //schauen ob das File schon existiert
                resultPath = FileHandler.IterateNameWhileExisting(resultPath, true, true);
            }
            else
            {
                resultPath = pSavePath.FullName; 
            }

            //Erstellen des Files
            FileStream fileStream = null;
            StreamWriter writer = null;
            try
            {
                // FileMode.Create truncates an existing file. FileShare.ReadWrite lets other
                // processes open it while it is being written.
                fileStream = new FileStream(resultPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // Encoding 0 is the system's default ANSI code page, not UTF-8.
                writer = new StreamWriter(fileStream, Encoding.GetEncoding(0));
                // Disposing the writer also closes fileStream.
                using (writer)
                {
                    //aufbauen des CSV-Content 
                    StringBuilder sb = new StringBuilder();
                    if (pExportTitles)
                    {
                        //Columns
                        foreach (DataColumn c in pTable.Columns)
                        {
                            if (pExportCols != null && pExportCols.Count > 0 && !pExportCols.Contains(c.ColumnName))
                            {
                                continue;
                            }
                            // Every field, including the last, is followed by ';'. Columns Name
                            // and Qty with one row "A", 3 give "Name;Qty;" and "A;3;". Only a
                            // value holding ';' or a line break is quoted (see ToCSVField).
                            sb.Append(ToCSVField(c.ColumnName));
                            sb.Append(";");
                        }
                        //Schreiben in das File
                        writer.WriteLine(sb.ToString());
                    }

                    //Rows
                    foreach (DataRow r in pTable.Rows)
                    {
                        //aufbauen des CSV-Content (pro Row)
                        sb = new StringBuilder();
                        foreach (DataColumn c in pTable.Columns)
                        {
                            if (pExportCols != null && pExportCols.Count > 0 && !pExportCols.Contains(c.ColumnName))
                            {
                                continue;
                            }
                            // DBNull becomes "", and numbers and dates follow the current
                            // culture's formatting.
                            sb.Append(ToCSVField(r[c.ColumnName].ToString()));
                            sb.Append(";");
                        }
                        //Schreiben in das File
                        writer.WriteLine(sb.ToString());
                    }
                }
            }
            finally
            {
            }

            //File in Anwendung anzeigen
            if (pWithShow)
            {
                // Opens the file in the program registered for it.
                FileHandler.OpenInProgram(resultPath);
            }
        }

        /// <summary>
        /// Puts a value that holds the separator ';' or a line break in quotes, its own quotes
        /// doubled, so that it stays one field: a;b becomes "a;b". Every other value, also one
        /// with quotes alone, is written as it is.
        /// </summary>
        internal static string ToCSVField(string pValue)
        {
            if (pValue.IndexOfAny(new char[] { ';', '\r', '\n' }) < 0)
            {
                return pValue;
            }
            return "\"" + pValue.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Exportiert die Daten in ein Excel-Worksheet am angegebenen Ort
        /// </summary>
        /// <param name="pTable">Tabelle die exportiert werden soll mit oder ohne Titel</param>
        /// <param name="pWorkSheetName">Name des Worksheet in dem die Daten abgelegt werden sollen</param>
        /// <param name="pExportTitles">Wenn true wird die Titelzeile generiert</param>
        /// <param name="pSavePath">Pfad an den das File gespeichert werden soll. Wenn = null, wird nicht gespeichert</param>
        /// <param name="pExportCols">Liste der zu exportierenden Spalten</param>
        public void ToExcel(DataTable pTable, string pWorkSheetName, bool pExportTitles, FileInfo pSavePath, List<string> pExportCols)
        {
            CreateWorksheet(pWorkSheetName);

            //Evtl. extra Filterlist
            List<string> vColumns = new List<string>();
            foreach (DataColumn column in pTable.Columns)
            {
                // An empty pExportCols exports all columns. Otherwise only table columns named in
                // it are exported, in table order, and names missing from the table are ignored.
                // pExportCols itself must not be null.
                if (pExportCols.Count > 0 && !pExportCols.Contains(column.ColumnName))
                {
                    continue;
                }
                vColumns.Add(column.ColumnName);
            }

            //Array-Anzahl für Row-Count berechnen
            int rowCount = pTable.Rows.Count;
            if (pExportTitles)
            {
                // The title row adds one array row: 10 data rows with titles give 11.
                rowCount++;
            }

            // The array is rows by columns and is written at A1 in one assignment: 11 rows and 4
            // columns fill A1:D11.
            object[,] data = new object[rowCount, vColumns.Count];
            int vYPos = 0, xPos = 0;
            //Wenn Titel, dann in Excel
            if (pExportTitles)
            {
                //Titel erstellen
                foreach (string title in vColumns)
                {
                    data[vYPos, xPos] = title;
                    xPos++;
                }
                vYPos++;
            }

            //Daten in Excel
            foreach (DataRow row in pTable.Rows)
            {
                xPos = 0;
                foreach (string columnName in vColumns)
                {
                    // Every value goes to Excel as a string produced by Convert.ToString.
                    data[vYPos, xPos] = Convert.ToString(row[columnName]);
                    xPos++;
                }
                vYPos++;
            }

            //In array einsetzen
            this.excelWorksheet.Range[this.excelWorksheet.Cells[1, 1], this.excelWorksheet.Cells[rowCount, vColumns.Count]].Value2 = data;

            //Wenn Path vorhanden, dann speichern
            if (pSavePath != null)
            {
                // Saves only when a path is given, through SaveFile, so an existing file is
                // handled as described there.
                this.SaveFile(pSavePath.FullName, false, false);
            }

            //Excel anzeigen
            this.PExcelApp.Visible = true;
        }

        /// <summary>
        /// Erstellt auf Basis eines DatenSources eine PivotTabelle
        /// </summary>
        /// <param name="pParam">Parameter</param>
        public PivotParam CreatePivot(PivotParam pParam)
        {
            //In Excel anzeigen
            ToExcel(pParam.PDataTable, "Input", true, pParam.PSavePath, pParam.PExportCols);

            // This is the new sheet named "Input" that ToExcel just filled.
            Excel.Worksheet worksheet = (Excel.Worksheet)excelWorksheet;

            //Verstecken
            if(!NorrolixDevCheck.PIsNorrolixDeveloper)
            {
                // Excel stays hidden while the pivot is built, unless
                // NorrolixDevCheck.PIsNorrolixDeveloper is true.
                PExcelApp.Visible = false;
            }

            //berechnen Range
            int columns = worksheet.UsedRange.Columns.Count;
            // The data starts at A1, so the used size equals the written block: 4 columns and 11
            // rows give A1:D11.
            int rows = worksheet.UsedRange.Rows.Count;
            // Wizard arguments in order: no destination, so Excel places the pivot on a new sheet
            // that becomes active (read below as worksheetPivot); row and column grand totals off;
            // SaveData on; no AutoFormat; page fields laid out down then over, five per column.
            Excel.Range inputRange = (Excel.Range)worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[rows, columns]];

            //Erstellung der PivotTable
            Excel.PivotTable pivotTable = (Excel.PivotTable)worksheet.PivotTableWizard(
                Excel.XlPivotTableSourceType.xlDatabase,
                inputRange,
                Missing.Value,
                "PivotTable1",
                false,
                false,
                true,
                false,
                Missing.Value,
                Missing.Value,
                false,
                false,
                Excel.XlOrder.xlDownThenOver,
                5,
                Missing.Value,
                Missing.Value);

            //Position
            foreach (string pageCol in pParam.PPageCols)
            {
                // The loops run page, row, column, then data fields, so a name listed in several
                // lists keeps the orientation set last. Every requested name is checked against
                // every field.
                for (int x = 0; x < pParam.PDataTable.Columns.Count; x++)
                {
                    try
                    {
                        // PivotFields is 1-based, and the loop bound is the table's column count,
                        // not the exported field count. Indexes past the pivot's fields throw and
                        // are skipped. Names are compared ignoring case.
                        Excel.PivotField field = (Excel.PivotField)pivotTable.PivotFields(x + 1);
                        if (field.Name.ToLower().Equals(pageCol.ToLower()))
                        {
                            field.Orientation = Excel.XlPivotFieldOrientation.xlPageField;
                        }
                    }
                    catch { }
                }
            }
            foreach (string rowCol in pParam.PRowCols)
            {
                for (int x = 0; x < pParam.PDataTable.Columns.Count; x++)
                {
                    try
                    {
                        Excel.PivotField field = (Excel.PivotField)pivotTable.PivotFields(x + 1);
                        if (field.Name.ToLower().Equals(rowCol.ToLower()))
                        {
                            field.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
                        }
                    }
                    catch { }
                }
            }
            foreach (string colCol in pParam.PColumnCols)
            {
                for (int x = 0; x < pParam.PDataTable.Columns.Count; x++)
                {
                    try
                    {
                        Excel.PivotField field = (Excel.PivotField)pivotTable.PivotFields(x + 1);
                        if (field.Name.ToLower().Equals(colCol.ToLower()))
                        {
                            field.Orientation = Excel.XlPivotFieldOrientation.xlColumnField;
                        }
                    }
                    catch { }
                }
            }
            foreach (string colCol in pParam.PDataCols)
            {
                for (int x = 0; x < pParam.PDataTable.Columns.Count; x++)
                {
                    try
                    {
                        Excel.PivotField field = (Excel.PivotField)pivotTable.PivotFields(x + 1);
                        if (field.Name.ToLower().Equals(colCol.ToLower()))
                        {
                            field.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                        }
                    }
                    catch { }
                }
            }

            //Das aktive Worksheet (Pivot) verwenden
            Excel.Worksheet worksheetPivot = (Excel.Worksheet)PExcelApp.ActiveSheet;
                        try
                        {
                            //Erstellen der Header-Infos
                            //Leere Zeilen oben einfügen
                            int startRow = pParam.PPivotStartRow;
                            // Inserts PPivotStartRow whole rows at the top, shifting the pivot
                            // down: 2 inserts two rows, and zero or less inserts none. With a
                            // title set, at least one row is freed.
                            while (startRow > 0)
                            {
                                Excel.Range top = (Excel.Range)worksheetPivot.Cells[1, 1];
                                top = top.EntireRow;
                                top.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                                startRow -= 1;
                            }
                            //Leere Spalten links einfügen
                            int startCol = pParam.PPivotStartCol;
                            // Inserts PPivotStartCol whole columns on the left (default 1). Zero
                            // or less inserts none.
                            while (startCol > 0)
                            {
                                Excel.Range right = (Excel.Range)worksheetPivot.Cells[1, 1];
                                right = right.EntireColumn;
                                right.Insert(Excel.XlInsertShiftDirection.xlShiftToRight, Type.Missing);
                                startCol -= 1;
                            }
                            //Spaltenbreiten an den Inhalt anpassen
                            Excel.Range columnsTop = (Excel.Range)worksheetPivot.UsedRange;
                            // Runs after the inserts, so the widths fit the final layout.
                            columnsTop.EntireColumn.AutoFit();
                            //Wenn Title vorhanden ist, dieses setzen
                            if (StringHandler.IsFilled(pParam.PTitle))
                            {
                                // Read after the inserts, so the position refers to the final
                                // layout; both values are at least 1 when a title is set. The
                                // title is always bold and blue.
                                columnsTop = (Excel.Range)worksheetPivot.Cells[pParam.PTitleRowPos, pParam.PTitleColPos];
                                columnsTop.Font.Bold = true;
                                columnsTop.Font.Color = ColorTranslator.ToOle(Color.Blue);
                                columnsTop.Value2 = pParam.PTitle;
                            }
                            //Namen des Pivots verwenden
                            worksheetPivot.Name = pParam.PPivotName;
                        }
                        catch(Exception ex)
                        {
                            // Errors in this block are stored in pParam instead of being thrown,
                            // so the file is still saved and shown. The caller checks pParam.
                            pParam.SetException(ex);
                        }

            //Wenn ein SavePath vorhanden ist, dann das File dorthin speichern
            if (pParam.PSavePath != null)
            {
                // The saved file contains both the "Input" sheet and the pivot sheet.
                this.SaveFile(pParam.PSavePath.FullName, false, false);
            }

            //Excel anzeigen
            PExcelApp.Visible = true;

            return pParam;
        }


        /// <summary>
        /// Parameter für das Komplexe Erstellen einer PivotTabelle
        /// </summary>
        public class PivotParam : IGReturnInfo
        {
            /// <summary>
            /// Liste der Spaltennamen die als COL-Values verwendet werden sollen
            /// </summary>
            private List<string> colCols = new List<string>();
            /// <summary>
            /// Liste der Spaltennamen die als Row-Values verwendet werden sollen
            /// </summary>
            private List<string> rowCols = new List<string>();
            /// <summary>
            /// Liste der Spaltennamen die als Daten-Values verwendet werden sollen
            /// </summary>
            private List<string> dataCols = new List<string>();
            /// <summary>
            /// Liste der Spaltennamen die als Page-Values verwendet werden sollen
            /// </summary>
            private List<string> pageCols = new List<string>();
            /// <summary>
            /// Liste der Spaltennamen die exportiert werden sollen
            /// </summary>
            /// <remarks>
            /// Wenn nichts angegeben ist, dann wird die ganze DatenTabelle exportiert
            /// </remarks>
            private List<string> expCols = new List<string>();
            /// <summary>
            /// Name des Worksheet in Excel für Pivot-Tabelle
            /// </summary>
            private string pivotName = "Pivot";
            /// <summary>
            /// Titel der Über der Tabelle angezeigt werden soll
            /// </summary>
            private string title = "";
            /// <summary>
            /// Reihenposition des Titels
            /// </summary>
            private int titleRowPos = -1;
            /// <summary>
            /// Spaltenposition des Titels
            /// </summary>
            private int titleColPos = -1;
            /// <summary>
            /// Titelfarbe
            /// </summary>
            private Color titleColor = Color.Black;
            /// <summary>
            /// Startposition für die Zeile an der die Pivottabelle beginnt
            /// </summary>
            private int startRow = 1;
            /// <summary>
            /// Startposition für die Spalte an der die Pivottabelle beginnt
            /// </summary>
            private int startCol = 1;
            /// <summary>
            /// Soll mit der Tabelle auch ein Titel exportiert werden
            /// </summary>
            private bool exportTitles = true;
            /// <summary>
            /// Tabelle die für die Pivot verwendet wird
            /// </summary>
            private DataTable dataTable = null;
            /// <summary>
            /// Ablageort
            /// </summary>
            private FileInfo savePath = null;

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="pPivotName">Pivot-Name</param>
            /// <param name="pTable">Tabelle</param>
            public PivotParam(string pPivotName, DataTable pTable)
            {
                // Only the name and table are set here. The column lists start empty, start row
                // and column at 1, and title positions at -1.
                this.pivotName = pPivotName;
                this.dataTable = pTable;
            }

            /// <summary>
            /// Pivot-Name
            /// </summary>
            public string PPivotName
            {
                get
                {
                    return this.pivotName;
                }
                set
                {
                    this.pivotName = value;
                }
            }

            /// <summary>
            /// Zu exportierende Tabelle
            /// </summary>
            public DataTable PDataTable
            {
                get
                {
                    return dataTable;
                }
            }

            /// <summary>
            /// Ablageort
            /// </summary>
            public FileInfo PSavePath
            {
                get
                {
                    return savePath;
                }
                set
                {
                    savePath = value;
                }
            }

            /// <summary>
            /// Hinweis ob die Datei wirklich erstellt wurde (Ablageort wird geprüft)
            /// </summary>
            public bool PSaved
            {
                get
                {
                    if (savePath != null)
                    {
                        // Refresh is needed because FileInfo keeps the existence state from when
                        // it was created or last refreshed.
                        savePath.Refresh();
                        if (savePath.Exists)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }

            /// <summary>
            /// Spaltennamen, die als Spaltenfelder verwendet werden
            /// </summary>
            public List<string> PColumnCols
            {
                get
                {
                    return colCols;
                }
                set
                {
                    colCols = value;
                }
            }

            /// <summary>
            /// Spaltennamen, die als Zeilenfelder verwendet werden
            /// </summary>
            public List<string> PRowCols
            {
                get
                {
                    return rowCols;
                }
                set
                {
                    rowCols = value;
                }
            }

            /// <summary>
            /// Spaltennamen, die als Datenfelder verwendet werden
            /// </summary>
            public List<string> PDataCols
            {
                get
                {
                    return dataCols;
                }
                set
                {
                    dataCols = value;
                }
            }

            /// <summary>
            /// Spaltennamen, die als Seitenfelder verwendet werden
            /// </summary>
            public List<string> PPageCols
            {
                get
                {
                    return pageCols;
                }
                set
                {
                    pageCols = value;
                }
            }

            /// <summary>
            /// liste der zu exportierende Cols
            /// </summary>
            public List<string> PExportCols
            {
                get
                {
                    return expCols;
                }
                set
                {
                    expCols = value;
                }
            }

            /// <summary>
            /// Fügt eine Spalte der Col-Liste hinzu
            /// </summary>
            /// <param name="pColumnName">Name der Spalte</param>
            public void AddColumnCol(string pColumnName)
            {
                colCols.Add(pColumnName);
            }

            /// <summary>
            /// Fügt eine Spalte der Row-Liste hinzu
            /// </summary>
            /// <param name="pColumnName">Name der Spalte</param>
            public void AddRowCol(string pColumnName)
            {
                rowCols.Add(pColumnName);
            }

            /// <summary>
            /// Fügt eine Spalte der Data-Liste hinzu
            /// </summary>
            /// <param name="pColumnName">Name der Spalte</param>
            public void AddDataCol(string pColumnName)
            {
                dataCols.Add(pColumnName);
            }

            /// <summary>
            /// Fügt eine Spalte der Page-Liste hinzu
            /// </summary>
            /// <param name="pColumnName">Name der Spalte</param>
            public void AddPageCol(string pColumnName)
            {
                pageCols.Add(pColumnName);
            }

            /// <summary>
            /// Fügt eine Spalte der Export-Liste hinzu
            /// </summary>
            /// <param name="pColumnName">Name der Spalte</param>
            public void AddExportCol(string pColumnName)
            {
                expCols.Add(pColumnName);
            }

            /// <summary>
            /// SetTitel
            /// </summary>
            /// <param name="pTitle">Set des Titels</param>
            /// <param name="pRowPos">Zeile des Titels (Wenn kleiner als 1 wird 1 verwendet)</param>
            /// <param name="pColPos">Spalte des Titels (Wenn kleiner als 1 wird 1 verwendet)</param>
            /// <param name="pColor">gewünschte Farbe</param>
            public void SetTitle(string pTitle, int pRowPos, int pColPos, Color pColor)
            {
                title = pTitle;
                titleRowPos = pRowPos;
                titleColPos = pColPos;
                titleColor = pColor;
            }

            /// <summary>
            /// Pivot-Title
            /// </summary>
            public string PTitle
            {
                get
                {
                    return title;
                }
                set
                {
                    title = value;
                }
            }

            /// <summary>
            /// Spalte des Titels. Wenn ein Titel gesetzt ist, mindestens 1. Default: -1
            /// </summary>
            public int PTitleColPos
            {
                get
                {
                    if(StringHandler.IsFilled(this.title))
                    {
                        // With a title, -1 becomes 1; without one, -1 is returned unchanged.
                        return Math.Max(1, this.titleColPos);
                    }
                    return this.titleColPos;
                }
                set
                {
                    this.titleColPos = value;
                }
            }

            /// <summary>
            /// Zeile des Titels. Wenn ein Titel gesetzt ist, mindestens 1. Default: -1
            /// </summary>
            public int PTitleRowPos
            {
                get
                {
                    if (StringHandler.IsFilled(this.title))
                    {
                        return Math.Max(1, this.titleRowPos);
                    }
                    return this.titleRowPos;
                }
                set
                {
                    this.titleRowPos = value;
                }
            }

            /// <summary>
            /// Titelfarbe. Default: Black
            /// </summary>
            public Color PTitleColor
            {
                get
                {
                    return titleColor;
                }
                set
                {
                    titleColor = value;
                }
            }

            /// <summary>
            /// Start-Col. Default: 1
            /// </summary>
            public int PPivotStartCol
            {
                get
                {
                    return this.startCol;
                }
                set
                {
                    this.startCol = value;
                }
            }

            /// <summary>
            /// Start-Row. Wenn ein Titel gesetzt ist, mindestens 1. Default: 1
            /// </summary>
            public int PPivotStartRow
            {
                get
                {
                    if (StringHandler.IsFilled(this.title))
                    {
                        // With a title, at least one row is inserted above the pivot; 0 becomes 1.
                        return Math.Max(1, this.startRow);
                    }
                    return this.startRow;
                }
                set
                {
                    this.startRow = value;
                }
            }

            /// <summary>
            /// Ob die Titel exportiert werden sollen. Default: True
            /// </summary>
            public bool PExportTitles
            {
                get
                {
                    return this.exportTitles;
                }
                set
                {
                    this.exportTitles = value;
                }
            }

            /// <summary>
            /// Setzt die Ausnahme, welche im Pivot-Table aufgetreten ist.
            /// </summary>
            public void SetException(Exception ex)
            {
                base.SetException(ex);
            }
        }

        #endregion
    }
}
