/*
 * Reads entries of a multilingual text directory keyed by mandant, text number, language and
 * module, and copies template texts into a mandant's own entries. The GetText overloads turn a
 * number into its text and take any missing mandant, module or language from the logged-in user.
 * GetUpdateTextVerzAusMuster walks languages 1 to 3 and pairs the mandant-99 template with the
 * mandant's entry. GetUpdateText then queues new or changed copies into a set, and nothing is
 * saved here.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System;
using System.Runtime.Serialization;
using System.Text;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    /// <summary>
    /// This object represents the properties and methods of a ALTextverz.
    /// </summary>
    [Serializable()]
    public partial class ALTextverz : ALTextverzBase, IComparable, IALTextverz {
        #region constructors...	
        public ALTextverz() {
        }
        #endregion constructors...

        #region ISerializable members...
        protected ALTextverz(SerializationInfo pInfo, StreamingContext pContext)
        : base(pInfo, pContext) {
        }

        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
            base.GetObjectData(pInfo, pContext);
        }
        #endregion ISerializable members...

		/// <summary>
		/// Derived from PSpracheKey through ISServices on each read, and values assigned to it are
		/// discarded.
		/// </summary>
		public override string PSpracheText
		{
			get {
				return ISServices.GetSpracheInfo(PSpracheKey).PSpracheBezLang;
			}
			set {
				;
			}
		}

		/// <summary>
		/// Takes the mandant, module and language from the logged-in user.
		/// </summary>
		public static string GetText(int pTextNr) {
            UserInfo vUInfo = LoginUser.PUserInfo;
            return GetText(pTextNr, vUInfo.PMandant, vUInfo.PModul, vUInfo.PSprache);
        }

        public static string GetText(int pTextNr,int pMandant, int pModul) {
            UserInfo vUInfo = LoginUser.PUserInfo;
            return GetText(pTextNr, pMandant, pModul, vUInfo.PSprache);
        }
        /// <summary>
        /// On every read, looks up the French entry with the same mandant, text number and module
        /// and returns an empty string if there is none. PTextItal does the same for Italian.
        /// </summary>
        public override string PTextFranz {
            get {
                ALTextverz vTxtVerz = GetById(null,this.PMandantKey, this.PTextNrKey, (int)Sprache.Franzoesisch, this.PModulKey);
                if (vTxtVerz != null) {
                    return vTxtVerz.PTextInh;
                } else {
                    return "";
                }
            }
        }
        public override string PTextItal {
            get {
                ALTextverz vTxtVerz = GetById(null, this.PMandantKey, this.PTextNrKey, (int)Sprache.Italienisch, this.PModulKey);
                if (vTxtVerz != null) {
                    return vTxtVerz.PTextInh;
                } else {
                    return "";
                }
            }
        }
        /// <summary>
        /// Text number 0 returns an empty string without a lookup. A number with no entry returns
        /// the resource text AL_TextNotFound_TextNr_1_ filled in with that number, not null.
        /// </summary>
        public static string GetText(int textNr, int pMandant, int pModul, int pSprache) {
            if (textNr == 0) {
                return "";
            } else {
                UserInfo vUInfo = LoginUser.PUserInfo;
				ALTextverz vTextVerz = GetById(null, pMandant, textNr, pSprache, pModul);
				if (vTextVerz == null)
				{
                    return ResourceManagerIG.GetString("AL_TextNotFound_TextNr_1_", textNr);
				} else
				{
					return vTextVerz.PTextInh;
				}
			}
        }

        /// <summary>
        /// Works like the four-argument GetText, but runs the lookup on pHandler instead of null.
        /// </summary>
        public static string GetText(int textNr, int pMandant, int pModul, int pSprache, DataBaseHandler pHandler) {
            if (textNr == 0) {
                return "";
            } else {
                UserInfo vUInfo = LoginUser.PUserInfo;
                ALTextverz vTextVerz = GetById(pHandler, pMandant, textNr, pSprache, pModul);
                if (vTextVerz == null) {
                    return ResourceManagerIG.GetString("AL_TextNotFound_TextNr_1_", textNr);
                } else {
                    return vTextVerz.PTextInh;
                }
            }
        }

        #region IComparable members
        /// <summary>
        /// Implement the IComparable interface. This
        /// allows us to sort the entities by this property.
        /// </summary>
        public int CompareTo(object obj) {
            // Casts obj directly, so a non-ALTextverz argument throws InvalidCastException.
            return this.PTextInh.CompareTo(((ALTextverz)obj).PTextInh);
        }
        #endregion IComparable members

        /// <summary>
        /// Returns true for pTextNr 0 or below and leaves the set alone. A missing template in
        /// language 1 returns false, while missing templates in languages 2 and 3 are skipped. The
        /// first false stops the loop and keeps entries already queued. Example: text 5 for mandant
        /// 12, with a template but no mandant row in language 1, queues a new clone. No template in
        /// language 2 is skipped. Equal texts in language 3 add nothing, and the result is true.
        /// </summary>
        public static bool GetUpdateTextVerzAusMuster(ref ALTextverzSet pSetTxtVerz, bool pObjNew , int pTextNr, int pMandant) {
            if (pTextNr > 0) {
                // Created on demand, and because the parameter is ref the caller receives the new
                // set.
                if (pSetTxtVerz == null) {
                    pSetTxtVerz = new ALTextverzSet();
                }
                for (int vSprache = 1; vSprache <= 3; vSprache++) {
                    // Template rows live under mandant 99, and both lookups use the logged-in
                    // user's module.
                    ALTextverz vTxtVZMuster = GetById(null, 99, pTextNr, vSprache, LoginUser.PUserInfo.PModul);
                    ALTextverz vTxtVerzKdn = GetById(null, pMandant, pTextNr, vSprache, LoginUser.PUserInfo.PModul);

                    if (vTxtVZMuster != null) {
                        bool vRes = GetUpdateText(ref pSetTxtVerz, pObjNew, vTxtVZMuster, vTxtVerzKdn, pMandant);
                        if (!vRes) {
                            return false;
                        }
                    } else {
                        if (vSprache == 1) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// pTxtZiel is a value parameter, so reassigning it to a clone leaves the caller's object
        /// unchanged. The result reaches the caller only through the entity added to the set.
        /// </summary>
        private static bool GetUpdateText(ref ALTextverzSet pSetTextVerz, bool pObjNew, ALTextverz pTxtMu, ALTextverz pTxtZiel, int pMandant) {
            if (pTxtZiel == null) {
                pTxtZiel = new ALTextverz();
                pTxtZiel = (ALTextverz)pTxtMu.CloneEntity(false);

                pTxtZiel.PMandantKey = pMandant;
                pTxtZiel.PIsNew = true;
                pTxtZiel.disableNumerator = true;
                pSetTextVerz.AddEntity(pTxtZiel);
                return true;
            } else {
                // Identical texts need no update, so nothing is added.
                if (pTxtMu.PTextInh == pTxtZiel.PTextInh) {
                    return true;
                }
                // For an existing object, the clone keeps the target's row id and is flagged dirty
                // rather than new. For a new object, a differing text makes the call fail.
                if (!pObjNew) {
                    //Textverzeichnis vorhanden, inhalt verändert.
                    byte[] vRowID = pTxtZiel.PRowid;
                    pTxtZiel = (ALTextverz)pTxtMu.CloneEntity(false);
                    pTxtZiel.PRowid = vRowID;
                    pTxtZiel.PMandantKey = pMandant;
                    pTxtZiel.PIsNew = false;
                    pTxtZiel.PIsDirty = true;
                    pTxtZiel.disableNumerator = true;
                    pSetTextVerz.AddEntity(pTxtZiel);
                    return true;
                } else {
                    return false;
                }
            }
        }

        #region IALTextverz Members

        /// <summary>
        /// Forwards the interface call to the class's own ReloadFromDB.
        /// </summary>
        bool IALTextverzBase.ReloadFromDB() {
            return ReloadFromDB();
        }

        #endregion
    }
}
