/*
 * Applies a PrinterSettings object to a Windows printer as its per-user default document settings
 * and can later put the earlier settings back. The first ChangePrinterSettings call after a clear
 * stores a clone of the printer's settings and its raw DEVMODE bytes in two static fields, then
 * opens the printer and hands the new DEVMODE to SetPrinter. ResetPrinterSettings writes the
 * stored bytes back, applies them through ChangePrinterSettings and drops the stored settings, so
 * the intended order is one or more changes followed by a reset. A change with
 * pSaveAsDefaultIfChanged calls Clear, so it leaves nothing to restore.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Ch.QuaroRa;
using System.ComponentModel;

namespace Ch.Norrolix.Windows.Common
{
    public class PrinterSettingsAPI
    {
        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern int GetLastError();

        [DllImport("winspool.Drv", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, ref PRINTER_DEFAULTS pd);

        [DllImport(@"winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool SetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int Command);

        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceNameg, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);
        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalFree(IntPtr handle);
        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalLock(IntPtr handle);
        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalUnlock(IntPtr handle);
        [DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int DocumentProperties(IntPtr hwnd, int hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);


        /// <summary>
        /// Mirrors the Win32 PRINTER_DEFAULTS structure that OpenPrinter takes.
        /// ChangePrinterSettings passes it with every field zero.
        /// </summary>
        public struct PRINTER_DEFAULTS
        {
            public int pDatatype;
            public int pDevMode;
            public int DesiredAccess;
        }

        /// <summary>
        /// Clone of the printer's settings taken before the first change. While it is non-null,
        /// later changes leave it untouched.
        /// </summary>
        private static PrinterSettings oldPrinterSettings = null;

        /// <summary>
        /// Raw copy of the printer's DEVMODE from before the first change, with the length that
        /// DocumentProperties reported.
        /// </summary>
        private static byte[] devModeArray = null;

        /// <summary>
        /// Clones pSettings into oldPrinterSettings, then copies its DEVMODE block byte by byte
        /// into devModeArray. Errors are logged and not thrown, so oldPrinterSettings can be set
        /// while devModeArray stays null, in which case ResetPrinterSettings does nothing.
        /// </summary>
        private static void SaveOldPrinterSettings(PrinterSettings pSettings)
        {
            oldPrinterSettings = new PrinterSettings();
            oldPrinterSettings = (PrinterSettings)pSettings.Clone();

            IntPtr pHandleOld;

            pHandleOld = IntPtr.Zero;

            IntPtr ptrBuffer = IntPtr.Zero;
            IntPtr hwnd = IntPtr.Zero;

            try
            {
                // GetHdevmode returns a new global memory handle holding the DEVMODE for these
                // page settings, and the finally block frees it.
                pHandleOld = oldPrinterSettings.GetHdevmode(oldPrinterSettings.DefaultPageSettings);
                //GlobalLock returns a pointer to the global memory block object
                //represented by the memory handle;
                ptrBuffer = GlobalLock(pHandleOld);

                // With fMode 0 and no output buffer, DocumentProperties returns the size in bytes
                // of the printer's full DEVMODE, including driver-specific data.
                int intSizeNeeded = DocumentProperties(
                                                        hwnd,
                                                        (IntPtr)0,
                                                        oldPrinterSettings.PrinterName,
                                                        (IntPtr)0,
                                                        ptrBuffer,
                                                        0);

                // A result of zero or less means the call failed. The exception is only logged by
                // the catch below.
                if (intSizeNeeded <= 0)
                {
                    throw new Exception("Could not get sizeNeeded in SetOldPrinterSettings");
                }

                devModeArray = new byte[intSizeNeeded];

                // Reads the DEVMODE through the locked pointer. For example, a size of 1000 copies
                // bytes 0 to 999.
                for (int i = 0; i < intSizeNeeded; i++)
                {
                    devModeArray[i] = Marshal.ReadByte(ptrBuffer, i);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(PrinterSettingsAPI), ex);
            }
            finally
            {
                // Unlocking and freeing run even after an error, so the handle from GetHdevmode is
                // released either way.
                try
                {
                    //                  GlobalUnlock should be called if the gobal heap block is no longer needed
                    GlobalUnlock(pHandleOld);
                    GlobalFree(pHandleOld);
                    pHandleOld = IntPtr.Zero;
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(typeof(PrinterSettingsAPI), ex);
                }
            }
        }

        /// <summary>
        /// This function allows changing the Windows printer settings programmatically.
        /// The printer settings are obtained by requesting from the GetHdevmode method
        /// built into the .Net FCL.
        /// </summary>
        /// <param name="pSettings">
        /// The printer settings to apply to the printer named in them.
        /// </param>
        public static bool ChangePrinterSettings(PrinterSettings pSettings, bool pSaveAsDefaultIfChanged = false)
        {
            // A null argument changes nothing and returns false.
            if (pSettings == null)
            {
                return false;
            }

            bool lblnSaveAsDefaultIfChanged = false;

            // The new settings are compared, by their ToString texts, with a fresh PrinterSettings
            // that reflects the default printer. If both the printer texts and the page-settings
            // texts match, nothing is applied and false is returned.
            if (pSaveAsDefaultIfChanged)
            {
                PrinterSettings lInitialSettings = new PrinterSettings();
                string lstrInitialPrinterSettings = lInitialSettings.ToString();
                string lstrInitialPrinterDefaultPageSettings = lInitialSettings.DefaultPageSettings.ToString();
                if (!lstrInitialPrinterSettings.Equals(pSettings.ToString()) ||
                    !lstrInitialPrinterDefaultPageSettings.Equals(pSettings.DefaultPageSettings.ToString()))
                {
                    lblnSaveAsDefaultIfChanged = true;
                }
                else
                {
                    return false;
                }
            }

            // The snapshot is taken only once, from the printer named in pSettings, before the
            // first ordinary change. Keeping it across later changes lets a reset return to the
            // state before the first one.
            if (oldPrinterSettings == null && !lblnSaveAsDefaultIfChanged)
            {
                SaveOldPrinterSettings(new PrinterSettings { PrinterName = pSettings.PrinterName });
            }

            if (lblnSaveAsDefaultIfChanged)
            {
                // A save-as-default change drops any snapshot, so ResetPrinterSettings will not
                // undo it.
                Clear();
            }

            IntPtr pHandleNew;

            pHandleNew = IntPtr.Zero;

            long lreturnValue = 0;

            try
            {
                // GetHdevmode gives a global memory handle holding the DEVMODE built from these
                // settings and page settings.
                IntPtr gHmem = pSettings.GetHdevmode(pSettings.DefaultPageSettings);

                PRINTER_DEFAULTS pd = new PRINTER_DEFAULTS();
                // If opening fails, pHandleNew stays zero, and the finally block checks for that
                // before closing.
                OpenPrinter(pSettings.PrinterName, out pHandleNew, ref pd);
                int lerr = Marshal.GetLastWin32Error();

                // Win32 SetPrinter at level 9 sets the per-user default document settings. Its
                // bool result becomes 1 or 0, which is also what the method returns.
                lreturnValue = Convert.ToInt16(SetPrinter(pHandleNew, 9, gHmem, 0));

                // The Win32 error is thrown and caught just below, so it only reaches the log and
                // the method returns false.
                if (lreturnValue == 0)
                {
                    lerr = Marshal.GetLastWin32Error();
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(PrinterSettingsAPI), ex);
            }
            finally
            {
                if (pHandleNew != IntPtr.Zero)
                {
                    try
                    {
                        ClosePrinter(pHandleNew);
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(typeof(PrinterSettingsAPI), ex);
                    }
                }
            }

            // True only when SetPrinter succeeded.
            return Convert.ToBoolean(lreturnValue);
        }

        /// <summary>
        /// Does nothing without a full snapshot. Otherwise it writes devModeArray into a fresh
        /// DEVMODE block from oldPrinterSettings, loads that block into those settings and their
        /// page settings, applies them with ChangePrinterSettings and then clears
        /// oldPrinterSettings.
        /// </summary>
        public static void ResetPrinterSettings()
        {
            if (devModeArray == null || oldPrinterSettings == null)
            {
                return;
            }

            IntPtr pDM = IntPtr.Zero;
            IntPtr pHandle = IntPtr.Zero;
            IntPtr ptrBuffer = IntPtr.Zero;
            IntPtr hwnd = IntPtr.Zero;

            try
            {
                pHandle = oldPrinterSettings.GetHdevmode(oldPrinterSettings.DefaultPageSettings);
                //GlobalLock returns a pointer to the global memory block object
                //represented by the memory handle;
                ptrBuffer = GlobalLock(pHandle);
                // Writes devModeArray.Length bytes, which requires the new block to be at least as
                // large as the saved DEVMODE.
                for (int i = 0; i < devModeArray.Length; i++)
                {
                    Marshal.WriteByte(ptrBuffer, i, devModeArray[i]);
                }

                GlobalUnlock(pHandle);

                // Both the settings and their default page settings take their values from the
                // restored block, so the GetHdevmode call inside ChangePrinterSettings rebuilds
                // the saved DEVMODE.
                oldPrinterSettings.SetHdevmode(pHandle);
                oldPrinterSettings.DefaultPageSettings.SetHdevmode(pHandle);
            }
            catch (Exception ex)
            {

                LoggerIG.FatalEx(typeof(PrinterSettingsAPI), ex);
                // Clearing the field here makes the ChangePrinterSettings call in finally return
                // false without applying anything.
                oldPrinterSettings = null;
            }
            finally
            {
                try
                {
                    // SetHdevmode has already read the block, so the handle can be released before
                    // the settings are applied.
                    GlobalUnlock(pHandle);
                    GlobalFree(pHandle);
                    pHandle = IntPtr.Zero;

                    // Because oldPrinterSettings is still set, this call takes no new snapshot.
                    // Clearing it afterwards means the next change takes a fresh one.
                    ChangePrinterSettings(oldPrinterSettings);
                    oldPrinterSettings = null;
                }
                catch (Exception ex)
                {
                    LoggerIG.ErrorEx(typeof(PrinterSettingsAPI), ex, LoggerIG.Priority.ERROR);
                }
            }
        }

        /// <summary>
        /// Forgets the snapshot. The next ordinary ChangePrinterSettings takes a new one, and until
        /// then ResetPrinterSettings does nothing.
        /// </summary>
        public static void Clear()
        {
            oldPrinterSettings = null;
            devModeArray = null;
        }

    }

}
