/*
 * Maps one row of the ObjTypVariabel table onto an entity whose 80 values live in numbered slots,
 * and loads, caches, inserts, updates and deletes such rows. Typed properties read and write the
 * slots by index and store a default on the first read of an unfilled slot. The static GetAll,
 * GetById and QueryByObjTypSubTyp go through the single per-type cache that GetIGCache resolves,
 * and only call the stored-procedure wrappers on a miss. Save picks Delete, Insert or SaveChanges
 * from the entity's flags, and each write then updates the cache, fills the journal key and raises
 * an IGDBEvents notification. Insert and SaveChanges call RefreshTimeStamp so the audit columns
 * and rowid match the database, which HasNewerVersion relies on when it compares rowids.
 */
#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.Collections;
using System.Runtime.Serialization;

using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

#endregion

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using Common = Ch.QuaroRa;
    /// <summary>
    /// This is a generated base class for the entity "AL_ObjTypVariabel". It implements a lot 
    /// of properties and methods and manages access to the ObjTypVariabel 
    /// underlying table/view. DO NOT CHANGE, as this class will be regenerated
    /// every time the generation process is run. If you need to access things not provided here,
    /// please inherit from this class and add them there.
    /// </summary>
    /// 
    [Serializable]
    public class ALObjTypVariabelBase : Entity, IConcurrentEntity, IEntity
    {
        #region Constructors/Destructor
        /// <summary>
        /// Passes CColumnCount (80) to ObjectData; every slot index the properties below use, 0
        /// through 79, must stay below that count, so adding a column means raising the count and
        /// the indices together.
        /// </summary>
        protected ALObjTypVariabelBase() 
        {  
			ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserialization constructor; all state is restored by the base class, matching
        /// GetObjectData, which also only delegates to the base and adds nothing of its own.
        /// </summary>
        protected ALObjTypVariabelBase(SerializationInfo pInfo, StreamingContext pContext) : base (pInfo, pContext)
        {
        }

        #endregion

        #region Properties/Variables

        /// <summary>
        /// Returned by PTextmarkenPrefix; being a const, its value is compiled into any caller that
        /// reads it directly rather than through the property.
        /// </summary>
        public const string	txtMarkenPrefix	="";

        /// <summary>
        /// The static entity type is the derived ALObjTypVariabel, the same type that GetTableInfo,
        /// GetIGCache and CloneEntity use, so lookups by type all agree.
        /// </summary>
        public static Type PEntityType {
            get {
                return typeof(ALObjTypVariabel);
            }
        }

        /// <summary>
        /// Instance view of the static cache: every entity of this type reaches the one cache that
        /// GetIGCache resolves.
        /// </summary>
        public override IGCache PIGCache {
            get {
                return GetIGCache();
             }
        }

        /// <summary>
        /// Instance view of the static table metadata; all entities share the single TableInfo
        /// built by GetTableInfo.
        /// </summary>
        public override TableInfo PTableInfo {
            get {
                return GetTableInfo();
            }
        }

        public override string PTextmarkenPrefix {
            get {
                return txtMarkenPrefix;
            }
        }

        /// <summary>
        /// Created on first read so the getter does not return null; if a caller sets null, the
        /// next read creates a fresh instance.
        /// </summary>
        private JournalKeyInterface journalKeyInterface=null;
        public override JournalKeyInterface PJournalKeyInterface {
            get {
                if (journalKeyInterface==null)
                {
                    journalKeyInterface=new JournalKeyInterface();
                }
                return journalKeyInterface;
             }
            set {
                journalKeyInterface=value;
             }
        }
        
        /// <summary>
        /// No default is created here; PIGKeyBase stays null until a caller assigns it.
        /// </summary>
        private IGKeyBase igKeyBase=null;
        public override IGKeyBase PIGKeyBase {
            get {
                return igKeyBase;
            }
            set {
                igKeyBase=value;
            }
        }
        
		/// <summary>
		/// Static field behind an instance property: setting PCDateDateFormat on any entity changes
		/// the format for every entity of this class. The pattern gives two-digit day and month, a
		/// four-digit year and a 24-hour time, separated by dots, a space and colons.
		/// </summary>
		private static string pcdateDateFormat="dd.MM.yyyy HH:mm:ss";
        public string PCDateDateFormat {
            get {
                return pcdateDateFormat;
            }
            set {
                 pcdateDateFormat=value;
            }
        }
        
		/// <summary>
		/// Shared by all entities in the same way as the CDate format; PMDateFormattedStringDate
		/// reads it on every call.
		/// </summary>
		private static string pmdateDateFormat="dd.MM.yyyy HH:mm:ss";
        public string PMDateDateFormat {
            get {
                return pmdateDateFormat;
            }
            set {
                 pmdateDateFormat=value;
            }
        }

		/// <summary>
		/// Table name used for the DataTable in loaded sets, in UpdateField's SQL text, in
		/// FillSchema and as the TableInfo name.
		/// </summary>
		public const string CTableName="ObjTypVariabel";
		public const string CPRowIndex = "PRowIndex";
		
		/// <summary>
		/// Property-name constants; each value equals the name of a property of this class, so a
		/// name lookup such as GetColumnInfoForProperty can use a constant instead of a literal.
		/// </summary>
		public const string CPNrIntKey = "PNrIntKey";
		public const string CPMandantNr = "PMandantNr";
		public const string CPModul = "PModul";
		public const string CPObjTypID = "PObjTypID";
		public const string CPSubObjTypID = "PSubObjTypID";
		public const string CPTabVerzNr1 = "PTabVerzNr1";
		public const string CPTabVerzNr2 = "PTabVerzNr2";
		public const string CPTabVerzNr3 = "PTabVerzNr3";
		public const string CPTabVerzNr4 = "PTabVerzNr4";
		public const string CPTabVerzNr5 = "PTabVerzNr5";
		public const string CPTabVerzNr6 = "PTabVerzNr6";
		public const string CPTabVerzNr7 = "PTabVerzNr7";
		public const string CPTabVerzNr8 = "PTabVerzNr8";
		public const string CPTabVerzNr9 = "PTabVerzNr9";
		public const string CPTabVerzNr10 = "PTabVerzNr10";
		public const string CPCheckBox1JN = "PCheckBox1JN";
		public const string CPCheckBox1BezNr = "PCheckBox1BezNr";
		public const string CPCheckBox2JN = "PCheckBox2JN";
		public const string CPCheckBox2BezNr = "PCheckBox2BezNr";
		public const string CPCheckBox3JN = "PCheckBox3JN";
		public const string CPCheckBox3BezNr = "PCheckBox3BezNr";
		public const string CPCheckBox4JN = "PCheckBox4JN";
		public const string CPCheckBox4BezNr = "PCheckBox4BezNr";
		public const string CPCheckBox5JN = "PCheckBox5JN";
		public const string CPCheckBox5BezNr = "PCheckBox5BezNr";
		public const string CPCheckBox6JN = "PCheckBox6JN";
		public const string CPCheckBox6BezNr = "PCheckBox6BezNr";
		public const string CPCheckBox7JN = "PCheckBox7JN";
		public const string CPCheckBox7BezNr = "PCheckBox7BezNr";
		public const string CPCheckBox8JN = "PCheckBox8JN";
		public const string CPCheckBox8BezNr = "PCheckBox8BezNr";
		public const string CPCheckBox9JN = "PCheckBox9JN";
		public const string CPCheckBox9BezNr = "PCheckBox9BezNr";
		public const string CPCheckBox10JN = "PCheckBox10JN";
		public const string CPCheckBox10BezNr = "PCheckBox10BezNr";
		public const string CPTextBox1JN = "PTextBox1JN";
		public const string CPTextBox1BezNr = "PTextBox1BezNr";
		public const string CPTextBox2JN = "PTextBox2JN";
		public const string CPTextBox2BezNr = "PTextBox2BezNr";
		public const string CPTextBox3JN = "PTextBox3JN";
		public const string CPTextBox3BezNr = "PTextBox3BezNr";
		public const string CPTextBox4JN = "PTextBox4JN";
		public const string CPTextBox4BezNr = "PTextBox4BezNr";
		public const string CPTextBox5JN = "PTextBox5JN";
		public const string CPTextBox5BezNr = "PTextBox5BezNr";
		public const string CPTextBox6JN = "PTextBox6JN";
		public const string CPTextBox6BezNr = "PTextBox6BezNr";
		public const string CPTextBox7JN = "PTextBox7JN";
		public const string CPTextBox7BezNr = "PTextBox7BezNr";
		public const string CPTextBox8JN = "PTextBox8JN";
		public const string CPTextBox8BezNr = "PTextBox8BezNr";
		public const string CPTextBox9JN = "PTextBox9JN";
		public const string CPTextBox9BezNr = "PTextBox9BezNr";
		public const string CPTextBox10JN = "PTextBox10JN";
		public const string CPTextBox10BezNr = "PTextBox10BezNr";
		public const string CPDatum1JN = "PDatum1JN";
		public const string CPDatum1BezNr = "PDatum1BezNr";
		public const string CPDatum2JN = "PDatum2JN";
		public const string CPDatum2BezNr = "PDatum2BezNr";
		public const string CPDatum3JN = "PDatum3JN";
		public const string CPDatum3BezNr = "PDatum3BezNr";
		public const string CPDatum4JN = "PDatum4JN";
		public const string CPDatum4BezNr = "PDatum4BezNr";
		public const string CPDatum5JN = "PDatum5JN";
		public const string CPDatum5BezNr = "PDatum5BezNr";
		public const string CPDatum6JN = "PDatum6JN";
		public const string CPDatum6BezNr = "PDatum6BezNr";
		public const string CPDatum7JN = "PDatum7JN";
		public const string CPDatum7BezNr = "PDatum7BezNr";
		public const string CPDatum8JN = "PDatum8JN";
		public const string CPDatum8BezNr = "PDatum8BezNr";
		public const string CPDatum9JN = "PDatum9JN";
		public const string CPDatum9BezNr = "PDatum9BezNr";
		public const string CPDatum10JN = "PDatum10JN";
		public const string CPDatum10BezNr = "PDatum10BezNr";
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		public const string CPRowid = "PRowid";
        /// <summary>
        /// Slot layout as a worked count: 5 key and context columns (0-4), 10 TabVerzNr columns
        /// (5-14), 30 JN/BezNr pairs for check boxes, text boxes and dates (15-74), and 5 audit and
        /// version columns (75-79), giving 5 + 10 + 60 + 5 = 80.
        /// </summary>
        public const int CColumnCount = 80;

            
		/// <summary>
		/// Key column, slot 0. Unlike the other columns it tests IsNull rather than IsFilled, and
		/// writes 0 through the setter before casting, so a read on a new entity yields 0 instead
		/// of failing the cast. Insert later overwrites slot 0 with the key returned by the
		/// database.
		/// </summary>
		public int PNrIntKey {
			get {
				if (IsNull(0))
				{
					PNrIntKey=0;
				}
				return (int)(this[0]);
			}
			set { SetValue(0,value); }
		}

		/// <summary>
		/// Slot 1. When unfilled, the first read takes the client number from the logged-in user
		/// and stores it, so a new entity gets that value without an explicit assignment; a value
		/// set beforehand is kept.
		/// </summary>
		public int PMandantNr {
			get {
				if (!IsFilled(1))
				{
					PMandantNr=LoginUser.PUserInfo.PMandant;
				}
				return (int)(this[1]);
			}
			set { SetValue(1,value); }
		}

		/// <summary>
		/// Slot 2, defaulted on first read from the logged-in user's module in the same way as
		/// PMandantNr.
		/// </summary>
		public int PModul {
			get {
				if (!IsFilled(2))
				{
					PModul=LoginUser.PUserInfo.PModul;
				}
				return (int)(this[2]);
			}
			set { SetValue(2,value); }
		}

		/// <summary>
		/// Slot 3, reads 0 until set. Together with slots 4, 1 and 2 it makes up the lookup of
		/// QueryByObjTypSubTyp, which expects at most one row per combination.
		/// </summary>
		public int PObjTypID {
			get {
				if (!IsFilled(3))
				{
					PObjTypID=0;
				}
				return (int)(this[3]);
			}
			set { SetValue(3,value); }
		}

		/// <summary>
		/// Slot 4, reads 0 until set; the second part of the QueryByObjTypSubTyp lookup.
		/// </summary>
		public int PSubObjTypID {
			get {
				if (!IsFilled(4))
				{
					PSubObjTypID=0;
				}
				return (int)(this[4]);
			}
			set { SetValue(4,value); }
		}

		/// <summary>
		/// Ten int slots, 5 through 14, with slot = 4 + n for TabVerzNr n, so TabVerzNr1 is 5 and
		/// TabVerzNr10 is 14. Each defaults to 0 when unfilled.
		/// </summary>
		public int PTabVerzNr1 {
			get {
				if (!IsFilled(5))
				{
					PTabVerzNr1=0;
				}
				return (int)(this[5]);
			}
			set { SetValue(5,value); }
		}

		public int PTabVerzNr2 {
			get {
				if (!IsFilled(6))
				{
					PTabVerzNr2=0;
				}
				return (int)(this[6]);
			}
			set { SetValue(6,value); }
		}

		public int PTabVerzNr3 {
			get {
				if (!IsFilled(7))
				{
					PTabVerzNr3=0;
				}
				return (int)(this[7]);
			}
			set { SetValue(7,value); }
		}

		public int PTabVerzNr4 {
			get {
				if (!IsFilled(8))
				{
					PTabVerzNr4=0;
				}
				return (int)(this[8]);
			}
			set { SetValue(8,value); }
		}

		public int PTabVerzNr5 {
			get {
				if (!IsFilled(9))
				{
					PTabVerzNr5=0;
				}
				return (int)(this[9]);
			}
			set { SetValue(9,value); }
		}

		public int PTabVerzNr6 {
			get {
				if (!IsFilled(10))
				{
					PTabVerzNr6=0;
				}
				return (int)(this[10]);
			}
			set { SetValue(10,value); }
		}

		public int PTabVerzNr7 {
			get {
				if (!IsFilled(11))
				{
					PTabVerzNr7=0;
				}
				return (int)(this[11]);
			}
			set { SetValue(11,value); }
		}

		public int PTabVerzNr8 {
			get {
				if (!IsFilled(12))
				{
					PTabVerzNr8=0;
				}
				return (int)(this[12]);
			}
			set { SetValue(12,value); }
		}

		public int PTabVerzNr9 {
			get {
				if (!IsFilled(13))
				{
					PTabVerzNr9=0;
				}
				return (int)(this[13]);
			}
			set { SetValue(13,value); }
		}

		public int PTabVerzNr10 {
			get {
				if (!IsFilled(14))
				{
					PTabVerzNr10=0;
				}
				return (int)(this[14]);
			}
			set { SetValue(14,value); }
		}

		/// <summary>
		/// Check-box pairs occupy slots 15 to 34: JN of box n at 13 + 2n as a short, BezNr at 14 +
		/// 2n as an int. For n = 3 that gives 19 and 20, matching PCheckBox3JN and PCheckBox3BezNr.
		/// The short cast needs the slot to hold a boxed short, in line with the SmallInt type
		/// given in GetTableInfo.
		/// </summary>
		public short PCheckBox1JN {
			get {
				if (!IsFilled(15))
				{
					PCheckBox1JN=0;
				}
				return (short)(this[15]);
			}
			set { SetValue(15,value); }
		}
		
		public int PCheckBox1BezNr {
			get {
				if (!IsFilled(16))
				{
					PCheckBox1BezNr=0;
				}
				return (int)(this[16]);
			}
			set { SetValue(16,value); }
		}

		public short PCheckBox2JN {
			get {
				if (!IsFilled(17))
				{
					PCheckBox2JN=0;
				}
				return (short)(this[17]);
			}
			set { SetValue(17,value); }
		}
		
		public int PCheckBox2BezNr {
			get {
				if (!IsFilled(18))
				{
					PCheckBox2BezNr=0;
				}
				return (int)(this[18]);
			}
			set { SetValue(18,value); }
		}

		public short PCheckBox3JN {
			get {
				if (!IsFilled(19))
				{
					PCheckBox3JN=0;
				}
				return (short)(this[19]);
			}
			set { SetValue(19,value); }
		}
		
		public int PCheckBox3BezNr {
			get {
				if (!IsFilled(20))
				{
					PCheckBox3BezNr=0;
				}
				return (int)(this[20]);
			}
			set { SetValue(20,value); }
		}

		public short PCheckBox4JN {
			get {
				if (!IsFilled(21))
				{
					PCheckBox4JN=0;
				}
				return (short)(this[21]);
			}
			set { SetValue(21,value); }
		}
		
		public int PCheckBox4BezNr {
			get {
				if (!IsFilled(22))
				{
					PCheckBox4BezNr=0;
				}
				return (int)(this[22]);
			}
			set { SetValue(22,value); }
		}

		public short PCheckBox5JN {
			get {
				if (!IsFilled(23))
				{
					PCheckBox5JN=0;
				}
				return (short)(this[23]);
			}
			set { SetValue(23,value); }
		}
		
		public int PCheckBox5BezNr {
			get {
				if (!IsFilled(24))
				{
					PCheckBox5BezNr=0;
				}
				return (int)(this[24]);
			}
			set { SetValue(24,value); }
		}

		public short PCheckBox6JN {
			get {
				if (!IsFilled(25))
				{
					PCheckBox6JN=0;
				}
				return (short)(this[25]);
			}
			set { SetValue(25,value); }
		}
		
		public int PCheckBox6BezNr {
			get {
				if (!IsFilled(26))
				{
					PCheckBox6BezNr=0;
				}
				return (int)(this[26]);
			}
			set { SetValue(26,value); }
		}

		public short PCheckBox7JN {
			get {
				if (!IsFilled(27))
				{
					PCheckBox7JN=0;
				}
				return (short)(this[27]);
			}
			set { SetValue(27,value); }
		}
		
		public int PCheckBox7BezNr {
			get {
				if (!IsFilled(28))
				{
					PCheckBox7BezNr=0;
				}
				return (int)(this[28]);
			}
			set { SetValue(28,value); }
		}

		public short PCheckBox8JN {
			get {
				if (!IsFilled(29))
				{
					PCheckBox8JN=0;
				}
				return (short)(this[29]);
			}
			set { SetValue(29,value); }
		}
		
		public int PCheckBox8BezNr {
			get {
				if (!IsFilled(30))
				{
					PCheckBox8BezNr=0;
				}
				return (int)(this[30]);
			}
			set { SetValue(30,value); }
		}

		public short PCheckBox9JN {
			get {
				if (!IsFilled(31))
				{
					PCheckBox9JN=0;
				}
				return (short)(this[31]);
			}
			set { SetValue(31,value); }
		}
		
		public int PCheckBox9BezNr {
			get {
				if (!IsFilled(32))
				{
					PCheckBox9BezNr=0;
				}
				return (int)(this[32]);
			}
			set { SetValue(32,value); }
		}

		public short PCheckBox10JN {
			get {
				if (!IsFilled(33))
				{
					PCheckBox10JN=0;
				}
				return (short)(this[33]);
			}
			set { SetValue(33,value); }
		}
		
		public int PCheckBox10BezNr {
			get {
				if (!IsFilled(34))
				{
					PCheckBox10BezNr=0;
				}
				return (int)(this[34]);
			}
			set { SetValue(34,value); }
		}

		/// <summary>
		/// Text-box pairs use slots 35 to 54: JN of box n at 33 + 2n, BezNr at 34 + 2n; n = 4 gives
		/// 41 and 42, the slots of PTextBox4JN and PTextBox4BezNr.
		/// </summary>
		public short PTextBox1JN {
			get {
				if (!IsFilled(35))
				{
					PTextBox1JN=0;
				}
				return (short)(this[35]);
			}
			set { SetValue(35,value); }
		}
		
		public int PTextBox1BezNr {
			get {
				if (!IsFilled(36))
				{
					PTextBox1BezNr=0;
				}
				return (int)(this[36]);
			}
			set { SetValue(36,value); }
		}

		public short PTextBox2JN {
			get {
				if (!IsFilled(37))
				{
					PTextBox2JN=0;
				}
				return (short)(this[37]);
			}
			set { SetValue(37,value); }
		}
		
		public int PTextBox2BezNr {
			get {
				if (!IsFilled(38))
				{
					PTextBox2BezNr=0;
				}
				return (int)(this[38]);
			}
			set { SetValue(38,value); }
		}

		public short PTextBox3JN {
			get {
				if (!IsFilled(39))
				{
					PTextBox3JN=0;
				}
				return (short)(this[39]);
			}
			set { SetValue(39,value); }
		}
		
		public int PTextBox3BezNr {
			get {
				if (!IsFilled(40))
				{
					PTextBox3BezNr=0;
				}
				return (int)(this[40]);
			}
			set { SetValue(40,value); }
		}

		public short PTextBox4JN {
			get {
				if (!IsFilled(41))
				{
					PTextBox4JN=0;
				}
				return (short)(this[41]);
			}
			set { SetValue(41,value); }
		}
		
		public int PTextBox4BezNr {
			get {
				if (!IsFilled(42))
				{
					PTextBox4BezNr=0;
				}
				return (int)(this[42]);
			}
			set { SetValue(42,value); }
		}

		public short PTextBox5JN {
			get {
				if (!IsFilled(43))
				{
					PTextBox5JN=0;
				}
				return (short)(this[43]);
			}
			set { SetValue(43,value); }
		}
		
		public int PTextBox5BezNr {
			get {
				if (!IsFilled(44))
				{
					PTextBox5BezNr=0;
				}
				return (int)(this[44]);
			}
			set { SetValue(44,value); }
		}

		public short PTextBox6JN {
			get {
				if (!IsFilled(45))
				{
					PTextBox6JN=0;
				}
				return (short)(this[45]);
			}
			set { SetValue(45,value); }
		}
		
		public int PTextBox6BezNr {
			get {
				if (!IsFilled(46))
				{
					PTextBox6BezNr=0;
				}
				return (int)(this[46]);
			}
			set { SetValue(46,value); }
		}

		public short PTextBox7JN {
			get {
				if (!IsFilled(47))
				{
					PTextBox7JN=0;
				}
				return (short)(this[47]);
			}
			set { SetValue(47,value); }
		}
		
		public int PTextBox7BezNr {
			get {
				if (!IsFilled(48))
				{
					PTextBox7BezNr=0;
				}
				return (int)(this[48]);
			}
			set { SetValue(48,value); }
		}

		public short PTextBox8JN {
			get {
				if (!IsFilled(49))
				{
					PTextBox8JN=0;
				}
				return (short)(this[49]);
			}
			set { SetValue(49,value); }
		}
		
		public int PTextBox8BezNr {
			get {
				if (!IsFilled(50))
				{
					PTextBox8BezNr=0;
				}
				return (int)(this[50]);
			}
			set { SetValue(50,value); }
		}

		public short PTextBox9JN {
			get {
				if (!IsFilled(51))
				{
					PTextBox9JN=0;
				}
				return (short)(this[51]);
			}
			set { SetValue(51,value); }
		}
		
		public int PTextBox9BezNr {
			get {
				if (!IsFilled(52))
				{
					PTextBox9BezNr=0;
				}
				return (int)(this[52]);
			}
			set { SetValue(52,value); }
		}

		public short PTextBox10JN {
			get {
				if (!IsFilled(53))
				{
					PTextBox10JN=0;
				}
				return (short)(this[53]);
			}
			set { SetValue(53,value); }
		}
		
		public int PTextBox10BezNr {
			get {
				if (!IsFilled(54))
				{
					PTextBox10BezNr=0;
				}
				return (int)(this[54]);
			}
			set { SetValue(54,value); }
		}

		/// <summary>
		/// Date pairs use slots 55 to 74: JN of n at 53 + 2n, BezNr at 54 + 2n; n = 10 gives 73 and
		/// 74, the last data slots before the audit columns.
		/// </summary>
		public short PDatum1JN {
			get {
				if (!IsFilled(55))
				{
					PDatum1JN=0;
				}
				return (short)(this[55]);
			}
			set { SetValue(55,value); }
		}
		
		public int PDatum1BezNr {
			get {
				if (!IsFilled(56))
				{
					PDatum1BezNr=0;
				}
				return (int)(this[56]);
			}
			set { SetValue(56,value); }
		}

		public short PDatum2JN {
			get {
				if (!IsFilled(57))
				{
					PDatum2JN=0;
				}
				return (short)(this[57]);
			}
			set { SetValue(57,value); }
		}
		
		public int PDatum2BezNr {
			get {
				if (!IsFilled(58))
				{
					PDatum2BezNr=0;
				}
				return (int)(this[58]);
			}
			set { SetValue(58,value); }
		}

		public short PDatum3JN {
			get {
				if (!IsFilled(59))
				{
					PDatum3JN=0;
				}
				return (short)(this[59]);
			}
			set { SetValue(59,value); }
		}
		
		public int PDatum3BezNr {
			get {
				if (!IsFilled(60))
				{
					PDatum3BezNr=0;
				}
				return (int)(this[60]);
			}
			set { SetValue(60,value); }
		}

		public short PDatum4JN {
			get {
				if (!IsFilled(61))
				{
					PDatum4JN=0;
				}
				return (short)(this[61]);
			}
			set { SetValue(61,value); }
		}
		
		public int PDatum4BezNr {
			get {
				if (!IsFilled(62))
				{
					PDatum4BezNr=0;
				}
				return (int)(this[62]);
			}
			set { SetValue(62,value); }
		}

		public short PDatum5JN {
			get {
				if (!IsFilled(63))
				{
					PDatum5JN=0;
				}
				return (short)(this[63]);
			}
			set { SetValue(63,value); }
		}
		
		public int PDatum5BezNr {
			get {
				if (!IsFilled(64))
				{
					PDatum5BezNr=0;
				}
				return (int)(this[64]);
			}
			set { SetValue(64,value); }
		}

		public short PDatum6JN {
			get {
				if (!IsFilled(65))
				{
					PDatum6JN=0;
				}
				return (short)(this[65]);
			}
			set { SetValue(65,value); }
		}
		
		public int PDatum6BezNr {
			get {
				if (!IsFilled(66))
				{
					PDatum6BezNr=0;
				}
				return (int)(this[66]);
			}
			set { SetValue(66,value); }
		}

		public short PDatum7JN {
			get {
				if (!IsFilled(67))
				{
					PDatum7JN=0;
				}
				return (short)(this[67]);
			}
			set { SetValue(67,value); }
		}
		
		public int PDatum7BezNr {
			get {
				if (!IsFilled(68))
				{
					PDatum7BezNr=0;
				}
				return (int)(this[68]);
			}
			set { SetValue(68,value); }
		}

		public short PDatum8JN {
			get {
				if (!IsFilled(69))
				{
					PDatum8JN=0;
				}
				return (short)(this[69]);
			}
			set { SetValue(69,value); }
		}
		
		public int PDatum8BezNr {
			get {
				if (!IsFilled(70))
				{
					PDatum8BezNr=0;
				}
				return (int)(this[70]);
			}
			set { SetValue(70,value); }
		}

		public short PDatum9JN {
			get {
				if (!IsFilled(71))
				{
					PDatum9JN=0;
				}
				return (short)(this[71]);
			}
			set { SetValue(71,value); }
		}
		
		public int PDatum9BezNr {
			get {
				if (!IsFilled(72))
				{
					PDatum9BezNr=0;
				}
				return (int)(this[72]);
			}
			set { SetValue(72,value); }
		}

		public short PDatum10JN {
			get {
				if (!IsFilled(73))
				{
					PDatum10JN=0;
				}
				return (short)(this[73]);
			}
			set { SetValue(73,value); }
		}
		
		public int PDatum10BezNr {
			get {
				if (!IsFilled(74))
				{
					PDatum10BezNr=0;
				}
				return (int)(this[74]);
			}
			set { SetValue(74,value); }
		}

		/// <summary>
		/// Slot 75, defaulted to -1 when unfilled. The setter passes an extra false to SetValue, as
		/// do PMUser and PRowid, unlike the data columns. RefreshTimeStamp overwrites this slot
		/// with the database value after each insert or update.
		/// </summary>
		public int PCUser {
			get {
				if (!IsFilled(75))
				{
					PCUser=-1;
				}
				return (int)(this[75]);
			}
			set { SetValue(75,value, false); }
		}

		/// <summary>
		/// Computed on every read, never stored: reads PCUser, which may first default it to -1,
		/// asks ISServices for that user's info and returns an empty string when none comes back.
		/// GetTableInfo maps this name onto slot 75 as well.
		/// </summary>
		public string PCUserNameVorname {
			get {
				UserInfo aUserInfo= ISServices.GetUserInfoTryMiaPartner(PCUser);
				if (aUserInfo!=null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				else
					return "";
			}
		}

		/// <summary>
		/// Read-only slot 76; returns DBNull.Value when IsNullDate reports no date, otherwise the
		/// boxed DateTime, which is why the type is object. In memory it is only written by
		/// RefreshTimeStamp.
		/// </summary>
		public object PCDate {
			get {
				if (IsNullDate(76))
					return DBNull.Value;

				return (DateTime)(this[76]);
			}
		}

		/// <summary>
		/// Empty string when PCDate is null, otherwise formatted with PCDateDateFormat under the
		/// invariant culture, so the output does not depend on the machine's regional settings.
		/// </summary>
		public string PCDateFormattedStringDate {
			get {
				if (IsNull(PCDate))
					return "";
				return ((DateTime)PCDate).ToString(PCDateDateFormat,DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Slot 77, built like PCUser: -1 when unfilled, overwritten by RefreshTimeStamp after
		/// insert and update.
		/// </summary>
		public int PMUser {
			get {
				if (!IsFilled(77))
				{
					PMUser=-1;
				}
				return (int)(this[77]);
			}
			set { SetValue(77,value, false); }
		}

		/// <summary>
		/// Computed on each read from PMUser in the same way as PCUserNameVorname, returning an
		/// empty string when no user info is found.
		/// </summary>
		public string PMUserNameVorname {
			get {
				UserInfo aUserInfo= ISServices.GetUserInfoTryMiaPartner(PMUser);
				if (aUserInfo!=null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				else
					return "";
			}
		}

		/// <summary>
		/// Read-only slot 78, DBNull.Value when no date is present, otherwise the boxed DateTime.
		/// </summary>
		public object PMDate {
			get {
				if (IsNullDate(78))
					return DBNull.Value;

				return (DateTime)(this[78]);
			}
		}

		/// <summary>
		/// Formats PMDate with the shared PMDateDateFormat and the invariant culture, or returns an
		/// empty string when PMDate is null.
		/// </summary>
		public string PMDateFormattedStringDate {
			get {
				if (IsNull(PMDate))
					return "";
				return ((DateTime)PMDate).ToString(PMDateDateFormat,DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Slot 79, the row's version stamp. On a new entity the first read stores an empty array,
		/// so callers always get a non-null array. SaveChanges and Delete pass this value to the
		/// database and HasNewerVersion compares it with the stored one, so it must hold the value
		/// read back by RefreshTimeStamp.
		/// </summary>
		public byte[] PRowid {
			get {
				if (IsNull(79))
				{
					PRowid=new byte[0];
				}
				return (byte[])(this[79]);
			}
			set { SetValue(79,value, false); }
		}

        #endregion
        
        #region Methods

        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
            base.GetObjectData(pInfo, pContext);
        }

		/// <summary>
		/// Clears the shared cache returned by GetIGCache, the same cache that GetAll, GetById and
		/// QueryByObjTypSubTyp read and fill; the false argument is passed through unchanged.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}



		/// <summary>
		/// Returns every row, cached under the method name as key. On a miss it builds an empty set
		/// with the table schema and lets the stored-procedure wrapper fill it. The result is
		/// cached only when no select columns were given, so a later GetAll without columns never
		/// receives a set that was loaded with a reduced column list.
		/// </summary>
		public static ALObjTypVariabelSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"GetAll ");		
			string lMethodName="GetAll";
			ALObjTypVariabelSet	lSet=(ALObjTypVariabelSet)GetIGCache().GetSet(lMethodName);
			if (lSet==null)
			{
				LoggerIG.Perform(typeof(ALObjTypVariabelBase),"(uncached) GetAll ");
				lSet=new ALObjTypVariabelSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableObjTypVariabel(lSet.PTable, "");
				// The wrapper returns the set to use; it is cast back, so it must be an
				// ALObjTypVariabelSet.
				lSet=(ALObjTypVariabelSet)ALStoredProcCallBase.ALe0038GetAll(pHandler, lSet.PTable, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// AddSet's return value replaces lSet, so the caller gets whatever set the
					// cache holds for the key after the add.
					lSet=(ALObjTypVariabelSet)GetIGCache().AddSet(lMethodName,lSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALObjTypVariabelBase),"(cached) get GetAll ");
			}
			LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"GetAll aSet.PCount: {0}", lSet.PCount);		
			return lSet;
		}

		/// <summary>
		/// Returns the row with key pNrInt, or null. When the cache asks for full loading on id
		/// lookups and has not loaded everything yet, it first runs GetAll with no select columns,
		/// which is then cacheable. The key is Entity.GetString(pNrInt), the same form
		/// GetIGCacheKey builds from PNrIntKey, so cached entities are found under their own id.
		/// </summary>
		public static ALObjTypVariabel GetById(DataBaseHandler pHandler, int pNrInt, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"GetById ");		
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler, new string[0]);
			}
			string lKey = Entity.GetString(pNrInt);
			ALObjTypVariabel lEntity=(ALObjTypVariabel)GetIGCache().GetEntity(lKey);
			// A miss needs both a null entity and a key unknown to the cache; a key stored earlier
			// with a null entity counts as a hit and returns null without a query.
			if (lEntity==null && !GetIGCache().ContainsEntityKey(lKey))
			{
				// When the cache already holds the whole table, no query runs and lEntity stays
				// null; that null is then stored under the key unless select columns were given,
				// so later calls for the same id also return null from the cache.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALObjTypVariabelBase),"(uncached) GetById pNrInt: {0}", pNrInt);
					ALObjTypVariabelSet lSet=new ALObjTypVariabelSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableObjTypVariabel(lSet.PTable, "");
					lSet=(ALObjTypVariabelSet)ALStoredProcCallBase.ALe0038GetById(pHandler, lSet.PTable, pNrInt, pSelectColumns);
					lEntity=(ALObjTypVariabel)lSet.GetEntity(0);
				}
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// AddEntity's result replaces lEntity, so the caller receives the instance the
					// cache holds for the key.
					lEntity =(ALObjTypVariabel)GetIGCache().AddEntity(lKey,lEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALObjTypVariabelBase),"(cached) GetById: pNrInt: {0}", pNrInt);                
			}
			LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"GetById ");		
			return lEntity;
		}

		/// <summary>
		/// Reads the rowid stored in the database for this key and compares it with PRowid. If the
		/// row is gone, lCurrentBytes stays an empty array, so the answer is true unless PRowid is
		/// empty too, as on a new entity whose PRowid read stored an empty array. Returns true
		/// whenever AssertEqual reports a difference.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
		    byte[] lCurrentBytes =new byte[0];

		    byte[] lSolrBytes =new byte[0];

			lSolrBytes=PRowid;
			// PNrIntKey is an int, so the text ends with NrInt= and its decimal digits, for
			// example NrInt=42.
			string lSqlString="Select rowid From ObjTypVariabel where NrInt=" + PNrIntKey;
			DataTable aTable =new DataTable();
			DataHelper.AddNewColumn(aTable, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSqlString, aTable);
			if (aTable.Rows.Count > 0)
			{
				lCurrentBytes = (byte[])aTable.Rows[0][0];
			}
			if (!IGCompare.AssertEqual(lSolrBytes,lCurrentBytes))
			{
				return true;
			}
		    return false;
		}

		/// <summary>
		/// Writes CDate in the database only; slot 76 in memory keeps its old value until
		/// RefreshTimeStamp runs. SetMDate below does the same for MDate.
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField(pHandler,"CDate",pValue);
		}
		public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField(pHandler,"MDate",pValue);
		}
		public override void UpdateField(DataBaseHandler pHandler, String pFieldName, object pValue)
		{
			DataBaseHandler lHandler=pHandler;
			if (lHandler==null)
			{
				lHandler=new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			String lSQLStatement=String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName, "NrInt=@NrInt");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler,lSQLStatement);
			DataBaseFactory.AddParameter(lCommand, lHandler, "NrInt", PNrIntKey, false);
			DataBaseFactory.AddParameter(lCommand, lHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand);
			// Tests pHandler, not lHandler, so only a transaction begun in this method is
			// committed here.
			if (pHandler==null)
			{
				lHandler.Commit();
			}
		}
		/// <summary>
		/// The text starts with a space, so it can be appended to a statement directly; key 42
		/// gives " where NrInt=42".
		/// </summary>
		public override String GetWhereClause()
		{
		   return " where NrInt="+PNrIntKey;
		}

		/// <summary>
		/// Returns the single row matching object type, sub type, client and module, or null when
		/// none match. The cache key joins a fixed prefix and the four GetString results with
		/// underscores, so each combination gets its own cached set. Select columns again prevent
		/// caching, as in GetAll.
		/// </summary>
		public static ALObjTypVariabel QueryByObjTypSubTyp(DataBaseHandler pHandler, int pObjTypID, int pSubObjTypID, int pMandantNr, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"QueryByObjTypSubTyp ");
			string lKey = null;
			try
			{			    
               lKey = "ALe0038ByObjTypSubTyp_"+GetString(pObjTypID)+"_"+GetString(pSubObjTypID)+"_"+GetString(pMandantNr)+"_"+GetString(pModul);
			}
			catch{}
			// The extra true is passed both here and to AddSet below, so lookup and storage use
			// the same cache mode.
			ALObjTypVariabelSet lSet = (ALObjTypVariabelSet)GetIGCache().GetSet(lKey, true);			
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALObjTypVariabelBase), "(uncached) QueryByObjTypSubTyp pObjTypID: {0},pSubObjTypID: {1},pMandantNr: {2},pModul: {3}", pObjTypID,pSubObjTypID,pMandantNr,pModul);
				lSet=new ALObjTypVariabelSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableObjTypVariabel(lSet.PTable, "");
				lSet = (ALObjTypVariabelSet)ALStoredProcCallBase.ALe0038ByObjTypSubTyp(pHandler, lSet.Tables[0], pObjTypID, pSubObjTypID, pMandantNr, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lSet = (ALObjTypVariabelSet)GetIGCache().AddSet(lKey, lSet,true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALObjTypVariabelBase), "(cached) QueryByObjTypSubTyp pObjTypID: {0},pSubObjTypID: {1},pMandantNr: {2},pModul: {3}", pObjTypID,pSubObjTypID,pMandantNr,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"QueryByObjTypSubTyp aSet.PCount: {0}", lSet.PCount);		
			// Checked after the set has been cached, so a set with several rows stays cached and
			// every later call with the same arguments logs a fatal entry and throws an Exception
			// with the same message text again.
			if (lSet.PCount > 1) 
			{
				LoggerIG.Fatal(typeof(ALObjTypVariabelBase),"Query: QueryByObjTypSubTyp should return 0-1 but returns  aSet.PCount: {0},pObjTypID: {1},pSubObjTypID: {2},pMandantNr: {3},pModul: {4}",lSet.PCount,pObjTypID,pSubObjTypID,pMandantNr,pModul);
				string lMsg = LoggerIG.GetRawMessageString("Query: QueryByObjTypSubTyp should return 0-1 but returns  aSet.PCount: {0},pObjTypID: {1},pSubObjTypID: {2},pMandantNr: {3},pModul: {4}",lSet.PCount,pObjTypID,pSubObjTypID,pMandantNr,pModul);
				throw(new Exception(lMsg));
			}
			// Exactly one row returns it; an empty set falls through to null.
			if (lSet.PCount == 1) 
			{
				return lSet.GetEntity(0);
			} 
            return null;
		}
		


		/// <summary>
		/// Primary key values in key order, here a one-element array holding PNrIntKey. Reading it
		/// on a new entity may store 0 into slot 0.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList pArrayList = new ArrayList();
			pArrayList.Add(PNrIntKey);
			return (object[])pArrayList.ToArray(typeof(object));
		}

		
		/// <summary>
		/// Dispatches on the entity's flags in a fixed order: CheckBeforeSave false returns 0 with
		/// no database call; PIsToDelete wins over PIsNew, so a new entity marked for deletion goes
		/// to Delete; a new entity goes to Insert; otherwise SaveChanges runs only when PIsDirty,
		/// else a debug line is logged and 0 returned. The result is the count from the chosen
		/// path, 1 for Insert.
		/// </summary>
		public int	Save(DataBaseHandler pHandler)
		{
			if (!CheckBeforeSave())
			{
				return 0;
			}

			if (PIsToDelete)
			{
				return Delete(pHandler);
			}

			if (PIsNew)
			{
				return Insert(pHandler);
			}
			object[] Params =
			{
                PNrIntKey,

				PMandantNr,

				PModul,

				PObjTypID,

				PSubObjTypID,

				PTabVerzNr1,

				PTabVerzNr2,

				PTabVerzNr3,

				PTabVerzNr4,

				PTabVerzNr5,

				PTabVerzNr6,

				PTabVerzNr7,

				PTabVerzNr8,

				PTabVerzNr9,

				PTabVerzNr10,

				PCheckBox1JN,

				PCheckBox1BezNr,

				PCheckBox2JN,

				PCheckBox2BezNr,

				PCheckBox3JN,

				PCheckBox3BezNr,

				PCheckBox4JN,

				PCheckBox4BezNr,

				PCheckBox5JN,

				PCheckBox5BezNr,

				PCheckBox6JN,

				PCheckBox6BezNr,

				PCheckBox7JN,

				PCheckBox7BezNr,

				PCheckBox8JN,

				PCheckBox8BezNr,

				PCheckBox9JN,

				PCheckBox9BezNr,

				PCheckBox10JN,

				PCheckBox10BezNr,

				PTextBox1JN,

				PTextBox1BezNr,

				PTextBox2JN,

				PTextBox2BezNr,

				PTextBox3JN,

				PTextBox3BezNr,

				PTextBox4JN,

				PTextBox4BezNr,

				PTextBox5JN,

				PTextBox5BezNr,

				PTextBox6JN,

				PTextBox6BezNr,

				PTextBox7JN,

				PTextBox7BezNr,

				PTextBox8JN,

				PTextBox8BezNr,

				PTextBox9JN,

				PTextBox9BezNr,

				PTextBox10JN,

				PTextBox10BezNr,

				PDatum1JN,

				PDatum1BezNr,

				PDatum2JN,

				PDatum2BezNr,

				PDatum3JN,

				PDatum3BezNr,

				PDatum4JN,

				PDatum4BezNr,

				PDatum5JN,

				PDatum5BezNr,

				PDatum6JN,

				PDatum6BezNr,

				PDatum7JN,

				PDatum7BezNr,

				PDatum8JN,

				PDatum8BezNr,

				PDatum9JN,

				PDatum9BezNr,

				PDatum10JN,

				PDatum10BezNr,

				PCUser,

				PCDate,

				PMUser,

				PMDate,

				PRowid
			};
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			else
			{
				LoggerIG.Debug(typeof(ALObjTypVariabelBase),"Save ignored object is not dirty ",LoggerIG.Priority.High);
				return 0;
			}
		}

		/// <summary>
		/// Creates the row through the create wrapper. Arguments are positional and must follow the
		/// wrapper's parameter order: every data column from slot 1 to 74, then the current user's
		/// id twice; the key, dates and rowid are not passed. A result below 1 marks the entity as
		/// failed in the cache and throws; otherwise the result is the new key.
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"Insert ");

			int aResult = ALStoredProcCallBase.ALe0038Create(pHandler,
				PMandantNr,
				PModul,
				PObjTypID,
				PSubObjTypID,
				PTabVerzNr1,
				PTabVerzNr2,
				PTabVerzNr3,
				PTabVerzNr4,
				PTabVerzNr5,
				PTabVerzNr6,
				PTabVerzNr7,
				PTabVerzNr8,
				PTabVerzNr9,
				PTabVerzNr10,
				PCheckBox1JN,
				PCheckBox1BezNr,
				PCheckBox2JN,
				PCheckBox2BezNr,
				PCheckBox3JN,
				PCheckBox3BezNr,
				PCheckBox4JN,
				PCheckBox4BezNr,
				PCheckBox5JN,
				PCheckBox5BezNr,
				PCheckBox6JN,
				PCheckBox6BezNr,
				PCheckBox7JN,
				PCheckBox7BezNr,
				PCheckBox8JN,
				PCheckBox8BezNr,
				PCheckBox9JN,
				PCheckBox9BezNr,
				PCheckBox10JN,
				PCheckBox10BezNr,
				PTextBox1JN,
				PTextBox1BezNr,
				PTextBox2JN,
				PTextBox2BezNr,
				PTextBox3JN,
				PTextBox3BezNr,
				PTextBox4JN,
				PTextBox4BezNr,
				PTextBox5JN,
				PTextBox5BezNr,
				PTextBox6JN,
				PTextBox6BezNr,
				PTextBox7JN,
				PTextBox7BezNr,
				PTextBox8JN,
				PTextBox8BezNr,
				PTextBox9JN,
				PTextBox9BezNr,
				PTextBox10JN,
				PTextBox10BezNr,
				PDatum1JN,
				PDatum1BezNr,
				PDatum2JN,
				PDatum2BezNr,
				PDatum3JN,
				PDatum3BezNr,
				PDatum4JN,
				PDatum4BezNr,
				PDatum5JN,
				PDatum5BezNr,
				PDatum6JN,
				PDatum6BezNr,
				PDatum7JN,
				PDatum7BezNr,
				PDatum8JN,
				PDatum8BezNr,
				PDatum9JN,
				PDatum9BezNr,
				PDatum10JN,
				PDatum10BezNr,
				PUserInfo.PBenutzerID,
				PUserInfo.PBenutzerID
			);
			if (aResult < 1)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"Insert ");
				throw(new Exception(Common.ResourceManagerIG.GetString("IC_CouldNotInsert")));
			}
			// The key must be in slot 0 before RefreshTimeStamp, because that call reads the row
			// back by PNrIntKey and the cache files the entity under GetIGCacheKey.
			this[0]=aResult;

			// After the insert the audit columns and rowid are read back so HasNewerVersion and a
			// later SaveChanges see the database's values; then the cache is told, both flags are
			// cleared so an immediate second Save returns 0, the journal key is filled and
			// IGDBEvents is notified.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			PIsNew=false;
			PIsDirty=false;
			FillJournalKeyInterface(ProcessTyp.CREATED);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"Insert ");
			return 1;
		}

		/// <summary>
		/// Updates the row through the update wrapper with the key, all data columns in slot order,
		/// the current user's id and the current PRowid, again positionally. A result below 1 marks
		/// the cache entry as failed and throws; otherwise the wrapper's count is returned after
		/// the same refresh, cache and event steps as Insert.
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"SaveChanges ");
			int aResult = ALStoredProcCallBase.ALe0038Update(
				pHandler,
				PNrIntKey,
				PMandantNr,
				PModul,
				PObjTypID,
				PSubObjTypID,
				PTabVerzNr1,
				PTabVerzNr2,
				PTabVerzNr3,
				PTabVerzNr4,
				PTabVerzNr5,
				PTabVerzNr6,
				PTabVerzNr7,
				PTabVerzNr8,
				PTabVerzNr9,
				PTabVerzNr10,
				PCheckBox1JN,
				PCheckBox1BezNr,
				PCheckBox2JN,
				PCheckBox2BezNr,
				PCheckBox3JN,
				PCheckBox3BezNr,
				PCheckBox4JN,
				PCheckBox4BezNr,
				PCheckBox5JN,
				PCheckBox5BezNr,
				PCheckBox6JN,
				PCheckBox6BezNr,
				PCheckBox7JN,
				PCheckBox7BezNr,
				PCheckBox8JN,
				PCheckBox8BezNr,
				PCheckBox9JN,
				PCheckBox9BezNr,
				PCheckBox10JN,
				PCheckBox10BezNr,
				PTextBox1JN,
				PTextBox1BezNr,
				PTextBox2JN,
				PTextBox2BezNr,
				PTextBox3JN,
				PTextBox3BezNr,
				PTextBox4JN,
				PTextBox4BezNr,
				PTextBox5JN,
				PTextBox5BezNr,
				PTextBox6JN,
				PTextBox6BezNr,
				PTextBox7JN,
				PTextBox7BezNr,
				PTextBox8JN,
				PTextBox8BezNr,
				PTextBox9JN,
				PTextBox9BezNr,
				PTextBox10JN,
				PTextBox10BezNr,
				PDatum1JN,
				PDatum1BezNr,
				PDatum2JN,
				PDatum2BezNr,
				PDatum3JN,
				PDatum3BezNr,
				PDatum4JN,
				PDatum4BezNr,
				PDatum5JN,
				PDatum5BezNr,
				PDatum6JN,
				PDatum6BezNr,
				PDatum7JN,
				PDatum7BezNr,
				PDatum8JN,
				PDatum8BezNr,
				PDatum9JN,
				PDatum9BezNr,
				PDatum10JN,
				PDatum10BezNr,
				PUserInfo.PBenutzerID,
				PRowid
				
				
			);
			if (aResult < 1)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"Update ");
				throw(new Exception(Common.ResourceManagerIG.GetString("IC_CouldNotUpdate")));
			}

			// Reading back the rowid lets the next SaveChanges or Delete pass a current version
			// value; without it HasNewerVersion would report the entity's own change as newer.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty=false;
			FillJournalKeyInterface(ProcessTyp.UPDATED);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"SaveChanges ");
			return aResult;
		}

		/// <summary>
		/// Deletes by key and current PRowid. On success the entity is marked new, clean and not to
		/// delete, and is save-protected with reason DELETED; the flags are cleared before the
		/// journal and delete event run. No timestamp refresh follows, since the row is gone.
		/// </summary>
		private int	Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"Delete ");
			int aResult = ALStoredProcCallBase.ALe0038Delete(pHandler,PNrIntKey, PRowid);
			if (aResult < 1)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"Delete ");
				throw(new Exception(Common.ResourceManagerIG.GetString("IC_CouldNotDelete")));
			}

			GetIGCache().EntityDeleted(this);
			PIsNew=true;
			PIsDirty=false;
			PIsToDelete=false;
			SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETED);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"Delete ");
			return aResult;
		}

		/// <summary>
		/// Reads back five values for this key and stores them positionally: column 0 to slot 75
		/// (CUser), 1 to 76 (CDate), 2 to 77 (MUser), 3 to 78 (MDate), 4 to 79 (rowid). The result
		/// must hold at least one row; an empty result throws on Rows[0], and the finally block
		/// only closes the timing log. The slots are written through the indexer, not the setters.
		/// </summary>
		private void				RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALObjTypVariabelBase),"RefreshTimeStamp ");
			try
			{
				DataSet lDataSet = new DataSet();
				lDataSet.Tables.Add("RefreshTimeStampObjTypVariabel");
				ALDataSetHelper.FillSchemaForALe0038RefTime(lDataSet.Tables[0], "");
				lDataSet = ALStoredProcCallBase.ALe0038RefTime(pHandler, lDataSet.Tables[0], PNrIntKey);
				this[75]=lDataSet.Tables[0].Rows[0][0];
				this[76]=lDataSet.Tables[0].Rows[0][1];
				this[77]=lDataSet.Tables[0].Rows[0][2];
				this[78]=lDataSet.Tables[0].Rows[0][3];
				this[79]=lDataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALObjTypVariabelBase),"RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// Creates a fresh derived entity and lets CloneEntityBase copy this one into it;
		/// pIncludeVirtual is passed through unchanged.
		/// </summary>
		public ALObjTypVariabel CloneEntity(bool pIncludeVirtual)
		{
			ALObjTypVariabel lClone = new ALObjTypVariabel();
			CloneEntityBase(lClone, pIncludeVirtual);
			return lClone;
		}

		/// <summary>
		/// Resolves the cache shared by the type in three steps: the TableInfo's cache if set, else
		/// the collection's existing cache for ALObjTypVariabel, else a new Sorted cache created
		/// through the collection for the entity and set types. Every cache access in this class,
		/// static or instance, goes through here.
		/// </summary>
		public static Ch.Norrolix.DBLayer.IGCache GetIGCache()
		{
			Ch.Norrolix.DBLayer.IGCache lIGCache = GetTableInfo().PIGCache;
			if (lIGCache == null)
			{
				lIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALObjTypVariabel));
				if (lIGCache == null)
				{
					lIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALObjTypVariabel), typeof(ALObjTypVariabelSet), IGCache.IGCacheTyp.Sorted, 500, false);
				}
			}
			return lIGCache;
		}

		/// <summary>
		/// Same string form as the key GetById uses, so an entity stored under this key is found
		/// again by id.
		/// </summary>
		public override string GetIGCacheKey()
		{
		    return GetString(PNrIntKey);
		}

		#endregion	

		#region TableInfoStuff

		/// <summary>
		/// Built on the first GetTableInfo call and reused after that by every caller.
		/// </summary>
		private static Ch.Norrolix.DBLayer.Entity.TableInfo sTableInfo=null;

		/// <summary>
		/// Describes the table for the data layer: name, entity and set types, the AL_ prefix, one
		/// ColumnInfo per property and an empty foreign-key list, with ALDataBaseHandler as handler
		/// type. Later calls return the stored instance without rebuilding it.
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.TableInfo GetTableInfo()
		{
			if (sTableInfo != null)
				return sTableInfo;

			Ch.Norrolix.DBLayer.Entity.TableInfo lResult = new Ch.Norrolix.DBLayer.Entity.TableInfo(CTableName, 
                typeof(ALObjTypVariabel),
				typeof(ALObjTypVariabelSet),"AL_",
				false,
				true,
				false);
			lResult.PColumnInfos = new Ch.Norrolix.DBLayer.Entity.ColumnInfoCollection();
			// Each ColumnInfo gives the slot index, database column name, property name, property
			// type, storage type, SqlDbType and further settings; the slot index must equal the
			// index the property getter uses, or lookups by name would point at the wrong value.
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(0,"NrInt", "PNrIntKey", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCNrInt","PColPNrIntKey",true
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(1,"MandantNr", "PMandantNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCMandantNr","PColPMandantNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(2,"Modul", "PModul", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCModul","PColPModul",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(3,"ObjTypID", "PObjTypID", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCObjTypID","PColPObjTypID",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(4,"SubObjTypID", "PSubObjTypID", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCSubObjTypID","PColPSubObjTypID",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(5,"TabVerzNr1", "PTabVerzNr1", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr1","PColPTabVerzNr1",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(6,"TabVerzNr2", "PTabVerzNr2", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr2","PColPTabVerzNr2",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(7,"TabVerzNr3", "PTabVerzNr3", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr3","PColPTabVerzNr3",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(8,"TabVerzNr4", "PTabVerzNr4", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr4","PColPTabVerzNr4",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(9,"TabVerzNr5", "PTabVerzNr5", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr5","PColPTabVerzNr5",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(10,"TabVerzNr6", "PTabVerzNr6", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr6","PColPTabVerzNr6",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(11,"TabVerzNr7", "PTabVerzNr7", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr7","PColPTabVerzNr7",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(12,"TabVerzNr8", "PTabVerzNr8", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr8","PColPTabVerzNr8",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(13,"TabVerzNr9", "PTabVerzNr9", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr9","PColPTabVerzNr9",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(14,"TabVerzNr10", "PTabVerzNr10", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTabVerzNr10","PColPTabVerzNr10",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			// JN columns are SmallInt mapped to short and BezNr columns Int mapped to int,
			// alternating in this way up to slot 74.
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(15,"CheckBox1JN", "PCheckBox1JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox1JN","PColPCheckBox1JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(16,"CheckBox1BezNr", "PCheckBox1BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox1BezNr","PColPCheckBox1BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(17,"CheckBox2JN", "PCheckBox2JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox2JN","PColPCheckBox2JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(18,"CheckBox2BezNr", "PCheckBox2BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox2BezNr","PColPCheckBox2BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(19,"CheckBox3JN", "PCheckBox3JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox3JN","PColPCheckBox3JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(20,"CheckBox3BezNr", "PCheckBox3BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox3BezNr","PColPCheckBox3BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(21,"CheckBox4JN", "PCheckBox4JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox4JN","PColPCheckBox4JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(22,"CheckBox4BezNr", "PCheckBox4BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox4BezNr","PColPCheckBox4BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(23,"CheckBox5JN", "PCheckBox5JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox5JN","PColPCheckBox5JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(24,"CheckBox5BezNr", "PCheckBox5BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox5BezNr","PColPCheckBox5BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(25,"CheckBox6JN", "PCheckBox6JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox6JN","PColPCheckBox6JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(26,"CheckBox6BezNr", "PCheckBox6BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox6BezNr","PColPCheckBox6BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(27,"CheckBox7JN", "PCheckBox7JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox7JN","PColPCheckBox7JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(28,"CheckBox7BezNr", "PCheckBox7BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox7BezNr","PColPCheckBox7BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(29,"CheckBox8JN", "PCheckBox8JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox8JN","PColPCheckBox8JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(30,"CheckBox8BezNr", "PCheckBox8BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox8BezNr","PColPCheckBox8BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(31,"CheckBox9JN", "PCheckBox9JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox9JN","PColPCheckBox9JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(32,"CheckBox9BezNr", "PCheckBox9BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox9BezNr","PColPCheckBox9BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(33,"CheckBox10JN", "PCheckBox10JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCCheckBox10JN","PColPCheckBox10JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(34,"CheckBox10BezNr", "PCheckBox10BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCheckBox10BezNr","PColPCheckBox10BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(35,"TextBox1JN", "PTextBox1JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox1JN","PColPTextBox1JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(36,"TextBox1BezNr", "PTextBox1BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox1BezNr","PColPTextBox1BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(37,"TextBox2JN", "PTextBox2JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox2JN","PColPTextBox2JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(38,"TextBox2BezNr", "PTextBox2BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox2BezNr","PColPTextBox2BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(39,"TextBox3JN", "PTextBox3JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox3JN","PColPTextBox3JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(40,"TextBox3BezNr", "PTextBox3BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox3BezNr","PColPTextBox3BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(41,"TextBox4JN", "PTextBox4JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox4JN","PColPTextBox4JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(42,"TextBox4BezNr", "PTextBox4BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox4BezNr","PColPTextBox4BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(43,"TextBox5JN", "PTextBox5JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox5JN","PColPTextBox5JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(44,"TextBox5BezNr", "PTextBox5BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox5BezNr","PColPTextBox5BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(45,"TextBox6JN", "PTextBox6JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox6JN","PColPTextBox6JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(46,"TextBox6BezNr", "PTextBox6BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox6BezNr","PColPTextBox6BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(47,"TextBox7JN", "PTextBox7JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox7JN","PColPTextBox7JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(48,"TextBox7BezNr", "PTextBox7BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox7BezNr","PColPTextBox7BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(49,"TextBox8JN", "PTextBox8JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox8JN","PColPTextBox8JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(50,"TextBox8BezNr", "PTextBox8BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox8BezNr","PColPTextBox8BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(51,"TextBox9JN", "PTextBox9JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox9JN","PColPTextBox9JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(52,"TextBox9BezNr", "PTextBox9BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox9BezNr","PColPTextBox9BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(53,"TextBox10JN", "PTextBox10JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCTextBox10JN","PColPTextBox10JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(54,"TextBox10BezNr", "PTextBox10BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCTextBox10BezNr","PColPTextBox10BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(55,"Datum1JN", "PDatum1JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum1JN","PColPDatum1JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(56,"Datum1BezNr", "PDatum1BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum1BezNr","PColPDatum1BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(57,"Datum2JN", "PDatum2JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum2JN","PColPDatum2JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(58,"Datum2BezNr", "PDatum2BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum2BezNr","PColPDatum2BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(59,"Datum3JN", "PDatum3JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum3JN","PColPDatum3JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(60,"Datum3BezNr", "PDatum3BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum3BezNr","PColPDatum3BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(61,"Datum4JN", "PDatum4JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum4JN","PColPDatum4JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(62,"Datum4BezNr", "PDatum4BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum4BezNr","PColPDatum4BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(63,"Datum5JN", "PDatum5JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum5JN","PColPDatum5JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(64,"Datum5BezNr", "PDatum5BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum5BezNr","PColPDatum5BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(65,"Datum6JN", "PDatum6JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum6JN","PColPDatum6JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(66,"Datum6BezNr", "PDatum6BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum6BezNr","PColPDatum6BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(67,"Datum7JN", "PDatum7JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum7JN","PColPDatum7JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(68,"Datum7BezNr", "PDatum7BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum7BezNr","PColPDatum7BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(69,"Datum8JN", "PDatum8JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum8JN","PColPDatum8JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(70,"Datum8BezNr", "PDatum8BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum8BezNr","PColPDatum8BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(71,"Datum9JN", "PDatum9JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum9JN","PColPDatum9JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(72,"Datum9BezNr", "PDatum9BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum9BezNr","PColPDatum9BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(73,"Datum10JN", "PDatum10JN", typeof(short), typeof(short), SqlDbType.SmallInt, -1,-1,"",5,"PColCDatum10JN","PColPDatum10JN",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(74,"Datum10BezNr", "PDatum10BezNr", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCDatum10BezNr","PColPDatum10BezNr",false
				,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			// From here some slots carry two entries, a stored column and a read-only display
			// property on the same index: 75 for CUser and CUserNameVorname, 76 for CDate and its
			// formatted string, and 77 and 78 likewise. The list therefore holds 84 entries for 80
			// slots, 75 for slots 0-74 and 9 for slots 75-79. Display entries have a string
			// property type but keep the stored column's SqlDbType.
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(75,"CUser", "PCUser", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCCUser","PColPCUser",false
				,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(75,"CUserNameVorname", "PCUserNameVorname", typeof(string), typeof(int), SqlDbType.Int, -1,-1,"",-1,"PColCCUserNameVorname","PColPCUserNameVorname",false
				,false,false,true,false,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(76,"CDate", "PCDate", typeof(object), typeof(DateTime), SqlDbType.DateTime, -1,-1,"",-1,"PColCCDate","PColPCDate",false
				,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(76,"CDateFormattedStringDate", "PCDateFormattedStringDate", typeof(string), typeof(DateTime), SqlDbType.DateTime, -1,-1,"",-1,"PColCCDateFormattedStringDate","PColPCDateFormattedStringDate",false
				,false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(77,"MUser", "PMUser", typeof(int), typeof(int), SqlDbType.Int, -1,-1,"",10,"PColCMUser","PColPMUser",false
				,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(77,"MUserNameVorname", "PMUserNameVorname", typeof(string), typeof(int), SqlDbType.Int, -1,-1,"",-1,"PColCMUserNameVorname","PColPMUserNameVorname",false
				,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(78,"MDate", "PMDate", typeof(object), typeof(DateTime), SqlDbType.DateTime, -1,-1,"",-1,"PColCMDate","PColPMDate",false
				,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(78,"MDateFormattedStringDate", "PMDateFormattedStringDate", typeof(string), typeof(DateTime), SqlDbType.DateTime, -1,-1,"",-1,"PColCMDateFormattedStringDate","PColPMDateFormattedStringDate",false
				,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, lResult));
			// rowid uses SqlDbType.Timestamp, a value SQL Server changes whenever the row is
			// updated, which is what makes the comparison in HasNewerVersion meaningful.
			lResult.PColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(79,"rowid", "PRowid", typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1,-1,"",-1,"PColCRowid","PColPRowid",false
				,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, lResult));
			// No foreign keys are declared, so the collection stays empty.
			Ch.Norrolix.DBLayer.Entity.FKInfoCollection lFKInfos = new Ch.Norrolix.DBLayer.Entity.FKInfoCollection();
			lResult.PColumnInfos = lResult.PColumnInfos;
			lResult.PFKInfos = lFKInfos;
			// The handler type registered for this table; UpdateField creates the same type when
			// it is given no handler.
			lResult.PDataBaseHandlerType = typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler);
			sTableInfo=lResult;
			return sTableInfo;
		}

		#endregion

		#region Static Constants

        #region DataHandling

		/// <summary>
		/// Finds column metadata by property name, such as PMDate; any exception from building or
		/// searching the TableInfo is swallowed and null returned, so callers must check for null.
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForProperty(String pPropertyName)
		{
            try
            {
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch { }
		    return null;
		}


		/// <summary>
		/// Same lookup by database column name, such as MDate or rowid, with the same null result
		/// on any exception. Since several entries share a slot, the name, not the slot number,
		/// picks the entry.
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForColumn(String pColumnName)
		{
		    try
		    {
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch { }
		    return null;
		}

        #endregion

		/// <summary>
		/// Ensures pDataSet has a table named CTableName and returns it. The schema and pPrefix are
		/// applied only when the table is added here; an existing table of that name is returned as
		/// it is, whatever its columns. A null pDataSet throws on the first access to Tables.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, String pPrefix)
		{
			DataTable lResult=null;	
			if (!pDataSet.Tables.Contains(CTableName))
			{
				lResult=pDataSet.Tables.Add(CTableName);	
				ALDataSetHelper.FillSchemaForTableObjTypVariabel(lResult, pPrefix);
			}
			lResult=pDataSet.Tables[CTableName];
			return lResult;
		}

		#endregion

	}
}
