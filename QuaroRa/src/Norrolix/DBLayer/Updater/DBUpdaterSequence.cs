/*
 * Keeps a database sequence in step with the table it numbers. CheckSchema first compares the
 * Oracle sequence's last_number with the increment column's maximum and, if the sequence lags,
 * drops and recreates it; it then creates the sequence if the lazily loaded PTargetObj reports it
 * missing. PTargetObj is a second instance built with pLoadFromDB true, so its PIsValid reflects
 * the catalog. Create and Drop clear it before and after running SQL so the next read reloads it.
 * The CREATE SEQUENCE text is rebuilt on every PCode read, with the start value queried from the
 * table through GetMaxCount.
 */
using System;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer.Updater
{
    internal class DBUpdaterSequence : DBUpdaterKeyObjectBase
    {
        /// <summary>
        /// Cached catalog view of this sequence; null means it is reloaded on the next PTargetObj
        /// access.
        /// </summary>
        private DBUpdaterSequence targetObj = null;
        private SeqTyp type = SeqTyp.None;

        internal DBUpdaterSequence(DataBaseHandler pHandler, string pTableName, string pName, SeqTyp pTyp)
            : base(pHandler, pTableName, pName)
        {
            this.type = pTyp;
        }
        
        /// <summary>
        /// Used for the catalog view; type stays None here, so PTyp reports Incr_Seq.
        /// </summary>
        internal DBUpdaterSequence(DataBaseHandler pHandler, string pTableName, string pName, bool pLoadFromDB)
            : base(pHandler, pTableName, pName)
        {
            if (pLoadFromDB)
            {
                LoadFromDB();
            }
        }
        
        private void LoadFromDB()
        {
            // Only Oracle is looked up; on other platforms PIsValid keeps whatever the base class
            // set. In the query, {0} is the owner and {1} the sequence name.
            if (PHandler.PIsOracle)
            {
               string sql = string.Format("select sequence_name from ALL_SEQUENCES where upper(sequence_name)='{1}' and upper(sequence_owner)='{0}'",
                    PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());

               DataRowReader reader = DataBaseFactory.GetResult(PHandler, sql);
               if (!reader.PHasRow)
               {
                   PIsValid = false;
               }
    
            }
        }

        internal SeqTyp PTyp
        {
            get
            {
                // None is read as Incr_Seq and stored, so callers of PTyp never see None.
                if (type == SeqTyp.None)
                {
                    type = SeqTyp.Incr_Seq;
                    return type;
                }
                return type;
            }
        }

        internal DBUpdaterSequence PTargetObj
        {
            get
            {
                if (this.targetObj == null)
                {
                    this.targetObj = new DBUpdaterSequence(this.PHandler, this.PTableName, this.PName, true);
                }
                return this.targetObj;
            }
        }

        internal override string PCode
        {
            get
            {
                if ((this.PKeys.Count > 0))
                {
                    DBUpdaterKeyCol column = this.PKeys[0];
                }
                // GetMaxCount runs a query each time, so every read of PCode reflects the current
                // table maximum.
                string result = string.Format("CREATE SEQUENCE {0} START WITH {1} INCREMENT BY 1", PName, GetMaxCount());
                base.PCode = result;
                return base.PCode;
            }
            set
            {
                base.PCode = value;
            }
        }

        internal override DBUpdaterStatus CheckSchema()
        {
            if (this.PNeverDoSchemaUpdate)
            {
                return new DBUpdaterStatus();
            }
            // Runs first, so a lagging sequence is already dropped and recreated; the check below
            // then only creates one that is still missing.
            this.CheckMaxCount();
            if ((!this.PTargetObj.PIsValid))
            {
                this.Create();
            }
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Start value for a new sequence. Example: max key 41 gives 42, an empty table gives 1,
        /// and no increment column gives 1.
        /// </summary>
        private long GetMaxCount()
        {
            DBUpdaterColumn column = null;
            string sql;
            DataRowReader reader;
            if ((this.PTyp != SeqTyp.Incr_Seq))
            {
                return 1;
            }
            DBUpdaterTable table = this.PTable;
            // The first column flagged PIncrement is used; any later ones are ignored.
            foreach (DBUpdaterColumn column2 in table.PColumns )
            {
                if (column2.PIncrement )
                {
                    column = column2;
                    break;
                }
            }
            if ((column == null))
            {
                return 1;
            }
            sql = string.Format("Select Max({0}) from {1}", column.PName, PTableName);


            reader = DataBaseFactory.GetResult(this.PHandler, sql);
            long InckrementFieldMaxValue = 0;
            if (reader.PHasRow)
            {
                // A row holding a null MAX reads as 0.
                InckrementFieldMaxValue = reader.GetInt64(0, 0L);
            }
            // Keeps the start at least 1: a maximum of -5 gives -4, which becomes 1.
            return Math.Max (1L, InckrementFieldMaxValue + 1);
        }

        private void CheckMaxCount()
        {
            // Only Oracle sequences of type Incr_Seq are compared; everything else is left
            // untouched.
            if ((this.PTyp != SeqTyp.Incr_Seq) || !PHandler.PIsOracle)
            {
            }
            else
            {
                string sql = string.Format("select last_number from all_sequences where upper(sequence_name) = '{0}' and upper(sequence_owner)='{1}'", this.PName.ToUpper(), this.PHandler.PDataBaseUser.ToUpper());
                DataRowReader reader = DataBaseFactory.GetResult(PHandler, sql);
                long inckrementFieldMaxValue = this.GetMaxCount();
                long seqCurrentValue = 0;
                if (reader.PHasRow)
                {
                    seqCurrentValue = reader.GetInt64(0, 0L);
                }
                // Example: last_number 40 and a key maximum of 41 give 40 < 42, so the sequence is
                // rebuilt to start at 42. With no catalog row the value stays 0, which is below
                // any start value, so a rebuild is always attempted.
                if (seqCurrentValue < inckrementFieldMaxValue)
                {
                    this.Drop(true);
                    this.Create();
                }
            }
        }

        internal override DBUpdaterStatus Create()
        {
            if (!this.Exists())
            {
                // Cleared before and after the command so PTargetObj and the table's cached
                // information are reloaded from the database afterwards.
                this.targetObj = null;
                LoggerIG.Info(this, "Create: " + this.PName, LoggerIG.Priority.INFO);
                this.ExecuteCommand(PCode);
                this.targetObj = null;
                this.PTable.ResetCachedInfos(false);
            }
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Leaves the sequence in place and returns a default status; removal from CheckMaxCount
        /// goes through Drop(bool).
        /// </summary>
        internal override DBUpdaterStatus Drop()
        {
            return new DBUpdaterStatus();
        }

        internal DBUpdaterStatus Drop(bool pForce)
        {
            if (this.Exists())
            {
                this.targetObj = null;
                string sql = "";
                // The DROP statement is only issued on Oracle; elsewhere the call just returns a
                // default status.
                if (PHandler.PIsOracle )
                {
                    sql = string.Format("DROP SEQUENCE {0}", this.PName);
                    LoggerIG.Info(this, "Drop: " + this.PName, LoggerIG.Priority.INFO);
                    this.ExecuteCommand(sql);
                    this.targetObj = null;
                    this.PTable.ResetCachedInfos(false);
                }
            }
            return new DBUpdaterStatus();
        }

        
        /// <summary>
        /// Only Incr_Seq takes its start value from the table; other types start at 1.
        /// </summary>
        internal enum SeqTyp
        {
            None=0,
            RowID_Seq=1,
            Incr_Seq=2
        }
    }
}
