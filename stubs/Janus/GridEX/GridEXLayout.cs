// Stand-in for the Janus GridEX control library (Janus.Windows.GridEX): grid layouts kept as an XML
// LayoutString (<GridEXLayoutData><RootTable><Columns>...), loaded into and read from a grid's RootTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public class GridEXLayout : ICloneable
    {
        private static readonly string[] ColumnProps =
        {
            "Key", "Caption", "DataMember", "Position", "Width", "Visible", "FormatString", "ColumnType", "EditType",
            "MaxLength", "EmptyStringValue", "TextAlignment", "HeaderToolTip", "Selectable", "AllowSort", "AllowGroup",
            "ShowInFieldChooser", "BoundMode", "ButtonStyle", "CompareTarget", "WordWrap"
        };
        private static readonly string[] GridProps =
        {
            "AllowEdit", "AllowDelete", "AllowAddNew", "SelectionMode", "EnterKeyBehavior", "GroupByBoxVisible",
            "FilterMode", "View", "ColumnAutoResize", "RecordNavigator", "GridLines", "GridLineStyle", "Font"
        };
        private static readonly string[] StyleProps = { "RowFormatStyle", "HeaderFormatStyle", "GroupRowFormatStyle", "AlternatingRowFormatStyle" };
        private static readonly string[] StyleFields = { "ForeColor", "BackColor", "Font", "FontBold", "FontItalic", "FontUnderline", "FontStrikeout" };

        private readonly Janus.Windows.Common.Layouts.JanusLayoutReferenceCollection layoutReferences = new Janus.Windows.Common.Layouts.JanusLayoutReferenceCollection();

        public GridEXLayout() { }
        public GridEXLayout(string pLayoutString) { LayoutString = pLayoutString; }

        public string Key { get; set; }
        public string Description { get; set; }
        public string LayoutString { get; set; }
        public object Tag { get; set; }
        public Janus.Windows.Common.Layouts.JanusLayoutReferenceCollection LayoutReferences { get { return layoutReferences; } }

        public object Clone() { return new GridEXLayout(LayoutString) { Key = Key, Description = Description }; }

        public void Save(Stream pStream)
        {
            byte[] data = Encoding.UTF8.GetBytes(LayoutString ?? "<GridEXLayoutData />");
            pStream.Write(data, 0, data.Length);
            pStream.Flush();
        }

        public void Load(Stream pStream)
        {
            using (StreamReader r = new StreamReader(pStream, Encoding.UTF8, true, 4096, true)) LayoutString = r.ReadToEnd();
        }


        /// <summary>The layout of the grid's current RootTable.</summary>
        internal static GridEXLayout FromGrid(GridEX pGrid)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("GridEXLayoutData");
                GridEXTable t = pGrid.RootTable;
                w.WriteStartElement("RootTable");
                if (t.Key != null) w.WriteElementString("Key", t.Key);
                if (t.Caption != null) w.WriteElementString("Caption", t.Caption);
                w.WriteStartElement("Columns");
                w.WriteAttributeString("Collection", "true");
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    GridEXColumn c = t.Columns[i];
                    w.WriteStartElement("Column" + i);
                    w.WriteAttributeString("ID", c.Key ?? string.Empty);
                    foreach (string p in ColumnProps) WriteProp(w, c, p);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("SortKeys");
                w.WriteAttributeString("Collection", "true");
                for (int i = 0; i < t.SortKeys.Count; i++)
                {
                    w.WriteStartElement("SortKey" + i);
                    w.WriteAttributeString("ID", "SortKey" + i);
                    w.WriteElementString("ColIndex", t.Columns.IndexOf(t.SortKeys[i].Column).ToString(CultureInfo.InvariantCulture));
                    w.WriteElementString("SortOrder", t.SortKeys[i].SortOrder.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("Groups");
                w.WriteAttributeString("Collection", "true");
                for (int i = 0; i < t.Groups.Count; i++)
                {
                    w.WriteStartElement("Group" + i);
                    w.WriteAttributeString("ID", "Group" + i);
                    w.WriteElementString("ColIndex", t.Columns.IndexOf(t.Groups[i].Column).ToString(CultureInfo.InvariantCulture));
                    w.WriteElementString("SortOrder", t.Groups[i].SortOrder.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteElementString("GroupCondition", string.Empty);
                w.WriteEndElement();
                foreach (string p in GridProps) WriteProp(w, pGrid, p);
                foreach (string p in StyleProps)
                {
                    GridEXFormatStyle st = (GridEXFormatStyle)FindProperty(typeof(GridEX), p).GetValue(pGrid, null);
                    if (st == null || st.IsEmpty) continue;
                    w.WriteStartElement(p);
                    foreach (string f in StyleFields) WriteProp(w, st, f);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return new GridEXLayout(sb.ToString());
        }

        private static void WriteProp(XmlWriter w, object pTarget, string pName)
        {
            PropertyInfo pi = FindProperty(pTarget.GetType(), pName);
            if (pi == null) return;
            object v = pi.GetValue(pTarget, null);
            if (v == null || (v is System.Drawing.Color && ((System.Drawing.Color)v).IsEmpty)) return;
            TypeConverter tc = TypeDescriptor.GetConverter(pi.PropertyType);
            string text = tc != null && tc.CanConvertTo(typeof(string)) && !(v is Type) ? tc.ConvertToInvariantString(v) : Convert.ToString(v, CultureInfo.InvariantCulture);
            w.WriteElementString(pName, text);
        }

        private static PropertyInfo FindProperty(Type t, string pName)
        {
            for (Type x = t; x != null; x = x.BaseType)
            {
                PropertyInfo pi = x.GetProperty(pName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pi != null && pi.CanWrite && pi.GetIndexParameters().Length == 0) return pi;
            }
            return null;
        }

        private static void ReadProp(object pTarget, string pName, string pText)
        {
            PropertyInfo pi = FindProperty(pTarget.GetType(), pName);
            if (pi == null) return;
            try
            {
                object v;
                if (pi.PropertyType == typeof(string)) v = pText;
                else if (pi.PropertyType.IsEnum) v = Enum.Parse(pi.PropertyType, pText, true);
                else if (pi.PropertyType == typeof(Type)) v = Type.GetType(pText) ?? typeof(string);
                else
                {
                    TypeConverter tc = TypeDescriptor.GetConverter(pi.PropertyType);
                    if (!tc.CanConvertFrom(typeof(string))) return;
                    v = tc.ConvertFromInvariantString(pText);
                }
                pi.SetValue(pTarget, v, null);
            }
            catch (Exception) { }
        }

        /// <summary>Loads the layout into the grid: columns by key (new ones added), sort keys, groups, grid settings.</summary>
        internal void Apply(GridEX pGrid)
        {
            if (string.IsNullOrEmpty(LayoutString)) return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try { doc.LoadXml(LayoutString); } catch (XmlException) { return; }
            XmlElement root = doc.DocumentElement;
            XmlElement tableEl = root["RootTable"];
            pGrid.BeginInit();
            try
            {
                GridEXTable t = pGrid.RootTable;
                if (tableEl != null)
                {
                    if (tableEl["Key"] != null) t.Key = tableEl["Key"].InnerText;
                    if (tableEl["Caption"] != null) t.Caption = tableEl["Caption"].InnerText;
                    XmlElement cols = tableEl["Columns"];
                    List<GridEXColumn> byIndex = new List<GridEXColumn>();
                    if (cols != null)
                        foreach (XmlNode n in cols.ChildNodes)
                        {
                            XmlElement ce = n as XmlElement;
                            if (ce == null) continue;
                            string key = ce["Key"] != null ? ce["Key"].InnerText : ce.GetAttribute("ID");
                            GridEXColumn c = t.Columns[key];
                            if (c == null) { c = new GridEXColumn(key); t.Columns.Add(c); }
                            foreach (XmlNode pn in ce.ChildNodes)
                                if (pn is XmlElement && pn.Name != "Key") ReadProp(c, pn.Name, pn.InnerText);
                            byIndex.Add(c);
                        }
                    XmlElement sk = tableEl["SortKeys"];
                    if (sk != null)
                    {
                        t.SortKeys.Clear();
                        foreach (XmlNode n in sk.ChildNodes)
                        {
                            GridEXColumn c = ColumnOf(n as XmlElement, byIndex, t);
                            if (c != null) t.SortKeys.Add(new GridEXSortKey(c, OrderOf(n as XmlElement)));
                        }
                    }
                    XmlElement gr = tableEl["Groups"];
                    if (gr != null)
                    {
                        t.Groups.Clear();
                        foreach (XmlNode n in gr.ChildNodes)
                        {
                            GridEXColumn c = ColumnOf(n as XmlElement, byIndex, t);
                            if (c != null) t.Groups.Add(new GridEXGroup(c, OrderOf(n as XmlElement)));
                        }
                    }
                }
                foreach (XmlNode n in root.ChildNodes)
                {
                    if (!(n is XmlElement)) continue;
                    if (Array.IndexOf(GridProps, n.Name) >= 0) ReadProp(pGrid, n.Name, n.InnerText);
                    else if (Array.IndexOf(StyleProps, n.Name) >= 0)
                    {
                        GridEXFormatStyle st = (GridEXFormatStyle)FindProperty(typeof(GridEX), n.Name).GetValue(pGrid, null);
                        if (st != null) foreach (XmlNode f in n.ChildNodes) if (f is XmlElement) ReadProp(st, f.Name, f.InnerText);
                    }
                }
            }
            finally { pGrid.EndInit(); }
            pGrid.Refresh();
        }

        private static GridEXColumn ColumnOf(XmlElement e, List<GridEXColumn> byIndex, GridEXTable t)
        {
            if (e == null || e["ColIndex"] == null) return null;
            int i;
            if (!int.TryParse(e["ColIndex"].InnerText, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return null;
            if (i >= 0 && i < byIndex.Count) return byIndex[i];
            return i >= 0 && i < t.Columns.Count ? t.Columns[i] : null;
        }

        private static SortOrder OrderOf(XmlElement e)
        {
            return e != null && e["SortOrder"] != null && e["SortOrder"].InnerText == "Descending" ? SortOrder.Descending : SortOrder.Ascending;
        }
    }

    public class GridEXLayoutCollection : GridEXKeyedCollection<GridEXLayout>
    {
        private readonly object owner;
        internal GridEXLayoutCollection(object pOwner) { owner = pOwner; }
        protected override string KeyOf(GridEXLayout item) { return item.Key; }
    }
}
