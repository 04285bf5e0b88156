/*
 * Street combo box bound to the street directory of a postal code, which checks the entered street
 * against it. FillForPLZ loads the streets for a code, passing * to the query as %, adds a
 * name-swapped copy of every street with a second name, preselects a match for the value present
 * at the first load, binds the list and validates. Afterwards KeyUp narrows allList whenever the
 * typed value contains *, ValueChanged records the picked street and revalidates, and Leave may
 * copy the picked street's code into a linked code box. Validation results are exposed through
 * WarnMessage, ValidateResult and a warning on the hosting FormIG.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Janus.Data;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
	[ToolboxBitmap(typeof(ComboBox))]
	public class CmbALStrasse:MultiColumnComboIG
	{
        #region Fields

        private bool validateStreet = true;
        /// <summary>
        /// Replaced only when the checker reports the code should be checked; otherwise keeps its
        /// previous result.
        /// </summary>
        private ALStrasseCheck validateResult = null;
        /// <summary>
        /// Built once, from the value present at the first accepted FillForPLZ call; its house
        /// number is re-appended on End and its street name drives preselection.
        /// </summary>
        private ALStrasseCheck originalCheck = null;
        /// <summary>
        /// Set from a list pick, a unique text match in SelectedStreet or preselection in
        /// FillForPLZ; cleared by Escape, by a value change without a list item and at the start of
        /// each FillForPLZ.
        /// </summary>
        private ALStrassenverzeichnis selected = null;
        /// <summary>
        /// All streets of the current code, including swapped copies; KeyUp filters from it and
        /// restores it.
        /// </summary>
        private ArrayList allList = new ArrayList();
        private TextBox plzControl = null;
        /// <summary>
        /// Last accepted code; while empty, ValidatingStreet skips the check.
        /// </summary>
        private string plz="";
        /// <summary>
        /// Last wildcard pattern applied, so repeated key-ups on the same text do not refilter.
        /// </summary>
        private string lastText = "";
        private string message = "";
        /// <summary>
        /// Above 1, FillForPLZ keeps only the swapped copy of a two-name street; reset to -1 when
        /// no loaded street has a second name.
        /// </summary>
        private int sprache = -1;

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CmbALStrasse()
        {
            KeyDown += new KeyEventHandler(CmbALStrasse_KeyDown);
            KeyUp += new KeyEventHandler(CmbALStrasse_KeyUp);
            ValueChanged += new EventHandler(CmbALStrasse_ValueChanged);
            Leave += new EventHandler(CmbALStrasse_Leave);
            // The DropDown handler is attached by FillForPLZ, not here.
            this.TextBox.TextChanged += new EventHandler(TextBox_TextChanged);
        }


        #endregion


        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            KeyDown -= new KeyEventHandler(CmbALStrasse_KeyDown);
            KeyUp -= new KeyEventHandler(CmbALStrasse_KeyUp);
            ValueChanged -= new EventHandler(CmbALStrasse_ValueChanged);
            DropDown -= new EventHandler(CmbALStrasse_DropDown);
            this.TextBox.TextChanged -= new EventHandler(TextBox_TextChanged);

            validateResult = null;
            plzControl = null;

            base.Dispose(disposing);
        }

        #region Overridden Propertys

        /// <summary>
        /// Component default size
        /// </summary>
        [Browsable(false)]
        [DefaultValueAttribute(typeof(System.Drawing.Size), "200,18")]
        protected override System.Drawing.Size DefaultSize
        {
            get { return new System.Drawing.Size(200, 18); }
        }

        #endregion

        #region Public Propertys

        /// <summary>
        /// WarnMessage
        /// </summary>
        public string WarnMessage
        {
            get { return message; }
        }

        /// <summary>
        /// Should street check validate
        /// </summary>
		[Browsable(true)]
 		[DefaultValue(true)]
		public bool ValidateStreet
		{
			get{ return validateStreet;}
			set{ validateStreet = value;}
		}

        /// <summary>
        /// Pool for Sprache
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PSprache
		{
			get{ return sprache;}
			set{ sprache = value;}
		}

        /// <summary>
        /// Returns the selected street
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ALStrassenverzeichnis SelectedStreet
        {
            get
            {
                // wenn nicht aus der liste, ueberpruefung ob direkt eingetragen wurde
                if (selected == null)
                { 
                    ArrayList strassenList = new ArrayList();
                    ALStrasseCheck check = new ALStrasseCheck("", (string)Value);
                    foreach (ALStrassenverzeichnis strasse in allList)
                    {
                        if (check.PStrOhneHnr.Equals(strasse.PStrassenname1) || check.PStrOhneHnr.Equals(strasse.PStrassenname2))
                        {
                            strassenList.Add(strasse);
                        }
                    }

                    if (strassenList.Count == 1)
                    {
                        selected = (ALStrassenverzeichnis)strassenList[0];
                    }
                }

                return selected;
            }
        }

        /// <summary>
        /// Street validate result
        /// </summary>
        public ALStrasseCheck ValidateResult
        {
            get { return validateResult; }
        }


        #endregion

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALStrasse));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALStrasse
            // 
            this.CausesValidation = false;
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout.LayoutString = resources.GetString("CmbALStrasse_DesignTimeLayout.LayoutString");
            this.DesignTimeLayout = gridEXLayout;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Eventhandler

        private void CmbALStrasse_Leave(object sender, EventArgs e)
        {
            if (SelectedStreet != null)
            {
                ALStrasseCheck check = new ALStrasseCheck("", (string)Value);

                // The code box is overwritten only while it still holds a wildcard and PStrOhneHnr
                // of the value equals either name of the selected street.
                if (plzControl != null
                    && plzControl.Text.Contains("*")
                    && (check.PStrOhneHnr.Equals(SelectedStreet.PStrassenname1) || check.PStrOhneHnr.Equals(SelectedStreet.PStrassenname2)))
                {
                    plzControl.Text = SelectedStreet.PPlz;
                }
            }
        }

        /// <summary>
        /// Eventhandler for keydown events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbALStrasse_KeyDown(object sender, KeyEventArgs e)
        {
                // wenn der ende key gedrcuekt wird
                if (e.KeyCode == Keys.End)
                {
                    if(StringHandler.IsFilled(Value))
                    {
                        // Copies the value into the text before checking it for a house number.
                        Text = (string)Value;
                        // hausnummer nach end drcuecken korrigieren
                        ALStrasseCheck hnrCheck = new ALStrasseCheck("", (string)Value);
                        if (!StringHandler.IsFilled(hnrCheck.PHausNr))
                        {
                            // originalCheck is set only by FillForPLZ with a valid code; before
                            // that call no house number is added back.
                            if (originalCheck != null && StringHandler.IsFilled(originalCheck.PHausNr) && originalCheck.PPossibleMatchesString.Contains(Text))
                            {
                                // For example, text Bahnhofstrasse with an original house number
                                // 12 becomes Bahnhofstrasse 12.
                                Text = Text + " " + originalCheck.PHausNr;
                            }
                        }
                }
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyUp Eventhandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbALStrasse_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Dropping the selection makes SelectedStreet resolve again from the text.
                selected = null;
                e.Handled = true;
            }

            // A value with * filters allList by wildcard against both names, opens the dropdown on
            // the result and moves the caret to the end.
            if (StringHandler.IsFilled(Value) && ((string)Value).Contains("*"))
            {
                if (!lastText.Equals((string)Value))
                {
                    ArrayList tempStrasse = new ArrayList();
                    StringSearcher search = new StringSearcher((string)Value, '*', true, false, true);

                    foreach (ALStrassenverzeichnis strasse in allList)
                    {
                        if (search.Search(strasse.PStrassenname1)
                            || search.Search(strasse.PStrassenname2))
                        {
                            tempStrasse.Add(strasse);
                        }
                    }
                    DataSource = tempStrasse;
                    DroppedDown = true;
                    TextBox.SelectionStart = TextBox.TextLength + 1;
                    lastText = (string)Value;
                }
            }
            else
            {
                // Without a wildcard the full list is rebound, but only when the bound list's size
                // differs from allList, which is the case after a narrowing filter.
                if (StringHandler.IsFilled(DataSource) && !((ArrayList)DataSource).Count.Equals(allList.Count))
                {
                    DataSource = allList;
                }
            }
        }


        /// <summary>
        /// ValueChanged Eventhandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbALStrasse_ValueChanged(object sender, EventArgs e)
        {
            // wenn aus der liste selektiert wurde
            if (SelectedItem != null)
            {
                selected = (ALStrassenverzeichnis)SelectedItem;
            }
            else
            {
                selected = null;
            }

            // Every value change reruns the check, which also resets earlier warnings.
            ValidatingStreet();
        }

        private void ValidatingStreet()
        {
            // Message and form warning are cleared first so a passing or skipped check leaves no
            // stale warning.
            message = "";
            Form frm = FindForm();
            if (frm is FormIG)
            {
                ((FormIG)frm).PMessageProvider.ClearControl(this);
            }

            // No check when no code has been accepted, the value is empty or ValidateStreet is
            // false.
            if (!StringHandler.IsFilled(plz) || !StringHandler.IsFilled((string)Value) || validateStreet.Equals(false))
            {
                //disable
            }
            else
            {
                ALStrassenChecker check = new ALStrassenChecker(plz);
                if (check.PShouldCheck)
                {
                    validateResult = new ALStrasseCheck(plz, (string)Value);

                    check.CheckStrasse(validateResult);
                    if (!validateResult.POk)
                    {
                        string infoMessage = ResourceManagerIG.GetString("IC_StreetNotFound");

                        string extra = "";
                        if (StringHandler.IsFilled(validateResult.PPossibleMatchesString))
                        {
                            extra = "\n" + ResourceManagerIG.GetString("IC_PossibleMatches");
                            // Possible matches arrive comma separated; each goes on its own line,
                            // so A, B turns into a line for A and a line for B below the header.
                            extra += ":\n" + validateResult.PPossibleMatchesString.Replace(", ", "\n");
                        }

                        message = infoMessage + extra;

                        if (frm is FormIG)
                        {
                            ((FormIG)frm).PMessageProvider.SetWarnMessage(this, infoMessage + extra);
                        }
                    }
                }
                else
                {
                    // The checker declined the code; a filled value still gets the not-found
                    // warning on the form, while WarnMessage stays empty.
                    if (StringHandler.IsFilled((string)Value))
                    {
                        if (frm is FormIG)
                        {
                            string info = ResourceManagerIG.GetString("IC_StreetNotFound");
                            ((FormIG)frm).PMessageProvider.SetWarnMessage(this, info);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// creates detaillist to the given plz
        /// </summary>
        /// <param name="pPlz">plz</param>
		public void FillForPLZ(string pPlz)
        {
            //erstellt eine Detailliste zur angegebenen PLZ
			FillForPLZ(pPlz, null);
		}

        /// <summary>
        /// creates detaillist to the given plz
        /// </summary>
        /// <param name="pPlz">plz</param>
        /// <param name="pPlzControl">plz control to autofill on select</param>
        public void FillForPLZ(string pPlz, TextBox pPlzControl)
        {
            selected = null;
            plzControl = pPlzControl;

			// Codes need at least four characters, or three when one is *: 80 and 800 clear the
			// list, while 80* and 8000 load it. plz keeps its previous value when a code is
			// rejected.
			if (!StringHandler.IsFilled(pPlz) || pPlz.Length < 3 || (pPlz.Length < 4 && !pPlz.Contains("*"))) 
			{
				DataSource = null;
            } 
            else 
			{
				plz = pPlz;

                // originalCheck is created only at the first accepted call, so later calls
                // preselect against that first value.
                if (originalCheck == null)
                {
                    originalCheck = new ALStrasseCheck(pPlz, (string)Value);
                    originalCheck.AddMatch(originalCheck);
                }
                bool hasMatchInOtherLang = false;
				ALStrassenverzeichnisSet work = ALStrassenverzeichnisBase.ALuStrassenForPlz(null, pPlz.Replace("*", "%"), new string[0]);

                allList.Clear();
				foreach(ALStrassenverzeichnis strasse in work)
				{
                    ALStrassenverzeichnis strExt = strasse;
					//abfüllen der Arraylist
					allList.Add(strExt);

                    #region Strasse ggf. mit anderer Sprache

                    // A street with a second name gets a copy with the names swapped, so its
                    // other-language name also shows as the main name and can be matched and
                    // displayed.
                    if (StringHandler.IsFilled(strExt.PStrassenname2))
                    {
                        hasMatchInOtherLang = true;
                        //wenns ne andere Sprache dazugibt:
                        ALStrassenverzeichnis strWork = new ALStrassenverzeichnis();
                        strWork.PPlz = strasse.PPlz;
                        strWork.PPLZZusatz = strasse.PPLZZusatz;
                        strWork.PStrassenname1 = strasse.PStrassenname2;
                        strWork.PStrassenname2 = strasse.PStrassenname1;
                        allList.Add(strWork);
                        // With sprache above 1 the original is dropped and the swapped copy is the
                        // one used for preselection.
                        if (sprache > 1)
                        {
                            allList.Remove(strExt);
                            strExt = strWork;
                        }
                    }
                    #endregion

                    // When several streets match, the last one in query order wins.
                    if (StringHandler.IsFilled(originalCheck.PStrOhneHnr)
                        && (strExt.PStrassenname1.Equals(originalCheck.PStrOhneHnr)
                        || strExt.PStrassenname2.Equals(originalCheck.PStrOhneHnr)))
                    {
                        selected = strExt;
                    }

               }


                CausesValidation = false;

                // Columns and the old source are cleared before binding the rebuilt list.
                if (DataSource != null)
                {
                    DropDownList.Columns.Clear();
                    // selbst Löschen
                    DataSource = null;
                }

                DataSource = allList;
                if (!hasMatchInOtherLang)
                {
                    sprache = -1;
                }

				// Display and value both use the first name, so Value is the street name text,
				// which the (string)Value casts elsewhere rely on.
				DisplayMember = work.PColPStrassenname1.Key;
				ValueMember = work.PColPStrassenname1.Key;	
				DropDownList.Columns.Clear();
				DropDownList.Columns.Add(work.PColPPlz);
				DropDownList.Columns.Add(work.PColPStrassenname1);
				// The second-name column appears only when at least one loaded street has a second
				// name.
				if (hasMatchInOtherLang)
                {
                    DropDownList.Columns.Add(work.PColPStrassenname2);
				}
				foreach (GridEXColumn col in DropDownList.Columns)
				{
					col.AllowSort = true;
					col.AutoSize();
				}


                // Removing before adding keeps exactly one DropDown handler however often
                // FillForPLZ runs.
                DropDown -= new EventHandler(CmbALStrasse_DropDown);
                DropDown += new EventHandler(CmbALStrasse_DropDown);

                // Validates the current value against the new code right away.
                ValidatingStreet();
			}
		}

        private void CmbALStrasse_DropDown(object sender, EventArgs e)
        {
            SelectAll();
        }
    }
}
