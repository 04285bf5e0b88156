/*
 * Provides a typed set of ALStrassenverzeichnis entities on top of the generic EntitySet, plus
 * ready-made Janus GridEX column definitions for showing them in a grid. Both constructors run
 * Setup, which sets PEntityType to ALStrassenverzeichnis. Each PCol property asks the base for the
 * column bound to one entity property, then sets its length, format or editor before returning it.
 * Lookups such as GetEntity and GetRelatedFor pass through to the base and cast each returned
 * Entity to ALStrassenverzeichnis, so any other entity type in the set raises an
 * InvalidCastException.
 */
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Common;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Keeps the class out of the Visual Studio designer toolbox while it still derives from
    /// component-based types.
    /// </summary>
    [ToolboxItem(false)]
    public class ALStrassenverzeichnisSetBase : EntitySet, IEnumerable
    {
        /// <summary>
        /// Prefix for every column caption key; for example "PLZ" becomes
        /// "AL_ALStrassenverzeichnis_PLZ".
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALStrassenverzeichnis_";

        protected ALStrassenverzeichnisSetBase() : base()
        {
            Setup();
        }

        protected ALStrassenverzeichnisSetBase(string pTableName) : base(pTableName)
        {
            Setup();
        }

        /// <summary>
        /// Builds a new list on each get, so adding to or removing from the result leaves the set
        /// unchanged; the entities themselves are the same references the set enumerates.
        /// </summary>
        public List<ALStrassenverzeichnis> PEntityList
        {
            get
            {
                List<ALStrassenverzeichnis> res = new List<ALStrassenverzeichnis>();
                // The explicit cast in foreach throws if the set yields an entity of another type.
                foreach (ALStrassenverzeichnis  entityItem in this)
                {
                    res.Add(entityItem);
                }
                return res;
            }
        }

        public virtual GridEXColumn PColPRowID{ get { return base.GetGridExColumn ("PRowID", CCaptionPrefix_ + "RowID" ); } }

        public virtual GridEXColumn PColPStrassenIDKey{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PStrassenIDKey", CCaptionPrefix_ + "StrassenID" );
                    uResult.MaxLength  = 10;
                    // Ten digit places match MaxLength 10; only the last is a forced 0, so zero
                    // shows as "0" and no leading zeros appear.
                    uResult.FormatString  = "#########0";
                return uResult; } }

        public virtual GridEXColumn PColPStrassenZusatz{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PStrassenZusatz", CCaptionPrefix_ + "StrassenZusatz" );
                    uResult.MaxLength  = 10;
                return uResult; } }

        public virtual GridEXColumn PColPRegion{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PRegion", CCaptionPrefix_ + "Region" );
                    uResult.MaxLength  = 10;
                return uResult; } }

        public virtual GridEXColumn PColPBFSNummer{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PBFSNummer", CCaptionPrefix_ + "BFSNummer" );
                    uResult.MaxLength  = 10;
                    uResult.FormatString  = "#########0";
                return uResult; } }

        public virtual GridEXColumn PColPPlz{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PPlz", CCaptionPrefix_ + "PLZ" );
                    uResult.MaxLength  = 10;
                return uResult; } }

        public virtual GridEXColumn PColPPLZZusatz{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PPLZZusatz", CCaptionPrefix_ + "PLZZusatz" );
                    uResult.MaxLength  = 10;
                return uResult; } }

        public virtual GridEXColumn PColPStrassenname1{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PStrassenname1", CCaptionPrefix_ + "Strassenname1" );
                    uResult.MaxLength  = 100;
                return uResult; } }

        public virtual GridEXColumn PColPStrassenname2{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PStrassenname2", CCaptionPrefix_ + "Strassenname2" );
                    uResult.MaxLength  = 100;
                return uResult; } }

        public virtual GridEXColumn PColPStrassenname1old{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PStrassenname1old", CCaptionPrefix_ + "Strassenname1old" );
                    uResult.MaxLength  = 100;
                return uResult; } }

        public virtual GridEXColumn PColPStrassenname2old{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PStrassenname2old", CCaptionPrefix_ + "Strassenname2old" );
                    uResult.MaxLength  = 100;
                return uResult; } }

        public virtual GridEXColumn PColPPTTFileImport{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PPTTFileImport", CCaptionPrefix_ + "PTTFileImport" );
                    uResult.MaxLength  = 5;
                    // Five places to match MaxLength 5, with the same leading-zero suppression as
                    // the ten-digit columns.
                    uResult.FormatString  = "####0";
                return uResult; } }

        /// <summary>
        /// Binds the same PPTTFileImport property and caption as PColPPTTFileImport, but renders it
        /// as a check box instead of a number.
        /// </summary>
        public virtual GridEXColumn PColPPTTFileImportCheckBox{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PPTTFileImport", CCaptionPrefix_ + "PTTFileImport" );
                    uResult.ColumnType  = ColumnType.CheckBox;
                    uResult.EditType  = EditType.CheckBox;
                    // The values are boxed shorts, so a checked box writes (short)1 and an
                    // unchecked one (short)0; a cell holding another value or type will not match
                    // either.
                    uResult.CheckBoxTrueValue  = (short)1;
                    uResult.CheckBoxFalseValue  = (short)0;
                    uResult.Width  = 40;
                return uResult; } }

        public virtual GridEXColumn PColPCUser{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PCUser", CCaptionPrefix_ + "CUser" );
                    uResult.MaxLength  = 10;
                    uResult.FormatString  = "#########0";
                return uResult; } }

        public virtual GridEXColumn PColPCUserNameVorname{ get { 
                // Bound to the name property but reuses the CUser caption key, so both columns
                // show the same header text.
                GridEXColumn uResult = base.GetGridExColumn ("PCUserNameVorname", CCaptionPrefix_ + "CUser" );
                    uResult.MaxLength  = 10;
                    uResult.FormatString  = "#########0";
                return uResult; } }

        public virtual GridEXColumn PColPCDate{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PCDate", CCaptionPrefix_ + "CDate" );
                    // Day-first, 24-hour display such as 05.03.2021 14:07:09.
                    uResult.FormatString  = "dd.MM.yyyy HH:mm:ss";
                    uResult.Width  = 80;
                return uResult; } }

        public virtual GridEXColumn PColPMUser{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PMUser", CCaptionPrefix_ + "MUser" );
                    uResult.MaxLength  = 10;
                    uResult.FormatString  = "#########0";
                return uResult; } }

        public virtual GridEXColumn PColPMUserNameVorname{ get { 
                // Reuses the MUser caption key, like the creation-user name column.
                GridEXColumn uResult = base.GetGridExColumn ("PMUserNameVorname", CCaptionPrefix_ + "MUser" );
                    uResult.MaxLength  = 10;
                    uResult.FormatString  = "#########0";
                return uResult; } }

        public virtual GridEXColumn PColPMDate{ get { 
                GridEXColumn uResult = base.GetGridExColumn ("PMDate", CCaptionPrefix_ + "MDate" );
                    uResult.FormatString  = "dd.MM.yyyy HH:mm:ss";
                    uResult.Width  = 80;
                return uResult; } }

        public override GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // Fills the base list only while it is empty, so a list already assigned to the
                // base is returned untouched.
                if(base.PDefaultGridExColumns.Length == 0)
                {
                    // defined order for default GridExColumns views
                    GridEXColumn[] uDefaultGridExColumns = new GridEXColumn[] 
                    {
                    };
                    // The array literal holds no columns, so after this assignment the base list
                    // is still empty.
                    base.PDefaultGridExColumns = uDefaultGridExColumns;
                }
                return base.PDefaultGridExColumns;
            }
        }

        /// <summary>
        /// Runs from both constructors, so every instance reports ALStrassenverzeichnis as its
        /// entity type.
        /// </summary>
        private void Setup()
        {
            PEntityType = typeof(ALStrassenverzeichnis);
        }

        /// <summary>
        /// Casts the base result; an entity of another type throws rather than returning null.
        /// </summary>
        public ALStrassenverzeichnis GetEntity(int pIndex)
        {
            return (ALStrassenverzeichnis)base.GetEntity(pIndex);
        }

        /// <summary>
        /// Forwards pReturnNewObject unchanged and only adds the cast.
        /// </summary>
        public ALStrassenverzeichnis GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALStrassenverzeichnis)base.GetEntity(pIndex, pReturnNewObject);
        }

        /// <summary>
        /// ConvertAll casts each item in order; a null item stays null, a wrong type throws, and a
        /// null list throws before any conversion.
        /// </summary>
        public static List<ALStrassenverzeichnis> ConvertList(List<Entity> pEntities)
        {
            List<ALStrassenverzeichnis> uReturnList = pEntities.ConvertAll(item => (ALStrassenverzeichnis)item );
            return uReturnList;
        }

        /// <summary>
        /// Casts every entity the base finds for the group key into a new typed list.
        /// </summary>
        public virtual List<ALStrassenverzeichnis> GetRelatedFor(string pGroupKey)
        {
            List<ALStrassenverzeichnis> ret = base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALStrassenverzeichnis)item);
            return ret;
        }

        /// <summary>
        /// Forwards the entity and property names to the base unchanged and casts each match, so an
        /// empty base result gives an empty list.
        /// </summary>
        public virtual List<ALStrassenverzeichnis> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALStrassenverzeichnis> ret = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALStrassenverzeichnis)item);
            return ret;
        }
    }
}
