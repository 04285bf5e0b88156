/*
 * Requests a preview image of a document from the server and returns it as a local file. Execute
 * stores the ID and runs the job. It then checks for server errors, logs statistics, reads the
 * output file's name and throws if that file does not exist.
 */
using System;
using System.IO;
using OxSvrSpt;

namespace DMS.Modules
{
    public class GetDocumentThumbnailModule : AbstractModule
    {
        private int m_index;
        
        public GetDocumentThumbnailModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public FileInfo Execute(int index)
        {
            m_index = index;
            
            OxSvrSpt.Job request = PrepareRequest();
            request.Execute();

            return ParseRequestOutput(request);
        }

        private OxSvrSpt.Job PrepareRequest()
        {
            OxSvrSpt.Job request = CreateJob("std.GetDocumentSlide");

            request.InputParameters.AddNewIntegerParameter("ObjectID", m_index);
            request.InputParameters.AddNewIntegerParameter("Flags", 1);
            request.InputParameters.AddNewIntegerParameter("Height", 0);
            request.InputParameters.AddNewIntegerParameter("Width", 0);
            
            return request;
        }

        private FileInfo ParseRequestOutput(OxSvrSpt.Job job)
        {
            CheckForServerErrors(job);
            
            LogStatistics("GetThumbnail_Output.log", job);

            // Unlike GetDocumentModule, no file count is checked here; only the file under key 1
            // is read.
            string name    = ((OutputFileParameters)job.OutputFileParameters)[(object)1].FileName;
            FileInfo info  = new FileInfo(name);
            if(!info.Exists) throw new DMSAccessLayerException("File export failed (" + name + ").");

            return info;
        }
    }
}
