/*
 * Gives typed access to a generic entity set whose rows are ALModulBerechtigung entities. Both
 * constructors run Setup, which sets PEntityType so the base EntitySet knows the element type. The
 * accessor, GetEntity and GetRelatedFor members then call the base members and cast each Entity
 * result to ALModulBerechtigung.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;  //nur für ToolboxItem-Attribut
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
/* use partial for ALModulBerechtigungSet*/
[ToolboxItem(false)]
public class ALModulBerechtigungSetBase : EntitySet, IEnumerable
{
  public const string CCaptionPrefix_ = "AL_ALModulBerechtigung_";


  protected ALModulBerechtigungSetBase()
  {
    Setup();
  }

  protected ALModulBerechtigungSetBase(string pTableName)
    : base(pTableName)
  { 
    Setup();
  }

  /// <summary>
  /// Builds a new list by enumerating the set on every read, so adding to or removing from the
  /// returned list does not add or remove rows in the set.
  /// </summary>
  public List<ALModulBerechtigung> PEntityList
  {
    get
    {
      List<ALModulBerechtigung> aResult = new List<ALModulBerechtigung>();
      foreach (ALModulBerechtigung aEntity in this)
      {
        aResult.Add(aEntity);
      }
      return aResult;
    }
  }

  private void Setup()
  {
    PEntityType = typeof(ALModulBerechtigung);
  }

  public new ALModulBerechtigung GetEntity(int pIndex)
  {
    return (ALModulBerechtigung)base.GetEntity(pIndex);
  }

  public new ALModulBerechtigung GetEntity(int pIndex, bool pReturnNewObject)
  {
    return (ALModulBerechtigung)base.GetEntity(pIndex, pReturnNewObject);
  }

  /// <summary>
  /// Casts each element in turn; a null element stays null in the result, while an element of
  /// another Entity type makes the cast throw.
  /// </summary>
  public static new List<ALModulBerechtigung> ConvertList(List<Entity> pEntities)
  {
    List<ALModulBerechtigung> aList = pEntities.ConvertAll<ALModulBerechtigung>(
    delegate(Entity item)
    {
      return (ALModulBerechtigung)item;
    });
    return aList;
  }


  public virtual List<ALModulBerechtigung> GetRelatedFor(string pGroupKey)
  {
    List<ALModulBerechtigung> aList = base.GetRelatedFor(pGroupKey).ConvertAll<ALModulBerechtigung>(
    delegate(Entity item)
    {
      return (ALModulBerechtigung)item;
    });
    return aList;
  }

  public virtual List<ALModulBerechtigung> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
  {
    List<ALModulBerechtigung> aList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALModulBerechtigung>(
    delegate(Entity item)
    {
      return (ALModulBerechtigung)item;
    });
    return aList;
  }

}
}
