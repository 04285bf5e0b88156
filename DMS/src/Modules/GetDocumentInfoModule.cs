/*
 * Fetches the document's details XML through GetXMLDocumentDetailsModule with the same session and
 * settings, then turns the first Object element into a DocumentInfo.
 */
using System;
using System.Xml;

namespace DMS.Modules
{
    /// <summary>
    /// Reads a document's lock status, whether it has several variants, and its attribute values
    /// from the server's object details.
    /// </summary>
    public class GetDocumentInfoModule : AbstractModule
    {
        public GetDocumentInfoModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public DocumentInfo Execute(int index)
        {
            GetXMLDocumentDetailsModule details = new GetXMLDocumentDetailsModule(ServerSession, Settings);
            // The indexer returns null when no Object element exists, so the check below raises a
            // clear error instead of a NullReferenceException.
            XmlElement o = details.Execute(index).GetElementsByTagName("Object")[0] as XmlElement;
            if(o == null) throw new DMSAccessLayerException("No 'Object' element in OS5's details of document '" + index + "'.");

            // A variant_count of 2 or more sets SeveralVariants. A missing or non-numeric
            // attribute makes Int32.Parse throw. If internal_name repeats, the last Field wins.
            DocumentInfo info = new DocumentInfo((LockStatus)Int32.Parse(o.GetAttribute("lock_status")), Int32.Parse(o.GetAttribute("variant_count")) > 1);
            foreach(XmlElement field in o.GetElementsByTagName("Field"))
                info.CustomProperties[field.GetAttribute("internal_name")] = field.InnerText;

            return info;
        }
    }
}
