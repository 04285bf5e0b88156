/*
 * Domain object that keeps per-instance display state on top of ALFunktionBase: an arbitrary tag,
 * an icon and a checked flag, each held in a private field. PTextNrText turns the text number into
 * text through ALTextverz. Refresh clears the display state before calling the base Refresh.
 */
using System;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.Serializable()]
    public class ALFunktion : ALFunktionBase
    {
        private object tag = null;
        private System.Drawing.Image icon = null;
        private bool check = false;
        #region Constructors / Destructors

        public ALFunktion()
            : base()
        { }

        protected ALFunktion(System.Runtime.Serialization.SerializationInfo pInfo,
            System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        { }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Only delegates to the base, so tag, icon and check are not written here; an object built
        /// by the deserialization constructor starts with them at their initial values of null,
        /// null and false.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo,
            System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        #endregion

        public override void Refresh()
        {
            tag = null;
            icon = null;
            check = false;
            base.Refresh();
        }

        public override object PTag
        {
            get
            {
                return tag;
            }

            set
            {
                tag = value;
            }
        }

        public override bool PChecked
        {
            get
            {
                return check;
            }

            set
            {
                check = value;
            }
        }

        public override System.Drawing.Image PIcon
        {
            get
            {
                return icon;
            }

            set
            {
                icon = value;
            }
        }

        public override string PTextNrText
        {
            get
            {
                // Computed on every read from PTextNr, PMandantKey and PModulKey, so it follows
                // any change to those keys.
                return ALTextverz.GetText(PTextNr, PMandantKey, PModulKey);
            }
        }

    }
}
