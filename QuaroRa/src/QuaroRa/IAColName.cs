/*
 * Names the IADokGen tables and their columns as strings, one nested class per table. Each class
 * holds _TableName and one field per column whose value equals the field name. Every class
 * declares RowID and the four columns CUser, CDate, MUser and MDate first, then its own columns.
 * AnwendungstypID recurs in all classes but IADokGenArtAnhang. ArtID links IADokGenArt,
 * IADokGenArtMap and IADokGenDetail by equal names, and SetID links IADokGenDetail and
 * IADokGenSet.
 */
using Ch.QuaroRa;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Its constructor sets nothing; the nested classes are created without an IAColName instance.
	/// </summary>
	public class IAColName
	{
		public IAColName()
		{    }

		#region public class IADokGenArt : IGColNameBase

		/// <summary>
		/// Label and template columns come in DE and FR pairs, BezeichnungDE/FR and
		/// VorlageNameDE/FR, so each language is its own column name. DokumentInDB here is a
		/// different string from DokInDB in IADokGenDetail.
		/// </summary>
		public class IADokGenArt : IGColNameBase
		{
            public string _TableName = "IADokGenArt";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string ArtID = "ArtID";
            public string AnwendungstypID = "AnwendungstypID";
            public string Status = "Status";
            public string BezeichnungDE = "BezeichnungDE";
            public string BezeichnungFR = "BezeichnungFR";
            public string VorlageNameDE = "VorlageNameDE";
            public string VorlageNameFR = "VorlageNameFR";
            public string DokPrefix = "DokPrefix";
            public string OutputLevel = "OutputLevel";
            public string OutputControl = "OutputControl";
            public string OutputArt = "OutputArt";
            public string InputControl = "InputControl";
            public string InputMuss = "InputMuss";
            public string UseAnhang = "UseAnhang";
            public string IsAnhang = "IsAnhang";
            public string RFolge = "RFolge";
            public string MatrixDefaultValue = "MatrixDefaultValue";
            public string ECaseImport = "ECaseImport";
            public string DokumentInDB = "DokumentInDB";

        }
		#endregion
		#region public class IADokGenArtMap : IGColNameBase

		/// <summary>
		/// MapToTyp and MapToID each have a Text companion column, MapToTypText and MapToIDText.
		/// Changing one name leaves its companion as written.
		/// </summary>
		public class IADokGenArtMap : IGColNameBase
		{
            public string _TableName = "IADokGenArtMap";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string MapID = "MapID";
            public string ArtID = "ArtID";
            public string AnwendungstypID = "AnwendungstypID";
            public string MapToTyp = "MapToTyp";
            public string MapToTypText = "MapToTypText";
            public string MapToID = "MapToID";
            public string MapToIDText = "MapToIDText";

        }
		#endregion
		#region public class IADokGenDetail : IGColNameBase

		/// <summary>
		/// Of the IA classes, only this one declares _ExcludeLargeObjectCols. The IGKeyXML and
		/// IGKeyVerweis columns come in four pairs: the plain pair and the SecObj, TrdObj and
		/// FrdObj pairs, each declared as two separate fields.
		/// </summary>
		public class IADokGenDetail : IGColNameBase
		{
            public string _TableName = "IADokGenDetail";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";


            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string DetailID = "DetailID";
            public string SetID = "SetID";
            public string AnwendungstypID = "AnwendungstypID";
            public string FKObjTyp = "FKObjTyp";
            public string FKObjID = "FKObjID";
            public string ArtID = "ArtID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
            public string Erstellungsdatum = "Erstellungsdatum";
            public string Druckdatum = "Druckdatum";
            public string Versanddatum = "Versanddatum";
            public string Antwortdatum = "Antwortdatum";
            public string OutputData = "OutputData";
            public string InputData = "InputData";
            public string IGKeyXML = "IGKeyXML";
            public string IGKeyVerweis = "IGKeyVerweis";
            public string RFolge = "RFolge";
            public string RelativPfad = "RelativPfad";
            public string IGKeyXMLSecObj = "IGKeyXMLSecObj";
            public string IGKeyVerweisSecObj = "IGKeyVerweisSecObj";
            public string ECaseDokObjID = "ECaseDokObjID";
            public string IGKeyXMLTrdObj = "IGKeyXMLTrdObj";
            public string IGKeyVerweisTrdObj = "IGKeyVerweisTrdObj";
            public string IGKeyXMLFrdObj = "IGKeyXMLFrdObj";
            public string IGKeyVerweisFrdObj = "IGKeyVerweisFrdObj";
            public string DokumentID = "DokumentID";
            public string Locked = "Locked";
            public string LockInfo = "LockInfo";
            public string DokInDB = "DokInDB";
            public string FMDokument = "FMDokument";
            public string ECaseDokTypID = "ECaseDokTypID";

		}
		#endregion
		#region public class IADokGenSet : IGColNameBase

		/// <summary>
		/// Carries the same FKObjTyp and FKObjID pair as IADokGenDetail. Its SetID is the name
		/// IADokGenDetail repeats.
		/// </summary>
		public class IADokGenSet : IGColNameBase
		{
            public string _TableName = "IADokGenSet";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string SetID = "SetID";
            public string AnwendungstypID = "AnwendungstypID";
            public string FKObjTyp = "FKObjTyp";
            public string FKObjID = "FKObjID";
            public string Bezeichnung = "Bezeichnung";
            public string Status = "Status";
		}
		#endregion
		#region public class IADokGenAnwendungstyp : IGColNameBase

		/// <summary>
		/// BezeichnungDE and BezeichnungFR follow the DE/FR pattern of IADokGenArt. RootPfad and
		/// VorlagenPfad are two separate path columns.
		/// </summary>
		public class IADokGenAnwendungstyp : IGColNameBase
		{
            public string _TableName = "IADokGenAnwendungstyp";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string AnwendungstypID = "AnwendungstypID";
            public string ProduktID = "ProduktID";
            public string Status = "Status";
            public string BezeichnungDE = "BezeichnungDE";
            public string BezeichnungFR = "BezeichnungFR";
            public string RootPfad = "RootPfad";
            public string VorlagenPfad = "VorlagenPfad";
            public string MatrixControl = "MatrixControl";
        }
		#endregion
		#region public class IADokGenArtAnhang : IGColNameBase

		/// <summary>
		/// Holds two art columns in one row, ArtIDUeb and ArtIDAnhang, instead of a single ArtID
		/// column. It has no AnwendungstypID.
		/// </summary>
		public class IADokGenArtAnhang : IGColNameBase
		{
            public string _TableName = "IADokGenArtAnhang";

            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string AnhangID = "AnhangID";
            public string ArtIDUeb = "ArtIDUeb";
            public string ArtIDAnhang = "ArtIDAnhang";
            public string RFolge = "RFolge";

		}
		#endregion
	}
}
