/*
 * Gives a typed view of a generic EntitySet whose elements are ALSecurityCode entities. Both
 * constructors run Setup, so the base set knows which entity type it holds. The other members call
 * the untyped base members and cast each Entity result to ALSecurityCode.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  [ToolboxItem(false)]
  public class ALSecurityCodeSetBase : EntitySet
  {
    #region construction


    public const string CCaptionPrefix_            = "AL_ALSecurityCode_";


    /* avoid direct instantiation */
    protected ALSecurityCodeSetBase()
      : base()
    {
      Setup();

    }
    protected ALSecurityCodeSetBase(String pTableName)
      : base(pTableName)
    {
      Setup();
    }


    /// <summary>
    /// convenience accessor to get an T-typed LIST of the entities in this set.
    /// </summary>
    public List<ALSecurityCode> PEntityList
    {
      get
      {
        // A new list is built on each read, so adding to or removing from it leaves the set
        // unchanged; an empty set yields an empty list.
        List<ALSecurityCode> lReturnList = new List<ALSecurityCode>();
        foreach (ALSecurityCode lEntity in this)
        {
          lReturnList.Add(lEntity);
        }
        return lReturnList;
      }
    }

    /// <summary>
    /// Both constructors call this, so PEntityType is set whichever one is used.
    /// </summary>
    private void Setup()
    {
      this.PEntityType = typeof(ALSecurityCode);
    }
    #endregion


    /// <summary>
    /// These hide rather than override the base methods, so a call made through an EntitySet
    /// reference gets the untyped version.
    /// </summary>
    public new ALSecurityCode GetEntity(Int32 pIndex)
    {
      return (ALSecurityCode)base.GetEntity(pIndex);
    }
    public new ALSecurityCode GetEntity(int pIndex, bool pReturnNewObject)
    {
      return (ALSecurityCode)base.GetEntity(pIndex, pReturnNewObject);
    }

    #region convert to typed list

    public static List<ALSecurityCode> ConvertList(List<Entity> pEntities)
    {
      // A null pEntities throws NullReferenceException, and any element that is not an
      // ALSecurityCode throws InvalidCastException.
      List<ALSecurityCode> lReturn = pEntities.ConvertAll<ALSecurityCode>(delegate (Entity item) { return (ALSecurityCode)item; });
      return lReturn;

    }
    #endregion
    #region typed GetRelatedFor members
    public virtual List<ALSecurityCode> GetRelatedFor(string pGroupKey)
    {
      List<Entity> lList = base.GetRelatedFor(pGroupKey);
      // Uses the same per-element cast as ConvertList.
      List<ALSecurityCode> lReturnList = lList.ConvertAll<ALSecurityCode>(delegate (Entity item) { return (ALSecurityCode)item; });
      return lReturnList;
    }
    public virtual List<ALSecurityCode> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
    {
      List<Entity> lList = base.GetRelatedFor(pEntity, pPropertyNames);
      List<ALSecurityCode> lReturnList = lList.ConvertAll<ALSecurityCode>(delegate (Entity item) { return (ALSecurityCode)item; });
      return lReturnList;
    }
    #endregion

  }
}
