/*
 * Holds one row's values for a Janus GridEX grid: thirty untyped slots, a value member with typed
 * views, and a sort value. The slots live in one object array and are reached through the
 * properties PObjectValue01 to PObjectValue30, which map to indices 0 to 29. The CP constants
 * repeat those property names as strings, and the GetColObject methods build grid columns whose
 * Key and DataMember are those strings, so each column shows the slot with the same number.
 * TransformToCheckBox and TransformToImage then adjust such a column in place. CompareTo orders
 * instances by the string form of PSortValue, so lists of them can be sorted.
 */
using System;
using Janus.Windows.GridEX;

namespace Ch.QuaroRa
{

  /// <summary>
  /// BindableObject is to be used to insert flags into datarows and be able
  /// to show these flags in a tree.
  /// </summary>
  [Serializable]
  public class BindableObject : IComparable
  {
    /// <summary>
    /// Each constant spells the name of a property of this class, so it can be handed to the grid
    /// as a DataMember or column key. Renaming a property without changing its constant leaves the
    /// binding pointing at a name that no longer exists.
    /// </summary>
    public const string CPValueMember = "PValueMember";
    public const string CPValueMemberString = "PValueMemberString";
    public const string CPValueMemberShort = "PValueMemberShort";
    public const string CPValueMemberInt = "PValueMemberInt";
    public const string CPValueMemberLong = "PValueMemberLong";
    public const string CPValueMemberBool = "PValueMemberBool";
    /// <summary>
    /// CPObjectValueNN names PObjectValueNN, which reads and writes objects[NN - 1]; for example,
    /// CPObjectValue12 leads to index 11.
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
    /// Backing store for PSortValue. CompareTo reads it on both instances, and it stays null until
    /// a caller sets it.
    /// </summary>
    private object sortValue = null;
    /// <summary>
    /// Shared backing store of PValueMember and the five typed properties below, so all six read
    /// and write the same value. Whichever setter ran last decides the boxed type that is stored.
    /// </summary>
    private object valueMember = null;
    /// <summary>
    /// Fixed storage for the thirty slots. Every element starts as null and the array is never
    /// resized, so the slot count stays at 30.
    /// </summary>
    private object[] objects = new object[30];


    /// <summary>
    /// Leaves every slot, the value member and the sort value at null; callers fill them through
    /// the properties afterwards.
    /// </summary>
    public BindableObject()
    {
    }

    /// <summary>
    /// Slot 1 of 30, stored at objects[0]. Each following PObjectValue property repeats this
    /// pattern, with the index one lower than its number. The value is untyped, so the grid column
    /// bound to it receives whatever object is placed here.
    /// </summary>
    public object PObjectValue01
    {
      get
      {
        return objects[0];
      }
      set
      {
        objects[0] = value;
      }
    }
    public object PObjectValue02
    {
      get
      {
        return objects[1];
      }
      set
      {
        objects[1] = value;
      }
    }
    public object PObjectValue03
    {
      get
      {
        return objects[2];
      }
      set
      {
        objects[2] = value;
      }
    }
    public object PObjectValue04
    {
      get
      {
        return objects[3];
      }
      set
      {
        objects[3] = value;
      }
    }
    public object PObjectValue05
    {
      get
      {
        return objects[4];
      }
      set
      {
        objects[4] = value;
      }
    }
    public object PObjectValue06
    {
      get
      {
        return objects[5];
      }
      set
      {
        objects[5] = value;
      }
    }
    public object PObjectValue07
    {
      get
      {
        return objects[6];
      }
      set
      {
        objects[6] = value;
      }
    }
    public object PObjectValue08
    {
      get
      {
        return objects[7];
      }
      set
      {
        objects[7] = value;
      }
    }
    public object PObjectValue09
    {
      get
      {
        return objects[8];
      }
      set
      {
        objects[8] = value;
      }
    }
    public object PObjectValue10
    {
      get
      {
        return objects[9];
      }
      set
      {
        objects[9] = value;
      }
    }
    public object PObjectValue11
    {
      get
      {
        return objects[10];
      }
      set
      {
        objects[10] = value;
      }
    }
    public object PObjectValue12
    {
      get
      {
        return objects[11];
      }
      set
      {
        objects[11] = value;
      }
    }
    public object PObjectValue13
    {
      get
      {
        return objects[12];
      }
      set
      {
        objects[12] = value;
      }
    }
    public object PObjectValue14
    {
      get
      {
        return objects[13];
      }
      set
      {
        objects[13] = value;
      }
    }
    public object PObjectValue15
    {
      get
      {
        return objects[14];
      }
      set
      {
        objects[14] = value;
      }
    }
    public object PObjectValue16
    {
      get
      {
        return objects[15];
      }
      set
      {
        objects[15] = value;
      }
    }
    public object PObjectValue17
    {
      get
      {
        return objects[16];
      }
      set
      {
        objects[16] = value;
      }
    }
    public object PObjectValue18
    {
      get
      {
        return objects[17];
      }
      set
      {
        objects[17] = value;
      }
    }
    public object PObjectValue19
    {
      get
      {
        return objects[18];
      }
      set
      {
        objects[18] = value;
      }
    }
    public object PObjectValue20
    {
      get
      {
        return objects[19];
      }
      set
      {
        objects[19] = value;
      }
    }
    public object PObjectValue21
    {
      get
      {
        return objects[20];
      }
      set
      {
        objects[20] = value;
      }
    }
    public object PObjectValue22
    {
      get
      {
        return objects[21];
      }
      set
      {
        objects[21] = value;
      }
    }
    public object PObjectValue23
    {
      get
      {
        return objects[22];
      }
      set
      {
        objects[22] = value;
      }
    }
    public object PObjectValue24
    {
      get
      {
        return objects[23];
      }
      set
      {
        objects[23] = value;
      }
    }
    public object PObjectValue25
    {
      get
      {
        return objects[24];
      }
      set
      {
        objects[24] = value;
      }
    }
    public object PObjectValue26
    {
      get
      {
        return objects[25];
      }
      set
      {
        objects[25] = value;
      }
    }
    public object PObjectValue27
    {
      get
      {
        return objects[26];
      }
      set
      {
        objects[26] = value;
      }
    }
    public object PObjectValue28
    {
      get
      {
        return objects[27];
      }
      set
      {
        objects[27] = value;
      }
    }
    public object PObjectValue29
    {
      get
      {
        return objects[28];
      }
      set
      {
        objects[28] = value;
      }
    }
    /// <summary>
    /// Last slot, stored at objects[29], the final index of the thirty-element array.
    /// </summary>
    public object PObjectValue30
    {
      get
      {
        return objects[29];
      }
      set
      {
        objects[29] = value;
      }
    }

