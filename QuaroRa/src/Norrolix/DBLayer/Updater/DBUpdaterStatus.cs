/*
 * Carries the outcome of an updater step: a success flag, a message, and two lists of handler
 * types recording where the schema check and the data update have been done. The default
 * constructor starts as success with an empty message. Setting a non-empty PMessage turns the flag
 * to failure, and ShowMessage presents that message in a Windows Forms message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer.Updater
{
    public class DBUpdaterStatus
    {
        List<Type> schemaTypes = new List<Type>();
        List<Type> updateTypes = new List<Type>();

        public DBUpdaterStatus()
            : this(true, "")
        {
        }

        bool status = true;
        string msg = "";
        public DBUpdaterStatus(bool pStatus, string pMessage)
        {
            status = pStatus;
            msg = pMessage;
        }

        /// <summary>
        /// True when the type is recorded in either the schema list or the update list.
        /// </summary>
        public Boolean ContainsDoneType(Type pDataBaseHandlerType)
        {
            if (this.ContainsSchemaCheckedType (pDataBaseHandlerType) || this.ContainsDataUpdateType (pDataBaseHandlerType))
            {
                return true;
            }
            return false;
        }

        public Boolean ContainsSchemaCheckedType(Type pDataBaseHandlerType)
        {
            if (schemaTypes.Contains(pDataBaseHandlerType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ignores a null handler and records each handler type at most once.
        /// </summary>
        internal void AddSchemaCheckedType(DataBaseHandler pHandler)
        {
            if (pHandler != null)
            {
                if (!this.ContainsSchemaCheckedType(pHandler.GetType()))
                {
                    schemaTypes.Add(pHandler.GetType());
                }
            }
        }

        public Boolean ContainsDataUpdateType(Type pDataBaseHandlerType)
        {
            if (updateTypes.Contains(pDataBaseHandlerType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same rule as AddSchemaCheckedType: null handlers are ignored and duplicate types are not
        /// added again.
        /// </summary>
        internal void AddDataUpdateType(DataBaseHandler pHandler)
        {
            if (pHandler != null)
            {
                if (!this.ContainsDataUpdateType(pHandler.GetType()))
                {
                    updateTypes.Add(pHandler.GetType());
                }
            }
        }

        public bool PStatus
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public string PMessage
        {
            get
            {
                return msg;
            }
            set
            {
                // An empty message leaves the flag unchanged; this setter never sets it back to
                // true.
                if (value.IsFilled())
                {
                    status = false;
                }
                msg = value;
            }
        }

        public void ShowMessage()
        {
            this.ShowMessage("");
        }

        public void ShowMessage(string pZusatzMsg)
        {
            string Msg = this.PMessage;
            if (pZusatzMsg.IsFilled())
            {
                // The extra text follows the message after a blank line.
                Msg += "\n\n" + pZusatzMsg;
            }
            MessageBox.Show(Msg, "Fehler beim Upgrade");
        }


    }
}
