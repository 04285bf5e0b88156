using System;
using System.Collections.Generic;
using System.ComponentModel;
using Janus.Windows.GridEX;


using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// <para>
	/// Beschreibung: ALNummeratorDokSet
	/// </para>
	/// </summary>
  [ToolboxItem(false)]
  public class ALNummeratorDokSetBase : EntitySet
  {
    #region konstants

    public const string CCaptionPrefix_ = "AL_ALNummeratorDok_";

    #endregion
    #region Konstruktoren

    protected ALNummeratorDokSetBase()
      : base()
    {
      Setup();
    }
    protected ALNummeratorDokSetBase(string pTableName)
      : base(pTableName)
    {
      Setup();
    }

    #endregion  //Konstruktoren
    #region Properties

    /// <summary>
    /// Liefert alle Entities als typisierte Liste.
    /// </summary>
    public List<ALNummeratorDok> PEntityList
    {
      get
      {
        List<ALNummeratorDok> lRetVal = new List<ALNummeratorDok>();
        // Builds a new list on each call; changes to the list do not alter the set.
        foreach (ALNummeratorDok lEntity in this)
        {
          lRetVal.Add(lEntity);
        }
        return lRetVal;
      }
    }

    #endregion  //Properties
    #region Methoden

    private void Setup()
    {
      PEntityType = typeof(ALNummeratorDok);
    }
    /// <summary>
    /// Liefert die Entity zu dem Index zurück.
    /// </summary>
    public new ALNummeratorDok GetEntity(int pIndex)
    {
      return (ALNummeratorDok)base.GetEntity(pIndex);
    }

    /// <summary>
    /// Liefert die Entity zu dem Index zurück.
    /// </summary>
    public new ALNummeratorDok GetEntity(int pIndex, bool pReturnNewObject)
    {
      return (ALNummeratorDok)base.GetEntity(pIndex, pReturnNewObject);
    }

    public static List<ALNummeratorDok> ConvertList(List<Entity> pEntities)
    {
      List<ALNummeratorDok> lRetVal =
          pEntities.ConvertAll<ALNummeratorDok>(delegate(Entity item) { return (ALNummeratorDok)item; });
      return lRetVal;
    }


    /// <summary>
    /// Liefert typesicher eine Liste mit den ALNummeratorDok-Entities der zugehörigen Navigation-Property-Gruppe.
    /// </summary>
    /// <param name="pGroupKey">Gruppen-Id</param>
    public virtual List<ALNummeratorDok> GetRelatedFor(string pGroupKey)
    {
      List<ALNummeratorDok> lRetVal =
          base.GetRelatedFor(pGroupKey).ConvertAll<ALNummeratorDok>(delegate(Entity item) { return (ALNummeratorDok)item; });
      return lRetVal;
    }

    /// <summary>
    /// Liefert typesicher eine FindList mit ALNummeratorDok-Entities der zugehörigen Navigation-Property-Gruppe.
    /// </summary>
    /// <param name="pEntity">Datensatz in ALNummeratorDok</param>
    /// <param name="pPropertyNames">Navigation Properties</param>
    public virtual List<ALNummeratorDok> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
    {
      List<ALNummeratorDok> lRetVal =
          base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALNummeratorDok>(delegate(Entity item)
          { return (ALNummeratorDok)item; });
      return lRetVal;
    }
    #endregion  //Methoden
  }
}
