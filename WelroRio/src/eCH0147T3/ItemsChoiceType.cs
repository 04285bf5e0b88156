namespace eCH0147T3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        /// <remarks/>
        foreignZipCode,

        /// <remarks/>
        swissZipCode,

        /// <remarks/>
        swissZipCodeAddOn,

        /// <remarks/>
        swissZipCodeId,
    }
}
