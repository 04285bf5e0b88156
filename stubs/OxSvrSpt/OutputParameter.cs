// Stand-in for one OutputParameter of the document-management server's client library OxSvrSpt.
namespace OxSvrSpt
{
    public class OutputParameter
    {
        private string m_name;
        private object m_value;

        internal OutputParameter(string name, object value)
        {
            m_name  = name;
            m_value = value;
        }

        public string Name  { get { return m_name; } }
        public object Value { get { return m_value; } }
    }
}
