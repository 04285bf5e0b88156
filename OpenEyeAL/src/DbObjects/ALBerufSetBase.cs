using System.Collections.Generic;
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
  [ToolboxItem(false)]
  public class ALBerufSetBase : EntitySet, System.Collections.IEnumerable {

    public const string CCaptionPrefix_ = "AL_ALBeruf_";

    protected ALBerufSetBase(){
      Setup();
    }

    protected ALBerufSetBase(string pTableName):base(pTableName){
      Setup();
    }

    #region Properties
    /// <summary>
    /// All entities held in this set as a list.
    /// </summary>
    public List<ALBeruf> PEntityList { 
      get {
        // A new list is filled on every read, so adding to or removing from the returned list
        // never changes the set itself.
        List<ALBeruf> lList = new List<ALBeruf>();

        foreach( ALBeruf lEntity in this) {
          lList.Add( lEntity);
        }
        return lList;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.Mandant
    /// </summary>
    public virtual GridEXColumn PColPMandantKey { 
      get {
        // Each getter asks GetGridExColumn for a column and then sets its length and format, so
        // the settings below apply to whatever column object that call returns.
        GridEXColumn lColumn = GetGridExColumn("PMandantKey", "AL_ALBeruf_MANDANT");
        lColumn.MaxLength = 10; 
        // The pattern "#########0" allows up to ten digits with no grouping separators and always
        // prints at least one digit, so 0 shows as "0" and 1234567 as "1234567".
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.BerufNr
    /// </summary>
    public virtual GridEXColumn PColPBerufNrKey { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PBerufNrKey", "AL_ALBeruf_BERUF_NR");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.BerufTextNr
    /// </summary>
    public virtual GridEXColumn PColPBerufTextNr { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PBerufTextNr", "AL_ALBeruf_BERUF_TEXT_NR");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.Mutdatetime
    /// </summary>
    public virtual GridEXColumn PColPMutdatetime { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PMutdatetime", "AL_ALBeruf_MUTDATETIME");
        // Shows day, month and four-digit year followed by 24-hour time, for example 05.03.2021
        // 14:07:09; a width of 80 may cut this text off at the grid's font size.
        lColumn.FormatString = "dd.MM.yyyy HH:mm:ss"; 
        lColumn.Width = 80; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.MutUser
    /// </summary>
    public virtual GridEXColumn PColPMutUser { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PMutUser", "AL_ALBeruf_MUT_USER");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.AL_ALBeruf_MUT_USERNameVorname
    /// </summary>
    public virtual GridEXColumn PColPMutUserNameVorname { 
      get {
        // This column reuses the MUT_USER caption and the numeric format of PColPMutUser, so both
        // columns show the same header text even though they are bound to different properties.
        GridEXColumn lColumn = GetGridExColumn("PMutUserNameVorname", "AL_ALBeruf_MUT_USER");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.MandHerk
    /// </summary>
    public virtual GridEXColumn PColPMandHerk { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PMandHerk", "AL_ALBeruf_MAND_HERK");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.BfsCode
    /// </summary>
    public virtual GridEXColumn PColPBfsCode { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PBfsCode", "AL_ALBeruf_BFS_CODE");
        // BfsCode is limited to eight characters and has no format string, so values appear
        // exactly as stored.
        lColumn.MaxLength = 8; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.ErfDatum
    /// </summary>
    public virtual GridEXColumn PColPErfDatum { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PErfDatum", "AL_ALBeruf_ERF_DATUM");
        lColumn.FormatString = "dd.MM.yyyy HH:mm:ss"; 
        lColumn.Width = 80; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.ErfUser
    /// </summary>
    public virtual GridEXColumn PColPErfUser { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PErfUser", "AL_ALBeruf_ERF_USER");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.AL_ALBeruf_ERF_USERNameVorname
    /// </summary>
    public virtual GridEXColumn PColPErfUserNameVorname { 
      get {
        // This column reuses the ERF_USER caption and numeric format of PColPErfUser, so both
        // columns show the same header text.
        GridEXColumn lColumn = GetGridExColumn("PErfUserNameVorname", "AL_ALBeruf_ERF_USER");
        lColumn.MaxLength = 10; 
        lColumn.FormatString = "#########0"; 
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.Rowid
    /// </summary>
    public virtual GridEXColumn PColPRowid { 
      get {
        return GetGridExColumn("PRowid", "AL_ALBeruf_rowid");
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.AL_ALBeruf_BerufTextNrText
    /// </summary>
    public virtual GridEXColumn PColPBerufTextNrText { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PBerufTextNrText", "AL_ALBeruf_BerufTextNrText");
        return lColumn;
      }
    }
    /// <summary>
    /// A grid column object for Ch.Norrolix.OpenEyeAL.DbObjects.ALBeruf.AL_ALBeruf_PFkBerufTvMandBez_PTextInh
    /// </summary>
    public virtual GridEXColumn PColPFkBerufTvMandBez_PTextInh { 
      get {
        GridEXColumn lColumn = GetGridExColumn("PFkBerufTvMandBez_PTextInh", "AL_ALBeruf_PFkBerufTvMandBez_PTextInh");
        // The text content column allows up to 254 characters.
        lColumn.MaxLength = 254; 
        return lColumn;
      }
    }
    /// <summary>
    /// Use this property to overwrite GridExDesign.
    /// </summary>
    public override GridEXColumn[] PDefaultGridExColumns {
      get {
        // The default column set is built only once: when the base already holds columns (from a
        // designer layout or an earlier call), they are returned unchanged and the four columns
        // below are not applied.
        if (base.PDefaultGridExColumns.Length == 0) {
          GridEXColumn[] lDefaultColumns = new GridEXColumn[] {
            PColPMandantKey, 
            PColPBerufNrKey, 
            PColPBerufTextNr, 
            PColPBfsCode            };
          base.PDefaultGridExColumns = lDefaultColumns ;
        }
        return base.PDefaultGridExColumns;
      }
    }
    private void Setup(){
      // Every constructor calls this so the base set knows which entity type it holds before it is
      // used.
      PEntityType = typeof(ALBeruf);
    }
    #endregion

    /// <summary>
    /// Retrieve one particular Entity from this set
    /// </summary>
    /// <param name="pIndex">The index of the entity</param>
    /// <returns>The very entity</returns>
    public ALBeruf GetEntity(int pIndex) {
      // The cast throws InvalidCastException if the base returns an entity that is not an ALBeruf.
      return (ALBeruf)base.GetEntity(pIndex);
    }

    public ALBeruf GetEntity(int pIndex, bool pReturnNewObject) {
      return (ALBeruf)base.GetEntity(pIndex, pReturnNewObject);
    }


    /// <summary>
    /// Every element is cast directly: a null element stays null, a non-ALBeruf element throws
    /// InvalidCastException, and a null list throws NullReferenceException.
    /// </summary>
    public static List<ALBeruf> ConvertList(List<Entity> pEntities) {
      List<ALBeruf> lOut = pEntities.ConvertAll<ALBeruf>(delegate(Entity item) {
                                                               return (ALBeruf) item;
                                                             });
      return lOut;

    }
    #region Related Entities

    public virtual List<ALBeruf> GetRelatedFor(string pGroupKey) {
      // Related entities from the base are cast one by one, with the same casting rules as
      // ConvertList.
      List<ALBeruf> lOut = base.GetRelatedFor(pGroupKey).ConvertAll<ALBeruf>(delegate(Entity item) {
                                                               return (ALBeruf) item;
                                                             });
      return lOut;
    }

    public virtual List<ALBeruf> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
      List<ALBeruf> lOut = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBeruf>(delegate(Entity item) {
                                                               return (ALBeruf) item;
                                                             });
      return lOut;
    }
    #endregion


  }
}
