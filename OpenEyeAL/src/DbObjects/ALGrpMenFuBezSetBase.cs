using Ch.Norrolix.DBLayer;
using System.ComponentModel;
using System;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    ///<summary>Set of ALGrpMenFuBez-objects</summary>
	[ToolboxItem(false)]
	public class ALGrpMenFuBezSetBase : EntitySet
	{
		#region Konstanten

        public const string CCaptionPrefix_ = "AL_ALGrpMenFuBez_";

        #endregion

		#region Konstruktoren


		protected ALGrpMenFuBezSetBase() : base()
		{
			Setup ();
		}

		protected ALGrpMenFuBezSetBase(string pTableName) : base(pTableName)
		{
			Setup ();
		}


		#endregion
        #region Eigenschaften

        ///<summary>Returnt die EntityList</summary>
        public System.Collections.Generic.List<ALGrpMenFuBez> PEntityList
        {
            get
            {
                // A new list is built on every read, so adding or removing items in the returned
                // list never changes the set itself.
                System.Collections.Generic.List<ALGrpMenFuBez> m_EntityList = new System.Collections.Generic.List<ALGrpMenFuBez>();
                foreach (ALGrpMenFuBez rec in this)
                    m_EntityList.Add(rec);
                return m_EntityList;
            }
        }


        #endregion


        #region System_Methoden


        ///<summary>Führt System-Routinen aus</summary>
        private void Setup()
        {
			// Both constructors run Setup, so every set of this kind reports ALGrpMenFuBez as its
			// entity type before any record is loaded or cast.
			PEntityType = typeof(ALGrpMenFuBez);
		}


		///<summary>Data-Entity am angegebenen Index zurückgeben</summary>
		///<param name="pIndex">Index (Nummer des Eintrags)</param>
        new public ALGrpMenFuBez GetEntity(int pIndex)
		{
            // The double cast through object makes the conversion unchecked at compile time; an
            // entry of another runtime type throws InvalidCastException here rather than returning
            // null.
            return (ALGrpMenFuBez)(object)base.GetEntity(pIndex);
		}

        ///<summary>Data-Entity am angegebenen Index zurückgeben</summary>
        ///<param name="pIndex">Index (Nummer des Eintrags)</param>
        ///<param name="pReturnNewObject">Soll ein neues Objekt zurückgegeben werden, so dass Änderungen nur in dieser Instanz gilt.</param>
        new public ALGrpMenFuBez GetEntity(int pIndex, bool pReturnNewObject)
        {
            // With pReturnNewObject true the returned object is meant to be independent, so edits
            // apply only to that instance; with false it is the entry held by the set.
            return (ALGrpMenFuBez)(object)base.GetEntity(pIndex, pReturnNewObject);
        }


        ///<summary>Konvertiert von einer Liste des Typs Entity nach ALGrpMenFuBez</summary>
        public static System.Collections.Generic.List<ALGrpMenFuBez> ConvertList(System.Collections.Generic.List<Entity> pEntities)
        {
            // ConvertAll keeps order and count; a null pEntities throws, and an empty list gives
            // an empty list.
            System.Collections.Generic.List<ALGrpMenFuBez> m_list = pEntities.ConvertAll(delegate(Entity item)
            {
                return (ALGrpMenFuBez)(object)item;
            });
            return m_list;
        }


        ///<summary>Retourniert alle Entitys des referenzierten Typs für ein Class-System-Entity</summary>
        ///<param name="pGroupKey">GroupKey des gewünschten class-System-Eintrags</param>
        new public virtual System.Collections.Generic.List<ALGrpMenFuBez> GetRelatedFor(string pGroupKey)
        {
            // These overloads use new rather than override, so a caller holding an EntitySet
            // reference reaches the base method and gets Entity items.
            System.Collections.Generic.List<ALGrpMenFuBez> m_list = base.GetRelatedFor(pGroupKey).ConvertAll(delegate(Entity item)
            {
                return (ALGrpMenFuBez)(object)item;
            });
            return m_list;

        }//GetRelated


        ///<summary>Retourniert alle Entitys des referenzierten Typs für ein Class-System-Entity</summary>
		///<param name="pEntity">Entity des gewünschten Eintrags</param>
        new public virtual System.Collections.Generic.List<ALGrpMenFuBez> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            System.Collections.Generic.List<ALGrpMenFuBez> m_list = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(delegate(Entity item)
            {
                return (ALGrpMenFuBez)(object)item;
            });
            return m_list;
		}//GetRelated

        #endregion //System-Methoden
    }
}
