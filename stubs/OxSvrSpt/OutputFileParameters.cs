// Stand-in for the OutputFileParameters of the document-management server's client library OxSvrSpt:
// the files of a job's answer, counted from 1.
using System;
using System.Collections.Generic;

namespace OxSvrSpt
{
    public class OutputFileParameters
    {
        private List<OutputFileParameter> m_files = new List<OutputFileParameter>();

        public int Count { get { return m_files.Count; } }

        public OutputFileParameter this[object index] { get { return m_files[Convert.ToInt32(index) - 1]; } }

        internal void Add(string fileName) { m_files.Add(new OutputFileParameter(fileName)); }
        internal void Clear()              { m_files.Clear(); }
    }
}
