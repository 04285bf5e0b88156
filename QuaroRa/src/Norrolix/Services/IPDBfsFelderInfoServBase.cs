/*
 * Supplies the BFS_FELDER table name and its P-prefixed keys as compile-time constants, plus
 * length limits for three text keys. Each key equals its constant name minus the leading C.
 * IPDBfsFelderInfoServ derives from this class and adds nothing, so every constant can also be
 * reached under that class name.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table BFS_FELDER
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDBfsFelderInfoServBase
	{
		public const string CTableName = "BFS_FELDER";

		public const string CPBfsFeldNrKey = "PBfsFeldNrKey";
		public const string CPFeldName = "PFeldName";
		public const int CPFeldNameMaxLength = 20;
		public const string CPFeldBezNr = "PFeldBezNr";
		public const string CPFeldTyp = "PFeldTyp";
		public const int CPFeldTypMaxLength = 3;
		/// <summary>
		/// PMehrfach has two extra keys made by appending BooleanValue and BooleanText. Code that
		/// reads it as a bool or as display text must use the suffixed key, not the raw one.
		/// </summary>
		public const string CPMehrfach = "PMehrfach";
		public const string CPMehrfachBooleanValue = "PMehrfachBooleanValue";
		public const string CPMehrfachBooleanText = "PMehrfachBooleanText";
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// Here the key is PMutUsr, while several other classes use PMutUser. A lookup written
		/// against one spelling does not match the other.
		/// </summary>
		public const string CPMutUsr = "PMutUsr";
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPAusgEinnahm = "PAusgEinnahm";
		public const string CPSkos2005 = "PSkos2005";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPFeldKurz = "PFeldKurz";
		public const int CPFeldKurzMaxLength = 10;
		public const string CPGruppe = "PGruppe";
		public const string CPFeldZus = "PFeldZus";
		public const string CPRowid = "PRowid";
		public const string CPFeldBezNrText = "PFeldBezNrText";
	}
}
