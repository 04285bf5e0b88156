/*
 * Database object for a function holder whose three text properties turn stored numeric references
 * into display text: a function's text, an organisational structure's description and a partner's
 * name. Each property looks its record up again on every read, scoped by the mandant key, and
 * returns an empty string when the number is zero or less or nothing is found.
 */
using System;
using Ch.Norrolix.DBLayer;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALFunktionsinhaber : ALFunktionsinhaberBase
    {
        #region Constructor
        public ALFunktionsinhaber() : base() { }

        protected ALFunktionsinhaber(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }

        #endregion
        #region Public Functions
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion
        #region Public Properties

        public override string PFiFunkNrText
        {
            get
            {
                // Zero or negative numbers mean no reference, so no lookup is made; for example,
                // PFiFunkNr = 0 gives "" at once.
                if (PFiFunkNr > 0)
                {
                    // The function is looked up by number within both the current mandant and the
                    // current module; the first argument is passed as null.
                    ALFunktion fu = ALFunktionBase.GetById(null, PFiFunkNr, PMandantKey, PModulKey);
                    if (fu != null)
                        return fu.PTextNrText;
                }
                return "";
            }
        }

        public override string PFiOsNrText
        {
            get
            {
                if (PFiOsNr > 0)
                {
                    // Unlike the function lookup, the organisational structure is found by mandant
                    // alone, without a module key.
                    ALOrgaStruktur os = ALOrgaStrukturBase.GetById(null, PFiOsNr, PMandantKey);
                    if (os != null)
                        return os.PFkOrgaStrukturTvMandBez_PTextInh;
                }
                return "";
            }
        }

        public override string PFiPaNrNameVorname
        {
            get
            {
                if (PFiPaNr > 0)
                {
                    // The partner is fetched through PDServices rather than a DbObjects lookup and
                    // is scoped by mandant only.
                    IPDPartner pa = PDServices.GetPartner(PMandantKey, PFiPaNr);
                    if (pa != null)
                        return pa.PPaNameVorname;
                }
                return "";

            }
        }

        #endregion
    }

}
