namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// ALAktZeitraumSetBase Entity Set Basisklasse (wird generiert).
    /// 
    /// (Letzte Änderung: 13.11.2017 13:55:52)
    /// </summary>
    // MdGuid=30b6116d-72da-485c-b132-ac67197b6f11
    
    
    [System.ComponentModel.ToolboxItem( false)]
    
    public class ALAktZeitraumSetBase : Ch.Norrolix.DBLayer.EntitySet, System.Collections.IEnumerable
    
    
    {
        
        #region MdProps
        
        /// <summary>
        /// Prefix for caption keys of this entity type; a caption key is this prefix followed by
        /// the member name.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALAktZeitraum_";
        #endregion MdProps
        
        #region Constructors

        /// <summary>
        /// Initialisiert eine neue Instanz der ALAktZeitraumSetBase.
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        // MdGuid=1ad21548-68bb-42d3-8d83-a2a58b8ac812
        protected ALAktZeitraumSetBase()
        {
        	
        	
        	// Vorbelegungen der Properties:
        	
        	Setup();
        }
        
        /// <summary>
        /// Initialisiert eine neue Instanz der ALAktZeitraumSetBase mit dem
        /// angegebenen Tabellennamen.
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        /// <param name="pTableName">Neuer Wert für die Property: TableName</param>
        // MdGuid=e50f6c1f-c8f9-4c50-b241-1f758e18913d
        protected ALAktZeitraumSetBase(string pTableName) : 
                base(pTableName)
        {
        	
        	
        	// Vorbelegungen der Properties:
        	
        	Setup();
        }
        #endregion Constructors

        #region MdPropertyGets
        
        /// <summary>
        /// Gibt die Liste der Entities im Set zurück.
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        // MdGuid=319b9f81-ceba-4470-b177-f3dc14fd9039
        
        public System.Collections.Generic.List<ALAktZeitraum> PEntityList
        {
            get
            {
                // A fresh list is built on every read, so adding to or removing from it never
                // changes the set, and two reads never return the same list instance.
                System.Collections.Generic.List<ALAktZeitraum> ret= new System.Collections.Generic.List<ALAktZeitraum>();
                // The foreach casts each element to ALAktZeitraum, so an element of another type
                // throws InvalidCastException during enumeration.
                foreach(ALAktZeitraum ent in this)
                {
                    ret.Add(ent);
                }
                return ret;
            }
        }
        #endregion MdPropertyGets
        
        #region Methods
        
        /// <summary>
        /// Setup: setzt den Entity-Typ des Sets.
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        // MdGuid=66f1dc07-a4ff-46c9-8dfe-0780d73a1fee
        private void Setup()
        {
        	// Both constructors call this, so every set built from this class reports
        	// ALAktZeitraum as its entity type whichever base constructor ran first.
        	this.PEntityType = typeof(ALAktZeitraum);
        	
        }
        
        /// <summary>
        /// Gibt die Entity mit dem gegebenen Index zurück (nicht thread-sicher -
        /// für interne Zwecke).
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        /// <returns>Die Entity am Index</returns>
        /// <param name="pIndex">Index der in Frage kommenden Entity</param>
        // MdGuid=19b481cd-f8d7-4852-86d8-ed3216bb88f3
        public ALAktZeitraum GetEntity(int pIndex)
        {
        	// A cast of null yields null, so an empty slot comes back as null and is not created;
        	// use the overload with pReturnNewObject to get a new entity instead.
        	return (ALAktZeitraum) base.GetEntity(pIndex);
        }

        /// <summary>
        /// Gibt die Entity am angegebenen Index zurück. Ist diese null, so wird es
        /// je nach pReturnNewObject auch ein neues Entity am angegebenen Index erstellt
        /// bzw. bestehende Entities mit Default-Werten überschrieben.
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        /// <returns>Die Entity am Index bzw. ein neues Entity am Index</returns>
        /// <param name="pIndex">Index der in Frage kommenden Entity (muss
        /// kleiner als Datacount sein)</param>
        /// <param name="pReturnNewObject">true für: Neues Entity für die Methode vorerst
        /// im Set erzeugt</param>
        // MdGuid=00c66de4-af87-42c6-afc6-603322f04a21
        public ALAktZeitraum GetEntity(int pIndex, bool pReturnNewObject)
        {
        	// The cast makes no type check of its own: if the base returns an entity of another
        	// type, an InvalidCastException is thrown here, and if it returns null, null is passed
        	// on unchanged.
        	return (ALAktZeitraum) base.GetEntity(pIndex, pReturnNewObject);
        }
        
        /// <summary>
        /// Konvertiert eine Liste des Basis-Entity-Typs in eine Liste dieser Klasse
        /// (nicht das Objekt selbst).
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        /// <returns>Konvertierte Liste</returns>
        /// <param name="pEntities">Basis-Entity-Liste</param>
        // MdGuid=f25eb5b3-e93e-451b-9d13-75a44d8c75cd
        public static System.Collections.Generic.List<ALAktZeitraum> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities)
        {
        	// ConvertAll builds a new list of the same length and order; the set itself is not
        	// changed. A null element stays null, while an element of any other entity type throws
        	// InvalidCastException for the whole call, so no partial list is returned.
        	System.Collections.Generic.List<ALAktZeitraum> ret = pEntities.ConvertAll<ALAktZeitraum>(
        	delegate (Ch.Norrolix.DBLayer.Entity item)
        	{
        		return (ALAktZeitraum)item;
        	});
        	return ret;
        }
        
        /// <summary>
        /// Liefert das Portal der Related-Entities (Phantom-Relationship) der Entity
        /// dieses Typs, welche mit der gegebenen 'GroupKey' gruppiert sind.
        /// 
        /// Achtung: Nur gültig, wenn die Entities mit AttachEntityToRelated abgelegt
        /// wurden!
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        /// <returns>Liste der gruppierten Entities</returns>
        /// <param name="pGroupKey">Schlüssel der Gruppe</param>
        // MdGuid=6fa21e8b-ec95-4c21-83e8-c87b2776e4c9
        public virtual System.Collections.Generic.List<ALAktZeitraum> GetRelatedFor(string pGroupKey)
        {
        	// The base result is converted the same way as in ConvertList, so every entity stored
        	// under this group key must be an ALAktZeitraum or the call throws.
        	System.Collections.Generic.List<ALAktZeitraum> ret = base.GetRelatedFor(pGroupKey).
        				ConvertAll<ALAktZeitraum>(
        	delegate (Ch.Norrolix.DBLayer.Entity item)
        	{
        		return (ALAktZeitraum)item;
        	});
        	
        	return ret;
        }

        /// <summary>
        /// Konvertiert für diese Entity die 'bestimmten' Related-Entities einer bestimmten
        /// Entity in eine Liste dieses Entity-Typs.
        /// 
        /// (Letzte Änderung: 13.11.2017 13:55:52)
        /// </summary>
        /// <returns>Konvertierte Liste</returns>
        /// <param name="pEntity">Die Related-Entities sind referenziell auf diese Entity
        /// gelagert</param>
        /// <param name="pPropertyNames">Werden mehrere Properties von 'pEntity.Key'
        /// auf diese Entity geführt, so muss angegeben werden anhalt welcher Property
        /// diese Entity zugeordnet werden soll</param>
        // MdGuid=ced693b0-03d7-4b2b-a65f-72fbeabc3eba
        public virtual System.Collections.Generic.List<ALAktZeitraum> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
        {
        	// pPropertyNames is passed through unchanged, so an empty array leaves the choice of
        	// the linking property to the base class.
        	System.Collections.Generic.List<ALAktZeitraum> ret = base.GetRelatedFor(pEntity, pPropertyNames).
        				ConvertAll<ALAktZeitraum>(
        				delegate (Ch.Norrolix.DBLayer.Entity item)
        	{
        		return (ALAktZeitraum)item;
        	});
        	
        	return ret;
        }
        #endregion Methods
    }
}
