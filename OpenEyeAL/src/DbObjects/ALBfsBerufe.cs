using System;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALBfsBerufe' and inherits from ALBfsBerufeBase
    /// </summary>
    [Serializable()]
    public class ALBfsBerufe : ALBfsBerufeBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALBfsBerufe()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALBfsBerufe(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Override function
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
                // Adds nothing of its own. The serialized state is whatever the base class writes,
                // and the protected constructor above reads it back through the base.
                base.GetObjectData(pInfo, pContext);
        }
        
        /// <summary>
        /// Gibt den Beruftext mit dem angegebenen BFS-Nummer des aktuellen Mandanten zurück
        /// Gibt einen leeren String zurück, wenn kein Beruf mit der angegebenen BFS-Nummer 
        /// des aktuellen Mandanten existiert
        /// </summary>
        /// <param name="pBerufNr">Die Berufnr.</param>
        /// <returns>Den Text des Berufes</returns>
        public static string GetBerufText(int pBerufNr)
        {
            // Uses the logged-in user's mandant and passes a null handler.
            return GetBerufText(null, pBerufNr, LoginUser.PUserInfo.PMandant);
        }
        /// <summary>
        /// Gibt den Beruftext mit dem angegebenen BFS-Nummer des angegebenen Mandanten zurück.
        /// Gibt einen leeren String zurück, wenn kein Beruf mit der angegebenen BFS-Nummer existiert
        /// </summary>
        /// <param name="pHandler">Den DatenbankHandler</param>
        /// <param name="pBerufNr">Die Berufsnr.</param>
        /// <param name="pMandant">Die Mandantn</param>
        /// <returns>Den Text des Berufes</returns>
        public static string GetBerufText(DataBaseHandler pHandler, int pBerufNr, int pMandant)
        {
            // Returns only the masculine designation PBezM, whatever the user's language.
            ALBfsBerufe lBeruf = ALBfsBerufe.GetById(pHandler, pBerufNr, pMandant);
            if (lBeruf != null)
                return lBeruf.PBezM;
            else
                return "";
        }
        /// <summary>
        /// Liefert abhängig von der User-Sprache den deutschen oder den franzsösischen Text.
        /// </summary>
        public override string PBezUserSprache
        {
            get
            {
                UserInfo lUser = LoginUser.PUserInfo;
                // Only French users get PBezMFranz. Every other language falls back to PBezM.
                if (lUser.PSprache == (int)Sprache.Franzoesisch)
                    return PBezMFranz;
                else
                    return PBezM;
            }
        }
        /// <summary>
        /// Überträgt die BFS-Berufe aus einem Mandant in einen anderen Mandanten
        /// </summary>
        /// <param name="pMandantNrFrom">Mandat von dem kopiert wird</param>
        /// <param name="pMandantNrTo">Mandant in den kopiert wird</param>
        public static void UpdateBfsBerufe(int pMandantNrFrom, int pMandantNrTo)
        {
            // One handler serves all reads, updates, inserts and deletions in this method.
            ALDataBaseHandler lHandler = new ALDataBaseHandler();
            // Alle BFS-Berufe holen (von+nach Mandant)
            ALBfsBerufeSet lBfsBerufeFrom = ALBfsBerufe.QueryByMandantNr(lHandler, pMandantNrFrom);
            // Loaded before any inserts, so the deletion pass below only ever sees rows that
            // existed in the target beforehand.
            ALBfsBerufeSet lBfsBerufeTo = ALBfsBerufe.QueryByMandantNr(lHandler, pMandantNrTo);
            foreach (ALBfsBerufe lBfsBerufFrom in lBfsBerufeFrom)
            {
                bool lFound = false;
                // Rows are matched by PBerufNrKey alone. Each source row scans the whole target
                // set.
                foreach (ALBfsBerufe lBfsBerufTo in lBfsBerufeTo)
                {
                    if (lBfsBerufFrom.PBerufNrKey == lBfsBerufTo.PBerufNrKey)
                    {
                        // Bezeichnungen in zu bearbeitenden Mandanten aktualisieren
                        lFound = true;
                        // Only the three designations are copied. Other fields of the target row
                        // stay as they are.
                        lBfsBerufTo.PBezM = lBfsBerufFrom.PBezM;
                        lBfsBerufTo.PBezMFranz = lBfsBerufFrom.PBezMFranz;
                        lBfsBerufTo.PBezW = lBfsBerufFrom.PBezW;
                        // Key ist im Ziel Mandant bereits gesetzt, also normal speichern
                        lBfsBerufTo.Save(lHandler);
                        break;
                    }
		        }
                if(!lFound)
                {
                    // Neuen Eintrag für Mandant anlegen
                    ALBfsBerufe lBfsBeruf = (ALBfsBerufe)lBfsBerufFrom.CloneEntity(false);
                    lBfsBeruf.PMandantKey = pMandantNrTo;
                    lBfsBeruf.PIsNew = true;
                    lBfsBeruf.disableNumerator = true;
                    // A failed insert is only logged. The loop carries on with the next
                    // profession.
                    if (lBfsBeruf.Save(lHandler) < 1)
                    {
                        LoggerIG.Error("SAVE BFS-Berufe UpdateBfsBerufe()", "Save BFS-Beruf abgebrochen!", LoggerIG.Priority.MAJOR);
                    }
                }
            }
            // Collected first and processed after the scan, so the target set is not changed while
            // it is being enumerated.
            List<ALBfsBerufe> lToDelete = new List<ALBfsBerufe>();
            // Im zu bearbeitenden Mandant BFS-Berufe löschen, die es im Original nicht mehr gibt
            foreach (ALBfsBerufe lBfsBerufTo in lBfsBerufeTo)
            {
                bool lFound = false;
                foreach (ALBfsBerufe lBfsBerufFrom in lBfsBerufeFrom)
                {
                    if (lBfsBerufFrom.PBerufNrKey == lBfsBerufTo.PBerufNrKey)
                    {
                        lFound = true;
                        break;
                    }
                }
                if (lFound == false)
                    lToDelete.Add(lBfsBerufTo);
            }
            foreach (ALBfsBerufe lBfsBerufTo in lToDelete)
            {
                // Every target row whose key is absent from the source is flagged for deletion and
                // saved through the same handler. If source and target mandant are equal, nothing is
                // collected.
                lBfsBerufTo.PIsToDelete = true;
                lBfsBerufTo.Save(lHandler);
            }
        }
    }
}
