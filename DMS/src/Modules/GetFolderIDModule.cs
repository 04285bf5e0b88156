/*
 * Looks up the object ID of a folder by running a result-list query over objects of the configured
 * folder type in the configured archive. The result must contain exactly one hit. Its XML output
 * is parsed, and the id attribute of the first Object element becomes the returned ID. The folder
 * name passed to Execute is kept in m_folder, where it appears in the error messages. Every
 * failure raises DMSAccessLayerException.
 */
using System;
using System.Text;
using System.Xml;

namespace DMS.Modules
{
    public class GetFolderIDModule : AbstractModule
    {
        private string m_folder;

        public GetFolderIDModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public int Execute(string folder)
        {
            m_folder = folder;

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
            // No PageSize parameter is set here, unlike the document type query in
            // GetDocumentTypeModule.
            request.InputParameters.AddNewStringParameter("XML", BuildQuery());

            return request;
        }

        private string BuildQuery()
        {
            StringBuilder statement_fields = new StringBuilder();
            statement_fields.Append("<Fields field_schema=\"ALL\">\n");
            // The fields list names the OBJECT_ID system field, and the ObjectType element carries
            // type="0"; neither appears in the document type query.
            statement_fields.Append("<Field internal_name=\"OBJECT_ID\" system=\"1\"/>\n");
            statement_fields.Append("</Fields>");
            
            StringBuilder statement_folder = new StringBuilder();
            statement_folder.Append("<ObjectType internal_name=\"" + Settings.GetConfigurationValue("InternalFolderName") + "\"");
            statement_folder.Append("  type=\"0\">\n");
            statement_folder.Append(statement_fields.ToString());
            statement_folder.Append("\n");
            statement_folder.Append("</ObjectType>");
            
            StringBuilder statement = new StringBuilder();
            statement.Append("<?xml version=\"1.0\"");
            statement.Append(" encoding=\"UTF-8\" ?>\n");
            statement.Append("<DMSQuery>\n");
            statement.Append("<Archive internal_name=\"" + Settings.GetConfigurationValue("InternalArchiveName") + "\">\n");
            statement.Append(statement_folder.ToString());
            statement.Append("\n");
            statement.Append("</Archive>\n");
            statement.Append("</DMSQuery>");

            LogString("GetFolderID_Query.log", statement.ToString());

            return statement.ToString();
        }

        private int ParseRequestOutput(OxSvrSpt.Job job)
        {
            CheckForServerErrors(job);

            int total_hits = (int)job.OutputParameters[OutputParameterIndex(job, "TotalHits")].Value;
            // Exactly one hit is required: 0 or 2 hits, for example, throw with the count in the
            // message, before any logging happens.
            if(total_hits != 1) throw new DMSAccessLayerException("Invalid number of database entries for folder name '" + m_folder + "': " + total_hits);

            LogStatistics("GetFolderID_Output.log", job);
            LogBytes("GetFolderID_OS5_Output.xml", job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[]);

            byte[] xml     = job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[];
            // The bytes are decoded by OutputObjectToString and parsed. A missing or non-numeric
            // id attribute makes Int32.Parse throw, because GetAttribute returns an empty string
            // for a missing attribute.
            XmlDocument document = StringToXml(OutputObjectToString(xml));

            XmlElement o   = document.GetElementsByTagName("Object")[0] as XmlElement;
            int folder     = Int32.Parse(o.GetAttribute("id"));
            if(folder < 0) throw new DMSAccessLayerException("Invalid index of folder '" + m_folder + "': " + folder);

            return folder;
        }
    }
}
