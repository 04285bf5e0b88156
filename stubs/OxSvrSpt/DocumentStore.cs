// Stand-in for the document-management server itself, behind the client library OxSvrSpt: it carries
// out the jobs on a folder that holds archive.xml and the documents' content files. archive.xml:
//   <Archive internal_name="...">
//     <ObjectType internal_name="..." id="6">                        (a folder type)
//       <Object id="10" />
//     </ObjectType>
//     <ObjectType internal_name="..." id="262145">                   (a document type)
//       <Object id="1" folder_id="10" file="1.tif" doc_ver="0.0.0" is_active="1" locked_by=""
//               variant_parent="...">                                (variant_parent: variants only)
//         <Field internal_name="...">value</Field>
//       </Object>
//     </ObjectType>
//   </Archive>
// Ids are unique across the archive; locked_by names the user who has the document checked out.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Xml;

namespace OxSvrSpt
{
    internal class DocumentStore
    {
        private string m_folder;

        internal DocumentStore(string folder)
        {
            m_folder = folder;
        }

        private string ArchiveFile { get { return Path.Combine(m_folder, "archive.xml"); } }

        internal void Execute(Job job)
        {
            XmlDocument archive = new XmlDocument();
            archive.Load(ArchiveFile);

            switch (job.Name)
            {
                case "std.StoreInCacheByID":     StoreInCache(job, archive);     break;
                case "std.GetDocumentSlide":     GetDocumentSlide(job, archive); break;
                case "dms.CheckOutDocument":     CheckOut(job, archive);         break;
                case "dms.CheckInDocument":      CheckIn(job, archive);          break;
                case "dms.UndoCheckOutDocument": UndoCheckOut(job, archive);     break;
                case "dms.GetObjectDetails":     GetObjectDetails(job, archive); break;
                case "dms.GetResultList":        GetResultList(job, archive);    break;
                case "dms.GetObjectTypeByID":    GetObjectType(job, archive);    break;
                case "dms.XMLInsert":            Insert(job, archive);           break;
                default: throw new NotSupportedException("Unknown job '" + job.Name + "'.");
            }
        }

        #region Jobs

        // Exports the content file into a new cache folder of its own.
        private void StoreInCache(Job job, XmlDocument archive)
        {
            XmlElement obj = FindObject(archive, job.InputParameters.Integer("dwObjectID"));
            string target  = Path.Combine(NewCacheFolder(), obj.GetAttribute("file"));
            File.Copy(ContentFile(obj), target);

            job.OutputParameters.Add("FileCount", 1);
            job.OutputFileParameters.Add(target);
        }

        // Writes a PNG slide of the document, Width x Height (one of them 0: kept in proportion;
        // both 0: 128 wide). Content that is no image gives a blank slide.
        private void GetDocumentSlide(Job job, XmlDocument archive)
        {
            XmlElement obj = FindObject(archive, job.InputParameters.Integer("ObjectID"));
            int width      = job.InputParameters.Integer("Width");
            int height     = job.InputParameters.Integer("Height");
            string target  = Path.Combine(NewCacheFolder(), obj.GetAttribute("id") + ".png");

            Image image;
            try { image = Image.FromFile(ContentFile(obj)); }
            catch (Exception) { image = new Bitmap(128, 128); }
            using (image)
            {
                if (width <= 0 && height <= 0) width = 128;
                if (width <= 0)  width  = Math.Max(1, image.Width * height / image.Height);
                if (height <= 0) height = Math.Max(1, image.Height * width / image.Width);
                using (Bitmap slide = new Bitmap(image, width, height))
                    slide.Save(target, ImageFormat.Png);
            }
            job.OutputFileParameters.Add(target);
        }

        private void CheckOut(Job job, XmlDocument archive)
        {
            XmlElement obj = FindObject(archive, job.InputParameters.Integer("ObjectID"));
            if (LockStatus(job, obj) == 2)
                throw new InvalidOperationException("Object " + obj.GetAttribute("id") + " is checked out by " + obj.GetAttribute("locked_by") + ".");
            obj.SetAttribute("locked_by", job.Session.User);
            archive.Save(ArchiveFile);
        }

        // Takes the sent file as the document's new content and releases the lock.
        private void CheckIn(Job job, XmlDocument archive)
        {
            XmlElement obj = FindObject(archive, job.InputParameters.Integer("ObjectID"));
            if (LockStatus(job, obj) != 1)
                throw new InvalidOperationException("Object " + obj.GetAttribute("id") + " is not checked out by " + job.Session.User + ".");
            File.Copy(job.InputFileParameters[0], ContentFile(obj), true);
            obj.SetAttribute("locked_by", "");
            archive.Save(ArchiveFile);
        }

        private void UndoCheckOut(Job job, XmlDocument archive)
        {
            XmlElement obj = FindObject(archive, job.InputParameters.Integer("ObjectID"));
            if (LockStatus(job, obj) == 2)
                throw new InvalidOperationException("Object " + obj.GetAttribute("id") + " is checked out by " + obj.GetAttribute("locked_by") + ".");
            obj.SetAttribute("locked_by", "");
            archive.Save(ArchiveFile);
        }

