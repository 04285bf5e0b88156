/*
 * Fills the AcroForm fields of a PDF from a name-keyed map of values, saves the result and opens
 * it, and also lists, loads, saves and prints PDF forms through the Spire.Pdf library. A
 * PDFWrapper instance holds the input and output paths, the field map and the form-wide options,
 * and FillForm reads all of them in one pass: load, set each matching field, apply form-wide
 * read-only and flatten, set the opening page, strip extended rights, save, display. The static
 * overloads take a path, document or form widget directly, so the instance methods forward to them
 * with PFilenameInput or PFilenameOutput.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Ch.QuaroRa;

using Spire.Pdf;
using Spire.Pdf.Actions;
using Spire.Pdf.Fields;
using Spire.Pdf.General;
using Spire.Pdf.Widget;

namespace Ch.WelroRio.PDFwrapper
{
    /// <summary>
    /// Per-field instruction for FillForm: PValue is read as plain text for text boxes, as a
    /// zero-based item index for list boxes, combo boxes and radio lists, and as a boolean or an
    /// item index for checkboxes.
    /// </summary>
    public class PDFFieldParams
    {
        public string PValue { get; set; }
        public bool PFlatten { get; set; }
        public bool PReadOnly { get; set; }

        public PDFFieldParams(string pValue, bool pFlatten = false, bool pReadOnly = false)
        {
            PValue = pValue;
            PFlatten = pFlatten;
            PReadOnly = pReadOnly;
        }
    }

    /// <summary>
    /// Instance state is set by the constructors and read by FillForm, LoadFromFile, SaveToFile,
    /// GetFields, PrintFields and PrintDocument without further checks.
    /// </summary>
    public class PDFWrapper
    {
        /// <summary>
        /// Defaults that the shorter constructors and the optional parameters of the full
        /// constructor pass in: no form-wide flatten or read-only, extended rights removed, open at
        /// the first page (index 0) at zoom 1.
        /// </summary>
        private const bool flatten = false;
        private const bool readOnly = false;
        private const bool removeExtendedRight = true;
        private const int goToPage = 0;
        private const float zoomFactor = 1.0f;

        public Dictionary<string, PDFFieldParams> PDictionary { get; set; }

        public string PFilenameInput { get; set; }
        public string PFilenameOutput { get; set; }
        public bool PFlatten { get; set; }
        public bool PReadOnly { get; set; }
        public bool PRemoveExtendedRight { get; set; }
        public int PGoToPage { get; set; }
        public float PZoomFactor { get; set; } // 1 is the default, no zoom

        /// <summary>
        /// Input and output are the same path, so the filled document is saved under the input
        /// name, subject to the renaming done in SaveToFile.
        /// </summary>
        public PDFWrapper(string pFilenameInput)
            : this(pFilenameInput, pFilenameInput)
        {
            
        }

        public PDFWrapper(string pFilenameInput, string pFilenameOutput)
            : this(pFilenameInput, pFilenameOutput, new Dictionary<string, PDFFieldParams>(), flatten, readOnly, removeExtendedRight, goToPage, zoomFactor)
        {
        }

        public PDFWrapper(string pFilenameInput, Dictionary<string, PDFFieldParams> pDictionary)
            : this(pFilenameInput, pFilenameInput, pDictionary, flatten, readOnly, removeExtendedRight, goToPage, zoomFactor)
        {   
        }
           
        /// <summary>
        /// The dictionary is stored as given and its keys are matched against each field's Name, so
        /// a field whose name has no key is left unchanged.
        /// </summary>
        public PDFWrapper(string pFilenameInput, string pFilenameOutput, Dictionary<string, PDFFieldParams> pDictionary, bool pFlatten = flatten, bool pReadOnly = readOnly, bool pRemoveExtendedRight = removeExtendedRight, int pGoToPage = goToPage, float pZoomFactor = zoomFactor)
        {
            PFilenameInput = pFilenameInput;
            PFilenameOutput = pFilenameOutput;
            PDictionary = pDictionary;
            PFlatten = pFlatten;
            PReadOnly = pReadOnly;
            PRemoveExtendedRight = pRemoveExtendedRight;
            PGoToPage = pGoToPage;
            PZoomFactor = pZoomFactor;
        }

        /// <summary>
        /// Order matters: per-field values and flags are set first, then the form-wide flags, then
        /// the open action and rights, and only then is the document saved and opened.
        /// </summary>
        public void FillForm()
        {
            //Load the document
            PdfDocument lDocument = LoadFromFile();

            //Get the form from document
            PdfFormWidget lFormWidget = lDocument.Form as PdfFormWidget;
            // Without a form widget no field is touched, but the open action, rights removal, save
            // and display still run.
            if (lFormWidget != null)
            {
                //Iterate through the fields in the form
                foreach (PdfField lField in lFormWidget.FieldsWidget.List)
                {
                    //Textbox
                    if (lField is PdfTextBoxFieldWidget)
                    {
                        PdfTextBoxFieldWidget textBox = lField as PdfTextBoxFieldWidget;
                        PDFFieldParams lFilterParams;
                        if (PDictionary.TryGetValue(textBox.Name, out lFilterParams))
                        {
                            // An empty or whitespace value keeps the field's current text, while
                            // the flatten and read-only flags from the map are still applied.
                            if (!String.IsNullOrWhiteSpace(lFilterParams.PValue))
                            {
                                textBox.Text = lFilterParams.PValue;
                            }
                            SetFlattenAndReadOnly(textBox, lFilterParams);
                        }
                    }
                        //Listbox    
                    else if (lField is PdfListBoxWidgetFieldWidget)
                    {
                        PdfListBoxWidgetFieldWidget listBox = lField as PdfListBoxWidgetFieldWidget;
                        PDFFieldParams lFilterParams;
                        if (PDictionary.TryGetValue(listBox.Name, out lFilterParams))
                        {
                            // Int32.Parse throws on a non-numeric or null value; nothing here
                            // catches it, so FillForm stops before saving. A value of "2" selects
                            // the third item.
                            listBox.SelectedIndex = new int[] { Int32.Parse(lFilterParams.PValue) };
                            SetFlattenAndReadOnly(listBox, lFilterParams);
                        }
                    }
                        //Combobox
                    else if (lField is PdfComboBoxWidgetFieldWidget)
                    {
                        PdfComboBoxWidgetFieldWidget comboBox = lField as PdfComboBoxWidgetFieldWidget;
                        PDFFieldParams lFilterParams;
                        if (PDictionary.TryGetValue(comboBox.Name, out lFilterParams))
                        {
                            comboBox.SelectedIndex = new int[] { Int32.Parse(lFilterParams.PValue) };
                            SetFlattenAndReadOnly(comboBox, lFilterParams);
                        }
                    }
                        //RadioButton
                    else if (lField is PdfRadioButtonListFieldWidget)
                    {
                        PdfRadioButtonListFieldWidget radButton = lField as PdfRadioButtonListFieldWidget;
                        PDFFieldParams lFilterParams;
                        if (PDictionary.TryGetValue(radButton.Name, out lFilterParams))
                        {
                            // Radio lists take a single index instead of the one-element array
                            // used by list and combo boxes.
                            radButton.SelectedIndex = Int32.Parse(lFilterParams.PValue);
                            SetFlattenAndReadOnly(radButton, lFilterParams);
                        }
                    }
                        //Checkbox
                    else if (lField is PdfCheckBoxWidgetFieldWidget)
                    {
                        PdfCheckBoxWidgetFieldWidget checkBox = lField as PdfCheckBoxWidgetFieldWidget;
                        PDFFieldParams lFilterParams;
                        if (PDictionary.TryGetValue(checkBox.Name, out lFilterParams))
                        {
                            // First try the value as a boolean ("true"/"false", any case); for "1"
                            // Convert.ToBoolean throws, and the fallback checks widget item 1
                            // instead. A null value converts to false and unchecks the box.
                            try
                            {
                                checkBox.Checked = Convert.ToBoolean(lFilterParams.PValue);
                            }
                            catch (Exception ex)
                            {
                                try
                                {
                                    PdfStateWidgetItemCollection lWidgetItems = ((PdfStateFieldWidget)checkBox).WidgetItems;
                                    int lItem = Int32.Parse(lFilterParams.PValue);
                                    // An index beyond the widget items is ignored, as is a
                                    // non-numeric value caught below, so a bad checkbox value
                                    // never stops the fill.
                                    if (lWidgetItems.Count > lItem)
                                    {
                                        lWidgetItems[lItem].Checked = true;
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    // ignore, no recursions
                                }
                            }
                            SetFlattenAndReadOnly(checkBox, lFilterParams);
                        }
                    }
                        //Button 
                    else if (lField is PdfButtonWidgetFieldWidget)
                    {
                        // Buttons are matched only so they do not fall into the final else; their
                        // state is not changed.
                        PdfButtonWidgetFieldWidget button = lField as PdfButtonWidgetFieldWidget;
                    }
                    else
                    {
                        //IGNOR
                    }
                }
                //Flatten/Readonly
                lFormWidget.ReadOnly = PReadOnly;
                // Form-wide flags are set after the loop and come from PReadOnly and PFlatten, not
                // from any field entry.
                lFormWidget.IsFlatten = PFlatten; // wird bereits in einzelelement gesetzt
            }

            //Go to the #. page on reading
            if (PGoToPage < lDocument.Pages.Count)
            {
                // Only a page index below the page count gets an open action; with 3 pages, 0
                // opens page one and 3 leaves the document without one.
                PdfPageBase lPageBase = lDocument.Pages[PGoToPage];
                PdfDestination lPdfDestination = new PdfDestination(lPageBase);
                // A zoom of 1 keeps the normal size.
                lPdfDestination.Zoom = PZoomFactor;
                PdfGoToAction lPdfGoAction = new PdfGoToAction(lPdfDestination);
                lDocument.AfterOpenAction = lPdfGoAction;
            }

            // Failure while checking or removing extended rights is swallowed, so the document is
            // saved either way.
            try
            {
                if (PRemoveExtendedRight && lDocument.HasExtendedRight())
                {
                    lDocument.RemoveExtendedRight();
                }
            }
            catch (Exception lEx)
            {
                //ignor
            }

            //Save to the this.PFilenameOutput
            String lOutput = SaveToFile(lDocument);

            #region Display the PDF file
            // Opens the saved file with the program the shell associates with its extension, using
            // the name SaveToFile returned.
            Process.Start(lOutput);
            #endregion
        }

        /// <summary>
        /// Copies the per-field flags from the map entry onto the field; called only for fields
        /// found in the dictionary.
        /// </summary>
        private void SetFlattenAndReadOnly(PdfField pField, PDFFieldParams pFieldParams)
        {
            pField.Flatten = pFieldParams.PFlatten;
            pField.ReadOnly = pFieldParams.PReadOnly;
        }


        /// <summary>
        /// PDFFILENAME must be set
        /// </summary>
        public PdfDocument LoadFromFile()
        {
            return LoadFromFile(PFilenameInput);
        }

        /// <summary>
        /// A path that does not exist yields a new empty document instead of null or an exception,
        /// so callers get an object with no form and no pages.
        /// </summary>
        public static PdfDocument LoadFromFile(string pFilename)
        {
            PdfDocument lResult = new PdfDocument();
            if (File.Exists(pFilename))
            {
                lResult.LoadFromFile(pFilename);
            }
            return lResult;
        }

        /// <summary>
        /// PDFFILENAMEOUTPUT must be set
        /// </summary>
        public string SaveToFile(PdfDocument pDocument)
        {
            return SaveToFile(pDocument, PFilenameOutput);
        }

        /// <summary>
        /// Returns the path actually written, or an empty string when no document is given.
        /// </summary>
        public static string SaveToFile(PdfDocument pDocument, string pFilenameOutput)
        {
            if (pDocument != null)
            {
                // The file is written under the name FileHandler.IterateNameWhileExisting returns,
                // which may differ from pFilenameOutput, so callers should use the return value.
                pFilenameOutput = FileHandler.IterateNameWhileExisting(pFilenameOutput, false, false);
                pDocument.SaveToFile(pFilenameOutput);
                return pFilenameOutput;
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// PDFFILENAME must be set
        /// </summary>
        public List<T> GetFields<T>() where T : PdfField
        {
            return GetFields<T>(PFilenameInput);
        }
        /// <summary>
        /// Loads the file and hands the document on; a missing file gives an empty list through the
        /// empty document.
        /// </summary>
        public static List<T> GetFields<T>(string pFilename) where T : PdfField
        {
            PdfDocument lDocument = LoadFromFile(pFilename);
            return GetFields<T>(lDocument);
        }
        public static List<T> GetFields<T>(PdfDocument pDocument) where T : PdfField
        {
            if (pDocument != null)
            {
                PdfFormWidget lFormWidget = pDocument.Form as PdfFormWidget;
                return GetFields<T>(lFormWidget);
            }
            else
                return new List<T>();
        }
        /// <summary>
        /// All GetFields overloads end here; a document without a form widget yields an empty list,
        /// never null.
        /// </summary>
        public static List<T> GetFields<T>(PdfFormWidget pFormWidget) where T : PdfField
        {
            if (pFormWidget != null)
            {
                // OfType filters on the runtime type, so a field is returned for T and for any
                // base class of its type.
                IEnumerable<T> lFields = pFormWidget.FieldsWidget.List.OfType<T>();
                return lFields.ToList();
            }
            else
                return new List<T>();
        }

        /// <summary>
        /// Prin all type of fields on this.PDFFILENAME 
        /// </summary>
        public void PrintFields()
        {
            PrintFields(PFilenameInput);
        }

        public void PrintFields(string pFilename)
        {
            PdfDocument lDocument = LoadFromFile(pFilename);
            PrintFields(lDocument);
        }

        /// <summary>
        /// Logs the fields group by group in a fixed order of six widget types; fields of other
        /// types are not listed.
        /// </summary>
        public void PrintFields(PdfDocument pDocument)
        {
            if (pDocument != null)
            {
                PdfFormWidget lFormWidget = pDocument.Form as PdfFormWidget;
                if (lFormWidget != null)
                {
                    PrintFields<PdfTextBoxFieldWidget>(lFormWidget);
                    PrintFields<PdfListBoxWidgetFieldWidget>(lFormWidget);
                    PrintFields<PdfComboBoxWidgetFieldWidget>(lFormWidget);
                    PrintFields<PdfRadioButtonListFieldWidget>(lFormWidget);
                    PrintFields<PdfCheckBoxWidgetFieldWidget>(lFormWidget);
                    PrintFields<PdfButtonWidgetFieldWidget>(lFormWidget);
                }
            }
        }

        /// <summary>
        /// Writes a separator, the type name with its count, then one line per field with name,
        /// mapping name, full name and required flag, all at DEBUGGING priority.
        /// </summary>
        private void PrintFields<T>(PdfFormWidget pFormWidget) where T : PdfField
        {
            if (pFormWidget != null)
            {
                List<T> lTypeList = GetFields<T>(pFormWidget);
                LoggerIG.Info(this, "------------------------------------------------------------", LoggerIG.Priority.DEBUGGING);
                string lText = String.Format("Type: {0}, Count: {1}", typeof(T), lTypeList.Count());
                LoggerIG.Info(this, lText, LoggerIG.Priority.DEBUGGING);
                foreach (T lItem in lTypeList)
                {
                    lText = String.Format("Name: {0}, MappingName: {1}, FullName: {2}, Required: {3}", lItem.Name, lItem.MappingName, lItem.FullName, lItem.Required);
                    LoggerIG.Info(this, lText, LoggerIG.Priority.DEBUGGING);
                }
            }
        }

        /// <summary>
        /// Sends PDFFILENAMEOUTPUT to the default printer (without options)
        /// </summary>
        public void PrintDocument(bool pShowDialog = false)
        {
            PrintDocument(PFilenameOutput, pShowDialog);
        }

        /// <summary>
        /// Sends PRINT
        /// </summary>
        public static void PrintDocument(string pFilename, bool pShowDialog = false)
        {
            // LoadFromFile never returns null; for a missing file the empty document is printed or
            // offered.
            PdfDocument lDocument = LoadFromFile(pFilename);
            if (lDocument != null)
            {
                if (pShowDialog)
                {
                    // The dialog starts with the full range 1 to the page count and allows page
                    // selection and printing to a file.
                    PrintDialog lPrintDialog = new PrintDialog();
                    lPrintDialog.AllowPrintToFile = true;
                    lPrintDialog.AllowSomePages = true;
                    lPrintDialog.PrinterSettings.MinimumPage = 1;
                    lPrintDialog.PrinterSettings.MaximumPage = lDocument.Pages.Count;
                    lPrintDialog.PrinterSettings.FromPage = 1;
                    lPrintDialog.PrinterSettings.ToPage = lDocument.Pages.Count;

                    // Page range and printer chosen in the dialog are copied onto the document
                    // before its PrintDocument is taken and printed; cancelling prints nothing.
                    if (System.Windows.Forms.DialogResult.OK == lPrintDialog.ShowDialog())
                    {
                        lDocument.PrintFromPage = lPrintDialog.PrinterSettings.FromPage;
                        lDocument.PrintToPage = lPrintDialog.PrinterSettings.ToPage;
                        lDocument.PrinterName = lPrintDialog.PrinterSettings.PrinterName;

                        System.Drawing.Printing.PrintDocument lPd = lDocument.PrintDocument;
                        lPrintDialog.Document = lPd;
                        lPd.Print();
                    }
                }
                else
                {
                    // Without a dialog the document goes to its default printer with all pages.
                    lDocument.PrintDocument.Print();
                }


            }
        }
    }
}