    /// <summary>
    /// Builds a new, unattached column bound to PObjectValue01. Key and DataMember both take the
    /// constant, so the grid reads the property by that name and the column can later be found
    /// under the same key. Sorting is allowed, and only the caption comes from the caller. The
    /// method reads no instance state, so any instance yields an equal column, and each call
    /// returns a fresh object.
    /// </summary>
    public GridEXColumn GetColObject01(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue01;
      col.DataMember = CPObjectValue01;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject02(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue02;
      col.DataMember = CPObjectValue02;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject03(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue03;
      col.DataMember = CPObjectValue03;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject04(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue04;
      col.DataMember = CPObjectValue04;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject05(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue05;
      col.DataMember = CPObjectValue05;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject06(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue06;
      col.DataMember = CPObjectValue06;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject07(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue07;
      col.DataMember = CPObjectValue07;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject08(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue08;
      col.DataMember = CPObjectValue08;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject09(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue09;
      col.DataMember = CPObjectValue09;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject10(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue10;
      col.DataMember = CPObjectValue10;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject11(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue11;
      col.DataMember = CPObjectValue11;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject12(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue12;
      col.DataMember = CPObjectValue12;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject13(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue13;
      col.DataMember = CPObjectValue13;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject14(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue14;
      col.DataMember = CPObjectValue14;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject15(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue15;
      col.DataMember = CPObjectValue15;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject16(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue16;
      col.DataMember = CPObjectValue16;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject17(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue17;
      col.DataMember = CPObjectValue17;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject18(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue18;
      col.DataMember = CPObjectValue18;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject19(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue19;
      col.DataMember = CPObjectValue19;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject20(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue20;
      col.DataMember = CPObjectValue20;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject21(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue21;
      col.DataMember = CPObjectValue21;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject22(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue22;
      col.DataMember = CPObjectValue22;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject23(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue23;
      col.DataMember = CPObjectValue23;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject24(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue24;
      col.DataMember = CPObjectValue24;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject25(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue25;
      col.DataMember = CPObjectValue25;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject26(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue26;
      col.DataMember = CPObjectValue26;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject27(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue27;
      col.DataMember = CPObjectValue27;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject28(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue28;
      col.DataMember = CPObjectValue28;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    public GridEXColumn GetColObject29(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue29;
      col.DataMember = CPObjectValue29;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    /// <summary>
    /// Last factory of the series; like the others, it differs from GetColObject01 only in the
    /// constant, here CPObjectValue30 for objects[29].
    /// </summary>
    public GridEXColumn GetColObject30(string pCaption)
    {
      GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
      col.Key = CPObjectValue30;
      col.DataMember = CPObjectValue30;
      col.Caption = pCaption;
      col.EmptyStringValue = "";
      col.AllowSort = true;
      return col;
    }

    /// <summary>
    /// Turns a column from the factories above into a check-box column and returns the same
    /// instance, so calls can be chained, as in TransformToCheckBox(GetColObject05("Done")). The
    /// checked and unchecked values are the booleans true and false, so the bound slot is matched
    /// against those two values. The width is fixed at 40, replacing any earlier width.
    /// </summary>
    public GridEXColumn TransformToCheckBox(GridEXColumn pColumn)
    {
      pColumn.ColumnType = ColumnType.CheckBox;
      pColumn.EditType = EditType.CheckBox;
      pColumn.CheckBoxTrueValue = true;
      pColumn.CheckBoxFalseValue = false;
      pColumn.Width = 40;
      return pColumn;
    }

    /// <summary>
    /// Only switches the column type to Image and returns the same instance; width, edit type and
    /// every other setting made by the factories stay as they were.
    /// </summary>
    public GridEXColumn TransformToImage(GridEXColumn pColumn)
    {
      pColumn.ColumnType = ColumnType.Image;
      return pColumn;
    }

    /// <summary>
    /// Key used by CompareTo. Instances are ordered by the text that ToString gives for this value,
    /// not by the value itself.
    /// </summary>
    public object PSortValue
    {
      get
      {
        return this.sortValue;
      }
      set
      {
        this.sortValue = value;
      }
    }

    /// <summary>
    /// Raw access to the value member, with no conversion in either direction.
    /// </summary>
    public object PValueMember
    {
      get { return valueMember; }
      set { valueMember = value; }
    }

    /// <summary>
    /// Reads the value member through Convert.ToString, so a null value member comes back as an
    /// empty string and a number such as 7 comes back as "7". Setting it stores the string itself,
    /// so the typed getters below must then parse that text.
    /// </summary>
    public string PValueMemberString
    {
      get
      {
        return Convert.ToString(valueMember);
      }
      set
      {
        valueMember = value;
      }
    }

    /// <summary>
    /// Converts on every read with Convert.ToInt16. Null gives 0 and a string such as "12" gives
    /// 12. Text that is not a number throws FormatException, and a value beyond the short range,
    /// such as 40000, throws OverflowException. The setter stores a boxed short.
    /// </summary>
    public short PValueMemberShort
    {
      get
      {
        return Convert.ToInt16(valueMember);
      }
      set
      {
        valueMember = value;
      }
    }

    /// <summary>
    /// Same conversion rules as PValueMemberShort, but with Convert.ToInt32, so 40000 now reads
    /// back while 3000000000 overflows. A stored double such as 2.5 is rounded to even, giving 2.
    /// </summary>
    public int PValueMemberInt
    {
      get
      {
        return Convert.ToInt32(valueMember);
      }
      set
      {
        valueMember = value;
      }
    }

    /// <summary>
    /// Widest of the integer views. Convert.ToInt64 still throws for non-numeric text, and null
    /// reads back as 0.
    /// </summary>
    public long PValueMemberLong
    {
      get
      {
        return Convert.ToInt64(valueMember);
      }
      set
      {
        valueMember = value;
      }
    }

    /// <summary>
    /// Convert.ToBoolean turns null into false and any non-zero number into true, and it accepts
    /// the strings "True" and "False" in any letter case. A string such as "1" or "yes" throws
    /// FormatException, so a value set through PValueMemberString must be one of those two words to
    /// read here.
    /// </summary>
    public bool PValueMemberBool
    {
      get
      {
        return Convert.ToBoolean(valueMember);
      }
      set
      {
        valueMember = value;
      }
    }

    /// <summary>
    /// Casts the argument to BindableObject, so any other type throws InvalidCastException. It
    /// calls ToString on both sort values, so a null PSortValue on either side throws
    /// NullReferenceException. The comparison is between strings, so numbers order as text: a sort
    /// value of 10 comes before 9 because "1" precedes "9".
    /// </summary>
    public int CompareTo(object pBindableObject)
    {
      return this.PSortValue.ToString().CompareTo(((BindableObject)pBindableObject).PSortValue.ToString());
    }
  }
}
