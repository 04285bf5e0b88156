using System;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Kennzeichnet eine Key-Property für den IGKey, mit dem Prozesstyp, für den sie gilt.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IGKeyPropertyAttribute : Attribute
    {
        public IGKeyPropertyAttribute(ProcessTyp pProcessTyp)
        {
            PProcessTyp = pProcessTyp;
        }

        public ProcessTyp PProcessTyp { get; private set; }
    }
}
