/*
 * Holds a read-only key and value set once by the constructor, and gives a text form of both.
 */
namespace Ch.QuaroRa {
/// <summary>
/// Summary description for KeyValuePairIG.
/// </summary>
public class KeyValuePairIG<T1,T2>
{
    private T1 key;
    private T2 val;
        
    public KeyValuePairIG(T1 pKey, T2 pValue){
        key = pKey;
        this.val = pValue;
    }
    public T1 Key{
        get{
            return this.key;
        }
    }
    
    public T2 Value{
		get{
            return this.val;
        }
    }

    /// <summary>
    /// Null parts are skipped and the space goes in only when both exist: key 5 and value x give "5
    /// x", and a null key gives "x".
    /// </summary>
    public string ToString()
    {
        string txt = "";
        if(this.key != null){
            txt += key.ToString();
        }
        if(this.val != null){
            if(txt.Length > 0){
                txt += " ";
            }
            txt += val.ToString();
        }
        return txt;
    }
}
}
