using System;
using System.IO;
using System.Text;
using System.Xml;

namespace DMS.Modules
{
    /// <summary>
    /// Base of every module: holds the server session and the settings, creates the jobs and
    /// checks, reads and logs their answers.
    /// </summary>
    public abstract class AbstractModule
    {
        private OxSvrSpt.Session        m_session;
        private DMSAccessLayerSettings  m_settings;

        public OxSvrSpt.Session ServerSession
        {
            get { return m_session; }
            set { m_session = value; }
        }

        public DMSAccessLayerSettings Settings
        {
            get { return m_settings; }
            set { m_settings = value; }
        }

        protected OxSvrSpt.Job CreateJob(string name)
        {
            return m_session.NewJob(name);
        }

        protected void CheckForServerErrors(OxSvrSpt.Job job)
        {
            if(job.ErrorCode != 0) throw new DMSAccessLayerException("OS5 server error in job '" + job.Name + "' (" + job.ErrorCode + "): " + job.ErrorDescription);
        }

        /// <summary>
        /// Position (from 1) of the named output parameter in the job's answer.
        /// </summary>
        protected int OutputParameterIndex(OxSvrSpt.Job job, string name)
        {
            for(int i = 1; i <= job.OutputParameters.Count; i++)
                if(job.OutputParameters[i].Name == name) return i;

            throw new DMSAccessLayerException("Output parameter '" + name + "' missing in OS5's answer to job '" + job.Name + "'.");
        }

        /// <summary>
        /// Logs the job's error state, output parameters and output files.
        /// </summary>
        protected void LogStatistics(string file, OxSvrSpt.Job job)
        {
            StringBuilder statistics = new StringBuilder();
            statistics.Append("Job: " + job.Name + " (error " + job.ErrorCode + ": " + job.ErrorDescription + ")\n");
            for(int i = 1; i <= job.OutputParameters.Count; i++)
                statistics.Append(job.OutputParameters[i].Name + " = " + job.OutputParameters[i].Value + "\n");
            for(int i = 1; i <= job.OutputFileParameters.Count; i++)
                statistics.Append("File " + i + " = " + job.OutputFileParameters[i].FileName + "\n");

            LogString(file, statistics.ToString());
        }

        protected void LogString(string file, string text)
        {
            if(Settings.LogDirectory == null) return;
            File.WriteAllText(Path.Combine(Settings.LogDirectory, file), text);
        }

        protected void LogBytes(string file, byte[] bytes)
        {
            if(Settings.LogDirectory == null || bytes == null) return;
            File.WriteAllBytes(Path.Combine(Settings.LogDirectory, file), bytes);
        }

        protected XmlDocument StringToXml(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);

            return document;
        }

        /// <summary>
        /// The result lists are asked for in UTF-8, so their XML output comes as UTF-8 bytes.
        /// </summary>
        protected string OutputObjectToString(object output)
        {
            byte[] bytes = output as byte[];

            return bytes != null ? Encoding.UTF8.GetString(bytes) : Convert.ToString(output);
        }
    }
}
