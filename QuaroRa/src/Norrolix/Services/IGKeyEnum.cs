namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Named object types for the keys in a DataInterface; the values are the object type codes
    /// of ObjectTyp, so they can be passed wherever an object type int is taken.
    /// </summary>
    public static class IGKeyEnum
    {
        public const int ALBuFassade = ObjectTyp.CALBuFassade;
        public const int ALBuFassadeObjektTyp = ObjectTyp.CALBuFassadeObjektTyp;
    }
}
