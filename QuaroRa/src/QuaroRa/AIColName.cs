/*
 * Gathers table and column names into nested classes, one per table, each implementing
 * IGColNameBase, so code can name a column through a field rather than a string literal. In each
 * nested class, _TableName holds the table name. Every other field without a leading underscore
 * holds a string equal to its own field name; for example, ACaption's CapCode field holds
 * "CapCode". The fields are instance fields, not constants, so a caller must create the nested
 * class to read a name, as in new AIColName.ACaption().Caption.
 */
namespace Ch.QuaroRa
{
  /// <summary>
  /// Column names of the application tables.
  /// </summary>
  public class AIColName
  {

    /// <summary>
    /// The outer class has no state of its own, and its constructor does nothing; the nested
    /// classes are created independently of it.
    /// </summary>
    public AIColName()
    {
    }

    public class AMessage : IGColNameBase
    {
      public string _TableName = "AMessage";
      public string RowID = "RowID", MesID = "MesID", MesProjCode = "MesProjCode", MesTyp = "MesTyp", MesCode = "MesCode", Sprache = "Sprache", Message = "Message";
      public string CUser = "CUser", CDate = "CDate", MUser = "MUser", MDate = "MDate";
    }

    public class AMandant : IGColNameBase
    {
      public string _TableName = "AMandant";
      public string RowID = "RowID", MandantID = "MandantID", MandantCode = "MandantCode", MandantArt = "MandantArt", BurNr = "BurNr";
    }

    public class ACaption : IGColNameBase
    {
      public string _TableName = "ACaption";
      public string RowID = "RowID", CapID = "CapID", CapProjCode = "CapProjCode", CapTyp = "CapTyp", CapCode = "CapCode", Sprache = "Sprache", Caption = "Caption";
      public string CUser = "CUser", CDate = "CDate", MUser = "MUser", MDate = "MDate";
    }

    public class AKonfiguration : IGColNameBase
    {
      /// <summary>
      /// Only AKonfiguration, ARESPAnswerSheet and ARESPTransfer declare _ExcludeLargeObjectCols.
      /// Like _TableName, it carries a leading underscore, which sets it apart from the column-name
      /// fields.
      /// </summary>
      public string _TableName = "AKonfiguration", _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
      public string RowID = "RowID", KonfigID = "KonfigID", Identifikation = "Identifikation";
      public string String1 = "String1", String2 = "String2", String3 = "String3", String4 = "String4", String5 = "String5";
      public string Int1 = "Int1", Int2 = "Int2", Int3 = "Int3", Int4 = "Int4", Int5 = "Int5";
      public string Date1 = "Date1", Date2 = "Date2", MUser = "MUser", MDate = "MDate";
    }

    public class ARESPAnswerSheet : IGColNameBase
    {
      public string _TableName = "ARESPAnswerSheet", _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
      public string AnswerSheetID = "AnswerSheetID", TransferID = "TransferID";
      public string ClientID = "ClientID", SessionKey = "SessionKey", Publisher = "Publisher", Domain = "Domain", QuestionnaireCode = "QuestionnaireCode", ReleaseBaseID = "ReleaseBaseID", AnswerTableName = "AnswerTableName";
      public string Message = "Message", AnswerFile = "AnswerFile", Status = "Status";
      public string CUser = "CUser", CDate = "CDate", MUser = "MUser", MDate = "MDate";
    }

    public class ARESPTransfer : IGColNameBase
    {
      public string _TableName = "ARESPTransfer", _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
      public string TransferID = "TransferID";
      public string SenderID = "SenderID", SenderName = "SenderName", SenderDate = "SenderDate", ReceiveDate = "ReceiveDate";
      public string TransferFile = "TransferFile", Message = "Message", Status = "Status";
      public string CUser = "CUser", CDate = "CDate", MUser = "MUser", MDate = "MDate";
    }

  }
}
