/*
 * Wraps a data-transfer record with properties ready for display: a combined partner name, export
 * and import date and time strings, and a status text looked up in a code table. The status lookup
 * uses PTutorisDBHandler, PTutorisMandant, PTutorisModul and PSprache, so callers must set these
 * before reading it. Each formatting getter swallows exceptions and falls back to the raw or empty
 * value.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALDatenTransfer : ALDatenTransferBase
	{
        public ALDatenTransfer() : base() { }


        protected ALDatenTransfer(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        public override string PPartnerNameVorname
        {
            get
            {
                // Returns the name alone when PVorname is null or empty; otherwise, for example,
                // PName "A" and PVorname "B" give "A B".
                string lPartnerNameVorname = PName;
                if (!string.IsNullOrEmpty(PVorname))
                {
                    lPartnerNameVorname = lPartnerNameVorname + " " + PVorname;
                }

                return lPartnerNameVorname;
            }
        }

        public override object PExportDate
        {
            get
            {
                // Starts from the raw value, so a null value, an unfilled date or a failed cast is
                // returned unchanged; only a filled DateTime becomes a short date string in the
                // current culture's format.
                object lExportDatum = PExportDatum;
                try
                {
                    if (DateTimeHandler.IsFilled(PExportDatum))
                    {
                        lExportDatum = ((DateTime)PExportDatum).ToShortDateString();
                    }
                }
                catch { }

                return lExportDatum;
            }
        }

        public override object PExportTime
        {
            get
            {
                // Time counterpart that reads the same PExportDatum field and formats it with
                // ToShortTimeString.
                object lExportTime = PExportDatum;
                try
                {
                    if (DateTimeHandler.IsFilled(PExportDatum))
                    {
                        lExportTime = ((DateTime)PExportDatum).ToShortTimeString();
                    }
                }
                catch { }

                return lExportTime;
            }
        }

        public override object PImportDate
        {
            get
            {
                // Same fallback pattern as the export date, applied to PImportDatum.
                object lImportDatum = PImportDatum;
                try
                {
                    if (DateTimeHandler.IsFilled(PImportDatum))
                    {
                        lImportDatum = ((DateTime)PImportDatum).ToShortDateString();
                    }
                }
                catch { }

                return lImportDatum;
            }
        }

        public override object PImportTime
        {
            get
            {
                object lImportTime = PImportDatum;
                try
                {
                    if (DateTimeHandler.IsFilled(PImportDatum))
                    {
                        lImportTime = ((DateTime)PImportDatum).ToShortTimeString();
                    }
                }
                catch { }

                return lImportTime;
            }
        }

        public override string PTransferStatusText
        {
            get
            {
                string lTransferStatusText = "";
                try
                {
                    // Looks up the entry code in table 2088 using the status cast to short, the
                    // language and the Tutoris mandant and modul on the given handler; a missing
                    // entry or any exception yields "".
                    ALTabEintrag lALTabEintrag = ALTabEintragBase.QueryByTabEintrAf(PTutorisDBHandler, 2088, (short)PTransferStatus, PSprache,
                                                                                    PTutorisMandant, PTutorisModul);
                    if (lALTabEintrag != null)
                    {
                        lTransferStatusText = lALTabEintrag.PTabEintrCd;
                    }
                }
                catch { }
                return lTransferStatusText;
            }
        }
        
        public DataBaseHandler PTutorisDBHandler { get; set; }

        public int PTutorisMandant { get; set; }

        public int PTutorisModul { get; set; }

        public int PSprache { get; set; }

        public static string GetAppSetting(string pKey)
        {
            string lValue = "";
            try
            {
                // AppSettings returns null for a missing key, so ToString throws and the catch
                // turns that into "".
                lValue = ConfigurationManager.AppSettings[pKey].ToString();
            }
            catch { }

            return lValue;
        }


	}
}
