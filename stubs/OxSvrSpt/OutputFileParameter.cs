// Stand-in for one OutputFileParameter of the document-management server's client library OxSvrSpt:
// a file the server wrote on this machine.
using System.IO;

namespace OxSvrSpt
{
    public class OutputFileParameter
    {
        private string m_fileName;

        internal OutputFileParameter(string fileName)
        {
            m_fileName = fileName;
        }

        public string FileName { get { return m_fileName; } }

        // The file's content, for answers the server writes as XML.
        public string XML { get { return File.ReadAllText(m_fileName); } }
    }
}
