/*
 * Defines a generic row object with thirty untyped slots that a Janus GridEX grid can bind to by
 * property name, plus a sort key and one value member that can be read back as several primitive
 * types. Each PObjectValueNN property reads or writes one element of a fixed 30-element array.
 * Each GetColObjectNN builds a sortable grid column bound to the matching CPObjectValueNN name, so
 * constants, properties and columns must stay aligned. The Entity overrides describe the type to
 * the data layer: a lazily built, shared table description lists the thirty slots as columns. The
 * cache lookup falls back from that description to the global cache collection and finally to
 * creating a new cache.
 */
using System;

using Ch.Norrolix.Services;
using System.Runtime.Serialization;
using System.Data.SqlClient;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using System.Data;
using Convert = System.Convert;
using System.Drawing;

namespace Ch.Norrolix.DBLayer {
    /// <summary>
    /// Sorting a collection of these through IComparable goes through CompareTo below, so every
    /// instance in that collection needs a non-null PSortValue.
    /// </summary>
    [Serializable]
    public class BindableEntity : Entity, IComparable, IEntity {
        /// <summary>
        /// Shared by all instances; stays null until the first call to GetTableInfo builds it, and
        /// every later call returns the same object.
        /// </summary>
        private static Entity.TableInfo sTableInfo = null;

        /// <summary>
        /// Each of these constants holds the exact name of a property on this class, so it can
        /// serve as a grid data member or key; renaming a property without its constant breaks that
        /// binding.
        /// </summary>
        public const string CPValueMember = "PValueMember";
        public const string CPValueMemberString = "PValueMemberString";
        public const string CPValueMemberShort = "PValueMemberShort";
        public const string CPValueMemberInt = "PValueMemberInt";
        public const string CPValueMemberLong = "PValueMemberLong";
        public const string CPValueMemberBool = "PValueMemberBool";

        /// <summary>
        /// CPObjectValue01 to CPObjectValue30 name the thirty slot properties and are what the
        /// GetColObjectNN methods bind their columns to.
        /// </summary>
        public const string CPObjectValue01 = "PObjectValue01";
        public const string CPObjectValue02 = "PObjectValue02";
        public const string CPObjectValue03 = "PObjectValue03";
        public const string CPObjectValue04 = "PObjectValue04";
        public const string CPObjectValue05 = "PObjectValue05";

        public const string CPObjectValue06 = "PObjectValue06";
        public const string CPObjectValue07 = "PObjectValue07";
        public const string CPObjectValue08 = "PObjectValue08";
        public const string CPObjectValue09 = "PObjectValue09";
        public const string CPObjectValue10 = "PObjectValue10";

        public const string CPObjectValue11 = "PObjectValue11";
        public const string CPObjectValue12 = "PObjectValue12";
        public const string CPObjectValue13 = "PObjectValue13";
        public const string CPObjectValue14 = "PObjectValue14";
        public const string CPObjectValue15 = "PObjectValue15";

        public const string CPObjectValue16 = "PObjectValue16";
        public const string CPObjectValue17 = "PObjectValue17";
        public const string CPObjectValue18 = "PObjectValue18";
        public const string CPObjectValue19 = "PObjectValue19";
        public const string CPObjectValue20 = "PObjectValue20";

        public const string CPObjectValue21 = "PObjectValue21";
        public const string CPObjectValue22 = "PObjectValue22";
        public const string CPObjectValue23 = "PObjectValue23";
        public const string CPObjectValue24 = "PObjectValue24";
        public const string CPObjectValue25 = "PObjectValue25";

        public const string CPObjectValue26 = "PObjectValue26";
        public const string CPObjectValue27 = "PObjectValue27";
        public const string CPObjectValue28 = "PObjectValue28";
        public const string CPObjectValue29 = "PObjectValue29";
        public const string CPObjectValue30 = "PObjectValue30";

        /// <summary>
        /// Sizes the objects array, bounds the GetTableInfo loop and is handed to ObjectData in the
        /// constructor; it must equal the number of PObjectValueNN properties, currently thirty.
        /// </summary>
        public const int CColumnCount = 30;

