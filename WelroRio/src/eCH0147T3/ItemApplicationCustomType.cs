namespace eCH0147T3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemApplicationCustomType
    {
        /// <remarks/>
        CustomAdressart,

        /// <remarks/>
        CustomAufenthalsbewilligung,

        /// <remarks/>
        CustomBeteiligungsRolle,

        /// <remarks/>
        CustomFremdKey,

        /// <remarks/>
        CustomDossierTyp,

        /// <remarks/>
        CustomGeburtsdatum,

        /// <remarks/>
        CustomGeschlecht,

        /// <remarks/>
        CustomHeimatorte,

        /// <remarks/>
        CustomKesDossierTyp,

        /// <remarks/>
        CustomKonfession,

        /// <remarks/>
        CustomNationalitaeten,

        /// <remarks/>
        CustomGesetzlicheWohngemeinde,

        /// <remarks/>
        CustomZivilstand,

        /// <remarks/>
        CustomZivilstandSeit,
    }
}
