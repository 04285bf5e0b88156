/*
 * A user control that loads init metadata into the inherited key-value editor along with an XML
 * template file, and saves edits back through ALServices. LoadData picks the template folder,
 * clears a cache, loads the data, then wires the inherited Save and Refresh events, and Refresh
 * runs LoadData again.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
    public class ucSpezInit : ucKeyValues
    {
        public ucSpezInit()
        {
            InitializeComponent();
        }

        public void LoadData()
        {
            string contentFolder = "";
            // Inside the domain a fixed local folder is preferred; if it does not exist, the value
            // is emptied so the check below falls back to the configured production folder.
            if (NorrolixDevCheck.PIsInNorrolixDomain)
            {
                contentFolder = @"D:\NorrolixApplications\Ch\Norrolix Produktion\";
                if (!System.IO.Directory.Exists(contentFolder))
                {
                    contentFolder = "";
                }
            }
            if (contentFolder.NotIsFilled())
            {
                contentFolder = ConfigurationBase.PInstance.PProdFolder.FullName;
            }
            contentFolder = System.IO.Path.Combine(contentFolder, "ALInitMetaDataTemplate.xml");
            IALInit ALInit = IALServiceCreator.CreateIALInit();
            ALInit.PIGCache.Clear();
            LoadData(ALServices.GetALInitMetaData(false), contentFolder);
            // Each handler is removed before it is added, so repeated LoadData calls, such as from
            // Refresh, never attach duplicates and one click saves only once.
            this.SaveClicked -= Event_SaveClicked;
            this.SaveClicked += Event_SaveClicked;
            this.RefreshClicked -= Event_RefreshClicked;
            this.RefreshClicked += Event_RefreshClicked;
        }

        void Event_SaveClicked(List<MetaData> pMetaData)
        {
            ALServices.SaveMetaData(pMetaData);
        }

        void Event_RefreshClicked(object sender, EventArgs e)
        {
            LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this.SaveClicked -= Event_SaveClicked;
            this.RefreshClicked -= Event_RefreshClicked;
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
