/*
 * Holds two-letter project codes as string constants and hands out a list of all of them.
 */
using System.Collections.Generic;

namespace Ch.QuaroRa
{
    public class ProjectID
    {
        public const string CAI = "AI";
        public const string CAL = "AL";
        public const string CDM = "DM";
        public const string CEC = "EC";
        public const string CIA = "IA";
        public const string CIC = "IC";
        public const string CIE = "IE";
        public const string CIH = "IH";
        public const string CIJ = "IJ";
        public const string CIS = "IS";
        public const string CKO = "KO";
        public const string CPD = "PD";
        public const string CRP = "RP";
        public const string CTR = "TR";
        public const string CTS = "TS";
        public const string CTU = "TU";
        public const string CCR = "CR";

        /// <summary>
        /// Gibt eine Liste aller Projekte
        /// </summary>
        public static List<string> GetAllProjects()
        {
            // A new list is built on each call, so a caller may change it without affecting any
            // other caller.
            List<string> allProjectList = new List<string>();
            // All 17 constants are listed here in declaration order; a new constant must also be
            // added to this array, or GetAllProjects will not return it.
            allProjectList.AddRange(new string[] { CAI, CAL, CDM, CEC, CIA, CIC, CIE, CIH, CIJ, CIS, CKO, CPD, CRP, CTR, CTS, CTU, CCR });

            return allProjectList;
        }

    }
}
