/*
 * Serializable database object that adds nothing to its base type: the parameterless constructor,
 * the serialization constructor and GetObjectData each pass straight through to the base
 * implementation, so all state lives there.
 */
using System;
using Ch.Norrolix.DBLayer;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable]
    public class ALGruppeMenue : ALGruppeMenueBase
    {
        #region Constructor
        public ALGruppeMenue() : base() { }

        protected ALGruppeMenue(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }

        #endregion
        #region Public Functions
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion

    }

}
