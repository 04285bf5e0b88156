namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Interface für Entitys mit Concurrency-Prüfung: die Entity kennt ihre Primärschlüssel und
    /// kann prüfen, ob in der Datenbank eine neuere Version (andere Rowid) steht.
    /// Die Rowid selbst heisst in den Entities PRowid oder PRowID und gehört darum nicht hierher.
    /// </summary>
    public interface IConcurrentEntity
    {
        object[] GetPKs();
        bool HasNewerVersion(DataBaseHandler pHandler);
    }
}
