// Stand-in for the OutputParameters of the document-management server's client library OxSvrSpt: the
// named values of a job's answer, counted from 1.
using System;
using System.Collections.Generic;

namespace OxSvrSpt
{
    public class OutputParameters
    {
        private List<OutputParameter> m_parameters = new List<OutputParameter>();

        public int Count { get { return m_parameters.Count; } }

        public OutputParameter this[int index] { get { return m_parameters[index - 1]; } }

        internal void Add(string name, object value) { m_parameters.Add(new OutputParameter(name, value)); }
        internal void Clear()                        { m_parameters.Clear(); }
    }
}
