namespace eCH0147T3
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ech.ch/xmlns/eCH-0147/T0/1")]
    public class applicationCustomType
    {
        private object itemField;

        private ItemApplicationCustomType itemElementNameField;

        [XmlElement("CustomAdressart", typeof(string))]
        [XmlElement("CustomAufenthalsbewilligung", typeof(string))]
        [XmlElement("CustomBeteiligungsRolle", typeof(string))]
        [XmlElement("CustomFremdKey", typeof(string))]
        [XmlElement("CustomDossierTyp", typeof(string))]
        [XmlElement("CustomGeburtsdatum", typeof(string))]
        [XmlElement("CustomGeschlecht", typeof(string))]
        [XmlElement("CustomHeimatorte", typeof(string))]
        [XmlElement("CustomKesDossierTyp", typeof(string))]
        [XmlElement("CustomKonfession", typeof(string))]
        [XmlElement("CustomNationalitaeten", typeof(string))]
        [XmlElement("CustomGesetzlicheWohngemeinde", typeof(string))]
        [XmlElement("CustomZivilstand", typeof(string))]
        [XmlElement("CustomZivilstandSeit", typeof(System.DateTime))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemApplicationCustomType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
