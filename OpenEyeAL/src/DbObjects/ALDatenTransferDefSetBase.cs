using System;
using System.Collections.Generic;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region " Object ALDatenTransferDefSetBase "
    /// <summary>
    /// List  of the 'DbObject' 'ALDatenTransferDef'-Objects. To work with, typyfied instances of the Entity ALDatenTransferDef. 
    /// This class holds typyfied instances of the complete EntityList.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ALDatenTransferDefSetBase : Ch.Norrolix.DBLayer.EntitySet, System.Collections.IEnumerable
    {

        #region " Constants "
        /// <summary>
        /// Prefix shared by the caption keys used below, for example "AL_ALDatenTransferDef_" +
        /// "Titel" gives "AL_ALDatenTransferDef_Titel".
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALDatenTransferDef_";
        #endregion

        #region " Constructors "
        /// <summary>
        /// Constructor define EntityType.
        /// </summary>
        protected ALDatenTransferDefSetBase() : base()
        {
            // The entity type must be set before the set loads or creates entities, otherwise the
            // typed casts in this class would fail.
            Setup();
        }

        /// <summary>
        /// Lets a derived set bind to another table name while keeping ALDatenTransferDef as the
        /// entity type.
        /// </summary>
        protected ALDatenTransferDefSetBase(string pTableName) : base(pTableName)
        {
            Setup();
        }
        #endregion

        #region " Interface Methods "

        /// <summary>
        /// Return a List of ALDatenTransferDef to access the Entities of the Entityset in a typesave manner. 
        /// The EntitySet type is ALDatenTransferDef. 
        /// </summary>
        public System.Collections.Generic.List<ALDatenTransferDef> PEntityList
        {
            get
            {
                // A new list is built on every read; adding or removing items in it never changes
                // the set itself, and an empty set yields an empty list.
                System.Collections.Generic.List<ALDatenTransferDef> _EntityList1 = new System.Collections.Generic.List<ALDatenTransferDef>();
                // Each element is cast to ALDatenTransferDef during enumeration, so an entity of
                // another type in the set throws InvalidCastException here.
                foreach (ALDatenTransferDef _two in this)
                {
                    _EntityList1.Add(_two);
                }
                return _EntityList1;
            }
        }


        /// <summary>
        /// Table Column Name = ROWID
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPRowid { get { return base.GetGridExColumn("PRowid", "AL_ALDatenTransferDef_ROWID"); } }

        /// <summary>
        /// Table Column Name = DEFID 
        /// Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPDefidKey
        {
            get
            {
                // Each read fetches the column from the base and sets its properties again, so
                // changes made to a returned column may be overwritten on the next read.
                Janus.Windows.GridEX.GridEXColumn _GridExColumn1 = base.GetGridExColumn("PDefidKey", "AL_ALDatenTransferDef_DEFID");
                _GridExColumn1.MaxLength = 10;
                // Ten digit placeholders match the maximum length of 10; the final 0 makes a zero
                // value show as "0" instead of an empty cell.
                _GridExColumn1.FormatString = "#########0";
                return _GridExColumn1;
            }
        }

        /// <summary>
        /// Table Column Name = Titel 
        /// Table Column Max. Stringlength = 50
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPTitel
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn2 = base.GetGridExColumn("PTitel", "AL_ALDatenTransferDef_Titel");
                // Limits input to the stored title length of 50 characters; text columns get no
                // format string.
                _GridExColumn2.MaxLength = 50;
                return _GridExColumn2;
            }
        }

        /// <summary>
        /// Table Column Name = TabVerzNr 
        /// Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPTabVerzNr
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn3 = base.GetGridExColumn("PTabVerzNr", "AL_ALDatenTransferDef_TabVerzNr");
                _GridExColumn3.MaxLength = 10;
                _GridExColumn3.FormatString = "#########0";
                return _GridExColumn3;
            }
        }

        /// <summary>
        /// Table Column Name = TabEintrNr 
        /// Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPTabEintrNr
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn4 = base.GetGridExColumn("PTabEintrNr", "AL_ALDatenTransferDef_TabEintrNr");
                _GridExColumn4.MaxLength = 10;
                _GridExColumn4.FormatString = "#########0";
                return _GridExColumn4;
            }
        }

        /// <summary>
        /// Table Column Name = TabEintrText 
        /// Table Column Max. Stringlength = 80
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPTabEintrText
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn5 = base.GetGridExColumn("PTabEintrText", "AL_ALDatenTransferDef_TabEintrText");
                _GridExColumn5.MaxLength = 80;
                return _GridExColumn5;
            }
        }

        /// <summary>
        /// Table Column Name = eDVTYP 
        /// Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPEdvtyp
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn6 = base.GetGridExColumn("PEdvtyp", "AL_ALDatenTransferDef_eDVTYP");
                _GridExColumn6.MaxLength = 10;
                _GridExColumn6.FormatString = "#########0";
                return _GridExColumn6;
            }
        }

        /// <summary>
        /// Table Column Name = eDVID 
        /// Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPEdvid
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn7 = base.GetGridExColumn("PEdvid", "AL_ALDatenTransferDef_eDVID");
                _GridExColumn7.MaxLength = 10;
                _GridExColumn7.FormatString = "#########0";
                return _GridExColumn7;
            }
        }

        /// <summary>
        /// Table Column Name = eDVText 
        /// Table Column Max. Stringlength = 80
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPEDVText
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn8 = base.GetGridExColumn("PEDVText", "AL_ALDatenTransferDef_eDVText");
                _GridExColumn8.MaxLength = 80;
                return _GridExColumn8;
            }
        }

        /// <summary>
        ///  Table Column Name = ERF_USER 
        ///  Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUser
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn9 = base.GetGridExColumn("PErfUser", "AL_ALDatenTransferDef_ERF_USER");
                _GridExColumn9.MaxLength = 10;
                _GridExColumn9.FormatString = "#########0";
                return _GridExColumn9;
            }
        }

        /// <summary>
        ///  Table Column Name =  ERF_USER = Nachname Vorname wird im Abfrage ersetzt
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                // Uses the same caption key as the raw ERF_USER column, so both columns share one
                // caption; the name is substituted by the query, while length 10 and the numeric
                // format still apply to the bound value.
                Janus.Windows.GridEX.GridEXColumn _GridExColumn10 = base.GetGridExColumn("PErfUserNameVorname", "AL_ALDatenTransferDef_ERF_USER");
                _GridExColumn10.MaxLength = 10;
                _GridExColumn10.FormatString = "#########0";
                return _GridExColumn10;
            }
        }

        /// <summary>
        ///  Table Column Name = ERF_DATUM 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPErfDatum
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn11 = base.GetGridExColumn("PErfDatum", "AL_ALDatenTransferDef_ERF_DATUM");
                // Day-first date with time to the second, for example 05.03.2024 14:07:09 shows as
                // "05.03.2024 14:07:09".
                _GridExColumn11.FormatString = "dd.MM.yyyy HH:mm:ss";
                // Width is set only for the date columns; the other columns keep the width chosen
                // by the base.
                _GridExColumn11.Width = 80;
                return _GridExColumn11;
            }
        }

        /// <summary>
        ///  Table Column Name = MUT_USER 
        ///  Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUser
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn12 = base.GetGridExColumn("PMutUser", "AL_ALDatenTransferDef_MUT_USER");
                _GridExColumn12.MaxLength = 10;
                _GridExColumn12.FormatString = "#########0";
                return _GridExColumn12;
            }
        }

        /// <summary>
        ///  Table Column Name = MUT_USER = Nachname Vorname wird im Abfrage ersetzt 
        ///  Table Column Max. Stringlength = 10
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                // Shares the MUT_USER caption key with the raw column; the displayed name comes
                // from the query, and the length and format match the user number column.
                Janus.Windows.GridEX.GridEXColumn _GridExColumn13 = base.GetGridExColumn("PMutUserNameVorname", "AL_ALDatenTransferDef_MUT_USER");
                _GridExColumn13.MaxLength = 10;
                _GridExColumn13.FormatString = "#########0";
                return _GridExColumn13;
            }
        }

        /// <summary>
        ///  Table Column Name = MUTDATETIME 
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPMutdatetime
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn _GridExColumn14 = base.GetGridExColumn("PMutdatetime", "AL_ALDatenTransferDef_MUTDATETIME");
                _GridExColumn14.FormatString = "dd.MM.yyyy HH:mm:ss";
                _GridExColumn14.Width = 80;
                return _GridExColumn14;
            }
        }

        #endregion

        #region " Default Columns "
        /// <summary>
        /// Overrides the Default GridEXColumns with our columns of the entity list.
        /// </summary>
        public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // The base array is filled only once; later reads return the cached array, so a
                // default layout set elsewhere is kept and not replaced here.
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    // An empty array is stored on purpose, so this set supplies no default columns
                    // of its own and the grid falls back to whatever the base class shows for an
                    // empty list.
                    Janus.Windows.GridEX.GridEXColumn[] _DefaultGridExColumns1 = new Janus.Windows.GridEX.GridEXColumn[0];
                    base.PDefaultGridExColumns = _DefaultGridExColumns1;
                }
                return base.PDefaultGridExColumns;
            }
        }
        #endregion

        #region " Private Methods "
        /// <summary>
        /// Sets the entity type of this set to ALDatenTransferDef.
        /// </summary>
        private void Setup()
        {
            // All typed accessors in this class cast to this type, so it must match the entities
            // the base creates.
            base.PEntityType = typeof(ALDatenTransferDef);
        }
        #endregion

        #region " Interface Methods "
        /// <summary>
        /// Return the Entity at the Index Position in a typesafe manner.
        /// </summary>
        /// <param name="pIndex">Position Within the EntitySet.</param>
        /// <returns>ALDatenTransferDef Entity.</returns>
        public ALDatenTransferDef GetEntity(int pIndex)
        {
            // Throws InvalidCastException if the base returns an entity of another type; a null
            // result stays null.
            return (ALDatenTransferDef)base.GetEntity(pIndex);
        }

        /// <summary>
        /// Return the Entity at the Index Position in a typesafe manner. Plus, if the Entity does NOT 
        /// exist, we create it dynamically for you, unless pReturnNewObject is false.
        /// </summary>
        /// <param name="pIndex">Position Within the EntitySet.</param>
        /// <param name="pReturnNewObject">If the Entity does NOT exist, we create it, unless pReturnNewObject is false.</param>
        /// <returns>ALDatenTransferDef Entity.</returns>
        public ALDatenTransferDef GetEntity(int pIndex, bool pReturnNewObject)
        {
            // With pReturnNewObject false a missing entity comes back as null, which the cast
            // passes through unchanged.
            return (ALDatenTransferDef)base.GetEntity(pIndex, pReturnNewObject);
        }

        /// <summary>
        /// Converts a List of Entities in a ALDatenTransferDef Generic List. 
        /// </summary>
        /// <param name="pEntities"></param>
        /// <returns>List of ALDatenTransferDef.</returns>
        public static System.Collections.Generic.List<ALDatenTransferDef> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities)
        {
            // A null input list throws NullReferenceException; an element of another entity type
            // throws InvalidCastException, and null elements stay null.
            return pEntities.ConvertAll<ALDatenTransferDef>(item => { return (ALDatenTransferDef)item; });
        }

        /// <summary>
        /// Return a Collection of Entity References.
        /// Takes the first ForeignKeyProperty of the reference table, a tag which identifies the reference collection and
        /// the value of the first primary key property of this data table by which should be referenced.
        /// </summary>
        /// <param name="pGroupKey">Primary Key Value = Value of this Entity.</param>
        /// <returns>List of ALDatenTransferDef Set of Entitis</returns>
        public virtual System.Collections.Generic.List<ALDatenTransferDef> GetRelatedFor(string pGroupKey)
        {
            // The base result is converted into a new list, so changing the returned list does not
            // change the related entities held by the base.
            return base.GetRelatedFor(pGroupKey).ConvertAll<ALDatenTransferDef>(item => { return (ALDatenTransferDef)item; });
        }

        /// <summary>
        /// Return a Collection of Entity References.
        /// Takes the first ForeignKeyProperty of the reference table, a tag which identifies the reference collection and
        /// the value of the first primary key property of this data table by which should be referenced.
        /// </summary>
        /// <param name="pEntity">T of Entity</param>
        /// <param name="pPropertyNames">String list of Property Names of the element typed in &lt;T&gt;</param>
        /// <returns>List of ALDatenTransferDef Set of Entitis</returns>
        public virtual System.Collections.Generic.List<ALDatenTransferDef> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
        {
            // Property names are passed on unchanged to the base lookup; with none given, the base
            // decides which key properties are used.
            return base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALDatenTransferDef>(item => { return (ALDatenTransferDef)item; });
        }

        #endregion
    }
    #endregion

}
