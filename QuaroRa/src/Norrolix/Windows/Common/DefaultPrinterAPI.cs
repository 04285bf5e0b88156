/*
 * Reads and changes the Windows default printer through the winspool functions GetDefaultPrinter
 * and SetDefaultPrinter, and can choose the new default by matching a wildcard pattern against the
 * installed printer names. DefaultPrinterName only forwards to Name, which makes both native
 * calls. SaveDefaultPrinter keeps the current name in one static field that RestoreDefaultPrinter
 * writes back, so a caller must save before it changes the default if it wants to restore. Every
 * change is followed by listing the installed printers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ch.QuaroRa;
using System.Text;
using System.ComponentModel;
using System.Drawing.Printing;

namespace Ch.Norrolix.Windows.Common
{
    public class DefaultPrinterAPI
    {
        
        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool GetDefaultPrinter( StringBuilder pszBuffer, ref int pcchBuffer);
        /// <summary>
        /// Holds the name stored by SaveDefaultPrinter. It is static, so a second save overwrites
        /// the first, and it is null if no default printer existed at save time.
        /// </summary>
        static private string lastPrinter = "";
        [DllImport("winspool.Drv", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetDefaultPrinter(string Name);

        static public string DefaultPrinterName
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }
        public static string Name
        {
            get
            {
                // The buffer holds 256 characters. A longer name is not retried with a bigger
                // buffer and ends in the insufficient-buffer exception below.
                int size = 256;
                var lBuffer = new StringBuilder(size);
                var lResult = GetDefaultPrinter(lBuffer, ref size);
                if (!lResult)
                {
                    int lerr = Marshal.GetLastWin32Error();
                    switch (lerr)
                    {
                        // When no default printer is set, the getter returns null instead of
                        // throwing.
                        case errorNoDefaultPrinter:
                            return null;
                        case errorInsufficientBuffer:
                            throw new Win32Exception(lerr, "Puffer für Druckername zu klein");
                        default:
                            throw new Win32Exception(lerr);
                    }
                }
                return lBuffer.ToString();
            }
            set
            {
                var lResult = SetDefaultPrinter(value);
                if (!lResult) throw new Win32Exception(Marshal.GetLastWin32Error());
                // Mono's PrinterSettings reads the default printer again only when the printers
                // are listed, so a new PrintDocument prints to the printer just set only after this.
                GetPrinterNames();
            }
        }

        /// <summary>
        /// Win32 error codes that GetDefaultPrinter sets when the buffer is too small and when no
        /// default printer exists.
        /// </summary>
        private const int errorInsufficientBuffer = 122;
        private const int errorNoDefaultPrinter = 2;

        /// <summary>
        /// Sets the default printer by its exact name. When asked, it first stores the current
        /// default so that RestoreDefaultPrinter can return to it.
        /// </summary>
        public static void  SetDefaultPrinter(string pPrinterName, bool pSaveDefaultPrinter)
        {
            if (pSaveDefaultPrinter)
            {
                SaveDefaultPrinter();
            }
            SetDefaultPrinter(pPrinterName);
            GetPrinterNames();
        }

        /// <summary>
        /// Makes the first installed printer that StringSearcher matches against the pattern, with
        /// '*' as the wildcard, the default and returns true. It returns false when no printer
        /// matches, but the current default has still been saved if that was requested.
        /// </summary>
        public static bool SetDefaultPrinterContaining(string pPrinterNamePattern, bool pSaveDefaultPrinter)
        {
            bool lblnDefaultPrinterSetted = false;
            if (pSaveDefaultPrinter)
            {
                SaveDefaultPrinter();
            }
            StringSearcher lDefaultPrinterSearcher = new StringSearcher(pPrinterNamePattern, '*', true);

            foreach (string lstrPrinterName in GetPrinterNames())
            {
                // Only the candidate name is lower-cased; the pattern goes to StringSearcher
                // unchanged.
                if (lDefaultPrinterSearcher.Search(lstrPrinterName.ToLower()))
                {
                    SetDefaultPrinter(lstrPrinterName);
                    GetPrinterNames();
                    lblnDefaultPrinterSetted = true;
                    // Stops at the first match, so when several printers match, the order of
                    // InstalledPrinters decides which one is used.
                    break;
                }
            }

            return lblnDefaultPrinterSetted;
        }

        public static void SaveDefaultPrinter()
        {
            lastPrinter = Name;
        }

        public static void RestoreDefaultPrinter()
        {
            // Does nothing when the saved name is null or empty. Otherwise it goes through the
            // Name setter, which throws on failure. The saved name is kept, so a later restore
            // repeats it.
            if (lastPrinter != null && lastPrinter.Length > 0)
            {
                Name = lastPrinter;
            }
        }

        /// <summary>
        /// Copies PrinterSettings.InstalledPrinters into a new list. Besides returning the names,
        /// it is called after each change so that the default printer is read again.
        /// </summary>
        public static List<string> GetPrinterNames()
        {
            List<string> llstrPrinterNames = new List<string>();
            foreach (string lstrPrinterName in PrinterSettings.InstalledPrinters)
            {
                llstrPrinterNames.Add(lstrPrinterName);
            }

            return llstrPrinterNames;
        }
    }
}
