namespace eCH0147T3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ech.ch/xmlns/eCH-0044/1")]
    public class personIdentificationPartnerType
    {
        private personIdentificationPartnerTypeOtherPersonId[] otherPersonIdField;

        /// <remarks/>
        public ulong vn { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vnSpecified { get; set; }

        public namedPersonIdType localPersonId { get; set; }

        [XmlElement("OtherPersonId")]
        public personIdentificationPartnerTypeOtherPersonId[] OtherPersonId
        {
            get
            {
                return this.otherPersonIdField;
            }
            set
            {
                this.otherPersonIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string officialName { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string firstName { get; set; }

        /// <remarks/>
        public sexType sex { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sexSpecified { get; set; }

        /// <remarks/>
        public datePartiallyKnownType dateOfBirth { get; set; }
    }
}
