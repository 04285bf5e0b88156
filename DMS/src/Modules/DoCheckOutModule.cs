/*
 * Sends the server request that marks a document as checked out, without downloading any file.
 * Execute stores the ID for PrepareRequest, runs the job, then logs its statistics before checking
 * for server errors.
 */
using System;
using OxSvrSpt;

namespace DMS.Modules
{
    public class DoCheckOutModule : AbstractModule
    {
        private int m_index;
        
        public DoCheckOutModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public void Execute(int index)
        {
            m_index = index;
            
            OxSvrSpt.Job request = PrepareRequest();
            request.Execute();

            ValidateRequestOutput(request);
        }

        private OxSvrSpt.Job PrepareRequest()
        {
            OxSvrSpt.Job request = CreateJob("dms.CheckOutDocument");

            request.InputParameters.AddNewIntegerParameter("Flags", 0);
            request.InputParameters.AddNewIntegerParameter("ArchiveType", 0);
            // An object type of -1 triggers a one-time lookup through GetDocumentTypeModule, and
            // the result stays in Settings for later requests.
            if(Settings.ObjectType == -1)
            {
                GetDocumentTypeModule docTypeModule = new GetDocumentTypeModule(ServerSession, Settings);
                Settings.ObjectType = docTypeModule.Execute();
            }
            request.InputParameters.AddNewIntegerParameter("ObjectType", Settings.ObjectType);
            request.InputParameters.AddNewIntegerParameter("ObjectID", m_index);
            
            return request;
        }

        private void ValidateRequestOutput(OxSvrSpt.Job job)
        {
            // Logging comes before the error check, so the statistics are written before the error
            // check looks at the job.
            LogStatistics("DoCheckOut_Output.log", job);

            CheckForServerErrors(job);
        }
    }
}
