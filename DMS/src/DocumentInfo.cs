using System;
using System.Collections;

namespace DMS
{
    /// <summary>
    /// State of one document as the server reports it: its lock, whether it has variants, and its
    /// attribute values by internal name.
    /// </summary>
    public class DocumentInfo
    {
        private LockStatus m_lockStatus;
        private bool       m_severalVariants;
        private Hashtable  m_customProperties;

        public DocumentInfo(LockStatus lockStatus, bool severalVariants)
        {
            m_lockStatus       = lockStatus;
            m_severalVariants  = severalVariants;
            m_customProperties = new Hashtable();
        }

        public LockStatus LockStatus
        {
            get { return m_lockStatus; }
        }

        public bool SeveralVariants
        {
            get { return m_severalVariants; }
        }

        public Hashtable CustomProperties
        {
            get { return m_customProperties; }
        }
    }
}