        // Answers the object with its fields, lock_status (0 unlocked, 1 by this user, 2 by another)
        // and variant_count (the documents of its variant tree), as UTF-16 XML.
        private void GetObjectDetails(Job job, XmlDocument archive)
        {
            XmlElement obj     = FindObject(archive, job.InputParameters.Integer("ObjectID"));
            XmlDocument result = new XmlDocument();
            XmlElement details = (XmlElement)result.AppendChild(result.ImportNode(obj, true));
            details.SetAttribute("lock_status", LockStatus(job, obj).ToString());
            details.SetAttribute("variant_count", CountVariants(archive, VariantRoot(archive, obj)).ToString());

            job.OutputParameters.Add("Count", 1);
            job.OutputParameters.Add("XML", Encoding.Unicode.GetBytes(result.OuterXml));
        }

        // DMSQuery/Archive/ObjectType, optionally with FieldCondition elements (operator "=", on
        // OBJECT_ID or a field); variants="1" adds each hit's DocumentVariants tree. PageSize limits
        // the objects sent, TotalHits counts all.
        private void GetResultList(Job job, XmlDocument archive)
        {
            XmlDocument query = new XmlDocument();
            query.LoadXml(job.InputParameters.Text("XML"));
            XmlElement typeQuery = (XmlElement)query.SelectSingleNode("/DMSQuery/Archive/ObjectType");
            XmlElement type      = FindObjectType(archive, ((XmlElement)typeQuery.ParentNode).GetAttribute("internal_name"), typeQuery.GetAttribute("internal_name"));

            List<XmlElement> hits = new List<XmlElement>();
            foreach (XmlElement obj in type.SelectNodes("Object"))
            {
                bool match = true;
                foreach (XmlElement condition in typeQuery.GetElementsByTagName("FieldCondition"))
                {
                    string name  = condition.GetAttribute("internal_name");
                    XmlNode field = obj.SelectSingleNode("Field[@internal_name='" + name + "']");
                    string value = name == "OBJECT_ID" ? obj.GetAttribute("id") : field == null ? null : field.InnerText;
                    match &= value == condition["Value"].InnerText.Trim();
                }
                if (match) hits.Add(obj);
            }

            int pageSize       = job.InputParameters.Contains("PageSize") ? job.InputParameters.Integer("PageSize") : hits.Count;
            XmlDocument result = new XmlDocument();
            XmlElement list    = (XmlElement)result.AppendChild(result.CreateElement("DMSContent"));
            for (int i = 0; i < hits.Count && i < pageSize; i++)
            {
                XmlElement obj = (XmlElement)list.AppendChild(result.ImportNode(hits[i], true));
                if (query.DocumentElement.GetAttribute("variants") == "1")
                    obj.AppendChild(result.CreateElement("DocumentVariants")).AppendChild(VariantNode(result, archive, VariantRoot(archive, hits[i])));
            }

            job.OutputParameters.Add("XML", Encoding.UTF8.GetBytes(result.OuterXml));
            job.OutputParameters.Add("TotalHits", hits.Count);
        }

        private void GetObjectType(Job job, XmlDocument archive)
        {
            XmlElement obj = FindObject(archive, job.InputParameters.Integer("ObjectID"));
            job.OutputParameters.Add("ObjectType", Int32.Parse(((XmlElement)obj.ParentNode).GetAttribute("id")));
        }

