namespace Ch.Norrolix.OpenEyeAL.DbObjects {

  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using Ch.Norrolix.DBLayer;

  /// <summary>
  /// Sammlung von Objekten der Klasse ALObjTypVariabel.
  /// </summary>
  [ToolboxItem(false)]
  public class ALObjTypVariabelSetBase : EntitySet, IEnumerable {

    /// <summary>
    /// Das Präfix der Captions.
    /// </summary>
    public const string CCaptionPrefix_ = "AL_ALObjTypVariabel_";

    #region Init Data

    /// <summary>
    /// Initialisierung ohne Parameter.
    /// </summary>
    protected ALObjTypVariabelSetBase() {
      this.Setup();
    }

    /// <summary>
    /// Initialisierung mit Parametern.
    /// </summary>
    protected ALObjTypVariabelSetBase(string pTableName) : base(pTableName) {
      this.Setup();
    }

    /// <summary>
    /// Gibt eine  List of  Objekte des Types  ALObjTypVariabel
    /// </summary>
    public List<ALObjTypVariabel> PEntityList {
      get {
        // A new snapshot on every get: an empty set yields an empty list, and changes to the list
        // do not reach the set.
        List<ALObjTypVariabel> lList = new List<ALObjTypVariabel>();
        foreach (ALObjTypVariabel lEntity in this) {
          lList.Add(lEntity);
        }
        return lList;
      }
    }

    /// <summary>
    /// Initialisierung der eigenen Parameter.
    /// </summary>
    private void Setup() {
      // Both constructors set this so that the base set creates and returns ALObjTypVariabel
      // records; the casts in this class depend on it.
      this.PEntityType = typeof(ALObjTypVariabel);
    }

    #endregion Init Data

    #region Public Methods

    /// <summary>
    /// Gibt ein Objekt des Typen ALObjTypVariabel zurück.
    /// </summary>
    /// <param name="pIndex">Der Index</param>
    /// <returns>Das Objekt des Typen ALObjTypVariabel</returns>
    public new ALObjTypVariabel GetEntity(int pIndex) {
      return (ALObjTypVariabel)base.GetEntity(pIndex);
    }

    /// <summary>
    /// Gibt ein Objekt des Typen ALObjTypVariabel zurück.
    /// </summary>
    /// <param name="pIndex">Der Index</param>
    /// <param name="pReturnNewObject">TRUE, gibt ein neues Objekt zurück  wenn der Index ausserhalb liegt</param>
    /// <returns>Das Objekt des Typen ALObjTypVariabel</returns>
    public new ALObjTypVariabel GetEntity(int pIndex, bool pReturnNewObject) {
      // With pReturnNewObject true, an index out of range yields a new object instead of failing.
      return (ALObjTypVariabel)base.GetEntity(pIndex, pReturnNewObject);
    }

    /// <summary>
    /// Gibt Liste von Entity als Liste von ALObjTypVariabel zurück.
    /// </summary>
    /// <param name="pEntities">Liste von Entity</param>
    /// <returns>Liste von ALObjTypVariabel</returns>
    public static List<ALObjTypVariabel> ConvertList(List<Entity> pEntities) {
      // A direct cast, not "as": an element that is not an ALObjTypVariabel throws
      // InvalidCastException instead of yielding null, so the whole conversion fails on the first
      // foreign record. A null list throws before any conversion.
      List<ALObjTypVariabel> lEntitiesTyped = pEntities.ConvertAll<ALObjTypVariabel>(delegate(Entity item) {
        return (ALObjTypVariabel)item;
      });
      return lEntitiesTyped;
    }

    /// <summary>
    /// Füllt Entities mit Daten. Entities gelten als mit einer Gruppierung bzw. keyfield zusammenhängend
    /// </summary>
    /// <param name="pGroupKey">Gruppier-Schlüsselfeld z.B objektisdn</param>
    public new virtual List<ALObjTypVariabel> GetRelatedFor(string pGroupKey) {
      // The base result is retyped element by element; the returned list is a new list, so adding
      // to or removing from it does not change what the base returned.
      List<ALObjTypVariabel> lEntitiesTyped = base.GetRelatedFor(pGroupKey).ConvertAll<ALObjTypVariabel>(delegate(Entity item) {
        return (ALObjTypVariabel)item;
      });
      return lEntitiesTyped;
    }

    /// <summary>Füllt Entities mit Daten. Entities gelten als mit einer Gruppierung bzw. keyfield zusammenhängend
    /// </summary>
    /// <param name="pEntity">Holt Grandparent und dann Childlist</param>
    /// <param name="pPropertyNames">Liste von Properties (::-Separated) die nacheinander ausgewertet werden - Bildung von Child/Grandparent Hierarchie.. Last Property gibt die ChildListe an</param>
    public new virtual List<ALObjTypVariabel> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
      // The property names are evaluated one after another from pEntity, and the last one names
      // the child list that is returned; every record in it must be an ALObjTypVariabel or the
      // cast throws.
      List<ALObjTypVariabel> lEntitiesTyped = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALObjTypVariabel>(delegate(Entity item) {
        return (ALObjTypVariabel)item;
      });
      return lEntitiesTyped;
    }

    #endregion Public Methods

  }

}
