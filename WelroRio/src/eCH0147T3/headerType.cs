namespace eCH0147T3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ech.ch/xmlns/eCH-0147/T0/1")]
    [System.Xml.Serialization.XmlRootAttribute("header", Namespace = "http://www.ech.ch/xmlns/eCH-0147/T3/1", IsNullable = false)]
    public class headerType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string senderId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("recipientId", DataType = "token")]
        public string[] recipientId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string originalSenderId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string declarationLocalReference { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string messageId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string referenceMessageId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string uniqueBusinessTransactionId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ourBusinessReferenceId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string yourBusinessReferenceId { get; set; }

        /// <remarks/>
        public int messageType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string subMessageType { get; set; }

        /// <remarks/>
        public messageGroupType messageGroup { get; set; }

        /// <remarks/>
        public sendingApplicationType sendingApplication { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("subject", Namespace = "http://www.ech.ch/xmlns/eCH-0039/2", IsNullable = false)]
        public subjectType[] subjects { get; set; }

        /// <remarks/>
        public objectType @object { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("comment", Namespace = "http://www.ech.ch/xmlns/eCH-0039/2", IsNullable = false)]
        public commentType[] comments { get; set; }

        /// <remarks/>
        public System.DateTime messageDate { get; set; }

        /// <remarks/>
        public System.DateTime initialMessageDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initialMessageDateSpecified { get; set; }

        /// <remarks/>
        public System.DateTime eventDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eventDateSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string eventPeriod { get; set; }

        /// <remarks/>
        public System.DateTime modificationDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modificationDateSpecified { get; set; }

        /// <remarks/>
        public actionType action { get; set; }

        /// <remarks/>
        public bool testDeliveryFlag { get; set; }

        /// <remarks/>
        public referenceType reference { get; set; }
    }
}
