/*
 * Keeps a record for each tracker made through Create and notes when that tracker is finalized,
 * then reports how many records are still open. The private constructor gives a tracker a
 * sequential id and stores a clone of it in the static cloneHash dictionary as its record; the
 * tracker itself keeps only id, handle and flags. The tracker's finalizer looks up its record by
 * id and marks it removed, so records never marked point to trackers that are still reachable.
 * CheckTime, ShowWarning, the count properties and the Protokoll members read cloneHash to log,
 * show or list the records, and Remove, ClearDone and ClearProtokoll take records out of it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;


using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Zählt Objekte mit überladenem Finalize
    /// </summary>
	public class FinalizeCounter
	{
		#region private Field
        #region static Field

        /// <summary>
        /// Cached result of the environment check in PCanSet and the switch read by PIsActiv; when
        /// false, Create returns null and no records are kept.
        /// </summary>
        private static bool isActiv = false;
        /// <summary>
        /// Set once PCanSet has run NorrolixDevCheck, so that check happens only on the first read.
        /// </summary>
        private static bool envChecked = false;
        /// <summary>
        /// When false, CheckTime returns at once; ShowWarning sets it to true only for its own
        /// call.
        /// </summary>
        private static bool doWarn = false;
        /// <summary>
        /// Time of the last warning check; CheckTime skips unforced checks for 60 seconds after it,
        /// and PDoWarn resets it.
        /// </summary>
        private static DateTime lastCheck = DateTime.Now;
		/// <summary>
		/// Number of trackers that got an id; ClearProtokoll does not reset it, so the header's
		/// Run-Total can be larger than Total.
		/// </summary>
		private static long runCount = 0;
		/// <summary>
		/// Last id handed out; it only grows, so after ClearProtokoll new ids still differ from the
		/// ids of trackers that are still alive.
		/// </summary>
		private static long count = 0;
        /// <summary>
        /// Counts finalizations that found their record; ClearProtokoll sets it back to zero.
        /// </summary>
        private static long countDone = 0;
        /// <summary>
        /// Maps each id to its record, the clone made in the constructor; the finalizer, Remove,
        /// ClearDone and ClearProtokoll change it under a lock on the dictionary itself.
        /// </summary>
        private static Dictionary<long, FinalizeCounter> cloneHash = new Dictionary<long, FinalizeCounter>();

        /// <summary>
        /// Used as a set of handles already registered, with every value 0; a handle greater than
        /// zero gets only one tracker with an id until ClearProtokoll clears the set.
        /// </summary>
        private static Dictionary<long,int> handleList = new Dictionary<long, int>();

        #endregion static Field
        #region instance Field

		private long handle = 0L;
		private string ctrlName = "";
		private string text = "";
		private Type type = null;

		private string pctrlName = "";
		private string ptext = "";
		private Type ptype = null;
		
		/// <summary>
		/// Zero for a tracker whose constructor returned early; given ids start at 1, so id 0 never
		/// has a record.
		/// </summary>
		private long id = 0L;
		/// <summary>
		/// Set when the tracker is built and copied into its record, where PText prints it as the
		/// creation time.
		/// </summary>
		private DateTime dt = DateTime.Now;
		private bool added = false;
		/// <summary>
		/// Set only on a record, by the finalizer of its tracker.
		/// </summary>
		private bool removed = false;
		/// <summary>
		/// True only for records made by Clone; their finalizer returns at once and their flag
		/// setters write to themselves.
		/// </summary>
		private bool cloned = false;
		/// <summary>
		/// Set by CheckTime so that each open record is counted in at most one warning.
		/// </summary>
		private bool warned = false;

        private bool isInTag = false;
        private bool unDisposed = false;
        #endregion instance Field
        #endregion private Field
        #region static Properties
        #region instance properties
        /// <summary>
        /// Reads NorrolixDevCheck.PIsInNorrolixNetwork on the first call only and returns isActiv
        /// from then on, so a later change through PIsActiv also changes this value.
        /// </summary>
        public static bool PCanSet 
        {
            get 
            {
                if (!envChecked) 
                {
                    isActiv = NorrolixDevCheck.PIsInNorrolixNetwork;
                    envChecked = true;
                }
                return isActiv;

            }
        }
		public static bool PIsActiv 
        {
			get 
            {
                // Reading PCanSet runs the one-time environment check before the field is
                // returned.
                bool erlaubnis = PCanSet;
				return isActiv;
			}
			set 
            {
				// If this setter runs before PCanSet has been read once, that first read
				// overwrites the value with the result of the environment check.
				isActiv = value;
                if (!isActiv)
                {
                    // Switching off drops every record, so trackers finalized later find no record
                    // and only write a debug log.
                    lock (cloneHash) { cloneHash.Clear(); }
                }
			}
		}
		public static bool PDoWarn 
        {
			get 
            {
				return doWarn;
			}
			set 
            {
				// Resetting the timer means the first unforced check comes no sooner than 60
				// seconds after warnings are switched on.
				lastCheck = DateTime.Now;
				doWarn = value;
			}
		}

        /// <summary>
        /// Maps a tracker or a record to the record that holds its data: a record is returned as
        /// is, a tracker is looked up in cloneHash by id. Returns null when the tracker is switched
        /// off or has no record, for example one with id 0.
        /// </summary>
        private static FinalizeCounter GetCounter(FinalizeCounter pFinalizeCounter)
        {
            if (!PCanSet) { return null; }

            if (pFinalizeCounter.cloned)
            {
                return pFinalizeCounter;
            }
            else if (cloneHash.ContainsKey(pFinalizeCounter.id))
            {
                return cloneHash[pFinalizeCounter.id];
            }
            return null;
        }
        #endregion instance properties
        
        #endregion static Properties
		#region instance Properties

        /// <summary>
        /// The getter reads this instance's own field; on a tracker, the setter writes to the
        /// record and leaves the tracker's field as it is.
        /// </summary>
        public bool PIsInTag 
        {
            get 
            {
                return isInTag;
            }
            set 
            {
                if (!cloned)
                {
                    // A tracker forwards the value to its record and sets only isInTag there,
                    // without clearing unDisposed.
                    FinalizeCounter fc = GetCounter(this);
                    if (fc!=null)
                    {
                        fc.isInTag = value;
                    }
                    return;
                }
                isInTag = value; 
                // On a record, the two flags are kept exclusive: setting isInTag clears
                // unDisposed.
                unDisposed = false;
            }
        }

        public bool PUnDisposed
        {
            get
            {
                return unDisposed;
            }
            set 
            {
                // Works like PIsInTag: a tracker forwards only unDisposed to its record, while a
                // record clears isInTag itself below.
                if (!cloned)
                {
                    FinalizeCounter fc = GetCounter(this);
                    if (fc != null)
                    {
                        fc.unDisposed = value;
                    }
                    return;
                }
                unDisposed = value;
                isInTag = false;
            }
        }
        internal long PId 
        {
            get { return id; }
        }

        /// <summary>
        /// True when a record has been marked by the finalizer of its tracker.
        /// </summary>
        internal bool PDone 
        {
            get { return removed; }
        }

		#endregion instance Properties
        #region dtor
        /// <summary>
        /// Runs on the finalizer thread, so it locks cloneHash before reading it. For a tracker
        /// with id 7 and a record in cloneHash, record 7 gets removed = true and stays in the
        /// dictionary until Remove, ClearDone or ClearProtokoll takes it out.
        /// </summary>
        ~FinalizeCounter()
        {
            // Records are not tracked themselves, so their own finalization changes nothing.
            if (cloned) return; // nichts zu tun

            if (text.Length > 0)
            {
                string s = "stop";
            }

            lock (cloneHash)
            {
                if (cloneHash.ContainsKey(this.id))
                {
                    countDone++;

                    FinalizeCounter fc = cloneHash[this.id];
                    fc.removed = true;
                }
                else
                {
                    // Reached for id 0, for records already taken out by Remove, ClearDone or
                    // ClearProtokoll, or after PIsActiv was set to false.
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(typeof(FinalizeCounter), "Count {0} not found in unDoneList", new object[] { id});
                    }

                }
            }
        }
        #endregion dtor
        #region private
        #region ctor
        /// <summary>
        /// Used only by Clone, so a record skips the id, handle and registration logic.
        /// </summary>
        private FinalizeCounter()
        {

        }
        #endregion ctor
        #region Create
        /// <summary>
        /// All overloads fill the missing parent data with empty strings and a null type, Mode.None
        /// and handle 0, and end in the last overload.
        /// </summary>
        public static FinalizeCounter Create(string pName, string pText, Type pType) { return Create(pName, pText, pType, "", "", null, FinalizeCounter.Mode.None); }
        public static FinalizeCounter Create(long pHandle, string pName, string pText, Type pType) { return Create(pHandle, pName, pText, pType, "", "", null, FinalizeCounter.Mode.None); }
        public static FinalizeCounter Create(string pName, string pText, Type pType, FinalizeCounter.Mode pMode) { return Create( pName, pText, pType, "", "", null, pMode); }
        public static FinalizeCounter Create(long pHandle, string pName, string pText, Type pType, FinalizeCounter.Mode pMode) { return Create(pHandle, pName, pText, pType, "", "", null, pMode); }
        public static FinalizeCounter Create(string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType) { return Create( pName, pText, pType, pParentName, pParentText, pParentType, FinalizeCounter.Mode.None); }
        public static FinalizeCounter Create(long pHandle, string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType) { return Create(pHandle, pName, pText, pType, pParentName, pParentText, pParentType, FinalizeCounter.Mode.None); }
        public static FinalizeCounter Create(string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType, FinalizeCounter.Mode pMode) { return Create(0L, pName, pText, pType, pParentName, pParentText, pParentType, pMode); }
        public static FinalizeCounter Create(long pHandle, string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType, FinalizeCounter.Mode pMode)
        {
            // Returns null when tracking is off, so callers must accept a null tracker; Remove
            // accepts null.
            if (!PCanSet) {return null;}
            
            return new FinalizeCounter(pHandle, pName, pText, pType, pParentName, pParentText, pParentType, pMode);
        } 
        #endregion Create
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pText"></param>
        /// <param name="pType"></param>
        private FinalizeCounter(string pName, string pText, Type pType)
            : this(pName, pText, pType, "", "", null, FinalizeCounter.Mode.None)
        { }
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pText"></param>
        /// <param name="pType"></param>
        private FinalizeCounter(string pName, string pText, Type pType, FinalizeCounter.Mode pMode)
            : this(pName, pText, pType, "", "", null, pMode)
        { }
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pText"></param>
        /// <param name="pType"></param>
        /// <param name="pParentName"></param>
        /// <param name="pParentText"></param>
        /// <param name="pParentType"></param>
        private FinalizeCounter(string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType)
            : this(pName, pText, pType, pParentName, pParentText, pParentType, FinalizeCounter.Mode.None)
        { }
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pText"></param>
        /// <param name="pType"></param>
        /// <param name="pParentName"></param>
        /// <param name="pParentText"></param>
        /// <param name="pParentType"></param>
        private FinalizeCounter(string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType, FinalizeCounter.Mode pMode)
            : this(0L,pName, pText, pType, pParentName, pParentText, pParentType, pMode)
        { }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pText"></param>
        /// <param name="pType"></param>
        /// <param name="pParentName"></param>
        /// <param name="pParentText"></param>
        /// <param name="pParentType"></param>
        private FinalizeCounter(long pHandle, string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType, FinalizeCounter.Mode pMode)
        {
            // When tracking is off here, the object stays unregistered with id 0.
            if (!PCanSet) {return;}
            // A handle that is already registered yields a tracker without id or record, yet
            // Create still returns it rather than null.
            if (pHandle > 0 && handleList.ContainsKey(pHandle)) { return; }

			// Both counters move before the free-id search, so runCount counts each registered
			// tracker once.
			runCount++;
			count ++;
            // count is never reset, so ids are not reused; the counter still skips any id held by
            // a surviving record, so ids stay unique among the records in cloneHash.
            while (cloneHash.ContainsKey(count))
            {
                count++;
            }

			this.id = count;
            this.handle = pHandle;

            // Handle 0 or below is never entered in handleList, so such trackers can be created
            // any number of times.
            if (handle>0)
            {
                handleList[handle] = 0;
            }
			// Null strings keep the empty-string defaults, so PText never prints null for them.
			if ( pName != null ) 
				this.ctrlName = pName; 
			if ( pText != null ) 
				this.text = pText; 
			this.type = pType;

			if ( pParentName != null ) 
				this.pctrlName = pParentName; 
			if ( pParentText != null ) 
				this.ptext = pParentText; 
			this.ptype = pParentType;

			this.added = true;
            // The mode only sets the starting flags: HookedToTag sets isInTag, HookedToEvent sets
            // unDisposed, and None sets neither.
            if (pMode == Mode.HookedToTag)
            {
                isInTag = true;
            }
            if (pMode == Mode.HookedToEvent)
            {
                unDisposed = true;
            }

            // The record must be built after all fields are set, because Clone copies them and
            // then blanks the tracker's text fields.
            FinalizeCounter fc = this.Clone();
            lock (cloneHash) { cloneHash[this.id] = fc; }
			// Each new registration also runs the timed warning check, so with warnings on,
			// creating a tracker can show a message box.
			CheckTime(false);
		} // FinaliizeCounter( string pName, string pText, Type pType, string pParentName, string pParentText, Type pParentType, FinalizeCounter.Mode pMode)

        /// <summary>
        /// Copies id, handle, the descriptive data, dt and the flags into a new record marked
        /// cloned; removed and warned start false. Afterwards only the record holds names, texts
        /// and types.
        /// </summary>
        private FinalizeCounter Clone()
        {
            FinalizeCounter fc = new FinalizeCounter();

            fc.handle = handle;
            fc.id = id;
            fc.ctrlName = ctrlName;
            fc.text = text;
            fc.type = type;

            fc.pctrlName = pctrlName;
            fc.ptext = ptext;
            fc.ptype = ptype;
            fc.dt = dt;
            fc.added = added;
            fc.isInTag = isInTag;
            fc.unDisposed = unDisposed;
            fc.cloned = true;

            ctrlName = "";
            text = "";
            type = null;
            pctrlName = "";
            ptext = "";
            ptype = null;

            return fc;
        } // private FinalizeCounter Clone()

        /// <summary>
        /// Takes the record of the given tracker out of cloneHash, so its finalizer later finds
        /// nothing and only writes a debug log; a null tracker or an unknown id does nothing.
        /// </summary>
        public static void Remove(FinalizeCounter pCounter)
        {
            lock (cloneHash)
            {
                if (pCounter!=null && cloneHash.ContainsKey(pCounter.PId))
                {
                    cloneHash.Remove(pCounter.PId);
                }
            }
        }
        #endregion private

        #region static
        /// <summary>
        /// Builds one line per record, starting with a line break and rem for finalized or add for
        /// open ones, then the id passed with width 6 to StringHandler.AlignRight, the handle, the
        /// object and parent data when their types are set, the flags and the creation time.
        /// </summary>
        internal string PText 
        {
			get 
            {
				StringBuilder sb = new StringBuilder();
                if (removed) { sb.Append("\r\nrem "); }
                else { sb.Append("\r\nadd "); }

				sb.Append( StringHandler.AlignRight(id.ToString(), 6 ) );
				sb.Append(",handle: " + this.handle);
				if (this.type != null)					
				{
                    sb.Append(",type:" + this.type.Name + ",name:" + this.ctrlName + ",text:" + this.text);
				}
				if (this.ptype != null)					
				{
					sb.Append( ",ptype:"+ this.ptype.Name + ",pname:" + this.pctrlName + ",ptext:" + this.ptext);
				}
                if (isInTag) { sb.Append(",isInTag"); }
                if (unDisposed) { sb.Append(",unDisposed"); }
                sb.Append("," + dt.ToString("HH:mm:ss:ffff"));
				return sb.ToString();
			}
		} // internal string PText 

		/// <summary>
		/// Counts open records not yet warned about and marks them warned, then logs the counter
		/// header with the warning and shows a message box. For example, 75 seconds after the last
		/// check with three open records, one of them already warned, the message says -2-. With
		/// pForce the message appears even when the count is 0.
		/// </summary>
		private static void CheckTime(bool pForce) 
        {
			if (!doWarn) { return; } 
		
			TimeSpan ts = DateTime.Now.Subtract(lastCheck);
            if (ts.TotalSeconds < 60 && !pForce) { return; } // noch nicht genug Zeit vergangen

            int undone = 0;
            // Iterates over a copy of the values, so the loop itself does not enumerate the live
            // dictionary.
            foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
            {
                if ( fc.removed) { continue; }
                if ( fc.warned) { continue; }
                undone++;
                fc.warned = true;
            }
            if (undone > 0 | pForce)
            {
                string warning = "You have -" + undone.ToString() + "- undisposed objects.\nSee FinalizeCount";
                
                LoggerIG.Error(typeof(FinalizeCounter),PProtokollCounterText + "\r\n" + warning, LoggerIG.Priority.ERROR);
                MessageBox.Show(warning, "FinalizeCounter");
            }
			// The timer restarts after every completed check, forced or not.
			lastCheck = DateTime.Now;
		} // private static void CheckTime()

        /// <summary>
        /// Zeigt Warnung zu nicht freigegebenen Objekten.
        /// </summary>
        public static void ShowWarning() 
        {
            // Does nothing while tracking is off; it calls CommonHelper.CallGC first, so the count
            // follows that call.
            if (!PIsActiv) { return; }
            CommonHelper.CallGC();
			// doWarn is turned on only for this forced check and restored in finally, even if
			// logging or the message box throws.
			bool save = doWarn;
			doWarn = true;
            try
            {
                CheckTime(true);
            }
            finally
            {
                doWarn = save;
            }
		} // public static void ShowWarning() 

		// === Protokoll ===

		#region Protokooll
        //--- string[] PProtokoll
        public static string[] PProtokoll
        {
			get 
            {
                List<string> erg = new List<string>();

                // Ids are sorted so the list follows creation order, and each is checked again
                // because the dictionary may change while the list is built.
                List<long> working = new List<long>(cloneHash.Keys);
                working.Sort();

                foreach (long id in working)
                {
                    if (cloneHash.ContainsKey(id))
                    {
                        FinalizeCounter fc = cloneHash[id];
                        erg.Add(fc.PText);
                    }
                }

                return erg.ToArray();
			}
		} 

        //---  PTotalCount 
        private static long PTotalCount
        {
			get 
            {
                // Number of records now in cloneHash, finalized or not, which differs from
                // runCount after any removal or clearing.
                return cloneHash.Count;
			}
		} 

        //--- PDoneTagCount
        private static long PDoneTagCount 
        {
			// The three Done counts below cover finalized records: those flagged isInTag, those
			// flagged unDisposed, and all of them.
			get 
            {
				long erg = 0;
                foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
                {
                    if (fc.removed && fc.isInTag) { erg++; }
                }
				return erg;
			}
		}
		
        //--- PDoneUndisposedCount 
        private static long PDoneUndisposedCount
        {
            get
            {
                long erg = 0;
                foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
                {
                    if (fc.removed && fc.unDisposed) { erg++; }
                }
                return erg;
            }
        } 

        //--- PDoneCount 
        private static long PDoneCount 
        {
			get 
            {
				long erg = 0;
                foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
                {
                    if (fc.removed) { erg++; }
                }
				return erg;
			}
		} 
		
        //--- PUnDoneTagCount 
        private static long PUnDoneTagCount 
        {
			// The three UnDone counts cover records not yet finalized, with the same flag split.
			get 
            {
				long erg = 0;
                foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
                {
                    if (! fc.removed && fc.isInTag) { erg++; }
                }
				return erg;
			}
		} 

        //--- PUnDoneUndisposedCount 
        private static long PUnDoneUndisposedCount
        {
            get
            {
                long erg = 0;
                foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
                {
                    if (! fc.removed && fc.unDisposed) { erg++; }
                }
                return erg;
            }
        } 

        //--- PUnDoneCount 
        private static long PUnDoneCount 
        {
			get 
            {
				long erg = 0;
                foreach (FinalizeCounter fc in new List<FinalizeCounter>(cloneHash.Values))
                {
                    if (!fc.removed) { erg++; }
                }
				return erg;
			}
		} 

		/// <summary>
		/// Liefert Text des Kopfbereichs des Profokolls
		/// </summary>
		private static string PProtokollCounterText 
        {
			// Builds the tab-aligned header with the run total, the current total and the six done
			// and undone counts, each count computed again at call time.
			get 
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Run-Total:\t\t");
                sb.Append(runCount.ToString() + "\r\n");
				
                sb.Append("Total:\t\t\t");
				sb.Append(PTotalCount.ToString() + "\r\n\r\n");
				sb.Append("Done Tag:\t\t");  
                sb.Append(PDoneTagCount.ToString() + "\r\n");
				sb.Append("Done UnDisposed:\t\t");
                sb.Append(PDoneUndisposedCount.ToString() + "\r\n");
				sb.Append("Done:\t\t\t");
                sb.Append(PDoneCount.ToString() + "\r\n\r\n");

				sb.Append("UnDone Tag:\t\t");
                sb.Append(PUnDoneTagCount.ToString() + "\r\n");
				sb.Append("UnDone UnDisposed:\t");
                sb.Append(PUnDoneUndisposedCount.ToString() + "\r\n");
				sb.Append("UnDone:\t\t\t");
                sb.Append(PUnDoneCount.ToString() + "\r\n\r\n");
				return sb.ToString(); 
			}
		} 
        
        //--- PProtokollText
        public static string PProtokollText 
        {
			get 
            {
                return GetProtokollText(cloneHash);
			}
		}
        
        /// <summary>
        /// Takes only the ids from pProtHash and reads each record from cloneHash, so ids missing
        /// there are skipped. A null record is taken out of both dictionaries, and the header is
        /// built after the loop so its counts include those removals.
        /// </summary>
        internal static string GetProtokollText(Dictionary<long, FinalizeCounter> pProtHash)
        {
            List<long> ids = new List<long>(pProtHash.Keys); ids.Sort();
            StringBuilder sbFirst = new StringBuilder();
            StringBuilder sbSecond = new StringBuilder();
            StringBuilder sbDet = new StringBuilder();
            sbDet.Append("Protokoll:\r\n\r\n");
            foreach (long id in ids)
            {
                if (cloneHash.ContainsKey(id))
                {
                    FinalizeCounter fc = cloneHash[id];
                    if (fc == null)
                    {
                        try { lock (cloneHash) { cloneHash.Remove(id); } }
                        catch { }
                        try { lock (cloneHash) { pProtHash.Remove(id); } }
                        catch { }
                        continue;
                    }
                    sbDet.Append(fc.PText);
                }
            }

            sbFirst.Append(PProtokollCounterText);

            sbFirst.Append(sbSecond.ToString());
            sbFirst.Append(sbDet.ToString());

            return sbFirst.ToString();
        }
        #endregion Protokoll

        #region static
        /// <summary>
		/// Display Protokoll
		/// </summary>
		public static void ShowProtokoll() 
        {
			// Disposed by the using block once the modal dialog is closed.
			FinalizeCounterForm fcForm = new FinalizeCounterForm();
			using (fcForm) 
            {
				fcForm.LoadData(cloneHash);
				fcForm.ShowDialog();
			}
		} 

        /// <summary>
		/// Initialisiert das Protokoll
		/// </summary>
		internal static void ClearProtokoll() 
        {
			// count is kept so that new ids never match the ids of handles that are still alive.
            lock (cloneHash)
            {
                // runCount and count are not reset, so Run-Total keeps growing and ids are never
                // handed out twice.
                countDone = 0L;
                // Clearing the handles lets the same handle be registered again, and trackers
                // still alive find no record when finalized.
                handleList.Clear();
                cloneHash.Clear();
            }
		} 

        /// <summary>
        /// Entfernt abgeschlossene Objekte
        /// </summary>
        internal static void ClearDone()
        {
            // Uses a copy of the keys, because records are removed while looping; only finalized
            // records go, and open ones stay for later warnings.
            foreach (long id in new List<long>(cloneHash.Keys))
            {
                if (cloneHash.ContainsKey(id))
                {
                    FinalizeCounter fc = cloneHash[id];
                    if (fc.removed)
                    {
                        lock (cloneHash) { cloneHash.Remove(id); }
                    }
                }
            }
        }
		#endregion Protokoll
        #endregion // static

        /// <summary>
        /// Chooses the starting flag of a new record in the constructor; the flags can later be
        /// changed through PIsInTag and PUnDisposed.
        /// </summary>
        public enum Mode
        {
            None = 0,
            HookedToTag = 1,
            HookedToEvent = 2,
        }
	}
}
