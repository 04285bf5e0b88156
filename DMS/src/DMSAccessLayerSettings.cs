using System;
using System.Collections.Specialized;

namespace DMS
{
    /// <summary>
    /// Settings shared by the modules of one session: the configuration values that name archive,
    /// object types, folder and attribute on the server, the custom properties written to new
    /// variants and the document object type once it is resolved.
    /// </summary>
    public class DMSAccessLayerSettings
    {
        private NameValueCollection m_configuration;
        private StringCollection    m_customProperties;
        private int                 m_objectType;

        /// <summary>
        /// The configuration holds InternalArchiveName, InternalFolderName, InternalDocumentName,
        /// DocumentType, FolderName, InternalAttributeName and optionally LogDirectory (for
        /// instance ConfigurationManager.AppSettings).
        /// </summary>
        public DMSAccessLayerSettings(NameValueCollection configuration)
        {
            m_configuration    = configuration;
            m_customProperties = new StringCollection();
            // -1 until a module has resolved the document object type on the server.
            m_objectType       = -1;
        }

        public int ObjectType
        {
            get { return m_objectType; }
            set { m_objectType = value; }
        }

        /// <summary>
        /// Internal names of the attributes a new variant is given.
        /// </summary>
        public StringCollection CustomProperties
        {
            get { return m_customProperties; }
        }

        /// <summary>
        /// Folder for the modules' query and answer logs; without it nothing is logged.
        /// </summary>
        public string LogDirectory
        {
            get { return m_configuration["LogDirectory"]; }
        }

        public string GetConfigurationValue(string key)
        {
            string value = m_configuration[key];
            if(value == null) throw new DMSAccessLayerException("Configuration value '" + key + "' missing.");

            return value;
        }
    }
}
