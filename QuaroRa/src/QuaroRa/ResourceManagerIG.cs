/*
 * Resolves caption keys such as "IC_Ja" to display text for the current language. The text comes
 * from the caption service when captions come from the database and the service is connected, and
 * otherwise from per-prefix caption dictionaries cached in captionFileHash. A key is split at an
 * early underscore into an application prefix and a name. The prefix selects a dictionary that is
 * loaded on first use from the prefix's own caption file plus the general, leading-system, product
 * and customer override files, with later files overwriting earlier ones. The formatting overloads
 * add mnemonics, punctuation styles, placeholders and fallbacks on top of the single-key lookup,
 * and an unresolved key comes back unchanged so callers can detect it by comparing it with the
 * key. In the designer, lookups use a separate design-time dictionary instead, and a file watcher
 * reloads it when its files change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Security.Policy;
using Ch.Norrolix.Services;
using System.Windows.Forms;
using Ch.Norrolix.Windows;

namespace Ch.QuaroRa
{  
    /// <summary>
    /// All state here is static, so every caller in the process shares one caption cache, one
    /// language setting and one caption source. File loading and writing lock on the type itself.
    /// </summary>
    public class ResourceManagerIG
    {
        /// <summary>
        /// Fixed folder that is the only source of design-time caption files. GetCaptionPath also
        /// uses it as its last fallback for developers inside the network.
        /// </summary>
        public const string CDesignTimeDir = @"D:\NorrolixApplications\Ch\Norrolix Produktion";
        /// <summary>
        /// Appended to a prefix to form a caption file name: prefix "IC_" gives "IC_Caption.txt",
        /// and an empty prefix gives the general file.
        /// </summary>
        public const string CCaptionFileName = "Caption.txt";
        /// <summary>
        /// Customer counterpart of CCaptionFileName. Customer files are read after the standard
        /// ones, so their entries overwrite them.
        /// </summary>
        public const string CCaptionCustomerFileName="CaptionCustomer.txt";

        /// <summary>
        /// Design-time lookup table keyed by caption key without a language suffix. Null means it
        /// is not loaded, and every runtime lookup resets it to null.
        /// </summary>
        private static Dictionary<string, string> designTimeHash = null;
        /// <summary>
        /// Caption picker dialog, kept between calls to ShowDesignTimeCaption and refreshed by
        /// fsw_Changed. It is reset to null after an error and on every runtime lookup.
        /// </summary>
        private static Ch.Norrolix.Windows.Common.ResourceCaptionViewer rcv = null;
        /// <summary>
        /// Watches the design-time folder for changed caption files. It is created once and
        /// re-armed by each LoadDesignTimeFile.
        /// </summary>
        private static FileSystemWatcher fsw = null;
        /// <summary>
        /// Set while fsw_Changed reloads, so change events raised in the meantime are ignored
        /// instead of starting a nested reload.
        /// </summary>
        private static bool designerFileLoading = false;
        /// <summary>
        /// Prefixes for which FillCustomCaptionsFromFile has already merged the general,
        /// leading-system, product and customer files. ClearCache empties it.
        /// </summary>
        private static HashSet<string> customerDonePrefixes = new HashSet<string>();
        /// <summary>
        /// Guards the missing-language warning in GetString. While it is false, each lookup without
        /// a language logs the warning and sets language 1.
        /// </summary>
        private static bool spracheError = false;
        
        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private ResourceManagerIG()
		{
		}



        /// <summary>
        /// Per-prefix caption dictionaries keyed by application prefix such as "IC_". Each inner
        /// key has the form prefix#name#language, e.g. "IC_#Ja#1".
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> captionFileHash = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Stored language number. Values at or below zero count as unset, and GetString replaces
        /// them with 1.
        /// </summary>
        private static int sprache = -1;
        /// <summary>
        /// Temporary language override. Only values above zero take effect in PSprache.
        /// </summary>
        private static int spracheTemp = -1;
        /// <summary>
        /// Default means undecided: the first read of PCaptionFromDb replaces it with DB or File,
        /// based on the configuration.
        /// </summary>
        private static CaptionFrom captionFrom = CaptionFrom.Default;
        public enum CaptionFrom
        {
            /// <summary>
            /// Off makes GetString return an empty string for every key, before any design-mode or
            /// language check.
            /// </summary>
            Off,
            Default,
            /// <summary>
            /// DB and File fix the source regardless of configuration. DB still falls back to files
            /// while the caption service is not connected.
            /// </summary>
            DB,
            File
        }

        private static bool enableCaptionDialog = true;
        /// <summary>
        /// Reports false until RuntimeInfoIG.PUpdatesPassed is true, whatever value was stored. The
        /// setter stores the value and logs it.
        /// </summary>
        public static bool PEnableCaptionDialog
        {
            get { 
                if(!RuntimeInfoIG.PUpdatesPassed)
                    return false;
                else 
                    return enableCaptionDialog; 
            }
            set {
                enableCaptionDialog = value;
                LoggerIG.Debug(typeof(ResourceManagerIG), "PEnableCaptionDialog set to: " + enableCaptionDialog, LoggerIG.Priority.DEBUG);
            }
        }

        /// <summary>
        /// The effective language is the temporary override when it is above zero, otherwise the
        /// stored language. The setter changes only the stored language, so it has no visible
        /// effect while an override is active.
        /// </summary>
        public static int PSprache
        {
            get { 
                if(spracheTemp>0)
                    return spracheTemp;
    
                else
                    return sprache;
            }
            set
            {
                sprache = value;
            }
        }

        /// <summary>
        /// Setting zero or a negative number removes the override, and PSprache falls back to the
        /// stored language.
        /// </summary>
        public static int PSpracheTemp
        {
            set
            {
                spracheTemp = value;
            }
            get
            {
                return spracheTemp;
            }
        }

        private static DirectoryInfo captionDirectory = null;
        /// <summary>
        /// Preferred folder for caption files, checked first by GetCaptionPath. Assigning a
        /// different folder empties the per-prefix cache, so captions reload from the new place on
        /// their next use.
        /// </summary>
        public static DirectoryInfo PCaptionFromDirectory
        {
            get { return captionDirectory; }
            set 
            {
                if(captionDirectory != value)
                {
                    captionFileHash.Clear();  
                }

                captionDirectory = value;
            }
        }


        /// <summary>
        /// Raw caption source. Unlike PCaptionFromDb, it does not resolve Default.
        /// </summary>
        public static CaptionFrom PCaptionFrom
        {
            get { return ResourceManagerIG.captionFrom; }
            set { ResourceManagerIG.captionFrom = value; }
        }


        /// <summary>
        /// Tells whether captions come from the database. Default is resolved once from
        /// ConfigurationBase.PInstance.PCaptionFromDb, and any exception, for example while reading
        /// the configuration, yields false.
        /// </summary>
        public static bool PCaptionFromDb
        {
            get 
            {
                try
                {
                    switch (ResourceManagerIG.PCaptionFrom)
                    {
                        //check ConfigurationBase.PCaptionFromDb and set accordingly:
                        case CaptionFrom.Default:
                            captionFrom = CaptionFrom.DB;
                            if (!ConfigurationBase.PInstance.PCaptionFromDb)
                                captionFrom = CaptionFrom.File;

                            // Default has just been replaced with DB or File, so this recursive
                            // call ends in one of those branches: true if the configuration said
                            // database, false otherwise.
                            return PCaptionFromDb;

                        case CaptionFrom.DB:
                            return true;

                        case CaptionFrom.File:
                            return false;

                        default:
                            return false;
                    }
                }
                catch
                {
                }
                return false;
            }
        }

        #region GetString


        public static string GetStringWithoutMnemonic(string pCaptionKey)
        {
            return GetStringWithoutMnemonic(pCaptionKey, StringStyle.None, null);
        }

        public static string GetStringWithoutMnemonic(string pCaptionKey, string pReturnDefault)
        {
            return GetStringWithoutMnemonic(pCaptionKey, StringStyle.None, pReturnDefault);
        }

        public static string GetStringWithoutMnemonic(string pCaptionKey, StringStyle pStyle)
        {
            return GetStringWithoutMnemonic(pCaptionKey, pStyle, null);
        }

        /// <summary>
        /// Removes every '&amp;' mnemonic marker, so "&amp;Save" becomes "Save". Text that is empty
        /// or equal to the key, meaning the lookup failed, is left as it is.
        /// </summary>
        public static string GetStringWithoutMnemonic(string pCaptionKey, StringStyle pStyle, string pReturnDefault)
        {
            string strRet = GetString(pCaptionKey, pStyle, pReturnDefault);

            if (StringHandler.IsFilled(strRet) && (!strRet.Equals(pCaptionKey)))
                strRet = strRet.Replace("&", "");

            return strRet;
        }


        public static string GetStringWithMnemonic(string pCaptionKey, char pMnemonicChar, bool pIgnoreCase)
        {
            return GetStringWithMnemonic(pCaptionKey, pMnemonicChar, pIgnoreCase, null);
        }

        public static string GetStringWithMnemonic(string pCaptionKey, char pMnemonicChar, bool pIgnoreCase, string pReturnDefault)
        {
            return GetStringWithMnemonic(pCaptionKey, pMnemonicChar, pIgnoreCase, StringStyle.None, pReturnDefault);
        }

        /// <summary>
        /// The character overloads hand the chosen character and case flag to
        /// StringHandler.SetMnemonic. The int overloads below pass a position instead.
        /// </summary>
        public static string GetStringWithMnemonic(string pCaptionKey, char pMnemonicChar, bool pIgnoreCase, StringStyle pStyle, string pReturnDefault)
        {
            return StringHandler.SetMnemonic(GetString(pCaptionKey, pStyle, pReturnDefault), pMnemonicChar, pIgnoreCase);
        }


        public static string GetStringWithMnemonic(string pCaptionKey, int pPos = 0)
        {
            return GetStringWithMnemonic(pCaptionKey, pPos, StringStyle.None, null);
        }

        public static string GetStringWithMnemonic(string pCaptionKey, int pPos, StringStyle pStyle)
        {
            return GetStringWithMnemonic(pCaptionKey, pPos, pStyle, null);
        }

        public static string GetStringWithMnemonic(string pCaptionKey, int pPos, StringStyle pStyle, string pReturnDefault)
        {
            return StringHandler.SetMnemonic(GetString(pCaptionKey, pStyle, pReturnDefault), pPos);
        }


        /// <summary>
        /// Returns pReturnDefault instead of the key when the key cannot be resolved.
        /// </summary>
        public static string GetStringOrDefault(string pCaptionKey, string pReturnDefault)
        {
            return GetString(pCaptionKey, StringStyle.None, pReturnDefault);
        }

        /// <summary>
        /// Failure is detected by the result being equal to the key. For example, with "IC_X"
        /// unresolved and default "Unknown", the result is "Unknown". The style is applied whenever
        /// the result differs from the key, so a substituted default is styled too, while an
        /// unresolved key is returned bare.
        /// </summary>
        public static string GetString(string pCaptionKey, StringStyle pStyle, string pReturnDefault = null)
        {
            string strRet = GetString(pCaptionKey);
            if (pReturnDefault != null && strRet.Equals(pCaptionKey))
            {
                strRet = pReturnDefault;
            }

            if (!strRet.Equals(pCaptionKey) && pStyle != StringStyle.None)
                return StringHandler.GetString(strRet, pStyle);
            else
                return strRet;
        }

        /// <summary>
        /// Every other lookup overload ends here. The order of checks is: source switched off,
        /// designer, missing language, empty key, prefix split, then the database or file lookup.
        /// </summary>
        public static string GetString(string pCaptionKey)
        {
            if (PCaptionFrom == CaptionFrom.Off)
            {
                return "";
            }
            // In the designer, the design-time dictionary answers the lookup, with no prefix logic
            // and no service call.
            if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
            {
                return GetDesignTimeString(pCaptionKey);
            }

            // Outside the designer, the design-time dialog and dictionary are dropped, so they are
            // rebuilt if design mode is entered again.
            rcv = null;
            designTimeHash = null;

            // An unset language is logged and replaced by 1, so that later lookups have a language
            // to put into the key suffix.
            if (PSprache <= 0)
            {
                if (!spracheError)
                {
                    LoggerIG.Warn(typeof(ResourceManagerIG), "No Language set:  {0}. - Default {1} assumed! (Caption: {2})", PSprache, 1, pCaptionKey);
                    PSprache = 1;
                }
            }

            string prefix = "";

            if (!StringHandler.IsFilled(pCaptionKey))
                return "";

            // A prefix is taken only when the first underscore sits at index 1 to 3. For example,
            // "IC_Ja" gives prefix "IC_" and name "Ja", while keys like "_X" or "LONGER_X" have no
            // prefix and come back unchanged.
            int pos = pCaptionKey.IndexOf("_");
            if (pos > 0 && pos < 4)
                prefix = pCaptionKey.Substring(0, pos + 1);

            try
            {
                if (StringHandler.IsFilled(prefix))
                {
                    // The database path is used only while the service is connected; otherwise
                    // files answer even in DB mode. A service failure is logged and the key is
                    // returned, without falling back to files.
                    if (PCaptionFromDb && ICServices.PConnected)
                    {
                        try
                        {
                            return ICServices.GetCaption(prefix, pCaptionKey.Substring(pos + 1), PSprache);
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(typeof(ResourceManagerIG), ex);
                        }

                        return pCaptionKey;
                    }

                    // The file lookup receives the prefix including its underscore and the
                    // remainder after it. When nothing matches, it returns the two joined again,
                    // which equals the original key.
                    return GetCaptionsFromFile(prefix, pCaptionKey.Substring(pos + 1), PSprache);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ResourceManagerIG), ex);
            }
            // Reached for keys without a prefix and after an exception in the file path. Returning
            // the key itself is the not-found signal that the overloads test for.
            return pCaptionKey;

        }





        /// <summary>
        /// Each argument is turned into text with ToString and passed to the string-array overload,
        /// so placeholders receive the same text that string arguments would give.
        /// </summary>
        public static string GetStringWithParam(string pCaptionKey, params object[] pArgs)
        {
            
            ArrayList arrstr = new ArrayList();
            foreach (object strObject in pArgs)
            {
                arrstr.Add(strObject.ToString());
            }

            return GetString(pCaptionKey, (string[])arrstr.ToArray(typeof(string)));
        }





        public static string GetString(string pCaptionKey, params int[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.None, pArgs);
        }

        /// <summary>
        /// Converts each integer with ToString and delegates to the string-array overload with the
        /// same style.
        /// </summary>
        public static string GetString(string pCaptionKey, StringStyle pStyle, params int[] pArgs)
        {
            ArrayList arrstr = new ArrayList();
            foreach (int i in pArgs)
            {
                arrstr.Add(i.ToString());
            }

            return GetString(pCaptionKey, pStyle, (string[])arrstr.ToArray(typeof(string)));
        }


        public static string GetString(string pCaptionKey, params string[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.None, pArgs);
        }

        /// <summary>
        /// Text containing '{' is treated as a composite format string and filled with pArgs, so
        /// "Row {0} of {1}" with "3" and "7" gives "Row 3 of 7". If formatting throws, for example
        /// for an index beyond the arguments, the unformatted text is kept. The style is not
        /// applied in this branch.
        /// </summary>
        public static string GetString(string pCaptionKey, StringStyle pStyle, params string[] pArgs)
        {
            string strRet = GetString(pCaptionKey);
            if (strRet != null)
            {
                if (strRet.IndexOf("{") >= 0)
                {
                    StringBuilder sb = new StringBuilder();
                    try
                    {
                        sb.AppendFormat(strRet, pArgs);
                        strRet = sb.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // Without a placeholder, a single non-null argument is passed to the
                    // three-argument overload as its fallback, so it replaces an unresolved key
                    // and the style is applied there. With more than one argument, the arguments
                    // are ignored.
                    if ((pArgs.Length == 1) && pArgs[0] != null)
                    {
                        strRet = GetString(pCaptionKey, pStyle, pArgs[0]);
                    }
                }
            }
            return strRet;
        }

        public static string GetStrings(params string[] pCaptionKeys)
        {
            return GetStrings(" ", false, pCaptionKeys);
        }

        public static string GetStrings(string pDelimiter, params string[] pCaptionKeys)
        {
            return GetStrings(pDelimiter, false, pCaptionKeys);
        }

        public static string GetStrings(bool pLastInParenthesis, params string[] pCaptionKeys)
        {
            return GetStrings(" ", pLastInParenthesis, pCaptionKeys);
        }

        /// <summary>
        /// Resolves each key with GetString and joins the results with pDelimiter. Keys A, B, C
        /// with " " and pLastInParenthesis true give "a b (c)", and a single key gives "(a)". An
        /// empty key list gives "", and any exception is logged and also gives "".
        /// </summary>
        public static string GetStrings(string pDelimiter, bool pLastInParenthesis, params string[] pCaptionKeys)
        {
            try
            {
                if (pCaptionKeys.Length == 0)
                    return "";

                StringBuilder strRet = new StringBuilder();
                int iCount = 0;
                foreach (string strCapKey in pCaptionKeys)
                {
                    iCount++;
                    if (iCount != 1)
                    {
                        strRet.Append(pDelimiter);
                    }
                    if (iCount == pCaptionKeys.Length && pLastInParenthesis)
                    {
                        strRet.Append("(");
                    }
                    strRet.Append(ResourceManagerIG.GetString(strCapKey));

                    if (iCount == pCaptionKeys.Length && pLastInParenthesis)
                    {
                        strRet.Append(")");
                    }
                }
                return strRet.ToString();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(ResourceManagerIG), ex);
                return "";
            }
        }

        /// <summary>
        /// The sentence, statement and question variants only choose the punctuation style that is
        /// passed on to the shared overloads.
        /// </summary>
        public static string GetStringAsSentence(string pCaptionKey)
        {
            return GetString(pCaptionKey, StringStyle.EndWithPoint);
        }

        public static string GetStringAsSentence(string pCaptionKey, params int[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.EndWithPoint, pArgs);
        }

        public static string GetStringAsSentence(string pCaptionKey, params string[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.EndWithPoint, pArgs);
        }

        public static string GetStringAsStatement(string pCaptionKey)
        {
            return GetString(pCaptionKey, StringStyle.EndWithExclamationMark);
        }

        public static string GetStringAsStatement(string pCaptionKey, params int[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.EndWithExclamationMark, pArgs);
        }

        public static string GetStringAsStatement(string pCaptionKey, params string[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.EndWithExclamationMark, pArgs);
        }

        public static string GetStringAsQuestion(string pCaptionKey)
        {
            return GetString(pCaptionKey, StringStyle.EndWithQuestionMark);
        }

        public static string GetStringAsQuestion(string pCaptionKey, params int[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.EndWithQuestionMark, pArgs);
        }

        public static string GetStringAsQuestion(string pCaptionKey, params string[] pArgs)
        {
            return GetString(pCaptionKey, StringStyle.EndWithQuestionMark, pArgs);
        }

        

        /// <summary>
        /// Looks up fixed yes/no keys, so the answer follows the current language and caption
        /// source.
        /// </summary>
        public static string GetJaNein(bool pValue)
        {
            if (pValue)
            {
                return ResourceManagerIG.GetString("IC_Ja");
            }
            else
            {
                return ResourceManagerIG.GetString("IC_Nein");
            }
        }

        public static string GetAktivInaktiv(bool pValue)
        {
            if (pValue)
            {
                return ResourceManagerIG.GetString("IC_Aktiv");
            }
            else
            {
                return ResourceManagerIG.GetString("IC_InActiv");
            }
        }

        /// <summary>
        /// Only 1 counts as active; 0, negative values and any other number give the inactive
        /// caption.
        /// </summary>
        public static string GetAktivInaktiv(int pValue)
        {
            if (pValue == 1)
            {
                return ResourceManagerIG.GetString("IC_Aktiv");
            }
            else
            {
                return ResourceManagerIG.GetString("IC_InActiv");
            }
        }
        /// <summary>
        /// The value is widened to int, so the same rule applies: only 1 is active.
        /// </summary>
        public static string GetAktivInaktiv(short pValue)
        {
            return GetAktivInaktiv(Convert.ToInt32(pValue));
        }

        #endregion GetString

        /// <summary>
        /// der CaptionCache wird gelöscht.
        /// Captions frisch aus DB resp. CaptionDatei geholt
        /// </summary>
        public static void ClearCache()
        {
            ClearCache(true);
        }

        public static void ClearCache(bool pWithICCache)
        {
            // Clearing also resets the prefixes done, so override files are read again on the next
            // load.
            captionFileHash.Clear();

            // With false, only this class's file caches are emptied and the caption service keeps
            // its own cache.
            if (pWithICCache)
                ICServices.ClearCache();

            customerDonePrefixes.Clear();
        }


        /// <summary>
        /// Loads the whole dictionary for a prefix on first use and caches it, even when it is
        /// empty, so a missing file is not looked for again until a cache clear. The lookup key
        /// joins prefix, name and language with '#': "IC_", "Ja" and 1 give "IC_#Ja#1".
        /// </summary>
        private static string GetCaptionsFromFile(string pAppPrefix, string pCaptionKey, int pSprache)
        {
            string strRet = null;

            if (!captionFileHash.ContainsKey(pAppPrefix))
            {
                LoggerIG.StartPerformance(typeof(ResourceManagerIG), "Load Caption for: " + pAppPrefix);
                Dictionary<string, string> captionHash = new Dictionary<string, string>();

                // While connected, the service fills the dictionary; otherwise the local prefix
                // file and the override files are read.
                if (ICServices.PConnected)
                {
                    ICServices.FillCaptionsFromFile(pAppPrefix, captionHash);
                }
                else
                {
                    captionHash = GetCaptionsFromFile(pAppPrefix);
                }

                captionFileHash[pAppPrefix] = captionHash;
                LoggerIG.EndPerformance();
            }

            if (captionFileHash.ContainsKey(pAppPrefix))
            {
                Dictionary<string, string> capHash = captionFileHash[pAppPrefix];
                string captionKey = pAppPrefix + "#" + pCaptionKey + "#" + pSprache;
                if (capHash.ContainsKey(captionKey))
                {
                    strRet = capHash[captionKey];
                }

            }


            // A miss returns prefix plus name, which equals the caller's original key and so
            // signals "not found" to the overloads.
            if (strRet == null)
            {
                strRet = pAppPrefix + pCaptionKey;
                if (LoggerIG.PDebugEnabled)
                    LoggerIG.Debug(typeof(ResourceManagerIG), "Caption-Key: " + strRet + " not in File", LoggerIG.Priority.DEBUG);
            }

            return strRet;
        }

        /// <summary>
        /// Reads exactly the given file, with no prefix filter and no override files.
        /// </summary>
        public static Dictionary<string, string> GetCaptionsFromFile(FileInfo pFilePath)
        {
            Dictionary<string, string> capHash = new Dictionary<string, string>();
            FillCaptionHashFromFile("", capHash, pFilePath, false);

            return capHash;
        }

        public static Dictionary<string, string> GetCaptionsFromFile(string pAppPrefix)
        {
            Dictionary<string, string> capHash = new Dictionary<string, string>();

            // Reads the prefix's own file, such as "IC_Caption.txt", then merges the override
            // files on top. The merge happens only on the first call per prefix since the last
            // ClearCache.
            FileInfo filePath = GetCaptionPath(pAppPrefix, false);
            FillCaptionHashFromFile(pAppPrefix, capHash, filePath, false);

            FillCustomCaptionsFromFile(pAppPrefix, capHash);
            
            return capHash;
        }

        /// <summary>
        /// holt die Captions aus der Caption.txt des pAppPrefix
        /// </summary>
        /// <param name="pAppPrefix"></param>
        /// <param name="pCapHash"></param>
        /// <param name="pWithCustom"></param>
        public static void FillCaptionsFromFile(string pAppPrefix, Dictionary<string, string> pCapHash, bool pWithCustom)
        {
            // Adds into the caller's dictionary, so existing entries with the same key are
            // overwritten by the file's values.
            FileInfo filePath = GetCaptionPath(pAppPrefix, false);
            FillCaptionHashFromFile(pAppPrefix, pCapHash, filePath, false);

            // Override files are merged only when requested, and only once per prefix until
            // ClearCache.
            if(pWithCustom)
                FillCustomCaptionsFromFile(pAppPrefix, pCapHash);
        }

        /// <summary>
        /// holt die CaptionsCustomer.txt
        /// </summary>
        /// <param name="pAppPrefix"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetCustomCaptionsFromFile(string pAppPrefix)
        {
            // Returns an empty dictionary when the prefix was already processed since the last
            // ClearCache.
            Dictionary<string, string> capHash = new Dictionary<string, string>();
            FillCustomCaptionsFromFile(pAppPrefix, capHash);
            return capHash;
        }



        public static void FillCustomCaptionsFromFile(string pAppPrefix, Dictionary<string, string> pCapHash)
        {
            // This runs once per prefix until ClearCache resets it. Later calls for the same
            // prefix add nothing.
            if (customerDonePrefixes.Contains(pAppPrefix))
            {
                return;
            }

            // The order is fixed and matters. First comes the general caption file, then the
            // leading-system variants, then the product variants, then the same sequence for
            // customer files. A key found in a later file replaces the earlier value, so customer
            // files win. The files read do not depend on pAppPrefix; only the done-marker does.
            FileInfo filePath = GetCaptionPath("", false);
            FillCaptionHashFromFile("", pCapHash, filePath, false);


            //Leading Systeme i.e IG_AL_...
            filePath = GetCaptionPath("", false);
            // Each variant inserts a name before the extension, once joined directly and once
            // after an underscore: base "Caption.txt" with system name X gives "CaptionX.txt" and
            // "Caption_X.txt". Variants that do not exist are skipped.
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + RuntimeInfoIG.PLeadingSystem.ToString() + filePath.Extension);
            // The system name passed as prefix only appears in log messages here, because the
            // prefix check is off.
            FillCaptionHashFromFile(RuntimeInfoIG.PLeadingSystem.ToString(), pCapHash, filePath, false);

            //Leading Systeme i.e IC_AL_...
            filePath = GetCaptionPath("", false);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + "_" + RuntimeInfoIG.PLeadingSystem.ToString() + filePath.Extension);
            FillCaptionHashFromFile(RuntimeInfoIG.PLeadingSystem.ToString(), pCapHash, filePath, false);

            //Product_Capt i.e IG_I_...
            filePath = GetCaptionPath("", false);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + LoginUser.PUserInfo.PProdukt.ToString() + filePath.Extension);
            FillCaptionHashFromFile(LoginUser.PUserInfo.PProdukt.ToString(), pCapHash, filePath, false);

            //Product_Capt i.e IG_PR_...
            filePath = GetCaptionPath("", false);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + "_" + LoginUser.PUserInfo.PProdukt.ToString() + filePath.Extension);
            FillCaptionHashFromFile(LoginUser.PUserInfo.PProdukt.ToString(), pCapHash, filePath, false);





            //CustomCaption
            filePath = GetCaptionPath("", true);
            // The plain customer file is read with the prefix check on, but with an empty prefix
            // every key passes.
            FillCaptionHashFromFile("", pCapHash, filePath, true);

            //Leading Systeme (For Example IG_AL_...)
            filePath = GetCaptionPath("", true);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + RuntimeInfoIG.PLeadingSystem.ToString() + filePath.Extension);
            FillCaptionHashFromFile(RuntimeInfoIG.PLeadingSystem.ToString(), pCapHash, filePath, false);

            //LEAD_SYS
            filePath = GetCaptionPath("", true);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + "_" + RuntimeInfoIG.PLeadingSystem.ToString() + filePath.Extension);
            FillCaptionHashFromFile(RuntimeInfoIG.PLeadingSystem.ToString(), pCapHash, filePath, false);


            //ALPRODUCT
            filePath = GetCaptionPath("", true);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + LoginUser.PUserInfo.PProdukt.ToString() + filePath.Extension);
            FillCaptionHashFromFile(LoginUser.PUserInfo.PProdukt.ToString(), pCapHash, filePath, false);

            //PRODUCT_SYS
            filePath = GetCaptionPath("", true);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + "_" + LoginUser.PUserInfo.PProdukt.ToString() + filePath.Extension);
            FillCaptionHashFromFile(LoginUser.PUserInfo.PProdukt.ToString(), pCapHash, filePath, false);

            // Marked only after every file has been read, so a call that throws part way leaves
            // the prefix unmarked.
            customerDonePrefixes.Add(pAppPrefix);
        }


        public static Dictionary<string, string> GetLeadingSystemCaptionsFromFile(string pAppPrefix, RuntimeInfoIG.LeadingSystem pSystem)
        {
            Dictionary<string, string> capHash = new Dictionary<string, string>();

            // Reads only the customer file variant named after the given system. Only keys that
            // start with pAppPrefix are kept, ignoring case.
            FileInfo filePath = GetCaptionPath("", true);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + pSystem.ToString() + filePath.Extension);

            FillCaptionHashFromFile(pAppPrefix, capHash, filePath, true);

            return capHash;
        }

        public static Dictionary<string, string> GetProductCaptionsFromFile(string pAppPrefix, ProduktID pProduct)
        {
            Dictionary<string, string> capHash = new Dictionary<string, string>();

            // Same as the leading-system variant, but the file name is CaptionCustomer followed by
            // the product name.
            FileInfo filePath = GetCaptionPath("", true);
            filePath = new FileInfo(Path.Combine(filePath.DirectoryName, Path.GetFileNameWithoutExtension(filePath.FullName)) + pProduct.ToString() + filePath.Extension);

            FillCaptionHashFromFile(pAppPrefix, capHash, filePath, true);

            return capHash;
        }


        /// <summary>
        /// liest die Zeilen *Key*=Text aus der Datei in den Hash
        /// </summary>
        /// <param name="pAppPrefix"></param>
        /// <param name="pHash"></param>
        /// <param name="pFilePath"></param>
        /// <param name="pCheckPrefix"></param>
        private static void FillCaptionHashFromFile(string pAppPrefix, Dictionary<string, string> pHash, FileInfo pFilePath, bool pCheckPrefix)
        {
            // Parses entries of the form *key*=text. The key is the text between the leading '*'
            // and the first "*=". Following lines that start neither with '*' (after leading
            // spaces) nor with "#rem" are appended to the value as further lines. A missing file
            // is silently ignored, and because existing keys are overwritten, the last occurrence
            // read wins.
            StreamReader sr = null;
            if (pFilePath.Exists)
            {
                lock (typeof(ResourceManagerIG))
                {
                    LoggerIG.StartPerformance(typeof(ResourceManagerIG), "Fill Cache for: " + pAppPrefix + " File: " + pFilePath.FullName);

                    // WriteHashToFile uses the same encoding (code page 0), so written files are
                    // read back consistently.
                    sr = new StreamReader(pFilePath.FullName, System.Text.Encoding.GetEncoding(0));

                    string strValue = "";
                    string captionKey = null;
                    string strLine = null;
                    try
                    {
                        strLine = sr.ReadLine();

                        while (strLine != null)
                        {
                            captionKey = null;
                            strValue = "";
                            try
                            {
                                // skip rem-Line:
                                if (strLine.ToLower().StartsWith("#rem"))
                                {
                                    // The continue still runs the finally block, which reads the
                                    // next line; without that read the loop would not advance.
                                    continue;
                                }
                                // nur Zeilen die mit * starten (wg. multilines)
                                if (!(strLine.StartsWith("*") && strLine.Contains("*=")))
                                {
                                    continue;
                                }

                                // For example, "*IC_#Ja#1*=Ja" gives key "IC_#Ja#1" and value
                                // "Ja". A line with a second "*=" splits into more than two parts,
                                // and its value stays empty.
                                string[] fields = strLine.Split(new string[] { "*=" }, StringSplitOptions.None);
                                captionKey = fields[0].Substring(1);

                                try
                                {
                                    if (fields.Length == 2)
                                        strValue = fields[1];
                                }
                                catch
                                {
                                }
                            }
                            finally
                            {
                                // Runs for skipped lines too. Text that follows a skipped line, up
                                // to the next entry, is collected with no key and logged as an
                                // error if it is not empty.
                                strLine = sr.ReadLine();

                                // einlesen Mehrzeilig:
                                while (strLine != null
                                  && !strLine.TrimStart(' ').StartsWith("*")
                                  && !strLine.TrimStart(' ').ToLower().StartsWith("#rem"))
                                {
                                    // Continuation lines are joined with Environment.NewLine, so a
                                    // multi-line value written by WriteHashToFile comes back with
                                    // its line breaks.
                                    strValue += Environment.NewLine;
                                    strValue += strLine;                                    
                                    strLine = sr.ReadLine();
                                }

                                if (captionKey != null)
                                {
                                    if (pHash.ContainsKey(captionKey) && LoggerIG.PDebugEnabled)
                                        LoggerIG.Debug(typeof(ResourceManagerIG), "Customer-Value key: {0} text:{1} overwrites text:{2} (File: {3})", captionKey, strValue, pHash[captionKey], pFilePath);

                                    //Key enthält den pAppPrefix, i.e #IG
                                    if (!pCheckPrefix || captionKey.ToLower().StartsWith(pAppPrefix.ToLower()))
                                    {
                                        // With pCheckPrefix off every key is stored; with it on,
                                        // only keys starting with pAppPrefix, ignoring case.
                                        pHash[captionKey] = strValue;
                                    }
                                }
                                else
                                {
                                    if (strValue.IsFilled())
                                        LoggerIG.Error(typeof(ResourceManagerIG), "no key for text: " + strValue, LoggerIG.Priority.ERROR);
                                }
                            }
                        }
                        // The log line says whether the file overrides database captions or is
                        // their main source.
                        if (PCaptionFromDb)
                            LoggerIG.Info(typeof(ResourceManagerIG), pAppPrefix + "-caption override from file: " + pFilePath.FullName, LoggerIG.Priority.INFO);
                        else
                            LoggerIG.Info(typeof(ResourceManagerIG), pAppPrefix + "-caption comes from file: " + pFilePath.FullName, LoggerIG.Priority.INFO);

                    }
                    catch (Exception ex)
                    {
                        // A read or parse failure is logged together with the last line read.
                        // Entries added before the failure stay in the dictionary.
                        LoggerIG.FatalEx(typeof(ResourceManagerIG), ex);
                        LoggerIG.Fatal(typeof(ResourceManagerIG), "Line: " + strLine);
                    }
                    finally
                    {
                        if (sr != null)
                        {
                            sr.Close();
                        }

                        LoggerIG.EndPerformance();
                    }
                }
            }
        }


        /// <summary>
        /// alle aktuell vorhandenen Captions werden nach und nach in die gewünschten
        /// Sprachen kopiert, damit die jeweiligen captions schon mal vorhanden sind.
        /// </summary>
        /// <param name="pCapHash"></param>
        /// <returns>true if the hash has changed</returns>
        public static bool CreateMissingLanguageEntries(Dictionary<string, string> pCapHash, params int[] pSprachen)
        {
            if (pCapHash == null)
            {
                return false;
            }


            // Collects the language-1 keys first. Then, for each requested language above 1, it
            // adds a copy of every language-1 text whose entry for that language is missing.
            // Existing translations are never changed, and a repeated language number adds nothing
            // the second time.
            lock (typeof(ResourceManagerIG))
            {
                bool bChanged = false;

                Dictionary<string, string> die1Caps = new Dictionary<string, string>();
                foreach (string szKey in pCapHash.Keys)
                {
                    if (szKey.EndsWith("#1"))
                    {
                        // The stem returned by StringHandler.TruncAfter is later joined with "#1"
                        // and "#n". An entry is created only when the joined language-1 key exists
                        // in the dictionary.
                        string szKeyDie1 = StringHandler.TruncAfter(szKey, "#", false, false, false);
                        die1Caps[szKeyDie1] = szKey;
                    }
                }

                foreach (int pSprache in new List<int>(pSprachen))
                {
                    if (pSprache <= 1)
                    {
                        continue;
                    }

                    // Copies for languages 2 and 3 get the marker " it " or " fr " appended, and
                    // other languages get a plain copy. A language-1 value "Ja" copied to language
                    // 3 becomes "Ja fr ".
                    string flag = "";
                    if (pSprache == 2)
                    {
                        flag = " it ";
                    }
                    if (pSprache == 3)
                    {
                        flag = " fr ";
                    }


                    foreach (string szKeyDie1 in die1Caps.Keys)
                    {
                        string sz1Caption = string.Format("{0}#{1}", szKeyDie1, 1);
                        string szLangCaption = string.Format("{0}#{1}", szKeyDie1, pSprache);
                        if (!pCapHash.ContainsKey(szLangCaption) && pCapHash.ContainsKey(sz1Caption))
                        {
                            string szValue = pCapHash[sz1Caption];
                            pCapHash[szLangCaption] = szValue + flag;
                            bChanged = true;

                            LoggerIG.Info(typeof(ResourceManagerIG), "Missing Entry created: Key: '{0}' Value: '{1}'", szLangCaption, szValue + flag);
                        }
                    }
                }
                // True when at least one entry was added.
                return bChanged;
            }
        }


        /// <summary>
        /// Schreibt ein HashTable in ein File
        /// Default-Captions ohne prefix
        /// </summary>
        /// <param name="pHash"></param>
        /// <param name="pAppPrefix"></param>
        /// <param name="pForCustomer"></param>
        public static void WriteHashToFile(Dictionary<string, string> pHash, string pAppPrefix, bool pForCustomer)
        {
            // Refuses an empty prefix. For a non-empty dictionary, it checks only the first
            // enumerated key against prefix plus '#', so prefix "IC_" needs keys like "IC_#Ja#1".
            // On a mismatch nothing is written.
            if (!StringHandler.IsFilled(pAppPrefix))
            {
                LoggerIG.Error(typeof(ResourceManagerIG), "WriteHashToFileOpenEye: no pAppPrefix", LoggerIG.Priority.ERROR);
                return;
            }

            if (pHash != null && pHash.Count > 0)
            {
                List<string> keyList = new List<string>(pHash.Keys);
                string pref = pAppPrefix + "#";
                if (!keyList[0].StartsWith(pref))
                {
                    LoggerIG.Error(typeof(ResourceManagerIG), "WriteHashToFileOpenEye: pAppPrefix: '{0}'!=Key: '{1}'", pAppPrefix, keyList[0]);
                    return;
                }
            }

            // The target is the prefix's standard or customer caption file as resolved by
            // GetCaptionPath, which may fall back to another folder.
            FileInfo filePath = GetCaptionPath(pAppPrefix, false);
            if (pForCustomer)
            {
                filePath = GetCaptionPath(pAppPrefix, true);
            }

            WriteHashToFile(pHash, filePath);
        }

        public static void WriteHashToFile(Dictionary<string, string> pHash, string pFilePath)
        {
            WriteHashToFile(pHash, new FileInfo(pFilePath));
        }

        
        /// <summary>
        /// Writes every entry as *key*=value, one per line, sorted with the default string
        /// comparer, and replaces the file completely. An empty dictionary yields an empty file;
        /// null writes nothing.
        /// </summary>
        public static void WriteHashToFile(Dictionary<string, string> pHash, FileInfo pFilePath)
        {
            if (pHash == null)
            {
                return;
            }

            lock (typeof(ResourceManagerIG))
            {
                List<string> captionList = new List<string>();

                foreach(KeyValuePair<string, string> pair in pHash)
                {
                    string text = String.Format("*{0}*={1}", pair.Key, pair.Value);
                    captionList.Add(text);
                }
                captionList.Sort();


                FileInfo fi = pFilePath;
                if (fi.Exists)
                {
                    fi.Delete();
                }
                // The file is created anew, and disposing the writer closes the underlying stream.
                FileStream fs = fi.Open(FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);

                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding(0));
                using (sw)
                {
                    foreach (string text in captionList)
                    {
                        sw.WriteLine(text);
                    }
                }

                LoggerIG.Info(typeof(ResourceManagerIG), "{0} Captions written to: {1}", pHash.Count, pFilePath.FullName);
            }
        }



        /// <summary>
        /// Default-Captions ohne prefix
        /// </summary>
        /// <param name="pAppPrefix"></param>
        /// <returns></returns>
        public static FileInfo GetCaptionPath(string pAppPrefix, bool pForCustomer)
        {
            // Builds the file name from the prefix, then tries folders in order and takes the
            // first where the file exists. The order is PCaptionFromDirectory, the configured
            // caption resource folder, the production folder, and, for developers inside the
            // network, CDesignTimeDir. If none has the file, the last path tried is still
            // returned, and the readers skip it because it does not exist.
            string caption = pAppPrefix + CCaptionFileName;
            if (pForCustomer)
            {
                caption = pAppPrefix + CCaptionCustomerFileName;
            }

            String pFilePath = "";

            //relative Pfade
            if (StringHandler.IsFilled(PCaptionFromDirectory))
            {
                pFilePath = Path.Combine(PCaptionFromDirectory.FullName, caption);
            }



            // With no caption directory the path is empty, File.Exists returns false and the
            // search moves on.
            if (!File.Exists(pFilePath))
            {
                pFilePath = Path.Combine(ConfigurationBase.PInstance.PCaptionResourceFolder.FullName, caption);
            }

            if (!File.Exists(pFilePath))
            {
                pFilePath = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, caption);
            }


            //VSTA Indogate-Dev auf Prod
            if (!File.Exists(pFilePath) && Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsNorrolixDeveloper && Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork)
            {
                pFilePath = Path.Combine(CDesignTimeDir, caption);
            }


            return new FileInfo(pFilePath);
        }

        #region DesignTime

        /// <summary>
        /// Returns the key itself when it is not in the design-time dictionary or when the
        /// dictionary could not be built.
        /// </summary>
        public static string GetDesignTimeString(string pCaptionKey)
        {
            LoadDesignTimeFile();
            if (designTimeHash != null && designTimeHash.ContainsKey(pCaptionKey))
            {
                return designTimeHash[pCaptionKey];
            }
            return pCaptionKey;
        }

        private static void LoadDesignTimeFile()
        {
            // Loads only in the designer and only while no dictionary is present; fsw_Changed sets
            // it to null to force a reload.
            if (!Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode || designTimeHash != null)
            {
                return;
            }

            lock (typeof(ResourceManagerIG))
            {
                // Events are switched off during the reload, so the watcher does not fire again
                // while the dictionary is being rebuilt.
                if (fsw != null)
                {
                    fsw.Changed -= fsw_Changed;
                    fsw.EnableRaisingEvents = false;
                }

                DirectoryInfo dirInf = new DirectoryInfo(CDesignTimeDir);

                Dictionary<string, string> capHash = new Dictionary<string, string>();
                List<FileInfo> fileList = new List<FileInfo>();
                // A missing folder leaves an empty dictionary instead of failing.
                if (dirInf.Exists)
                    fileList.AddRange(dirInf.GetFiles("*_Caption.txt", SearchOption.TopDirectoryOnly));
                foreach (FileInfo filePath in fileList)
                {
                    FillCaptionHashFromFile("", capHash, filePath, false);
                }

                designTimeHash = new Dictionary<string, string>();

                foreach (KeyValuePair<string, string> pair in capHash)
                {
                    // Only language-1 entries are kept, with the language suffix removed through
                    // StringHandler.TruncAfter, so the designer always shows language-1 text.
                    if (pair.Key.EndsWith("#1"))
                    {
                        string strKey = StringHandler.TruncAfter(pair.Key, "#", false, false, false);

                        // special key #IC_ja_is called #IC_ja, because the last _ is taken away
                        strKey = strKey.Replace("_#","_");

                        designTimeHash[strKey] = pair.Value;
                    }
                }

                try
                {
                    if (fsw == null)
                    {
                        fsw = new FileSystemWatcher();
                        fsw.Path = CDesignTimeDir;
                        fsw.Filter = "*_Caption.txt";
                    }

                    // Removing the handler before adding it keeps exactly one subscription however
                    // often the dictionary reloads. A failure while creating or arming the
                    // watcher, for example because the folder is missing, is swallowed, and the
                    // dictionary is still used.
                    if (fsw != null)
                    {
                        fsw.Changed -= fsw_Changed;
                        fsw.Changed += fsw_Changed;
                        fsw.EnableRaisingEvents = true;
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Opens the caption picker preset to the given key and returns the key chosen in it. The
        /// dialog is built once and reused. On any error it is disposed and dropped, so the next
        /// call builds a new one, and the key passed in is returned.
        /// </summary>
        public static string ShowDesignTimeCaption(string pSelectedCaptionKey)
        {
            string strRet = pSelectedCaptionKey;
            try
            {
                if (rcv == null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        rcv = new Ch.Norrolix.Windows.Common.ResourceCaptionViewer();
                        LoadDesignTimeFile();
                        rcv.LoadData(designTimeHash);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                rcv.PSelectedString = pSelectedCaptionKey;
                rcv.ShowDialog();

                strRet = rcv.PSelectedString;
            }
            catch (Exception e)
            {
                string strError = e.Message;
                if (rcv != null)
                {
                    rcv.Dispose();
                }
                rcv = null;
            }

            return strRet;
        }

        /// <summary>
        /// Discards both the runtime cache and the design-time dictionary, rebuilds the latter at
        /// once and pushes it into an open picker.
        /// </summary>
        private static void fsw_Changed(object sender, FileSystemEventArgs e)
        {
            if (designerFileLoading)
            {
                return;
            }
            designerFileLoading = true;
            try
            {
                captionFileHash.Clear();

                designTimeHash = null;
                LoadDesignTimeFile();
                if (rcv != null)
                {
                    rcv.Reload(designTimeHash);
                }
            }
            finally
            {
                designerFileLoading = false;
            }
        }

        /// <summary>
        /// An empty key counts as valid. Any other key is valid only if the design-time dictionary
        /// is loaded and contains it, so outside the designer, where GetString clears that
        /// dictionary, the result is false.
        /// </summary>
        public static bool CheckCaption(string pCaptionKey)
        {
            if (!StringHandler.IsFilled(pCaptionKey))
                return true;

            if (designTimeHash != null && designTimeHash.ContainsKey(pCaptionKey))
                return true;

            return false;
        }
        #endregion DesignTime

    }
}
