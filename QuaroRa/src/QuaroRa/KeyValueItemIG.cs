/*
 * Holds one row for a Janus GridEX: a display value, a single return value read through several
 * typed property views, an optional sort value, a check flag and up to twenty extra drop-down
 * values. Each string constant spells a property name, so it can serve as a GridEX column key and
 * data member, as GetColPDisplayValue shows for the display column. CompareTo sorts by the sort
 * values first and falls back to the display text.
 */
using System;
using Janus.Windows.GridEX;

namespace Ch.QuaroRa {
/// <summary>
/// Summary description for KeyValueItemIG.
/// </summary>
public class KeyValueItemIG : System.IComparable
{
	private object					show;
    /// <summary>
    /// Null unless the drop-down constructor was used; PDropDownValue01 to PDropDownValue20 read
    /// positions 0 to 19 of it.
    /// </summary>
    private object[]				down;
    private object					returnValue;
    /// <summary>
    /// No constructor fills it and only PSortValue sets it, so CompareTo compares display text
    /// until a sort value is assigned.
    /// </summary>
    private object					sortValue;
    /// <summary>
    /// Each constant equals the name of the property it binds, so renaming a property needs the
    /// matching constant changed too.
    /// </summary>
    public const string				CPDisplayValue        = "PDisplayValue";
    public const string				CPValueMember         = "PValueMember";
    public const string				CPValueMemberString   = "PValueMemberString";
    public const string				CPValueMemberShort    = "PValueMemberShort";
    public const string				CPValueMemberInt      = "PValueMemberInt";
    public const string				CPValueMemberLong     = "PValueMemberLong";
    public const string				CPValueMemberBool     = "PValueMemberBool";
    public const string				CPDropDownValue01     = "PDropDownValue01";
    public const string				CPDropDownValue02     = "PDropDownValue02";
    public const string				CPDropDownValue03     = "PDropDownValue03";
    public const string				CPDropDownValue04     = "PDropDownValue04";
    public const string				CPDropDownValue05     = "PDropDownValue05";
    public const string				CPDropDownValue06     = "PDropDownValue06";
    public const string				CPDropDownValue07     = "PDropDownValue07";
    public const string				CPDropDownValue08     = "PDropDownValue08";
    public const string				CPDropDownValue09     = "PDropDownValue09";
    public const string				CPDropDownValue10     = "PDropDownValue10";
    public const string				CPDropDownValue11     = "PDropDownValue11";
    public const string				CPDropDownValue12     = "PDropDownValue12";
    public const string				CPDropDownValue13     = "PDropDownValue13";
    public const string				CPDropDownValue14     = "PDropDownValue14";
    public const string				CPDropDownValue15     = "PDropDownValue15";
    public const string				CPDropDownValue16     = "PDropDownValue16";
    public const string				CPDropDownValue17     = "PDropDownValue17";
    public const string				CPDropDownValue18     = "PDropDownValue18";
    public const string				CPDropDownValue19     = "PDropDownValue19";
    public const string				CPDropDownValue20     = "PDropDownValue20";
    /// <summary>
    /// Exposed through PCheck; only the three-argument constructor sets it, and otherwise it stays
    /// false.
    /// </summary>
    private bool check                                    = false;

    public KeyValueItemIG(object pDisplayValue,object pReturnValue){
        show					= pDisplayValue;
        returnValue				= pReturnValue;
    }
	
    public KeyValueItemIG(object pDisplayValue, object pReturnValue, bool pCheck)
    {
        show = pDisplayValue;
        returnValue = pReturnValue;
        check = pCheck;
    }

    /// <summary>
    /// Throws when more than 20 values are given, because only twenty accessor properties exist; a
    /// null array throws NullReferenceException at the Length check.
    /// </summary>
    public KeyValueItemIG(object pDisplayValue,object pValueMember, object[] pDropDownValues){
        if(pDropDownValues.Length > 20){
            throw new System.Exception("more than 20 properties not allowed list has: " + pDropDownValues.Length + " elements");
        }
        show					= pDisplayValue;
        down					= pDropDownValues;
        returnValue				= pValueMember;
    }

    public bool PCheck
    {
        get{
            return this.check;
        }
        set{
            this.check = value;
        }
    }

	public object PDisplayValue{
		get{
            return this.show;
        }
        set{ 
            this.show = value;
        }
    }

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
 
