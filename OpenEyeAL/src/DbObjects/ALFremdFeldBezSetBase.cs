using System;
using System.Collections.Generic;
using System.ComponentModel;


using System.Windows.Forms;
using Janus.Windows.GridEX;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// Basisklasse für die Entitäten-Gruppe ALFremdFeldBez. Diese Gruppe wird von der Klasse EntitySet verwaltet. Die durch diese Klasse bereitgestellten Methoden können über die abgeleitete Klasse ALFremdFeldBezSet verwendet werden.
  /// </summary>
  [ToolboxItem(false)]
  public class ALFremdFeldBezSetBase : EntitySet
      
  {
    /// <summary>
    /// Prefix for caption keys of this entity group.
    /// </summary>
    public const string CCaptionPrefix_ = "AL_ALFremdFeldBez_";

    /// <summary>
    /// TypeSave-GetEntity-Methode: Entspricht der Methode GetEntity der Basisklasse mit dem Unterschied, dass vom Aufrufer direkt eine Instance von ALFremdFeldBez erwartet wird. Es dürfen keine Objekte vom Typ EntitySet an diese Methode übergeben werden.
    /// </summary>
    public new ALFremdFeldBez GetEntity(int pIndex)
    {
      // The hard cast throws InvalidCastException if the base returns an entity of another type;
      // the same holds for every cast below. A null from the base passes through as null.
      return (ALFremdFeldBez)base.GetEntity(pIndex);
    }
    
    /// <summary>
    /// TypeSave-GetEntity-Methode: Entspricht der Methode GetEntity der Basisklasse mit dem Unterschied, dass vom Aufrufer direkt eine Instance von ALFremdFeldBez erwartet wird. Es dürfen keine Objekte vom Typ EntitySet an diese Methode übergeben werden. 
    /// </summary>
    public new ALFremdFeldBez GetEntity(int pIndex, bool pReturnNewObject)
    {
      return (ALFremdFeldBez)base.GetEntity(pIndex, pReturnNewObject );
    }

    /// <summary>
    /// Konvertiert den EntityListen-Member der Klasse ALFremdFeldBezSet in ein generisches Objekt vom Type List&lt;ALFremdFeldBez&gt;.<br/><br/>Datei: ALFremdFeldBezSetBase.cs
    /// </summary>
    /// <returns>Die Liste der Entitäten in einem generischen Objekt..</returns>
    public List<ALFremdFeldBez> PEntityList
    {
      get
      {
        // Each get builds a new list; adding or removing items on it does not change the set
        // itself.
        List<ALFremdFeldBez> xEntityList = new List<ALFremdFeldBez>();
        // The foreach casts each element implicitly, so a foreign entity in the set throws here
        // rather than being skipped.
        foreach (ALFremdFeldBez xEntity in this)
        {
          xEntityList.Add(xEntity);
        }
        return xEntityList;
      }
    }
    
    /// <summary>
    /// Konvertiert eine List&lt;Entity&gt; in ein List&lt;ALFremdFeldBez&gt;<br/><br/>Datei: ALFremdFeldBezSetBase.cs
    /// </summary>
    /// <param name="pEntities">Eintitäten, die konvertiert werden sollen.</param>
    /// <returns>Liste mit Entitäten vom Typ pEntityType</returns>
    public static List<ALFremdFeldBez> ConvertList(List<Entity> pEntities )
    {
      // A null pEntities throws NullReferenceException; an empty list gives an empty list. Null
      // items stay null.
      List<ALFremdFeldBez> xEntityList = pEntities.ConvertAll<ALFremdFeldBez>(item => (ALFremdFeldBez)item);
      return xEntityList;
    }
    
    /// <summary>
    /// Überschreibt die Methode der Basisklasse und castet das Ergebnis in eine der entsprechenden Gruppe<br/><br/>Datei: ALFremdFeldBezSetBase.cs
    /// </summary>
    public virtual List<ALFremdFeldBez> GetRelatedFor(string pGroupKey)
    {
      
     // Hides the base method rather than overriding it, so a caller holding an EntitySet reference
     // gets the untyped base result.
     List<ALFremdFeldBez> xEntityList = base.GetRelatedFor(pGroupKey).ConvertAll<ALFremdFeldBez>(item => (ALFremdFeldBez)item);
      return xEntityList;
      
    }
    
    /// <summary>
    /// Überschreibt die Methode der Basisklasse und castet das Ergebnis in eine List&lt;ALFremdFeldBez&gt;<br/><br/>Datei: ALFremdFeldBezSetBase.cs
    /// </summary>
    public virtual List<ALFremdFeldBez> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
    {
      
       List<ALFremdFeldBez> xEntityList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALFremdFeldBez>(item => (ALFremdFeldBez)item);
      return xEntityList;
      
    }
 
    /// <summary>
    /// Initialisiert die Member der Klasse EntitySet, die ggf. in abgeleiteten Klassen überschrieben werden.
    /// <br/><br/>
    /// Datei: ALFremdFeldBezSetBase.cs
    /// </summary>
    private void Setup()
    {
      // Tells the base which entity type to create and hold; every cast in this class assumes the
      // set only contains ALFremdFeldBez, so both constructors must call this.
      PEntityType = typeof(ALFremdFeldBez);
    }
    
    protected ALFremdFeldBezSetBase()
    {

      Setup();
    }

    #region Constructors
    protected ALFremdFeldBezSetBase(string pTableName)
      : base(pTableName)
    {

      Setup();
    }
    #endregion
  }
}
