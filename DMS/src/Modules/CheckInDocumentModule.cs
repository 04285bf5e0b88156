/*
 * Uploads a local file to the server as the check-in of the document with the given ID. Execute
 * stores the ID and file for PrepareRequest, builds the job, runs it, then logs and checks the
 * result. If the object type is still unset, it is resolved from the server first and cached in
 * the shared settings.
 */
using System;
using System.IO;

namespace DMS.Modules
{
    public class CheckInDocumentModule : AbstractModule
    {
        private int m_index;
        private FileInfo m_file;
        
        public CheckInDocumentModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public void Execute(int index, FileInfo file)
        {
            m_index      = index;
            m_file       = file;
            
            OxSvrSpt.Job request = PrepareRequest();
            request.Execute();

            ValidateRequestOutput(request);
        }

        private OxSvrSpt.Job PrepareRequest()
        {
            OxSvrSpt.Job request = CreateJob("dms.CheckInDocument");

            request.InputParameters.AddNewIntegerParameter("Flags", 1);
            request.InputParameters.AddNewIntegerParameter("ArchiveType", 0);
            // -1 marks an unresolved object type. The lookup result is written back to Settings,
            // so later modules holding the same settings object skip that extra server query.
            if(Settings.ObjectType == -1)
            {
                GetDocumentTypeModule docTypeModule = new GetDocumentTypeModule(ServerSession, Settings);
                Settings.ObjectType = docTypeModule.Execute();
            }
            request.InputParameters.AddNewIntegerParameter("ObjectType", Settings.ObjectType);
            request.InputParameters.AddNewIntegerParameter("ObjectID", m_index);
            
            request.InputFileParameters.AddExistFile(m_file.FullName, false);
            
            return request;
        }

        private void ValidateRequestOutput(OxSvrSpt.Job job)
        {
            LogStatistics("CheckInDocument_Output.log", job);

            CheckForServerErrors(job);
        }
    }
}
