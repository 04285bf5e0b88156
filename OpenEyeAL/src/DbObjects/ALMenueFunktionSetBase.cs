/*
 * Narrows the general EntitySet to ALMenueFunktion entities. Both constructors run Setup, which
 * sets the entity type, and every accessor calls the base class and casts what it returns to
 * ALMenueFunktion.
 */
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{    
  [System.ComponentModel.ToolboxItem(false)]
  public class ALMenueFunktionSetBase : EntitySet
  {    
    public const string CCaptionPrefix_ = "AL_ALMenueFunktion_";
    protected ALMenueFunktionSetBase() : base()
    {
      Setup();    
    }
    protected ALMenueFunktionSetBase(string pTableName) : base(pTableName)
    {
      Setup();      
    }

    /// Wird durch Aufruf des .Net-Framework-Wizzards generiert 
    public System.Collections.Generic.List<ALMenueFunktion> PEntityList
    {
      get
      {
        // A new list is built on every get by enumerating the set, so adding to or removing from
        // the returned list leaves the set unchanged.
        System.Collections.Generic.List<ALMenueFunktion> myList = new System.Collections.Generic.List<ALMenueFunktion>();
        foreach(ALMenueFunktion entity in this )
        {
        myList.Add(entity);
        }
        return myList;
      }
    }

    /// <summary>
    /// Both constructors call this, so PEntityType is set whichever base constructor runs.
    /// </summary>
    private void Setup()
		{
			PEntityType = typeof (ALMenueFunktion);
		}	
    /// Wird durch Aufruf des .Net-Framework-Wizzards generiert 
    public ALMenueFunktion GetEntity(int pIndex)
    {
      // A base result of another entity type throws InvalidCastException, and a null result stays
      // null.
      return (ALMenueFunktion)base.GetEntity(pIndex);
    }
    /// Wird durch Aufruf des .Net-Framework-Wizzards generiert 
    public new ALMenueFunktion GetEntity(int pIndex, bool pReturnNewObject)
    {
      return (ALMenueFunktion)base.GetEntity(pIndex, pReturnNewObject);
    }

    /// Wird durch Aufruf des .Net-Framework-Wizzards generiert 
    public static System.Collections.Generic.List<ALMenueFunktion> ConvertList(System.Collections.Generic.List<Entity> pEntities)
    {
      // ConvertAll casts element by element into a new list, so one item of another entity type
      // aborts the whole conversion with InvalidCastException.
      System.Collections.Generic.List<ALMenueFunktion> myList = pEntities.ConvertAll<ALMenueFunktion>
        (
        delegate(Entity item)
        {
          return (ALMenueFunktion)item;
        }
        );
      return myList;
    }
   
    /// Wird durch Aufruf des .Net-Framework-Wizzards generiert 
    public new virtual System.Collections.Generic.List<ALMenueFunktion> GetRelatedFor(string pGroupKey)
    {
        // Because this method is declared new rather than override, a call through an EntitySet
        // reference reaches the untyped base version.
        System.Collections.Generic.List<Entity> tempentitylist = base.GetRelatedFor(pGroupKey);
        System.Collections.Generic.List<ALMenueFunktion> myList = tempentitylist.ConvertAll<ALMenueFunktion>(delegate(Entity item)
        {
                return (ALMenueFunktion)item;
        }        );
        return myList;
     }

    /// Wird durch Aufruf des .Net-Framework-Wizzards generiert 
    public new virtual System.Collections.Generic.List<ALMenueFunktion> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
    {
        // The entity and property names pass unchanged to the base lookup, and only its result is
        // cast.
        System.Collections.Generic.List<Entity> tempentitylist = base.GetRelatedFor(pEntity, pPropertyNames);
        System.Collections.Generic.List<ALMenueFunktion> myList = tempentitylist.ConvertAll<ALMenueFunktion>(delegate(Entity item)
        {
                return (ALMenueFunktion)item;
        }        );
        return myList;
     }
  }
}
