/*
 * Reverts a document's check-out, but first asks GetDocumentInfoModule for its lock status and
 * does nothing when the document is already unlocked. Otherwise it sends the undo request,
 * resolving the object type into Settings if it is still -1. It logs statistics before checking
 * the job for server errors.
 */
using System.Runtime.CompilerServices;
using OxSvrSpt;
using Session = OxSvrSpt.Session;

namespace DMS.Modules
{
    public class UndoCheckOutDocumentModule : AbstractModule
    {
        private int m_index;

        public UndoCheckOutDocumentModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public void Execute(int index)
        {
            m_index = index;

            GetDocumentInfoModule info = new GetDocumentInfoModule(ServerSession, Settings);
            DocumentInfo status = info.Execute(index);
            // Returning early means that calling this on an unlocked document sends no undo
            // request and writes no log.
            if(status.LockStatus == LockStatus.LOCK_UNLOCKED) return;
            
            OxSvrSpt.Job request = PrepareRequest();
            request.Execute();

            ValidateRequestOutput(request);
        }

        private OxSvrSpt.Job PrepareRequest()
        {
            OxSvrSpt.Job request = CreateJob("dms.UndoCheckOutDocument");

            // Flags is 1 here, as in the check-in request, while the check-out request sends 0.
            request.InputParameters.AddNewIntegerParameter("Flags", 1);
            request.InputParameters.AddNewIntegerParameter("ArchiveType", 0);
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
            LogStatistics("UndoCheckOut_Output.log", job);

            CheckForServerErrors(job);
        }
    }
}
