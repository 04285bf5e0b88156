using System;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Name des Datenbankfeldes, auf das eine Property abgebildet ist.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MapFieldAttribute : Attribute
    {
        public MapFieldAttribute(string pFieldName)
        {
            PFieldName = pFieldName;
        }

        public string PFieldName { get; private set; }
    }
}
