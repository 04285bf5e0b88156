/*
 * Fetches the detail XML for one document ID and returns it as an XmlDocument. A COM error while
 * the job runs is rethrown as DMSAccessLayerException, with the error code and the document ID in
 * the message. If the object type is still -1, it is resolved and cached in Settings before the
 * request is built. The response must report exactly one matching object.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using OxSvrSpt;
using Session = OxSvrSpt.Session;

namespace DMS.Modules
{
    public class GetXMLDocumentDetailsModule : AbstractModule
    {
        private int m_index;
        
        public GetXMLDocumentDetailsModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public XmlDocument Execute(int index)
        {
            m_index = index;
            
            OxSvrSpt.Job request = PrepareRequest();
            try
            {
                request.Execute();
            }
            catch(COMException e)
            {
                // Only COMException is converted here; any other exception from Execute passes
                // through unchanged.
                throw new DMSAccessLayerException("Invalid document index '" + m_index + "'. Got a OS5 server Exception (" + e.ErrorCode + "): " + e.Message + "");
            }
            
            return ParseRequestOutput(request);
        }

        private OxSvrSpt.Job PrepareRequest()
        {
            OxSvrSpt.Job request = CreateJob("dms.GetObjectDetails");

            request.InputParameters.AddNewIntegerParameter("ObjectID", m_index);
            if(Settings.ObjectType == -1)
            {
                GetDocumentTypeModule docTypeModule = new GetDocumentTypeModule(ServerSession, Settings);
                Settings.ObjectType = docTypeModule.Execute();
            }
            request.InputParameters.AddNewIntegerParameter("ObjectType", Settings.ObjectType);

            return request;
        }

        private XmlDocument ParseRequestOutput(OxSvrSpt.Job job)
        {
            CheckForServerErrors(job);

            // A Count of 0 throws as not found and 2 or more as ambiguous, so only a count of 1
            // reaches the decoding below.
            int count = (int)job.OutputParameters[OutputParameterIndex(job, "Count")].Value;
            if(count < 1) throw new DMSAccessLayerException("Document with index '" + m_index + "' not found.");
            if(count > 1) throw new DMSAccessLayerException("Ambigious document request. Found several OS5 entries with index '" + m_index + "'.");

            byte[] xml    = job.OutputParameters[OutputParameterIndex(job, "XML")].Value as byte[];
            // The bytes are decoded as UTF-16 little-endian through Encoding.Unicode rather than
            // through OutputObjectToString, and the decoded text is both logged and parsed.
            string xmlStr = System.Text.Encoding.Unicode.GetString(xml);
            
            LogStatistics("GetXMLDocumentDetails_Output.log", job);
            LogString("GetXMLDocumentDetails_OS5_Output.xml", xmlStr);

            return StringToXml(xmlStr);
        }
    }
}
