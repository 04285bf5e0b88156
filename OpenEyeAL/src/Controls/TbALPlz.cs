/*
 * Postal code text box that keeps the code and its suffix apart: the code lives in the box's Text
 * and the suffix in a private field. PPlzMitZusatz joins and splits both as "code;suffix". PPlz
 * writes Text and remembers that value. OnEnter refreshes the remembered value, so PPlzLast holds
 * the text as it was when focus arrived or when code last set it.
 */
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    /// <summary>
    /// PLZ Eingabefeld, verwaltet die PLZ und den PLZ-Zusatz.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public partial class TbALPlz : TextBoxIG
    {
        /// <summary>
        /// Suffix store; it starts as "00" and the setter turns null into "", so it is never null,
        /// which the Equals call in the setter relies on.
        /// </summary>
        private string plzZus = "00";
        private string plzLast = "";

        public TbALPlz()
        {
        }

        [Browsable(false), DefaultValue(typeof(string), "")]
        public string PPlzMitZusatz
        {
            get
            {
                // With Text "8000" and an empty suffix, the getter of PPlzZus fills in "00", so
                // this returns "8000;00".
                return PPlz + ";" + PPlzZus;
            }
            set
            {
                if (value != null)
                {
                    // "8000;01" gives code "8000" and suffix "01". A value that splits into any
                    // other number of parts clears both, and a value without ';' becomes the code
                    // with an empty suffix.
                    if (value.IndexOf(";") >= 0)
                    {
                        string[] sContent = QuaroRa.StringHandler.Split(value, ';');
                        if (sContent.Length == 2)
                        {
                            PPlzZus = sContent[1].Trim();
                            PPlz = sContent[0].Trim();
                        }
                        else
                        {
                            PPlzZus = "";
                            PPlz = "";
                        }
                    }
                    else
                    {
                        PPlzZus = "";
                        PPlz = value;
                    }
                }
                else
                {
                    PPlzZus = "";
                    PPlz = "";
                }
            }
        }

        [Browsable(false), DefaultValue(typeof(string), "")]
        public string PPlzLast
        {
            get
            {
                return plzLast;
            }
        }

        [Browsable(false), DefaultValue(typeof(string), "")]
        public string PPlz
        {
            get
            {
                return this.Text;
            }

            set
            {
                this.Text = value;
                plzLast = value;
            }
        }

        [Browsable(false), DefaultValue(typeof(string), "")]
        public string PPlzZus
        {
            get
            {
                // An empty suffix falls back to "00" only while a code is present; with an empty
                // code the empty suffix is returned as it is.
                if (!QuaroRa.StringHandler.IsFilled(plzZus))
                {
                    if (QuaroRa.StringHandler.IsFilled(this.PPlz))
                    {
                        PPlzZus = "00";
                    }
                }

                return plzZus;
            }
            set
            {
                if (!plzZus.Equals(value)) 
                {
                    if (value == null)
                    {
                        value = "";
                    }
                    plzZus = value;
                }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            LoggerIG.Debug(this, "Event: OnEnter");
            // Snapshot taken before editing starts, so after leaving the box PPlzLast can be
            // compared with Text to see whether the user changed it.
            this.plzLast = this.Text;
            base.OnEnter(e);
        }
    }
}
