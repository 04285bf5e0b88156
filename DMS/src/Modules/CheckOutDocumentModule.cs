/*
 * Checks a document out and then downloads it, returning the local file; both steps share this
 * module's session and settings. The check-out runs first, so if it throws, no file is fetched.
 */
using System.IO;

namespace DMS.Modules
{
    public class CheckOutDocumentModule : AbstractModule
    {
        private int m_index;

        public CheckOutDocumentModule(OxSvrSpt.Session session, DMSAccessLayerSettings settings)
        {
            ServerSession = session;
            Settings      = settings;
        }

        public FileInfo Execute(int index)
        {
            m_index = index;

            DoCheckOutModule doCheckout = new DoCheckOutModule(ServerSession, Settings);
            doCheckout.Execute(m_index);

            GetDocumentModule get = new GetDocumentModule(ServerSession, Settings);
            return get.Execute(index);
        }
    }
}
