/*
 * An entity class and its matching set class that add no behavior of their own: the constructors
 * and GetObjectData only forward to their base classes.
 */
using Janus.Data;
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.Serializable()]
    public class ALZahllItHist : ALZahllItHistBase
    {
        #region Konstruktoren

        public ALZahllItHist() : base() { }

        protected ALZahllItHist(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }

        #endregion

        #region ISerializable-Implementierung (overridable)
        /// <summary>
        /// Declared with new, so it hides rather than overrides the base method; both paths do the
        /// same work here.
        /// </summary>
        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            //Basisklasse
            base.GetObjectData(pInfo, pContext);
        }
        #endregion //ISerializable-Implementierung (overridable)

    }

    [System.ComponentModel.ToolboxItem(false)]
    public class ALZahllItHistSet : ALZahllItHistSetBase
    {
        #region Konstruktoren

        public ALZahllItHistSet() : base() { }
        public ALZahllItHistSet(String pTableName) : base(pTableName) { }

        #endregion

    }
}
