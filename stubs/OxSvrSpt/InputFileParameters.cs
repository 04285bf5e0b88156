// Stand-in for the InputFileParameters of the document-management server's client library OxSvrSpt:
// the local files a job sends along.
using System;
using System.Collections.Generic;

namespace OxSvrSpt
{
    public class InputFileParameters
    {
        private List<string> m_files    = new List<string>();
        private List<string> m_toRemove = new List<string>();

        // remove: the file is deleted once the job has sent it.
        public void AddExistFile(string fileName, bool remove)
        {
            m_files.Add(fileName);
            if (remove) m_toRemove.Add(fileName);
        }

        internal string this[int index] { get { return m_files[index]; } }
        internal List<string> FilesToRemove { get { return m_toRemove; } }
    }
}
