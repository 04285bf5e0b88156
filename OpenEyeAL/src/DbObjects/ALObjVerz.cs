/*
 * Exposes the key numbers (PTabEintrNrKey) of window group entries as static properties. Each
 * getter looks up one code in table 999, scoped to the logged-in user's language, mandant and
 * module, and falls back to the fixed value 7743 when nothing is found. Every read makes a fresh
 * QueryByTabEintrCd call, and nothing is stored in this class. The rest of the class forwards
 * serialization to the base and resolves a display text from PTextNr.
 */
using System;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// The attribute is not inherited from ALObjVerzBase, so each subclass must carry it. Together
    /// with the protected (SerializationInfo, StreamingContext) constructor, it lets instances go
    /// through runtime serialization.
    /// </summary>
    [Serializable()]
    public class ALObjVerz : ALObjVerzBase
    {
        /// <summary>
        /// Does nothing beyond the base construction.
        /// </summary>
        public ALObjVerz() { }

        /// <summary>
        /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Partnerdaten" zurück.
        /// </summary>
        public static int PFensterGruppePartner
        {
            // The getter needs LoginUser.PUserInfo to be non-null, otherwise reading the property
            // throws before any lookup happens.
            get
            {
                // Passes null as the first argument, the table number 999 and the code "1", plus
                // the current user's PSprache, PMandant and PModul, so the same code can give
                // different keys for different mandants or modules.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "1", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                // When no entry matches, 7743 is returned. All thirteen group properties share
                // this fallback, so a caller cannot tell from the number alone which group was
                // missing.
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Dossier" zurück.
            /// </summary>
            public static int PFensterGruppeDossier
        {
            get
            {
                // Same lookup as the partner group, but with code "2".
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "2", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Klienten/Objekte" zurück.
            /// </summary>
            public static int PFensterGruppeObjekte
        {
            get
            {
                // Code "3" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "3", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Klientenbuchhaltung" zurück.
            /// </summary>
            public static int PFensterGruppeKlientenbuchhaltung
        {
            get
            {
                // Code "4" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "4", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Zahlungsverkehr" zurück.
            /// </summary>
            public static int PFensterGruppeZahlungsverkehr
        {
            get
            {
                // Code "5" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "5", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Verwaltungsbuchhaltung" zurück.
            /// </summary>
            public static int PFensterGruppeVerwaltungsbuchhaltung
        {
            get
            {
                // Code "6" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "6", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }

            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Alimente" zurück.
            /// </summary>
            public static int PFensterGruppeAlimente
        {
            get
            {
                // Code "7" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "7", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Asyl_Flüchtlinge" zurück.
            /// </summary>
            public static int PFensterGruppeAsylFluechtling
        {
            get
            {
                // Code "8" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "8", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }

            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Extras" zurück.
            /// </summary>
            public static int PFensterGruppeExtras
        {
            get
            {
                // Code "9", the last of the consecutive single-digit codes.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "9", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "BFS" zurück.
            /// </summary>
            public static int PFensterGruppeBFS
        {
            get
            {
                // The codes continue at "22". They are passed as strings, so the lookup matches
                // the text "22", not a numeric range.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "22", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Spezielles" zurück.
            /// </summary>
            public static int PFensterGruppeSpezielles
        {
            get
            {
                // Code "23" in table 999, again with the 7743 fallback.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "23", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Auswahlfenster" zurück.
            /// </summary>
            public static int PFensterGruppeAuswahlfenster
        {
            get
            {
                // Code "24" in table 999.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "24", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }
            /// <summary>
            /// Gibt den ID (PTabEintrNrKey) des Gruppenobjektes "Applikation" zurück.
            /// </summary>
            public static int PFensterGruppeApplikation
        {
            get
            {
                // Code "26" is requested here, and "25" is not used by any property of this class.
                ALTabEintrag gruppe = ALTabEintragBase.QueryByTabEintrCd(null, 999, "26", LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (null != gruppe)
                    return gruppe.PTabEintrNrKey;
                else
                    return 7743;
            }
        }


        /// <summary>
        /// Deserialization constructor. It hands pInfo and pContext straight to the base, since
        /// this class adds no serialized fields of its own.
        /// </summary>
        protected ALObjVerz( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext ) : base( pInfo, pContext ) { }

        /// <summary>
        /// Adds nothing to the serialized data. It only delegates, so everything written comes from
        /// ALObjVerzBase.
        /// </summary>
        public void GetObjectData( System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext )
        {
            base.GetObjectData( pInfo, pContext );
        }
		
        /// <summary>
        /// Gibt den im Bedienungshandbuch angegebenen Text für die Welcome-List zurück.
        /// </summary>
        public override string PTextNrBez
        {
            // The text is not kept on the object. Every read resolves the current PTextNr again
            // through ALTextverz.GetText.
            get
            {
                return ALTextverz.GetText(PTextNr);
            }
        }
    }
}
