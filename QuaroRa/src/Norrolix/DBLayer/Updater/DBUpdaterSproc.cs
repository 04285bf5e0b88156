/*
 * Keeps a stored procedure in the database matching the source held in PCode. PTargetObj lazily
 * loads the procedure as it exists in the database, either from SQL Server through its object ID
 * or from Oracle's all_source lines. CheckSchema creates the procedure when it is missing.
 * Otherwise it compares normalized text from both sides and drops and recreates the procedure on
 * any difference. Create and Drop clear the cached target before and after running SQL so the next
 * comparison reloads it.
 */
using System;
using System.Text;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer.Updater
{
    internal class DBUpdaterSproc : DBUpdaterObject
    {
        private DBUpdaterSproc targetObj = null;

        internal DBUpdaterSproc(DataBaseHandler pHandler, string pTableName, string pName)
            : base(pHandler, pTableName, pName)
        {
        }

        internal DBUpdaterSproc(DataBaseHandler pHandler, string pTableName, string pName, string pCode)
            : this(pHandler, pTableName, pName)
        {
            // Goes through the PCode setter, so brackets are stripped and the text is passed
            // through TruncBefore with the procedure name.
            this.PCode = pCode;
        }

        internal DBUpdaterSproc(DataBaseHandler pHandler, string pTableName, string pName, bool pLoadFromDB)
            : base(pHandler, pTableName, pName)
        {
            if (pLoadFromDB)
            {
                LoadFromDB();
        }
        }

        private void LoadFromDB()
        {
            if (this.PHandler.PIsMSSql)
            {
                long objID = DBUpdaterFunctions.GetObjectID(this.PHandler, "P", PName);

                // A non-positive ID means no procedure of that name was found; the instance is
                // marked invalid and no text is read.
                if (objID<=0)
                {
                    this.PIsValid = false;
                    return;
                }

                string comment = DBUpdaterFunctions.GetComments(this.PHandler, objID);
                // Assigned through the setter, so database text is normalized the same way as
                // source-side code.
                PCode = comment;
            }
         

            if (this.PHandler.PIsOracle)
            {
                // Rows come one per source line in LINE order and are joined with line breaks into
                // a single text.
                string sql = string.Format("Select TEXT from all_source where upper(owner)='{0}' and upper(name)='{1}' and type='PROCEDURE' order by LINE",
                    this.PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());
                StringBuilder b = new StringBuilder ();

                foreach (DataRowReader reader in DataBaseFactory.GetResults(this.PHandler, sql))
                {
                    b.AppendLine(reader.GetString("TEXT", ""));
                }
                PCode = b.ToString();
            }
        }

        internal DBUpdaterSproc PTargetObj
        {
            get
            {
                if (this.targetObj == null)
                {
                    this.targetObj = new DBUpdaterSproc(this.PHandler, this.PTableName, this.PName, true);
                }
                return this.targetObj;
            }
        }

        internal override string PCode
        {
            get
            {
                if (this.PHandler.PIsMSSql)
                {
                    // On SQL Server the stored body gets a CREATE PROCEDURE header with the prefix
                    // from GetDBO and the bracketed name, which is the text Create executes.
                    return string.Format("CREATE PROCEDURE {0}[{1}]\r\n{2}", DataBaseFactory.GetDBO(PHandler), this.PName, base.PCode);
                }
                else if (PHandler.PIsOracle)
                {
                    return base.PCode;
                }
                return base.PCode;
            }
            set
            {
                string mCode = value;
                // Empty input is ignored and keeps the previous code.
                if (mCode.IsFilled())
                {
                    mCode = mCode.Replace("[", "").Replace("]", "");
                    mCode = mCode.TruncBefore(this.PName, false, true, true);
                    base.PCode = mCode;
                }
            }
        }

        internal override DBUpdaterStatus Drop()
        {
            if (!this.Exists())
            {
                return (new DBUpdaterStatus());
            }
           
            this.targetObj = null;
            // Uses bracket quoting around the name and runs whenever the procedure exists.
            string sql = string.Format("DROP PROCEDURE [{0}]", this.PName);
            LoggerIG.Info(this, "Drop: " + this.PName, LoggerIG.Priority.INFO);
            this.ExecuteCommand(sql);
            this.targetObj = null;
            this.PTable.ResetCachedInfos(false);
            return new DBUpdaterStatus();
        }

        internal override DBUpdaterStatus Create()
        {
            if (this.Exists())
            {
                return new DBUpdaterStatus();
            }
            this.targetObj = null;
            LoggerIG.Info(this, "Create: " + this.PName, LoggerIG.Priority.INFO);
            this.ExecuteCommand(this.PCode);
            this.targetObj = null;
            this.PTable.ResetCachedInfos(false);
            return new DBUpdaterStatus();
        }

        internal override DBUpdaterStatus CheckSchema()
        {
            if (PNeverDoSchemaUpdate)
            {
                return new DBUpdaterStatus();
            }

            if ((!this.PTargetObj.PIsValid))
            {
                this.Create();
            }
            else
            {
                // Both sides are read through the PCode getter, so their headers are built the
                // same way. After RemoveEscapeChar, spaces and brackets are removed and case is
                // lowered. Example: "[A] B" and "a b" both become "ab".
                string sourceProzedur = StringHandler.RemoveEscapeChar(PCode, " ", new char[0]);
                sourceProzedur = sourceProzedur.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();
                string targetProzedur = StringHandler.RemoveEscapeChar(PTargetObj.PCode, " ", new char[0]);
                targetProzedur = targetProzedur.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();
                // Only the database side has rowid1 mapped to rowid before comparing.
                targetProzedur = targetProzedur.Replace("rowid1", "rowid");
                if (!sourceProzedur.Equals (targetProzedur))
                {
                    // Any remaining textual difference leads to a full drop and recreate.
                    Drop();
                    Create();
                }
            }
            return new DBUpdaterStatus();
        }
    }
}
