using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Builds the GridEX columns of the entity sets and views (key and data member are the
    /// property name, the caption is a text or a caption key) and edits arrays of such columns.
    /// </summary>
    public static class GridEXColumnHelper
    {
        #region create columns
        /// <summary>
        /// A column on pDataMember; pCaption is looked up as caption key, and used as it is where
        /// no text exists for it.
        /// </summary>
        public static GridEXColumn GetGridExColumn(string pDataMember, string pCaption)
        {
            return GetGridExColumn(pDataMember, pCaption, true);
        }

        /// <summary>
        /// A column on pDataMember; with pIsCaptionKey pCaption is a caption key.
        /// </summary>
        public static GridEXColumn GetGridExColumn(string pDataMember, string pCaption, bool pIsCaptionKey)
        {
            GridEXColumn lColumn = new GridEXColumn();
            lColumn.Key = pDataMember;
            lColumn.DataMember = pDataMember;
            lColumn.Caption = pIsCaptionKey ? ResourceManagerIG.GetString(pCaption, StringStyle.None, pCaption) : pCaption;
            return lColumn;
        }

        /// <summary>
        /// A check box column on the bool property pDataMember; editable unless pReadOnly.
        /// </summary>
        public static GridEXColumn GetGridExColumnCheckBox(string pDataMember, string pCaption, bool pIsCaptionKey = true, bool pReadOnly = false)
        {
            GridEXColumn lColumn = GetGridExColumn(pDataMember, pCaption, pIsCaptionKey);
            lColumn.ColumnType = ColumnType.CheckBox;
            lColumn.EditType = pReadOnly ? EditType.NoEdit : EditType.CheckBox;
            return lColumn;
        }
        #endregion

        #region edit column arrays
        /// <summary>
        /// pColumns with pNewColumn at pPosition; at the end for -1 or a position past the end.
        /// </summary>
        public static GridEXColumn[] AddGridExColumnAt(GridEXColumn[] pColumns, GridEXColumn pNewColumn, int pPosition)
        {
            List<GridEXColumn> lColumns = new List<GridEXColumn>(pColumns ?? new GridEXColumn[0]);
            if (pPosition < 0 || pPosition > lColumns.Count)
            {
                pPosition = lColumns.Count;
            }
            lColumns.Insert(pPosition, pNewColumn);
            return lColumns.ToArray();
        }

        public static GridEXColumn[] AddGridExColumnBefore(GridEXColumn[] pColumns, GridEXColumn pBeforeColumn, GridEXColumn pNewColumn)
        {
            return AddGridExColumnBefore(pColumns, pBeforeColumn.Key, pNewColumn);
        }

        /// <summary>
        /// pColumns with pNewColumn before the column of key pBeforeColumnKey; at the end when
        /// there is no such column.
        /// </summary>
        public static GridEXColumn[] AddGridExColumnBefore(GridEXColumn[] pColumns, string pBeforeColumnKey, GridEXColumn pNewColumn)
        {
            return AddGridExColumnAt(pColumns, pNewColumn, IndexOf(pColumns, pBeforeColumnKey));
        }

        public static GridEXColumn[] AddGridExColumnAfter(GridEXColumn[] pColumns, GridEXColumn pAfterColumn, GridEXColumn pNewColumn)
        {
            return AddGridExColumnAfter(pColumns, pAfterColumn.Key, pNewColumn);
        }

        /// <summary>
        /// pColumns with pNewColumn after the column of key pAfterColumnKey; at the end when there
        /// is no such column.
        /// </summary>
        public static GridEXColumn[] AddGridExColumnAfter(GridEXColumn[] pColumns, string pAfterColumnKey, GridEXColumn pNewColumn)
        {
            int lIndex = IndexOf(pColumns, pAfterColumnKey);
            return AddGridExColumnAt(pColumns, pNewColumn, lIndex < 0 ? -1 : lIndex + 1);
        }

        public static GridEXColumn[] RemoveGridExColumn(GridEXColumn[] pColumns, GridEXColumn pColumn)
        {
            return RemoveGridExColumn(pColumns, pColumn.Key);
        }

        /// <summary>
        /// pColumns without the column of key pColumnKey.
        /// </summary>
        public static GridEXColumn[] RemoveGridExColumn(GridEXColumn[] pColumns, string pColumnKey)
        {
            List<GridEXColumn> lColumns = new List<GridEXColumn>(pColumns ?? new GridEXColumn[0]);
            lColumns.RemoveAll(c => c.Key == pColumnKey);
            return lColumns.ToArray();
        }

        private static int IndexOf(GridEXColumn[] pColumns, string pKey)
        {
            return pColumns == null ? -1 : Array.FindIndex(pColumns, c => c.Key == pKey);
        }
        #endregion
    }
}
