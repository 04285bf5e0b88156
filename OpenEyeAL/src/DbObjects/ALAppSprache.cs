/*
 * Adds display text to the language record and turns it into a SpracheInfo summary.
 * PSpracheTextNrText looks up a text entry for the record's mandant, text number and language key
 * plus the logged-in user's module. GetSpracheInfo uses that text as the long name. Both need
 * LoginUser.PUserInfo to be set.
 */
using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System.Runtime.Serialization;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALAppSprache' and inherits from ALAppSpracheBase
    /// </summary>
    [Serializable()]
    public class ALAppSprache : ALAppSpracheBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALAppSprache()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALAppSprache(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Override function
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
                base.GetObjectData(pInfo, pContext);
        }

        public override string PSpracheTextNrText
        {
            get
            {
                // The text number and the language key both come from this record, so each
                // language is named in its own language, not in the user's.
                ALTextverz lTextVerz = ALTextverz.GetById(null, PMandantKey, PSpracheTextNr, PSpracheKey, LoginUser.PUserInfo.PModul);
                if (lTextVerz != null)
                {
                    return lTextVerz.PTextInh;
                }
                else
                {
                    // A missing text entry yields an empty string instead of null.
                    return "";
                }
            }
        }

        /// <summary>
        /// Liefert die Sprachinformation (Id, Langbezeichnung, aktiv, Standardsprache)
        /// </summary>
        /// <returns></returns>
        public SpracheInfo GetSpracheInfo()
        {
            SpracheInfo info = new SpracheInfo();
            info.PSpracheID = PSpracheKey;
            info.PSpracheBezLang = PSpracheTextNrText;
            // Every language built here is reported as active, whatever the record holds.
            info.PIsActiv = true;
            // Only German is flagged as the default; any other language leaves PIsDefaultSprache
            // at SpracheInfo's initial value.
            if (PSpracheKey == (int)Sprache.Deutsch)
                info.PIsDefaultSprache = true;
            return info;
        }
    }
}
