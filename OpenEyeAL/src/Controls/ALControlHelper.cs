/*
 * Looks up display texts for controls and grid columns and builds grid drop-down lists from table
 * entries, using the logged-in user's language. When a control-based lookup yields an empty text,
 * both the label control and its input control are hidden, so neither shows without a caption.
 * Lookup failures are reported via ISServices.SendError against the input control, or only logged
 * in the name-based variant, and an empty string is returned. AddGridExDropDown replaces any
 * drop-down for the same table number, binds it to the column and fills it with the user's
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public class ALControlHelper
    {
        /// <summary>
        /// If the lookup throws, retVal stays empty, so after the error is reported both controls
        /// are hidden as well.
        /// </summary>
        public static string GetTabVerzBez(Control pControl,
                                     Control pEingabeControl,
                                     int pTabVerz)
        {
            string retVal = "";
            try
            {
                retVal = ALTabVerzeichnis.GetTabVerzText(pTabVerz);
            }
            catch (Exception ex)
            {
                ErrorInterface error = new ErrorInterface();
                error.PClientErrorMessage = ResourceManagerIG.GetString("AL_HeavyError");
                error.PException = ex;
                error.PLogErrorMessage = "Zugriff auf Text für TabEintrag abgebrochen";
                ISServices.SendError(pEingabeControl, error);
            }
            if (retVal != "")
            {
                return retVal;
            }
            else
            {
                pControl.Hide();
                pEingabeControl.Hide();
                return "";
            }
        }

        /// <summary>
        /// Unlike GetTabVerzBez, a thrown lookup reports the error but leaves both controls
        /// visible; only an empty text hides them.
        /// </summary>
        public static string GetChildObjText(Control pMainControl, 
                                             Control pControl,
                                             Control pEingabeControl)
        {
            string retVal;
            try
            {
                retVal = ALChildObjBez.GetChildObjBezText(pMainControl.Name, pControl.Name, LoginUser.PUserInfo.PSprache);
                if (retVal != "")
                {
                    return retVal;
                }
                else
                {
                    pControl.Hide();
                    pEingabeControl.Hide();
                    return "";
                }
            }
            catch (Exception ex)
            {
                ErrorInterface error = new ErrorInterface();
                error.PClientErrorMessage = ResourceManagerIG.GetString("AL_HeavyError");
                error.PException = ex;
                error.PLogErrorMessage = "Zugriff auf Text für Control abgebrochen";
                ISServices.SendError(pEingabeControl, error);
            }
            return "";
        }

        public static string GetChildObjText(string pMainControlName,
                                             string pControlName)
        {
            // With only names and no control to report against, a failure is logged through
            // LoggerIG and an empty string is returned.
            try
            {
                return ALChildObjBez.GetChildObjBezText(pMainControlName, pControlName, LoginUser.PUserInfo.PSprache);
            }
            catch (Exception ex)
            {
                ErrorInterface error = new ErrorInterface();
                error.PClientErrorMessage = ResourceManagerIG.GetString("AL_HeavyError");
                error.PException = ex;
                error.PLogErrorMessage = "Zugriff auf Text für Control abgebrochen";
                LoggerIG.FatalEx("ALControlHelper", ex);
            }
            return "";
        }

        /// <summary>
        /// An empty text leaves the column's existing caption untouched; the same column instance
        /// is returned.
        /// </summary>
        private static GridEXColumn SetTabVerzCaption(GridEXColumn col, int pTabVerzNr)
        {
            string caption = ALTabVerzeichnis.GetTabVerzText(pTabVerzNr);
            if (caption != "")
            {
                col.Caption = caption;
            }
            return col;
        }

        public static GridEXDropDown AddGridExDropDown(GridEX pGridEx, 
                                                       GridEXColumn pGridExColumn,
                                                       int pTabVerzNr, 
                                                       bool pLeerEintrag)
        {
            if (pGridExColumn.EditType != EditType.DropDownList)
            {
                pGridExColumn.EditType = EditType.DropDownList;
            }
            GridEXDropDown retVal = null;
            // Every drop-down with this key is removed before a fresh one is added, so for table 7
            // exactly one "AlTabEintrag7" remains.
            while (pGridEx.DropDowns.Contains("AlTabEintrag" + pTabVerzNr.ToString()))
            {
                retVal = pGridEx.DropDowns["AlTabEintrag" + pTabVerzNr.ToString()];
                pGridEx.DropDowns.Remove(retVal);
            }
            retVal = pGridEx.DropDowns.Add("AlTabEintrag" + pTabVerzNr.ToString());
            retVal.ColumnAutoResize = false;
            
            // The drop-down is attached through the root table's column with the same key as
            // pGridExColumn.
            pGridEx.RootTable.Columns[pGridExColumn.Key].DropDown = retVal;
            List<ALTabEintrag> tabEintrSet = new List<ALTabEintrag>();
            ALTabEintragSet al_te_set = ALTabEintragBase.QueryByTabVerzNr(null, pTabVerzNr, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            ALTabEintrag leerEintrag = null;
            // The blank entry is added before the queried rows, so it appears at the top of the
            // list.
            if (pLeerEintrag)
            {
                leerEintrag = new ALTabEintrag();
                tabEintrSet.Add(leerEintrag);
            }
            foreach (ALTabEintrag al_te in al_te_set)
            {
                tabEintrSet.Add(al_te);
            }
            GridEXColumn ugDropColumn = new GridEXColumn();
            ugDropColumn.Key = "TabEintragCol" + pTabVerzNr.ToString();
            ugDropColumn.DataMember = "PTabEintrBez";
            ugDropColumn.Caption = pGridExColumn.Caption;
            ugDropColumn.AllowSize = true;
            retVal.Columns.Add(ugDropColumn);
            ugDropColumn.AutoSizeMode = ColumnAutoSizeMode.None;
            // Cells store PTabEintrNrKey while the list shows PTabEintrBez; the blank entry
            // carries whatever defaults a new ALTabEintrag has.
            retVal.ValueMember = "PTabEintrNrKey";
            retVal.DisplayMember = "PTabEintrBez";
            retVal.DataSource = tabEintrSet;
            // Reading Handle creates the grid's window handle if it does not exist yet; the value
            // itself is not used.
            IntPtr handle = pGridEx.Handle;
            return retVal;
        }
    }
}
