// Stand-in for the Job of the document-management server's client library OxSvrSpt: one named server
// call with its input and output parameters; Execute runs it on the session's document folder.
using System;
using System.IO;

namespace OxSvrSpt
{
    public class Job
    {
        private Session              m_session;
        private string               m_name;
        private InputParameters      m_input      = new InputParameters();
        private InputFileParameters  m_inputFiles = new InputFileParameters();
        private OutputParameters     m_output     = new OutputParameters();
        private OutputFileParameters m_outputFiles= new OutputFileParameters();
        private int                  m_errorCode;
        private string               m_errorDescription;

        internal Job(Session session, string name)
        {
            m_session = session;
            m_name    = name;
        }

        public string Name                               { get { return m_name; } }
        public InputParameters InputParameters           { get { return m_input; } }
        public InputFileParameters InputFileParameters   { get { return m_inputFiles; } }
        public OutputParameters OutputParameters         { get { return m_output; } }
        public OutputFileParameters OutputFileParameters { get { return m_outputFiles; } }

        // 0 when the server carried the job out, else the code of the error it reports.
        public int ErrorCode           { get { return m_errorCode; } }
        public string ErrorDescription { get { return m_errorDescription; } }

        internal Session Session { get { return m_session; } }

        public void Execute()
        {
            m_output.Clear();
            m_outputFiles.Clear();
            m_errorCode        = 0;
            m_errorDescription = null;
            try
            {
                m_session.Store.Execute(this);
            }
            catch (Exception e)
            {
                // Like the server, any failure comes back as the job's error, not as an exception.
                m_errorCode        = e.HResult != 0 ? e.HResult : -1;
                m_errorDescription = e.Message;
            }
            finally
            {
                foreach (string file in m_inputFiles.FilesToRemove)
                    File.Delete(file);
            }
        }
    }
}
