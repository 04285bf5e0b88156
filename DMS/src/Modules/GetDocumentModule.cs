/*
 * Asks the server to store a document in its cache as a local file and returns that file. The
 * result is accepted only when the server reports no errors, exactly one output file, and the
 * named file exists on disk. Each failed check raises DMSAccessLayerException.
 */
using System;
using System.IO;
using OxSvrSpt;

namespace DMS.Modules
{
    public class GetDocumentModule : AbstractModule
    {
        private int m_index;
        
        public GetDocumentModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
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
            OxSvrSpt.Job request = CreateJob("std.StoreInCacheByID");

            request.InputParameters.AddNewIntegerParameter("Flags", 1);
            request.InputParameters.AddNewIntegerParameter("dwObjectID", m_index);
            request.InputParameters.AddNewIntegerParameter("Convert", 8);

            return request;
        }

        private FileInfo ParseRequestOutput(OxSvrSpt.Job job)
        {
            CheckForServerErrors(job);

            int file_count = (int)job.OutputParameters[OutputParameterIndex(job, "FileCount")].Value;
            // Any count other than one throws, including zero, and it does so before the
            // statistics are logged.
            if(file_count != 1) throw new DMSAccessLayerException("Document '" + m_index + "' has multiple files assigned which couldn't be merged into Multipage TIFF: " + file_count + " files.");
            
            LogStatistics("GetDocument_Output.log", job);

            // The output file collection is indexed with the boxed key 1. The returned name is
            // then checked on disk, because a name alone does not show that the file was written.
            string name    = ((OutputFileParameters)job.OutputFileParameters)[(object)1].FileName;
            FileInfo info  = new FileInfo(name);
            if(!info.Exists) throw new DMSAccessLayerException("File export failed (" + name + ").");

            return info;
        }
    }
}
