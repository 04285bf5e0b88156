/*
 * Looks up one document by its object id with a dms.GetResultList query and turns the variant part
 * of the reply into a DocumentVariantTree. Execute stores the id in m_index, PrepareRequest wraps
 * the XML from BuildQuery in a job, the job runs, and ParseRequestOutput validates the reply. The
 * id reaches BuildQuery and the error messages through the field rather than as an argument, so
 * calls on one instance must not overlap. The query and the raw reply are both written to log
 * files along the way.
 */
using System;
using System.Text;
using System.Xml;
using OxSvrSpt;

namespace DMS.Modules
{
    /// <summary>
    /// Reads a document's variant (version) tree; returns null when the reply has no
    /// DocumentVariants element.
    /// </summary>
    public class GetDocumentVariantsModule : AbstractModule
    {
        private const string DOCUMENT_VARIANTS_TAG="DocumentVariants";

        /// <summary>
        /// Set by Execute before the query is built; BuildQuery and the error messages read it.
        /// </summary>
        private int m_index;

        public GetDocumentVariantsModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public DocumentVariantTree Execute(int index)
        {
            m_index = index;
            
            OxSvrSpt.Job request = PrepareRequest();
            request.Execute();

            return ParseRequestOutput(request);
        }

        private OxSvrSpt.Job PrepareRequest()
        {
            OxSvrSpt.Job request = CreateJob("dms.GetResultList");

            request.InputParameters.AddNewIntegerParameter("Flags", 0);
            request.InputParameters.AddNewStringParameter("Encoding", "UTF-8");
            request.InputParameters.AddNewStringParameter("RequestType", "HOL");
            // No PageSize is given, unlike the type lookup; the object-id condition alone limits
            // the result.
            request.InputParameters.AddNewStringParameter("XML", BuildQuery());
            
            return request;
        }

        private string BuildQuery()
        {
            StringBuilder statement_object_id = new StringBuilder();
            statement_object_id.Append("<Conditions>\n");
            statement_object_id.Append("<ConditionObject");
            // The condition object name comes from the DocumentType setting, while the ObjectType
            // below uses InternalDocumentName.
            statement_object_id.Append(" name=\"" + Settings.GetConfigurationValue("DocumentType") + "\"");
            statement_object_id.Append(" type=\"DOCUMENT\">\n");
            statement_object_id.Append("<FieldCondition internal_name=\"OBJECT_ID\" system=\"1\"");
            statement_object_id.Append(" operator=\"=\">\n");
            // The id is matched on the system OBJECT_ID field, so at most one document should come
            // back.
            statement_object_id.Append("<Value>" + m_index + "</Value>\n");
            statement_object_id.Append("</FieldCondition>\n");
            statement_object_id.Append("</ConditionObject>\n");
            statement_object_id.Append("</Conditions>");
            
            // The conditions sit inside the ObjectType element, which in turn sits inside the
            // Archive element; for id 42 the query carries a Value element holding 42 at that
            // depth.
            StringBuilder statement_document = new StringBuilder();
            statement_document.Append("<ObjectType internal_name=\"" + Settings.GetConfigurationValue("InternalDocumentName") + "\"");
            statement_document.Append("  type=\"DOCUMENT\">\n");
            statement_document.Append(statement_object_id.ToString());
            statement_document.Append("\n");
            statement_document.Append("</ObjectType>");
            
            StringBuilder statement = new StringBuilder();
            statement.Append("<?xml version=\"1.0\"");
            statement.Append(" encoding=\"UTF-8\" ?>\n");
            // variants="1" asks the server to include the variant tree in the result.
            statement.Append("<DMSQuery variants=\"" + 1 + "\">\n");
            statement.Append("<Archive internal_name=\"" + Settings.GetConfigurationValue("InternalArchiveName") + "\">\n");
            statement.Append(statement_document.ToString());
            statement.Append("\n");
            statement.Append("</Archive>\n");
            statement.Append("</DMSQuery>");

            LogString("GetDocumentVariants_Query.log", statement.ToString());

            return statement.ToString();
        }

        private DocumentVariantTree ParseRequestOutput(OxSvrSpt.Job job)
        {
            CheckForServerErrors(job);

            int total_hits = (int)job.OutputParameters[OutputParameterIndex(job, "TotalHits")].Value;
            // Zero hits means no document has this id, and more than one would leave the tree
            // ambiguous; for example, TotalHits 0 for id 42 throws a message ending in ': 0'.
            if(total_hits != 1) throw new DMSAccessLayerException("Invalid number of database entries for index '" + m_index + "': " + total_hits);
            
            // Logging runs only after the hit check passes, so a failed lookup writes no output
            // log here.
            LogStatistics("GetDocumentVariants_Output.log", job);
            LogBytes("GetDocumentVariants_OS5_Output.xml", job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[]);

            byte[] xml     = job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[];
            XmlDocument document = StringToXml(OutputObjectToString(xml));

            // The single-hit check above makes this first Object element the only one.
            XmlElement o    = document.GetElementsByTagName("Object")[0] as XmlElement;
            // GetElementsByTagName searches all descendants, so a DocumentVariants element nested
            // at any depth under the Object is found; only the first match is turned into the
            // tree.
            XmlNodeList varsNodes = o.GetElementsByTagName(DOCUMENT_VARIANTS_TAG);

            DocumentVariantTree variants;
            // Null rather than an exception, so callers must handle documents without variants.
            if(varsNodes.Count < 1)
                variants = null;
            else 
                variants = new DocumentVariantTree(varsNodes[0]);

            return variants;
        }
    }
}
