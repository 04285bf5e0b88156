using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Edits a list of key/value settings (MetaData) in a table. Keys of the template file that
    /// the list lacks are added with the template's value. "Speichern" hands the edited list to
    /// SaveClicked, "Aktualisieren" raises RefreshClicked.
    /// </summary>
    public class ucKeyValues : UserControl
    {
        #region MetaData
        /// <summary>
        /// One setting: its key and its value.
        /// </summary>
        public class MetaData
        {
            public string PKey { get; set; }
            public string PValue { get; set; }
        }
        #endregion

        public delegate void SaveClickedEventHandler(List<MetaData> pMetaData);
        public event SaveClickedEventHandler SaveClicked;
        public event EventHandler RefreshClicked;

        private DataGridView dgvValues;
        private ToolStrip tsTools;
        private List<MetaData> metaData = new List<MetaData>();

        public ucKeyValues()
        {
            dgvValues = new DataGridView();
            dgvValues.Dock = DockStyle.Fill;
            dgvValues.AllowUserToAddRows = false;
            dgvValues.AllowUserToDeleteRows = false;
            dgvValues.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            tsTools = new ToolStrip();
            tsTools.GripStyle = ToolStripGripStyle.Hidden;
            tsTools.Items.Add(new ToolStripButton("Speichern", null, delegate { OnSaveClicked(); }));
            tsTools.Items.Add(new ToolStripButton("Aktualisieren", null, delegate { if (RefreshClicked != null) RefreshClicked(this, EventArgs.Empty); }));
            this.Controls.Add(dgvValues);
            this.Controls.Add(tsTools);
        }

        /// <summary>
        /// Shows pMetaData, completed by the keys of the template file pTemplateFile (a
        /// serialized MetaData list) where that file exists.
        /// </summary>
        public void LoadData(List<MetaData> pMetaData, string pTemplateFile)
        {
            metaData = new List<MetaData>(pMetaData);
            if (File.Exists(pTemplateFile))
            {
                List<MetaData> lTemplate;
                using (FileStream lStream = File.OpenRead(pTemplateFile))
                {
                    lTemplate = (List<MetaData>)new XmlSerializer(typeof(List<MetaData>)).Deserialize(lStream);
                }
                foreach (MetaData lEntry in lTemplate)
                {
                    if (!metaData.Exists(m => m.PKey == lEntry.PKey))
                    {
                        metaData.Add(lEntry);
                    }
                }
            }
            dgvValues.DataSource = null;
            dgvValues.DataSource = metaData;
            if (dgvValues.Columns.Contains("PKey"))
            {
                dgvValues.Columns["PKey"].ReadOnly = true;
            }
        }

        private void OnSaveClicked()
        {
            dgvValues.EndEdit();
            if (SaveClicked != null)
            {
                SaveClicked(metaData);
            }
        }
    }
}
