using Janus.Data;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.Serializable()]
    public class ALZahllInvalideTage : ALZahllInvalideTageBase
    {
        #region Konstruktoren

        public ALZahllInvalideTage() : base() { }

        #endregion

        #region Static

        /// <summary>
        /// Prüft, ob pDatum ein invalider Tag ist (in der Vergangenheit, am Wochenende oder als invalider Tag erfasst).
        /// </summary>
        static public bool IstInvaliderTag(DateTime pDatum)
        {

            // A setting value of 1 turns every check off, past days and weekends included. When
            // the setting is missing, the default -1 means the checks run.
            int lDatumInvaliePrufen = ALInit.GetWertInt(Ch.Norrolix.Services.IALInitInfoServBase.InitSchluessel.InvalideTageNichtPruefenZahlungen, -1);
            if (1 == lDatumInvaliePrufen)
                return false;


            // Datum in vergangenheit oder Samstag oder Sonntag sind invalid.
            if (pDatum < DateTime.Today || 
                 pDatum.DayOfWeek == DayOfWeek.Saturday || 
                 pDatum.DayOfWeek == DayOfWeek.Sunday)
            {
                return true;
            }

            // The blocked-days table is consulted only for weekdays from today on.
            if (null != ALZahllInvalideTageBase.QueryDatum(null, pDatum))
            {
                return true;
            }

            return false;
        }



        /// <summary>
        /// Gibt das nächste gültige Datum vor dem invaliden Datum (sofern nicht in der Vergangenheit)
        /// und das nächste gültige Datum nach dem invaliden Datum zurück.
        /// </summary>
        static public List<DateTime> GetDatumVorNachInvalidDatum(DateTime pInvalidDatum)
        {
            // Returns one or two dates, with the later date last. Example: for a Saturday with
            // today Thursday and nothing blocked, the result is [Friday, Monday]; with today
            // Saturday, it is only [Monday].
            List<DateTime> ret = new List<DateTime>();

            //Nur wenn im Bereich Heute bis jetzt.
            DateTime lDatumVorher = pInvalidDatum.AddDays(-1);
            while (lDatumVorher >= DateTime.Today &&
                   (lDatumVorher.DayOfWeek == DayOfWeek.Saturday ||
                    lDatumVorher.DayOfWeek == DayOfWeek.Sunday ||
                    IstInvaliderTag(lDatumVorher)))
            {
                lDatumVorher = lDatumVorher.AddDays(-1);
            }

            //1 Kommt zurück
            if (lDatumVorher >= DateTime.Today && !IstInvaliderTag(lDatumVorher))
            {
                ret.Add(lDatumVorher);
            }

            //ab hier nach dem Datum.
            //2 Kommt zurück
            DateTime lDatumNachher = pInvalidDatum.AddDays(1);
            // There is no upper bound: the search runs until it finds a day that is neither a
            // weekend nor blocked.
            while (lDatumNachher.DayOfWeek == DayOfWeek.Saturday ||
                   lDatumNachher.DayOfWeek == DayOfWeek.Sunday || 
                   IstInvaliderTag(lDatumNachher))
            {
                lDatumNachher = lDatumNachher.AddDays(1);
            }

            ret.Add(lDatumNachher);

            return ret;
        }

        #endregion

        #region Vererbung ISerialzable Strukt.

        protected ALZahllInvalideTage(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            //Basisklasse
            base.GetObjectData(pInfo, pContext);
        }

        #endregion

    }

    [System.ComponentModel.ToolboxItem(false)]
    public class ALZahllInvalideTageSet : ALZahllInvalideTageSetBase
    {
        #region Konstruktoren

        public ALZahllInvalideTageSet() : base() { }

        public ALZahllInvalideTageSet(String pTableName) : base(pTableName) { }

        #endregion

    }
}
