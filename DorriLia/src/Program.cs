/*
 * Reads an input XML path from the first argument, switches two configuration settings off and
 * turns on debug logging. If the path is empty or the file is missing, it may build a one-row
 * DataSet in the user's local temp folder and write it out as XML for a developer on an entry
 * assembly matching "64ig.exe". If there is still no file, it logs and returns. Otherwise it
 * constructs a RedemptionHandler from the file. Exceptions are logged and both static Release
 * calls run afterwards in every case.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Ch.QuaroRa;
using static Ch.Norrolix.Services.TSServices;
using Ch.Norrolix.Windows.Common;
using Interop.Redemption;

namespace Ch.WelroRio.DorriLia
{
    public class Program
    {
        #region private Methods
        public static void Main(string[] args)
        {
            // Starting with an empty string lets a missing argument fail the same checks as a path
            // to a nonexistent file.
            string lInputPath = "";
            if (args.Length > 0)
            {
                lInputPath = args[0];
            }
            try
            {
                ConfigurationBase.SetToConfig("IHServices", "Off");
                ConfigurationBase.SetToConfig("ISServices", "Off");
                LoggerIG.SetPriority(LoggerIG.Priority.DEBUG);
				LoggerIG.Debug(typeof(Program), "Start Process: {0}", Process.GetCurrentProcess().Id);
                // Developer mode: build the Input-Xml locally
                if ((StringHandler.NotIsFilled(lInputPath) == true) || (File.Exists(lInputPath) == false))
                {
                    LoggerIG.Info("DorriLia", "Input-Xml not found: " + lInputPath, LoggerIG.Priority.MAJOR);
                    // All three conditions must hold, and ToLower makes the "64ig.exe" match
                    // case-insensitive on the entry assembly's path.
                    if ((NorrolixDevCheck.PIsNorrolixDeveloper == true) && (NorrolixDevCheck.PIsInNorrolixDomain == true)
                        && (Assembly.GetEntryAssembly().Location.ToLower().Contains("64ig.exe") == true))
                    {
                        DataSet lRedemComDataSet = new DataSet();
                        DataRowWriter lDataRowWriter = new DataRowWriter();
                        // The table is added to the DataSet before the row, so the row gets its
                        // columns from this table and WriteXml can find it.
                        lDataRowWriter.PTable = lRedemComDataSet.Tables.Add();
                        lDataRowWriter.AddRow(lDataRowWriter.PTable.NewRow());
                        lDataRowWriter.SetInt32(InterComFields.ItemTyp.ToString(), (int)InterComTyp.Mail);
                        lDataRowWriter.SetString(InterComFields.Function.ToString(), IntercomFunc.GetAllFields.ToString());
                        string lEntryID = @"00000000DF84B9808B1E304A9062D5C08E77855D07009361300CB2FB2143AE47B5ADF7E1820D0000003145660000D9535734726D66408E9CB9877B8D67370000B25B0DD60000";
                        lDataRowWriter.SetString(InterComFields.OutlookEntryID.ToString(), lEntryID);
                        lInputPath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "RedempCom.xml");
                        // WriteSchema stores the column types with the data, so the integer item
                        // type is read back as an integer and not as text.
                        lRedemComDataSet.WriteXml(lInputPath, XmlWriteMode.WriteSchema);
                    }
                }
                // The check is repeated because the fallback may not have run, and a return here
                // still passes through the finally block.
                if ((StringHandler.NotIsFilled(lInputPath) == true) || (File.Exists(lInputPath) == false))
                {
                    LoggerIG.Info("DorriLia", "Input-Xml not found: " + lInputPath, LoggerIG.Priority.MAJOR);
                    return;
                }
                // Construction is the last step in the try block, so anything it throws is logged
                // by the catch below.
                RedemptionHandler lRedemptionHandler = new RedemptionHandler(new FileInfo(lInputPath));
            }
            catch (Exception ex)
            {
                // Exceptions are logged as fatal for developers and as info everywhere else. Run as its
                // own process, the exit code marks the failure; RedemptionIG's test mode calls Main in
                // the host's process, whose exit code stays untouched.
                if (Assembly.GetEntryAssembly() == Assembly.GetExecutingAssembly()) Environment.ExitCode = 1;
                if (NorrolixDevCheck.PIsNorrolixDeveloper == true)
                {
                    LoggerIG.FatalEx("DorriLia", true, ex);
                }
                else
                {
                    LoggerIG.Info("DorriLia", ex.ToString(), LoggerIG.Priority.Info);
                }
            }
            finally
            {
                // The finally block runs after success, early return or exception, so both
                // releases happen on every path through Main.
                RedemptionLoader.Release();
                RedemptionHandler.Release();
            }
			LoggerIG.Debug(typeof(Program), "End Process: {0}", Process.GetCurrentProcess().Id);

        }
        #endregion
    }
}
