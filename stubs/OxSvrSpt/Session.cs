// Stand-in for the Session of the document-management server's client library OxSvrSpt. It connects
// to no server: it works on a folder of documents (archive.xml and the content files beside it).
using System;

namespace OxSvrSpt
{
    public class Session
    {
        private DocumentStore m_store;
        private string        m_user;

        public Session(string folder)
        {
            m_store = new DocumentStore(folder);
            m_user  = Environment.UserName;
        }

        internal DocumentStore Store { get { return m_store; } }

        // The user who checks documents out in this session.
        internal string User { get { return m_user; } }

        public Job NewJob(string name)
        {
            return new Job(this, name);
        }
    }
}