        // DMSData/Archive/ObjectType/Object (folder_id, variantparent_id, Fields/Field) with the sent
        // file as content. A variant numbers its level's part of the parent's doc_ver anew;
        // Options VARIANTSETACTIVE=1 makes it the active one.
        private void Insert(Job job, XmlDocument archive)
        {
            XmlDocument data   = new XmlDocument();
            data.LoadXml(job.InputParameters.Text("XML"));
            XmlElement request = (XmlElement)data.SelectSingleNode("/DMSData/Archive/ObjectType/Object");
            XmlElement type    = FindObjectType(archive, ((XmlElement)request.ParentNode.ParentNode).GetAttribute("internal_name"), ((XmlElement)request.ParentNode).GetAttribute("internal_name"));
            FindObject(archive, Int32.Parse(request.GetAttribute("folder_id")));

            int id = 0;
            foreach (XmlElement other in archive.SelectNodes("//Object"))
                id = Math.Max(id, Int32.Parse(other.GetAttribute("id")));
            id++;

            // A client's temporary copy (name.ext.copy) is stored under name.ext's extension.
            string source  = job.InputFileParameters[0];
            XmlElement obj = archive.CreateElement("Object");
            obj.SetAttribute("id", id.ToString());
            obj.SetAttribute("folder_id", request.GetAttribute("folder_id"));
            obj.SetAttribute("file", id + Path.GetExtension(source.EndsWith(".copy") ? source.Substring(0, source.Length - 5) : source));
            obj.SetAttribute("doc_ver", "0.0.0");
            obj.SetAttribute("is_active", "1");
            obj.SetAttribute("locked_by", "");

            string parentId = request.GetAttribute("variantparent_id");
            if (parentId.Length > 0 && parentId != "-1")
            {
                XmlElement parent = FindObject(archive, Int32.Parse(parentId));
                int level = 1;
                for (XmlElement up = parent; up.HasAttribute("variant_parent"); up = FindObject(archive, Int32.Parse(up.GetAttribute("variant_parent"))))
                    level++;
                if (level > 3) throw new InvalidOperationException("A variant of object " + parentId + " would lie deeper than a sub variant.");

                string[] version  = (parent.GetAttribute("doc_ver").Length > 0 ? parent.GetAttribute("doc_ver") : "0.0.0").Split('.');
                version[level - 1] = (archive.SelectNodes("//Object[@variant_parent='" + parentId + "']").Count + 1).ToString();
                bool active        = job.InputParameters.Text("Options").Contains("VARIANTSETACTIVE=1");
                if (active)
                    foreach (XmlElement variant in archive.SelectNodes("//Object[@is_active]"))
                        if (VariantRoot(archive, variant) == VariantRoot(archive, parent)) variant.SetAttribute("is_active", "0");
                obj.SetAttribute("doc_ver", String.Join(".", version));
                obj.SetAttribute("is_active", active ? "1" : "0");
                obj.SetAttribute("variant_parent", parentId);
            }
            foreach (XmlElement field in request.SelectNodes("Fields/Field"))
            {
                XmlElement copy = (XmlElement)obj.AppendChild(archive.CreateElement("Field"));
                copy.SetAttribute("internal_name", field.GetAttribute("internal_name"));
                copy.InnerText = field.InnerText.Trim();
            }

            File.Copy(source, ContentFile(obj));
            type.AppendChild(obj);
            archive.Save(ArchiveFile);

            job.OutputParameters.Add("ObjectID", id);
        }

        #endregion

        #region Helpers

        private XmlElement FindObject(XmlDocument archive, int id)
        {
            XmlElement obj = archive.SelectSingleNode("//Object[@id='" + id + "']") as XmlElement;
            if (obj == null) throw new ArgumentException("Object with id " + id + " does not exist.");
            return obj;
        }

        private XmlElement FindObjectType(XmlDocument archive, string archiveName, string typeName)
        {
            if (archive.DocumentElement.GetAttribute("internal_name") != archiveName) throw new ArgumentException("Archive '" + archiveName + "' does not exist.");
            foreach (XmlElement type in archive.DocumentElement.SelectNodes("ObjectType"))
                if (type.GetAttribute("internal_name") == typeName) return type;
            throw new ArgumentException("Object type '" + typeName + "' does not exist in archive '" + archiveName + "'.");
        }

        private string ContentFile(XmlElement obj)
        {
            return Path.Combine(m_folder, obj.GetAttribute("file"));
        }

        private string NewCacheFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "OxSvrSpt", Guid.NewGuid().ToString("N"))).FullName;
        }

        private int LockStatus(Job job, XmlElement obj)
        {
            string user = obj.GetAttribute("locked_by");
            return user.Length == 0 ? 0 : user == job.Session.User ? 1 : 2;
        }

        private XmlElement VariantRoot(XmlDocument archive, XmlElement obj)
        {
            while (obj.HasAttribute("variant_parent"))
                obj = FindObject(archive, Int32.Parse(obj.GetAttribute("variant_parent")));
            return obj;
        }

        private int CountVariants(XmlDocument archive, XmlElement obj)
        {
            int count = 1;
            foreach (XmlElement child in archive.SelectNodes("//Object[@variant_parent='" + obj.GetAttribute("id") + "']"))
                count += CountVariants(archive, child);
            return count;
        }

        // The DocumentVariant element of obj with those of its variants nested inside.
        private XmlElement VariantNode(XmlDocument result, XmlDocument archive, XmlElement obj)
        {
            XmlElement node = result.CreateElement("DocumentVariant");
            node.SetAttribute("doc_id", obj.GetAttribute("id"));
            if (obj.HasAttribute("variant_parent")) node.SetAttribute("doc_parent", obj.GetAttribute("variant_parent"));
            node.SetAttribute("is_active", obj.GetAttribute("is_active").Length > 0 ? obj.GetAttribute("is_active") : "1");
            node.SetAttribute("doc_ver", obj.GetAttribute("doc_ver").Length > 0 ? obj.GetAttribute("doc_ver") : "0.0.0");
            foreach (XmlElement child in archive.SelectNodes("//Object[@variant_parent='" + obj.GetAttribute("id") + "']"))
                node.AppendChild(VariantNode(result, archive, child));
            return node;
        }

        #endregion
    }
}
