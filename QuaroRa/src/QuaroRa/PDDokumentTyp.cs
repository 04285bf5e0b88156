/*
 * Holds a document type used for object-document integration: its id and label, plus mandant and
 * module ids. The ids default to -1 and the label to an empty string until they are set.
 */
namespace Ch.QuaroRa
{
	/// <summary>
	/// Verwendung für Obj-Doc Integration von Process-Doc (oder andere Dokumentintegrationstypen)
	/// </summary>
	public class PDDokumentTyp
	{
		/// <summary>
		/// Each constant holds the name of the matching property as a string.
		/// </summary>
		public const string CPDocTypID   = "PDocTypID";
		public const string CPDocTypBez  = "PDocTypBez";
		public const string CPMandant    = "PMandantID";
		public const string CPModul      = "PModulID";


		private int						mandantID = -1;
		private int						modulID   = -1;
		private int                     docTypID  = -1;
		private string					docTypBez = "";

		public PDDokumentTyp ()
		{
		}

		public PDDokumentTyp (int pDocTypID, string pDocTypBez)
		{
			docTypID  = pDocTypID;
			docTypBez = pDocTypBez;
		}

		public int                      PMandantID                { get{return mandantID;} set{mandantID = value;} }
		public int                      PModulID                  { get{return modulID;} set{modulID = value;} }
		public int                      PDocTypID                 { get{return docTypID;} set{docTypID = value;} }
		public string                   PDocTypBez                { get{return docTypBez;} set{docTypBez = value;} }
	}
}
