using System;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Meta-Daten einer Entity-Klasse: Modul (Fremdschlüssel) und Code.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class IGMetaDataAttribute : Attribute
    {
        public string PFkModul { get; set; }
        public string PCode { get; set; }
    }
}
