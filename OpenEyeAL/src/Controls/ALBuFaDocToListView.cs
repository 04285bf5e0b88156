/*
 * Fills a details list with the content of an XML document, all at the moment PXmlDoc is set. Each
 * element two levels below the document becomes a bold header row, followed by one row per child
 * showing its name, a description and its text. Descriptions come from a label table element
 * (LabelTable or LableTable) whose LabelLanguage matches the logged-in user's language.
 * SetLableTable finds that table and lists its entries first, and getBezeichnung then looks field
 * names up in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using static Ch.Norrolix.Services.LoginUser;
using Ch.Norrolix.Windows.Forms;
using System.Xml;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public class ALBuFaDocToListView : ListViewIG
	{
        private XmlDocument doc = null;
        /// <summary>
        /// Holds the matched label table, or null when none matched; getBezeichnung reads it.
        /// </summary>
        private XmlNode lables = null;

        public ALBuFaDocToListView()
		{
		}

        public XmlDocument PXmlDoc
        {
            set
            {
                doc = value;
                Columns.Add("Feldname", 225, HorizontalAlignment.Left);
                Columns.Add("Beschreibung", 225, HorizontalAlignment.Left);
                Columns.Add("Inhalt", 225, HorizontalAlignment.Left);
                this.View = View.Details;

                // Must run before the loop below, because getBezeichnung reads the label table
                // stored here; its rows also end up above the data rows.
                lables = SetLableTable();
                foreach (XmlNode xr in doc.ChildNodes)
                {
                    foreach (XmlNode BF in xr.ChildNodes)
                    {
                        // Label tables are already shown by SetLableTable, so both spellings are
                        // skipped here.
                        if (BF.Name != "LabelTable" && BF.Name != "LableTable")
                        {
                            ListViewItem tableItem = new ListViewItem(BF.Name);
                            tableItem.BackColor = SystemColors.Info;
                            tableItem.Font = new Font("Tahoma", 8, FontStyle.Bold);
                            this.Items.Add(tableItem);
                            
                            foreach (XmlNode Inhalte in BF.ChildNodes)
                            {
                                ListViewItem fieldItem = new ListViewItem(Inhalte.Name);
                                // For a child Name with text Muster and a label entry Name =
                                // Nachname, the row reads Name | Nachname | Muster.
                                fieldItem.SubItems.Add(getBezeichnung(Inhalte.Name));                                
                                fieldItem.SubItems.Add(Inhalte.InnerText);
                                Items.Add(fieldItem);
                            }
                        }
                    }
                }
            }
        }

        private XmlNode SetLableTable()
        {
            XmlNode res = null;
            // Stays 0 until the user's language is found, then holds that language number and
            // switches the loop to listing entries.
            int i = 0;
            foreach (XmlNode xr in doc.ChildNodes)
            {
                foreach (XmlNode dr in xr.ChildNodes)
                {
                    if (dr.Name == "LabelTable" || dr.Name == "LableTable")
                    {                        
                        ListViewItem tableItem = new ListViewItem(dr.Name);
                        tableItem.BackColor = SystemColors.Info;
                        tableItem.Font = new Font("Tahoma", 8, FontStyle.Bold);

                        foreach (XmlNode Lable in dr.ChildNodes)
                        {
                            // Convert.ToInt32 runs only for LabelLanguage nodes and throws on
                            // non-numeric text; children before the language node are never
                            // listed.
                            if(i == 0 &&
                               Lable.Name == "LabelLanguage" &&
                               Convert.ToInt32(Lable.InnerText) == PUserInfo.PSprache)
                            {
                                i = Convert.ToInt32(Lable.InnerText);
                                res = dr;
                                Items.Add(tableItem);

                            }
                            else
                            {
                                if (i > 0)
                                {
                                    ListViewItem fieldItem = new ListViewItem(Lable.Name);
                                    fieldItem.SubItems.Add(Lable.InnerText);
                                    Items.Add(fieldItem);
                                }
                            }
                        }    
                    }
                    // Leaves only the inner loop over this parent's children.
                    if (i > 0)
                        break;
                }
            }
            return res;
        }
        private string getBezeichnung(string pFieldName)
        {
            // Returns '(none)' without a label table, else the first entry with the same name, or
            // '-' when no entry has it.
            if (lables == null)
                return "(none)";

            foreach (XmlNode fl in lables.ChildNodes)
            {
                if (fl.Name == pFieldName)
                {
                    return fl.InnerText;
                }
            }
            return "-";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
	}
}
