// Stand-in for the InputParameters of the document-management server's client library OxSvrSpt: the
// named values a job sends.
using System;
using System.Collections;

namespace OxSvrSpt
{
    public class InputParameters
    {
        private Hashtable m_values = new Hashtable();

        public void AddNewIntegerParameter(string name, int value)   { m_values[name] = value; }
        public void AddNewStringParameter(string name, string value) { m_values[name] = value; }
        public void AddNewXMLParameter(string name, string value)    { m_values[name] = value; }

        internal bool Contains(string name) { return m_values.ContainsKey(name); }

        internal int Integer(string name)
        {
            if (!m_values.ContainsKey(name)) throw new ArgumentException("Input parameter '" + name + "' missing.");
            return (int)m_values[name];
        }

        internal string Text(string name)
        {
            if (!m_values.ContainsKey(name)) throw new ArgumentException("Input parameter '" + name + "' missing.");
            return (string)m_values[name];
        }
    }
}
