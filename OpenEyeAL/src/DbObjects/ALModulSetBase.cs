/*
 * Wraps the base EntitySet so its rows come back typed as ALModul. Setup, run by both
 * constructors, sets PEntityType; the other members forward to base members and cast each Entity
 * they return to ALModul.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;  //nur für ToolboxItem-Attribut
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
/* use partial for ALModulSet*/
[ToolboxItem(false)]
public class ALModulSetBase : EntitySet, IEnumerable
{
  public const string CCaptionPrefix_ = "AL_ALModul_";


  protected ALModulSetBase()
  {
    Setup();
  }

  protected ALModulSetBase(string pTableName)
    : base(pTableName)
  { 
    Setup();
  }

  /// <summary>
  /// Copies the enumerated entities into a fresh list on each access, in whatever order the base
  /// set yields them.
  /// </summary>
  public List<ALModul> PEntityList
  {
    get
    {
      List<ALModul> aResult = new List<ALModul>();
      foreach (ALModul aEntity in this)
      {
        aResult.Add(aEntity);
      }
      return aResult;
    }
  }

  private void Setup()
  {
    PEntityType = typeof(ALModul);
  }

  public new ALModul GetEntity(int pIndex)
  {
    return (ALModul)base.GetEntity(pIndex);
  }

  public new ALModul GetEntity(int pIndex, bool pReturnNewObject)
  {
    return (ALModul)base.GetEntity(pIndex, pReturnNewObject);
  }

  public static new List<ALModul> ConvertList(List<Entity> pEntities)
  {
    List<ALModul> aList = pEntities.ConvertAll<ALModul>(
    delegate(Entity item)
    {
      return (ALModul)item;
    });
    return aList;
  }


  /// <summary>
  /// Casts the base result for the group key element by element, so the caller gets a new list, not
  /// the one the base returned.
  /// </summary>
  public virtual List<ALModul> GetRelatedFor(string pGroupKey)
  {
    List<ALModul> aList = base.GetRelatedFor(pGroupKey).ConvertAll<ALModul>(
    delegate(Entity item)
    {
      return (ALModul)item;
    });
    return aList;
  }

  public virtual List<ALModul> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
  {
    List<ALModul> aList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALModul>(
    delegate(Entity item)
    {
      return (ALModul)item;
    });
    return aList;
  }

}
}
