/*
 * Represents a serializable language record built on ALKorSpracheBase and supplies its display
 * text and a grid drop-down of all such records. The text property prefers the text looked up
 * through PSpracheTextNr and otherwise falls back to a locally stored value. That fallback lets an
 * unsaved placeholder row carry its own label. The static helper queries every record for the
 * logged-in user's mandant. It binds that list to a newly named drop-down on a grid column, with
 * key and text as value and display members.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [Serializable()]
    public class ALKorSprache : ALKorSpracheBase
    {
        /// <summary>
        /// Holds text set through the setter; the getter reads it only when PSpracheTextNr is not
        /// positive.
        /// </summary>
        private string spracheTextNrText = null;

        public ALKorSprache() : base()
        {
        }
        protected ALKorSprache(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }
        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }



        public override string PSpracheTextNrText
        {
            get
            {
                // A positive number wins, so any locally set text is then ignored.
                if (PSpracheTextNr > 0)
                {
                    return PFkKorSpracheTvMandBez_PTextInh;
                }
                else if (StringHandler.IsFilled(spracheTextNrText))
                {
                    return spracheTextNrText;
                }
                else
                {
                    // Returns an empty string rather than null when neither source has text.
                    return string.Empty;
                }
            }
            set
            {
                spracheTextNrText = value;
            }
        }

        //################################ Statische Methoden ##########################################################################


        public static GridEXDropDown CreateKorSpracheDropDown(GridExIG pGrid, GridEXColumn pSpracheColumn, bool pMitKeinEintrag)
        {
            pSpracheColumn.EditType = EditType.DropDownList;

            GridEXDropDown gridExKorSpracheDropDown = null;
            try
            {
                GridEXColumn pColumn = pSpracheColumn;
                int i = 1;
                // Picks the first unused name: with KorSpracheDropDown1 and 2 already present, i
                // ends at 3.
                while (pGrid.DropDowns.Contains("KorSpracheDropDown" + i.ToString()))
                {
                    i++;
                }

                gridExKorSpracheDropDown = pGrid.DropDowns.Add("KorSpracheDropDown" + i.ToString());

                pGrid.RootTable.Columns[pColumn.Key].DropDown = gridExKorSpracheDropDown;

                ALKorSpracheSet pKorSpracheSet = ALKorSpracheBase.QueryGetAllOrderSprache(null, LoginUser.PUserInfo.PMandant, new string[0]);

                ArrayList pKorSpracheBaseList = pKorSpracheSet.PEntities;

                if (pMitKeinEintrag)
                {
                    // Key 0 marks the "no selection" row, inserted at index 0 so it is listed
                    // first.
                    ALKorSprache leereKorSpracheBase = new ALKorSprache();
                    leereKorSpracheBase.PSpracheKey = 0;
                    leereKorSpracheBase.PSpracheTextNrText = ResourceManagerIG.GetString("AL_KeineAuswahl");
                    pKorSpracheBaseList.Insert(0, leereKorSpracheBase);
                }

                gridExKorSpracheDropDown.ValueMember = CPSpracheKey;
                gridExKorSpracheDropDown.DisplayMember = CPSpracheTextNrText;

                pGrid.RootTable.Columns[pColumn.Key].DropDown.DataSource = pKorSpracheBaseList;

                // Clears existing columns so only the text column is shown.
                pGrid.RootTable.Columns[pColumn.Key].DropDown.Columns.Clear();
                pGrid.RootTable.Columns[pColumn.Key].DropDown.Columns.Add(new ALKorSpracheSet().PColPSpracheTextNrText);
            }
            catch (Exception pException)
            {
                // Errors are logged, not rethrown, so the caller may get null or a partly
                // configured drop-down.
                LoggerIG.FatalEx(typeof(ALKorSprache), pException);
            }
            return gridExKorSpracheDropDown;
        }
    }
}
