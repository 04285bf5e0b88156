/*
 * Two parameter holders made only of public fields, grouped by their comments into inputs and
 * outputs, so a caller fills one object and reads results back from the same object. Each class
 * has an empty constructor that relies on field initializers, and a fnInitParam method that puts
 * every field back to those same defaults, so one instance can be reused between calls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Ch.Norrolix.Windows.Common
{
    public class gfnWP_ZahlAdr_TU
    {
        //IN
        public Control formOwner = null;
        public int nPGM_MODUS = 0;
        /// <summary>
        /// Built once and never reassigned, so resetting it clears this same list.
        /// </summary>
        public List<int> nPA_TYP_SEL = new List<int>();
        public int nOBJ_TYP = 0;
        public int nPA_NUMMER = 0;
        public int nPA_TYP = 0;
        public string sPA_NAME = "";
        public string sPA_VORNAME = "";
        public string sPA_ZUSATZ = "";
        public string sPA_STRASSE = "";
        public string sPA_PLZ = "";
        public string sPA_PLZZUS = "";
        public string sPA_ORT = "";
        public int nTN_NR_INT = 0;
        public string sPC_KONTO = "";
        public int nPA_NUMMER_BANK = 0;
        public int nBANK_KTO_NR_INT = 0;
        public string sBANKKTO_NR = "";
        public string sBANK_KTO_BEZ = "";
        public int nBANK_CLR_NR = 0;
        //OUT
        public bool bReturn = false;
        public string sSel_TN_NR = "";
        public string sSel_PC_KONTO = "";

        /// <summary>
        /// The fields already start at the values fnInitParam sets, so a new instance needs no call
        /// to it.
        /// </summary>
        public gfnWP_ZahlAdr_TU()
        {
        }

        /// <summary>
        /// Must reset every field, including the outputs, or values from an earlier use would carry
        /// over; any new field needs a line here too.
        /// </summary>
        public int fnInitParam()
        {
            formOwner = null;
            nPGM_MODUS = 0;
            // Uses Clear() instead of a new list, so any code holding this list also sees it
            // empty.
            nPA_TYP_SEL.Clear();
            nOBJ_TYP = 0; nPA_NUMMER = 0; nPA_TYP = 0;
            sPA_NAME = ""; sPA_VORNAME = ""; sPA_ZUSATZ = ""; sPA_STRASSE = ""; sPA_PLZ = ""; sPA_PLZZUS = ""; sPA_ORT = "";
            nTN_NR_INT = 0; sPC_KONTO = "";
            nPA_NUMMER_BANK = 0; nBANK_KTO_NR_INT = 0; sBANKKTO_NR = ""; sBANK_KTO_BEZ = ""; nBANK_CLR_NR = 0;
            bReturn = false; sSel_TN_NR = ""; sSel_PC_KONTO = "";

            // Always 0; nothing here can fail.
            return 0;
        }
    }

    public class gfnWP_Rechnung_TU
    {
        //IN
        public Form frmParent = null;
        public bool bReturn = false;
        public int nPGM_MODUS = 0;
        public int nIN_AB_NR_INT = 0;
        public int nIN_BEL_KREIS_NR = 0;
        public string sIN_FORD_VERP = "";
        public int nIN_KTO_NR_INT = 0;
        public int nIN_BETREIBUNG_NR_INT = 0;
        public int nIN_ZA_PA_NUMMER = 0;
        public int nIN_ZT_OP_JN = 0;
        public decimal nIN_BETRAG = 0;
        /// <summary>
        /// Starts at DateTime.MinValue, which fnInitParam restores.
        /// </summary>
        public DateTime dIN_BUCH_DATUM = DateTime.MinValue;
        public int nIN_ZT_ART_NR = 0;
        public int nIN_BILDOBJEKT_NR = 0;
        //OUT
        public int nOUT_BUCH_NR_INT = 0;
        public int nOUT_FORD_NR_INT = 0;
        public int nOUT_ZE_NR_INT = 0;

        public gfnWP_Rechnung_TU()
        {
        }

        /// <summary>
        /// Resets all seventeen fields, inputs and outputs mixed, to their initializer values.
        /// </summary>
        public int fnInitParam()
        {
            frmParent = null;
            bReturn = false;
            nPGM_MODUS = 0;
            nIN_AB_NR_INT = 0;
            nIN_BEL_KREIS_NR = 0;
            nOUT_BUCH_NR_INT = 0;
            nIN_KTO_NR_INT = 0;
            sIN_FORD_VERP = "";
            nIN_BETREIBUNG_NR_INT = 0;
            nIN_ZA_PA_NUMMER = 0;
            nIN_ZT_OP_JN = 0;
            nIN_BETRAG = 0;
            dIN_BUCH_DATUM = DateTime.MinValue;
            nIN_ZT_ART_NR = 0;
            nIN_BILDOBJEKT_NR = 0;
            nOUT_FORD_NR_INT = 0;
            nOUT_ZE_NR_INT = 0;

            // Always 0, as in the other class.
            return 0;
        }

    }
}