    public object PDropDownValue01{
        get{
            // Throws NullReferenceException when the item was built without drop-down values, and
            // IndexOutOfRangeException when the array has fewer entries than this position; the
            // same holds for the other nineteen accessors.
            return this.down[0];
       }
    }
    public object PDropDownValue02{
        get{
            return this.down[1];
       }
    }
    public object PDropDownValue03{
        get{
            return this.down[2];
       }
    }
    public object PDropDownValue04{
        get{
            return this.down[3];
       }
    }
    public object PDropDownValue05{
        get{
            return this.down[4];
       }
    }
    public object PDropDownValue06{
        get{
            return this.down[5];
       }
    }
    public object PDropDownValue07{
        get{
            return this.down[6];
       }
    }
    public object PDropDownValue08{
        get{
            return this.down[7];
       }
    }
    public object PDropDownValue09{
        get{
            return this.down[8];
       }
    }
    public object PDropDownValue10{
        get{
            return this.down[9];
       }
    }
    public object PDropDownValue11{
        get{
            return this.down[10];
       }
    }
    public object PDropDownValue12{
        get{
            return this.down[11];
       }
    }
    public object PDropDownValue13{
        get{
            return this.down[12];
       }
    }
    public object PDropDownValue14{
        get{
            return this.down[13];
       }
    }
    public object PDropDownValue15{
        get{
            return this.down[14];
       }
    }
    public object PDropDownValue16{
        get{
            return this.down[15];
       }
    }
    public object PDropDownValue17{
        get{
            return this.down[16];
       }
    }
    public object PDropDownValue18{
        get{
            return this.down[17];
       }
    }
    public object PDropDownValue19{
        get{
            return this.down[18];
       }
    }
    public object PDropDownValue20{
        get{
            return this.down[19];
       }
    }
    /// <summary>
    /// Returns a new sortable column keyed and bound by CPDisplayValue, so it shows the
    /// PDisplayValue of each item in the grid it is added to.
    /// </summary>
    public static GridEXColumn GetColPDisplayValue(string pCaption){
        GridEXColumn col     = new GridEXColumn();
        col.Key              = CPDisplayValue;
        col.DataMember       = CPDisplayValue;
        col.Caption          = pCaption;
        col.EmptyStringValue = "";
        col.AllowSort        = true;
        return col;
    }
    public object PValueMember{
        get{
            return this.returnValue; 
        }
        set{
            this.returnValue = value; 
        }
    }
    /// <summary>
    /// Every typed setter writes the same returnValue, and each getter converts it on read with
    /// Convert. A value stored as the string "42" reads back as 42 through PValueMemberInt, while
    /// text that is not a number throws FormatException.
    /// </summary>
    public string PValueMemberString{
        get{
            return Convert.ToString(this.returnValue); 
        }
        set{
            this.returnValue = value; 
        }
    }
    public short PValueMemberShort{
        get{
            return Convert.ToInt16(this.returnValue); 
        }
        set{
            this.returnValue = value; 
        }
    }
    public int PValueMemberInt{
        get{
            return Convert.ToInt32(this.returnValue); 
        }
        set{
            this.returnValue = value; 
        }
    }
    public long PValueMemberLong{
        get{
            return Convert.ToInt64(this.returnValue); 
        }
        set{
            this.returnValue = value; 
        }
    }
    /// <summary>
    /// Convert.ToBoolean accepts the text true or false, or a number where zero gives false; any
    /// other text throws.
    /// </summary>
    public bool PValueMemberBool{
        get{
            return Convert.ToBoolean(this.returnValue); 
        }
        set{
            this.returnValue = value; 
        }
    }
    /// <summary>
    /// Throws NullReferenceException when the display value is null.
    /// </summary>
    public override string ToString() {
        return this.show.ToString();
    }
#region IComparable Members

/// <summary>
/// The argument must be a non-null KeyValueItemIG: any other type fails the cast, and null fails
/// when its sort value is read.
/// </summary>
public int CompareTo(object obj)
{
    KeyValueItemIG ob            = (KeyValueItemIG)obj; 
    object thisValue             = this.PSortValue;
    object compareValue          = ob.PSortValue;
    if(StringHandler.IsFilled(thisValue) && StringHandler.IsFilled(compareValue)){
        // Only the type of this item's sort value picks the numeric path; the other value is
        // converted with Convert.ToInt64. So the ints 9 and 10 put 9 first, while the strings "9"
        // and "10" put "10" first by text.
        if(    thisValue is short || thisValue is int || thisValue is long){
                long thisVal     = Convert.ToInt64(thisValue);
                long compareVal  = Convert.ToInt64(compareValue);
                return thisVal.CompareTo(compareVal);
        }else{
                string thisVal     = thisValue.ToString();
                string compareVal  = compareValue.ToString();
                return thisVal.CompareTo(compareVal);
        }
    }else if(StringHandler.IsFilled(this.PDisplayValue) && StringHandler.IsFilled(ob.PDisplayValue)){
                string thisVal     = this.PDisplayValue.ToString();
                string compareVal  = ob.PDisplayValue.ToString();
                return thisVal.CompareTo(compareVal);
    }
    // When neither pair of values is filled, the two items count as equal, which leaves their
    // relative order to the sort.
    return 0;
}

#endregion   
}
}
