/*
 * Main takes an optional XML file path from its first argument, turns the IHServices and
 * ISServices settings Off, sets debug logging and builds a RedemptionHandler from that file. If
 * the file is missing, a developer run inside the domain from an entry assembly whose path
 * contains "32ig.exe" writes a one-row DataSet to the user's local temp folder and uses that file
 * instead. Exceptions are caught and logged, and the finally block releases RedemptionLoader and
 * then RedemptionHandler on every path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

using static Ch.Norrolix.Services.TSServices;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Interop.Redemption;

namespace Ch.WelroRio.FenneNex
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // An empty default lets the NotIsFilled check handle a call with no arguments; only
            // args[0] is read.
            string inputXml = "";

            if (args.Length != 0)
            {
                inputXml = args[0];
            }

            try
            {
                ConfigurationBase.SetToConfig(InterfaceBase.ConfigKeys.IHServices.ToString(), ActInfo.ActivationState.Off.ToString());
                ConfigurationBase.SetToConfig(InterfaceBase.ConfigKeys.ISServices.ToString(), ActInfo.ActivationState.Off.ToString());
                LoggerIG.SetPriority(LoggerIG.Priority.Debug);
                LoggerIG.Debug(typeof(Program), "Start Process: {0}", Process.GetCurrentProcess().Id);

                // True when the path is empty or names no existing file, which starts the
                // fallback.
                if (StringHandler.NotIsFilled(inputXml) == true || File.Exists(inputXml) == false)
                {
                    LoggerIG.Info(Assembly.GetExecutingAssembly().GetName().Name, "Input-Xml not found: " + inputXml, LoggerIG.Priority.Info);
                    // All three must hold, and the executable path is matched case-insensitively
                    // through ToLower.
                    if (NorrolixDevCheck.PIsNorrolixDeveloper == true
                     && NorrolixDevCheck.PIsInNorrolixDomain == true
                     && Assembly.GetEntryAssembly().Location.ToLower().Contains("32ig.exe"))
                    {
                        System.Data.DataSet dataSet = new System.Data.DataSet();
                        DataRowWriter dataWriter = new DataRowWriter();
                        // PTable has to be set before NewRow is called on it, since the row comes
                        // from that table.
                        dataWriter.PTable = dataSet.Tables.Add();
                        dataWriter.AddRow(dataWriter.PTable.NewRow());
                        dataWriter.SetInt32(InterComFields.ItemTyp.ToString(), (int)InterComTyp.Mail);
                        dataWriter.SetString(InterComFields.Function.ToString(), IntercomFunc.GetAllFields.ToString());
                        string entryID = "00000000DF84B9808B1E304A9062D5C08E77855D07009361300CB2FB2143AE47B5ADF7E1820D0000003145660000D9535734726D66408E9CB9877B8D67370000B25B0DD60000";
                        dataWriter.SetString(InterComFields.OutlookEntryID.ToString(), entryID);
                        inputXml = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "RedempCom.xml");
                        // WriteSchema stores the column types with the data, so the Int32 item
                        // type keeps its type in the file.
                        dataSet.WriteXml(inputXml, System.Data.XmlWriteMode.WriteSchema);
                    }
                }


                // Checked again because the fallback may not have run; returning here still runs
                // the finally block.
                if (StringHandler.NotIsFilled(inputXml) == true || File.Exists(inputXml) == false)
                {
                    LoggerIG.Info(Assembly.GetExecutingAssembly().GetName().Name, "Input-Xml not found: " + inputXml, LoggerIG.Priority.Info);
                    return;
                }


                RedemptionHandler   redemptionHandler = new RedemptionHandler(new FileInfo(inputXml));
            }
            catch (Exception exceptionIG)
            {
                // Exceptions are logged as fatal for developers and as info everywhere else. Run as its
                // own process, the exit code marks the failure; RedemptionIG's test mode calls Main in
                // the host's process, whose exit code stays untouched.
                if (Assembly.GetEntryAssembly() == Assembly.GetExecutingAssembly()) Environment.ExitCode = 1;
                if (NorrolixDevCheck.PIsNorrolixDeveloper == true)
                {
                    LoggerIG.FatalEx(Assembly.GetExecutingAssembly().GetName().Name, true, exceptionIG);
                }
                else
                {
                    LoggerIG.Info(Assembly.GetExecutingAssembly().GetName().Name, exceptionIG.ToString(), LoggerIG.Priority.Info);
                }
            }
            finally
            {
                // The loader is released before the handler, after success, an exception or the
                // early return.
                RedemptionLoader.Release();
                RedemptionHandler.Release();
            }

            // Skipped when the early return above is taken.
            LoggerIG.Debug(typeof(Program), "End Process: {0}", Process.GetCurrentProcess().Id);
        }
    }
}
