/*
 * Typed entity set for ALChildObjBez records, built on the DBLayer EntitySet. Both constructors
 * call Setup, which records ALChildObjBez as the set's entity type. The PCol getters each fetch a
 * Janus GridEX column from the base by property name, then apply a length and display format. The
 * typed members (PEntityList, GetEntity, ConvertList, GetRelatedFor) delegate to the base class or
 * the set's own enumeration and cast each Entity to ALChildObjBez, so callers get typed results
 * without casting themselves.
 */
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Keeps the class out of the Windows Forms designer toolbox, although it may be handled as a
    /// component.
    /// </summary>
    [ToolboxItem(false)]
    public class ALChildObjBezSetBase : Ch.Norrolix.DBLayer.EntitySet
    {

        #region Constants
        /// <summary>
        /// Prepended to the second argument of every GetGridExColumn call in this class. For
        /// example, "AL_ALChildObjBez_" + "WINDOW_NAME" gives "AL_ALChildObjBez_WINDOW_NAME".
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALChildObjBez_";
        #endregion Constants

        #region Properties for columns GridEX

        public virtual Janus.Windows.GridEX.GridEXColumn PColPChildObjBezNrKey
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                // The column comes from the base on every read and MaxLength and FormatString are
                // set again each time, so values changed by a caller are overwritten on the next
                // access. The format "#########0" has nine optional digits and one required digit:
                // 0 shows as "0" and 42 as "42". That is ten positions, matching MaxLength 10.
                vColumn = base.GetGridExColumn("PChildObjBezNrKey", CCaptionPrefix_ + "CHILD_OBJ_BEZ_NR");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPWindowName
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                // Text columns set only MaxLength and leave FormatString as the base returned it.
                vColumn = base.GetGridExColumn("PWindowName", CCaptionPrefix_ + "WINDOW_NAME");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPChildObjName
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PChildObjName", CCaptionPrefix_ + "CHILD_OBJ_NAME");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPChildObjBez
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PChildObjBez", CCaptionPrefix_ + "CHILD_OBJ_BEZ");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPModulKey
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMandantKey
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMutdatetime
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");

                // Date columns get a day.month.year format with a 24-hour clock, e.g. "05.03.2021
                // 14:07:09", and a fixed width of 80. No MaxLength is applied here.
                vColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                vColumn.Width = 80;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUser
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PMutUser", CCaptionPrefix_ + "MUT_USER");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                // Binds the property PMutUserNameVorname but passes the same second argument as
                // PColPMutUser ("…MUT_USER"), so the two columns share that string. The numeric
                // format and length 10 are copied unchanged.
                vColumn = base.GetGridExColumn("PMutUserNameVorname", CCaptionPrefix_ + "MUT_USER");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMandHerk
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                // Same ten-digit integer layout as the key columns above.
                vColumn = base.GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPChildObjBezf
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PChildObjBezf", CCaptionPrefix_ + "CHILD_OBJ_BEZF");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPChildObjBezi
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PChildObjBezi", CCaptionPrefix_ + "CHILD_OBJ_BEZI");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPObjTypNr
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PObjTypNr", CCaptionPrefix_ + "OBJ_TYP_NR");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMainControlName
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                // Unlike most columns here, the text after the prefix is in mixed case
                // ("MainControlName"), not upper case with underscores.
                vColumn = base.GetGridExColumn("PMainControlName", CCaptionPrefix_ + "MainControlName");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPControlName
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PControlName", CCaptionPrefix_ + "ControlName");

                vColumn.MaxLength = 30;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPMussfeld
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PMussfeld", CCaptionPrefix_ + "MUSSFELD");

                // A five-position integer: "####0" renders 0 as "0" and 12345 as "12345", matching
                // MaxLength 5.
                vColumn.MaxLength = 5;
                vColumn.FormatString = "####0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPVorgabeWert
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PVorgabeWert", CCaptionPrefix_ + "VORGABE_WERT");

                // The longest limit in this set, 254 characters, for free text.
                vColumn.MaxLength = 254;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPErfDatum
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PErfDatum", CCaptionPrefix_ + "ERF_DATUM");

                vColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                vColumn.Width = 80;
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUser
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                vColumn = base.GetGridExColumn("PErfUser", CCaptionPrefix_ + "ERF_USER");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                Janus.Windows.GridEX.GridEXColumn vColumn;
                // Like the mutation-user pair, this shares "…ERF_USER" with PColPErfUser while
                // binding a different property.
                vColumn = base.GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER");

                vColumn.MaxLength = 10;
                vColumn.FormatString = "#########0";
                return vColumn;
            }
        }

        /// <summary>
        /// ROWID column
        /// </summary>
        public virtual Janus.Windows.GridEX.GridEXColumn PColPRowid
        {
            get
            {
                // Returned exactly as the base builds it: no length, format or width is applied.
                return base.GetGridExColumn("PRowid", CCaptionPrefix_ + "rowid");
            }
        }

        /// <summary>
        /// Assign this after override of the property PGridExColumns and return this as default columns for GridEX.
        /// </summary>
        public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // The base value is replaced only when it has zero length. Because the replacement
                // array is itself empty, the length stays 0 and the assignment runs again on every
                // later read. If the base already holds columns, they are returned unchanged.
                if (0 == base.PDefaultGridExColumns.Length)
                {
                    Janus.Windows.GridEX.GridEXColumn[] vColList = {
                                    };
                    base.PDefaultGridExColumns = vColList;
                }
                return base.PDefaultGridExColumns;
            }
        }
        #endregion Properties for columns GridEX

        #region Constructor

        /************************************************************************
         * 
         * Summary: Default Constructor.
         * Input  : 
         *          
         * Returns: 
         * Assumes:
         * Effects: Call the Setup() method.
         * 
         ************************************************************************/
        protected ALChildObjBezSetBase()
        {
            // Runs after the parameterless base constructor, so PEntityType is set before the
            // constructor returns to the caller.
            Setup();
        }

        /************************************************************************
         * 
         * Summary: Default Constructor.
         * Input  : pTableName
         *          
         * Returns: 
         * Assumes:
         * Effects: Call the Setup() method.
         * 
         ************************************************************************/
        protected ALChildObjBezSetBase(string pTableName) : base(pTableName)
        {
            // The table name goes to the base constructor first; Setup runs only after it
            // finishes.
            Setup();
        }

        #endregion Constructor

        #region List of Entities

        /// <summary>
        /// Returns the list of enities contained in this object
        /// </summary>
        public List<ALChildObjBez> PEntityList
        {
            get
            {
                // A new list is built on every read, so adding to or removing from the returned
                // list does not change the set itself. An empty set gives an empty list, not null.
                List<ALChildObjBez> vList = new List<ALChildObjBez>();
                // The explicitly typed foreach variable makes the compiler cast each element. An
                // element that is not an ALChildObjBez throws InvalidCastException partway through
                // the loop.
                foreach (ALChildObjBez vEntity in this)
                {
                    vList.Add(vEntity);
                }
                return vList;
            }
        }

        #endregion List of Entities

        #region Methods

        /************************************************************************
         * 
         * Summary: Setup method to assign the type of the Entity class and other
         *          setup or init items.
         * Input  : 
         *          
         * Returns: 
         * Assumes:
         * Effects: 
         * 
         ************************************************************************/
        private void Setup()
        {
            // Stored in the inherited PEntityType property; both constructors depend on this
            // single assignment.
            this.PEntityType = typeof(ALChildObjBez);
        }

        /************************************************************************
         * 
         * Summary: Get the entity for the given index from the set.
         * Input  : pIndex
         *          
         * Returns: ALChildObjBez
         * Assumes:
         * Effects: 
         * 
         ************************************************************************/
        public new ALChildObjBez GetEntity(int pIndex)
        {
            // Declared with new, so it hides the base method rather than overriding it. A call
            // through an EntitySet reference runs the untyped base version. The cast throws if the
            // stored entity is of another type; a null result stays null.
            return (ALChildObjBez)base.GetEntity(pIndex);
        }

        /************************************************************************
         * 
         * Summary: Get the entity for the given index from the set.
         * Input  : pIndex
         *          pReturnNewObject
         *          
         * Returns: ALChildObjBez
         * Assumes:
         * Effects: 
         * 
         ************************************************************************/
        public new ALChildObjBez GetEntity(int pIndex, bool pReturnNewObject)
        {
            // pReturnNewObject is passed on unchanged; what it does is decided by the base
            // GetEntity.
            return (ALChildObjBez)base.GetEntity(pIndex, pReturnNewObject);
        }

        /// <summary>
        /// Converts List&lt;Entity&gt; to List&lt;ALChildObjBez&gt;
        /// </summary>
        /// <param name="pEntities">List&lt;Entity&gt;.</param>
        /// <returns>List&lt;ALChildObjBez&gt;</returns>

        public static List<ALChildObjBez> ConvertList(List<Ch.Norrolix.DBLayer.Entity> pEntities)
        {
            // ConvertAll returns a new list with the same count and order as pEntities. A null
            // pEntities throws NullReferenceException at this call. Null elements become null
            // entries, and any element of another type throws InvalidCastException.
            List<ALChildObjBez> list = 
                pEntities.ConvertAll<ALChildObjBez>((Ch.Norrolix.DBLayer.Entity item) =>
                {
                    // A direct cast, not "as", so a wrong element type fails immediately instead
                    // of producing a null.
                    return (ALChildObjBez)item;
                });
            return list;
        }

        /// <summary>
        /// Returns ALChildObjBez list containing related enties for given Entity set group pGroupKey
        /// </summary>

        public virtual List<ALChildObjBez> GetRelatedFor(string pGroupKey)
        {
            // Virtual, so a derived set can replace it. The group key is forwarded unchanged, and
            // the base result is cast element by element in its original order.
            List<ALChildObjBez> vList = base.GetRelatedFor(pGroupKey).ConvertAll<ALChildObjBez>((Ch.Norrolix.DBLayer.Entity item) =>
                {
                    return (ALChildObjBez)item;
                });
            return vList;
        }

        /// <summary>
        /// Returns ALChildObjBez list containing related enties for property names from given Entity pEntity
        /// </summary>

        public virtual List<ALChildObjBez> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
        {
            // The params array is forwarded as-is, so calling with no property names passes an
            // empty array to the base. Casting follows the same rules as the group-key overload.
            List<ALChildObjBez> vList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALChildObjBez>((Ch.Norrolix.DBLayer.Entity item) =>
            {
                return (ALChildObjBez)item;
            });
            return vList;
        }

        #endregion Methods
    }
}
