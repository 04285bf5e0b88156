/*
 * Finds the numeric object type ID of the configured document type by sampling one document of
 * that type. A result-list query built from the configured archive and document names returns
 * hits, and the id attribute of the first Object element is passed to a second job that looks up
 * that object's type. Other modules call Execute when Settings.ObjectType is still -1 and cache
 * its return value. It throws DMSAccessLayerException when the query has no hits or the id is
 * negative.
 */
using System;
using System.Xml;
using System.Text;

namespace DMS.Modules
{
    public class GetDocumentTypeModule : AbstractModule
    {
        private string m_type;

        public GetDocumentTypeModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public int Execute()
        {
            // m_type is kept for the error message raised when no document of this type exists.
            m_type          = Settings.GetConfigurationValue("InternalDocumentName");
            int random_index = FetchRandomDocumentIndex();

            OxSvrSpt.Job get_doc_type_job = CreateJob("dms.GetObjectTypeByID");
            get_doc_type_job.InputParameters.AddNewIntegerParameter("Flag", 0);
            get_doc_type_job.InputParameters.AddNewIntegerParameter("ObjectID", random_index);
            get_doc_type_job.Execute();

            int type = (int)get_doc_type_job.OutputParameters[OutputParameterIndex(get_doc_type_job, "ObjectType")].Value;
            
            return type;
        }

        private int FetchRandomDocumentIndex()
        {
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
            // One object per page is enough, because only the first Object element is read from
            // the response.
            request.InputParameters.AddNewIntegerParameter("PageSize", 1);
            request.InputParameters.AddNewStringParameter("XML", BuildQuery());
            
            return request;
        }

        private string BuildQuery()
        {
            // The query nests an empty Fields list inside ObjectType, inside Archive, inside
            // DMSQuery. The configured names are concatenated into the internal_name attributes.
            StringBuilder statement_fields = new StringBuilder();
            statement_fields.Append("<Fields field_schema=\"ALL\">\n");
            statement_fields.Append("</Fields>");
            
            StringBuilder statement_document = new StringBuilder();
            statement_document.Append("<ObjectType internal_name=\"" + Settings.GetConfigurationValue("InternalDocumentName") + "\">");
            statement_document.Append(statement_fields.ToString());
            statement_document.Append("\n");
            statement_document.Append("</ObjectType>");
            
            StringBuilder statement = new StringBuilder();
            statement.Append("<?xml version=\"1.0\"");
            statement.Append(" encoding=\"UTF-8\" ?>\n");
            statement.Append("<DMSQuery>\n");
            statement.Append("<Archive internal_name=\"" + Settings.GetConfigurationValue("InternalArchiveName") + "\">\n");
            statement.Append(statement_document.ToString());
            statement.Append("</Archive>\n");
            statement.Append("\n");
            statement.Append("</DMSQuery>");

            LogString("GetObjectID_Query.log", statement.ToString());

            return statement.ToString();
        }

        private int ParseRequestOutput(OxSvrSpt.Job job)
        {
            CheckForServerErrors(job);

            int total_hits = (int)job.OutputParameters[OutputParameterIndex(job, "TotalHits")].Value;
            // A TotalHits of zero or less throws before anything is logged, so a type with no
            // documents produces no output log files.
            if(total_hits <= 0) throw new DMSAccessLayerException("No documents defined in database with type '" + m_type + "'.");
            
            LogStatistics("GetObjectType_Output.log", job);
            LogBytes("GetObjectType_OS5_Output.xml", job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[]);

            // The XML output arrives as bytes; OutputObjectToString turns it into text, which is
            // then parsed. The first Object element's id attribute gives the sample document ID,
            // so id="42" yields 42.
            byte[] xml = job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[];
            XmlDocument document = StringToXml(OutputObjectToString(xml));
            XmlElement o   = document.GetElementsByTagName("Object")[0] as XmlElement;
            int index      = Int32.Parse(o.GetAttribute("id"));
            if(index < 0) throw new DMSAccessLayerException("Invalid document index retrieved ': " + index);

            return index;
        }
    }
}
