/*
 * Database object holding two keys, each kept as flat columns: a type name, one or two reference
 * values and an XML form. The two IGKeyBase properties rebuild a key from its stored XML when read
 * and split a key into those columns when written. Serialization passes through to the base type,
 * and the interface ReloadFromDB forwards to the class's own method.
 */
using System;
using Ch.Norrolix.DBLayer;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALFremdSystemKey : ALFremdSystemKeyBase, IALFremdSystemKey
    {
        #region Constructor
        public ALFremdSystemKey() : base() { }

        protected ALFremdSystemKey(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }

        #endregion
        #region Public Functions
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion
        #region Public Properties

        public IGKeyBase PIGSystemKeyBase
        {
            // The key is rebuilt from PIGKeyXml on every read; within this class, only the setter
            // writes the columns it comes from.
            get { return IGKeyBase.GetFromXml(PIGKeyXml); }
            set
            {
                if (value != null)
                {
                    // Only the simple runtime type name is stored, without its namespace.
                    PIGKeyType = value.GetType().Name;
                    PIGKeyVerweis = value.PKeyVerweis;
                    PIGKeyVerweis2 = value.PKeyVerweis2;
                    // Unlike PFremdSystemKeyBase, this key also stores its second reference and is
                    // written with ToXml(true).
                    PIGKeyXml = value.ToXml(true);
                }
                else
                {
                    // A null key resets every column to an empty string instead of leaving the
                    // previous key's values in place.
                    PIGKeyType = "";
                    PIGKeyVerweis = "";
                    PIGKeyVerweis2 = "";
                    PIGKeyXml = "";
                }
            }
        }

        public IGKeyBase PFremdSystemKeyBase
        {
            get { return IGKeyBase.GetFromXml(PFremdKeyXml); }
            set
            {
                if (value != null)
                {
                    PFremdKeyType = value.GetType().Name;
                    PFremdKeyVerweis = value.PKeyVerweis;
                    PFremdKeyXml = value.ToXml();
                }
                else
                {
                    PFremdKeyType = "";
                    PFremdKeyVerweis = "";
                    PFremdKeyXml = "";
                }
            }
        }

        #endregion

        /// <summary>
        /// Explicit interface member that forwards to the class's own ReloadFromDB, so callers
        /// holding the interface get the same reload.
        /// </summary>
        bool IALFremdSystemKeyBase.ReloadFromDB()
        {
            return ReloadFromDB();
        }
    }
}