        /// <summary>
        /// Read only through PSortValue, which CompareTo uses; it is null until something assigns
        /// it.
        /// </summary>
        private object sortValue = null;
        /// <summary>
        /// Single backing field behind PValueMember and all its typed variants, so the last write
        /// through any of them is what every getter converts.
        /// </summary>
        private object valueMember = null;

        /// <summary>
        /// Fixed 30-element store behind the slot properties; entries stay null until set.
        /// </summary>
        private object[] objects = new object[CColumnCount];

        /// <summary>
        /// Passes the column count of 30 to the inherited ObjectData; the objects array is already
        /// allocated by its field initializer at this point.
        /// </summary>
        public BindableEntity() {
            ObjectData = CColumnCount;
        }
        /// <summary>
        /// Field initializers still run before the base constructor, so objects starts as thirty
        /// nulls here; this constructor itself reads nothing from pInfo.
        /// </summary>
        public BindableEntity(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
        /// <summary>
        /// Static, so callers can obtain the entity type without an instance.
        /// </summary>
        static public Type PEntityType {
            get { return typeof(BindableEntity); }
        }
        /// <summary>
        /// PObjectValue01 to PObjectValue30 map one-to-one onto objects[0] to objects[29], the
        /// index being the number in the name minus one (PObjectValue12 uses objects[11]); values
        /// are stored and returned as given, with no conversion.
        /// </summary>
        public Object PObjectValue01 {
            get { return objects[0]; }
            set { objects[0] = value; }
        }
        public Object PObjectValue02 {
            get { return objects[1]; }
            set { objects[1] = value; }
        }
        public Object PObjectValue03 {
            get { return objects[2]; }
            set { objects[2] = value; }
        }
        public Object PObjectValue04 {
            get { return objects[3]; }
            set { objects[3] = value; }
        }
        public Object PObjectValue05 {
            get { return objects[4]; }
            set { objects[4] = value; }
        }
        public Object PObjectValue06 {
            get { return objects[5]; }
            set { objects[5] = value; }
        }
        public Object PObjectValue07 {
            get { return objects[6]; }
            set { objects[6] = value; }
        }
        public Object PObjectValue08 {
            get { return objects[7]; }
            set { objects[7] = value; }
        }
        public Object PObjectValue09 {
            get { return objects[8]; }
            set { objects[8] = value; }
        }
        public Object PObjectValue10 {
            get { return objects[9]; }
            set { objects[9] = value; }
        }
        public Object PObjectValue11 {
            get { return objects[10]; }
            set { objects[10] = value; }
        }
        public Object PObjectValue12 {
            get { return objects[11]; }
            set { objects[11] = value; }
        }
        public Object PObjectValue13 {
            get { return objects[12]; }
            set { objects[12] = value; }
        }
        public Object PObjectValue14 {
            get { return objects[13]; }
            set { objects[13] = value; }
        }
        public Object PObjectValue15 {
            get { return objects[14]; }
            set { objects[14] = value; }
        }
        public Object PObjectValue16 {
            get { return objects[15]; }
            set { objects[15] = value; }
        }
        public Object PObjectValue17 {
            get { return objects[16]; }
            set { objects[16] = value; }
        }
        public Object PObjectValue18 {
            get { return objects[17]; }
            set { objects[17] = value; }
        }
        public Object PObjectValue19 {
            get { return objects[18]; }
            set { objects[18] = value; }
        }
        public Object PObjectValue20 {
            get { return objects[19]; }
            set { objects[19] = value; }
        }
        public Object PObjectValue21 {
            get { return objects[20]; }
            set { objects[20] = value; }
        }
        public Object PObjectValue22 {
            get { return objects[21]; }
            set { objects[21] = value; }
        }
        public Object PObjectValue23 {
            get { return objects[22]; }
            set { objects[22] = value; }
        }
        public Object PObjectValue24 {
            get { return objects[23]; }
            set { objects[23] = value; }
        }
        public Object PObjectValue25 {
            get { return objects[24]; }
            set { objects[24] = value; }
        }
        public Object PObjectValue26 {
            get { return objects[25]; }
            set { objects[25] = value; }
        }
        public Object PObjectValue27 {
            get { return objects[26]; }
            set { objects[26] = value; }
        }
        public Object PObjectValue28 {
            get { return objects[27]; }
            set { objects[27] = value; }
        }
        public Object PObjectValue29 {
            get { return objects[28]; }
            set { objects[28] = value; }
        }
        public Object PObjectValue30 {
            get { return objects[29]; }
            set { objects[29] = value; }
        }

        #region Methods which can be used to get specific gridcolumns
        /// <summary>
        /// Each GetColObjectNN asks GridEXColumnHelper for a column bound to its CPObjectValueNN
        /// name with the given caption, then enables sorting; a fresh column is created on every
        /// call, so callers add the result to a grid themselves.
        /// </summary>
        public GridEXColumn GetColObject01(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue01, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject02(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue02, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject03(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue03, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject04(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue04, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject05(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue05, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject06(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue06, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject07(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue07, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject08(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue08, pCaption, false);
            col.Key = CPObjectValue08;
            col.DataMember = CPObjectValue08;
            col.Caption = pCaption;
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject09(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue09, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject10(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue10, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject11(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue11, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject12(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue12, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject13(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue13, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject14(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue14, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject15(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue15, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject16(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue16, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject17(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue17, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject18(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue18, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject19(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue19, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject20(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue20, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject21(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue21, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject22(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue22, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject23(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue23, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject24(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue24, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject25(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue25, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject26(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue26, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject27(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue27, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject28(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue28, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject29(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue29, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        public GridEXColumn GetColObject30(string pCaption) {
            GridEXColumn col = GridEXColumnHelper.GetGridExColumn(CPObjectValue30, pCaption, false);
            col.EmptyStringValue = "";
            col.AllowSort = true;
            return col;
        }
        /// <summary>
        /// Changes and returns the same column object, so calls can be nested, as in
        /// TransformToCheckBox(GetColObject05("Active")). Because the true and false values are the
        /// booleans true and false, the bound slot should hold a bool.
        /// </summary>
        public GridEXColumn TransformToCheckBox(GridEXColumn pColumn) {
            pColumn.ColumnType = ColumnType.CheckBox;
            pColumn.EditType = EditType.CheckBox;
            pColumn.CheckBoxTrueValue = true;
            pColumn.CheckBoxFalseValue = false;
            pColumn.Width = 40;
            return pColumn;
        }
        /// <summary>
        /// Only the column type changes; every other setting the column already has is kept, and
        /// the same object is returned.
        /// </summary>
        public GridEXColumn TransformToImage(GridEXColumn pColumn) {
            pColumn.ColumnType = ColumnType.Image;
            return pColumn;
        }

        #endregion

        /// <summary>
        /// The key CompareTo orders by, converted with ToString; any object type can be used.
        /// </summary>
        public System.Object PSortValue {
            set { this.sortValue = value; }
            get { return this.sortValue; }
        }
        /// <summary>
        /// All six value-member properties write the same field, and each typed getter converts it
        /// with System.Convert. For example, setting PValueMemberString to "42" makes
        /// PValueMemberInt return 42, and an unset value reads as 0 or false. A string that is not
        /// a number throws FormatException.
        /// </summary>
        public System.Object PValueMember {
            set { this.valueMember = value; }
            get { return this.valueMember; }
        }
        public System.String PValueMemberString {
            set { this.valueMember = value; }
            get { return Convert.ToString(this.valueMember); }
        }
        /// <summary>
        /// Conversion can overflow: after PValueMemberInt = 40000, reading PValueMemberShort throws
        /// OverflowException because 40000 exceeds the short range of 32767.
        /// </summary>
        public short PValueMemberShort {
            set { this.valueMember = value; }
            get { return Convert.ToInt16(this.valueMember); }
        }
        public int PValueMemberInt {
            set { this.valueMember = value; }
            get { return Convert.ToInt32(this.valueMember); }
        }
        public long PValueMemberLong {
            set { this.valueMember = value; }
            get { return Convert.ToInt64(this.valueMember); }
        }
        /// <summary>
        /// Convert.ToBoolean accepts a stored bool or a string such as "True", and treats a nonzero
        /// number as true; other strings throw FormatException.
        /// </summary>
        public bool PValueMemberBool {
            set { this.valueMember = value; }
            get { return Convert.ToBoolean(this.valueMember); }

        }

        #region Entity implementation

        public int Save(DataBaseHandler pHandler) {
            return 1;
        }
        /// <summary>
        /// Each read builds a new object, so two reads never return the same instance; assigned
        /// values are discarded.
        /// </summary>
        override public JournalKeyInterface PJournalKeyInterface { get { return new JournalKeyInterface(); } set { } }
        /// <summary>
        /// Every instance reports an identical key built from 1 and 1, created anew on each read;
        /// assignments are discarded.
        /// </summary>
        override public IGKeyBase PIGKeyBase { get { return new IGKeyInt(1, 1); } set { } }
        override public IGCache PIGCache { get { return GetIGCache(); } }
        /// <summary>
        /// Resolves the cache in three steps: the one held by the shared table description, then
        /// the one the global collection already has for this type, and only if both are null a
        /// newly created cache for this type and BindableEntitySet. This method does not assign the
        /// result back to the table description.
        /// </summary>
        static public IGCache GetIGCache() {
            IGCache cache = BindableEntity.GetTableInfo().PIGCache;
            if (cache == null) {
                cache = IGCacheCollection.PInstance.GetCache(typeof(BindableEntity));
                if (cache == null) {
                    cache = IGCacheCollection.PInstance.CreateCache(typeof(BindableEntity), typeof(BindableEntitySet), IGCache.IGCacheTyp.None, 0, false);
                }
            }
            return cache;
        }
        override public string GetIGCacheKey() {
            return "";
        }
        override public Entity.TableInfo PTableInfo { get { return GetTableInfo(); } }
        /// <summary>
        /// Builds the description once and caches it in sTableInfo; the table name is
        /// "BindableEntity" with prefix "IC_", and the column list is generated rather than written
        /// out.
        /// </summary>
        static public TableInfo GetTableInfo() {
            if (sTableInfo != null) { return sTableInfo; }
            TableInfo tableInfo = new TableInfo("BindableEntity", typeof(BindableEntity), typeof(BindableEntitySet), "IC_", false, false, true);
            ColumnInfoCollection colInfos = new ColumnInfoCollection();
            // Runs for i = 1 to 30. The column and property names must carry a two-digit suffix so
            // they match the declared properties: for i = 7 they must come out as ObjectValue07
            // and PObjectValue07.
            for (int i = 1; i <= CColumnCount; i++) {
                string strReplace = StringHandler.AlignRight(i.ToString(), 2, '0');
                // Every slot is described identically as an object-typed VarChar column; only the
                // names differ between the thirty entries.
                colInfos.Add(new ColumnInfo(0, "ObjectValue" + strReplace, "PObjectValue" + strReplace, typeof(object), typeof(object), SqlDbType.VarChar, -1, -1, "", -1, "PColPObjectValue" + strReplace, "PColPObjectValue" + strReplace, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            }
            tableInfo.PColumnInfos = colInfos;
            // The static field is set only after the column list is attached, so a cached
            // description returned later always carries its columns.
            sTableInfo = tableInfo;
            return sTableInfo;
        }
        #endregion Entity implementation

        #region IComparable Member
        /// <summary>
        /// Compares the string forms of both sort values with the culture-sensitive string
        /// comparison, so numbers sort as text: 10 comes before 9 because "1" precedes "9". A null
        /// sort value on this instance throws NullReferenceException, and so does one on the
        /// argument. An argument that is not a BindableEntity throws InvalidCastException.
        /// </summary>
        public int CompareTo(object pBindableObject) {
            return PSortValue.ToString().CompareTo(((BindableEntity)pBindableObject).PSortValue.ToString());
        }
        #endregion
    }
}
