using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Services
{
   /// <summary> 
    /// Info object constants for service class IKODaKontierungServ 
    /// </summary>
	[Serializable]
    public class IKODaKontierungInfoServBase
   	{	
	   ///<summary>
        ///Param 'Is Minimum Informationsand' for table 'DA_KONTIERUNG'
        ///</summary>
        public const string CTableName = "DA_KONTIERUNG";
        ///<summary>
        ///no property generation for readonly attribut: Rowid
        ///</summary>
        public const string CPRowid = "PRowid";
	   ///<summary>
        ///no property generation for key attribut: MandantKey
        ///</summary>
        public const string CPMandantKey = "PMandantKey";
	   ///<summary>
        ///no property generation for writable attribut: Modul
        ///</summary>
        public const string CPModul = "PModul";
	   ///<summary>
        ///no property generation for key attribut: DaKontNrKey
        ///</summary>
        public const string CPDaKontNrKey = "PDaKontNrKey";
	   ///<summary>
        ///no property generation for writable attribut: DaBuchNr
        ///</summary>
        public const string CPDaBuchNr = "PDaBuchNr";
	   ///<summary>
        ///no property generation for writable attribut: DaNrInt
        ///</summary>
        public const string CPDaNrInt = "PDaNrInt";
	   ///<summary>
        ///no property generation for writable attribut: KtoKostentr
        ///</summary>
        public const string CPKtoKostentr = "PKtoKostentr";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftPa
        ///</summary>
        public const string CPBetrifftPa = "PBetrifftPa";
	   ///<summary>
        ///no property generation for writable attribut: Betrag
        ///</summary>
        public const string CPBetrag = "PBetrag";
	   ///<summary>
        /// MaxLength property of attribute Betrag
        ///</summary>
	public const int CPBetragMaxLength=11;
	   ///<summary>
        ///no property generation for writable attribut: Betrag
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPBetragNumericScale=2;
	   ///<summary>
        ///no property generation for writable attribut: KtoTypKostentr
        ///</summary>
        public const string CPKtoTypKostentr = "PKtoTypKostentr";
	   ///<summary>
        ///no property generation for writable attribut: Mutdatetime
        ///</summary>
        public const string CPMutdatetime = "PMutdatetime";
	   ///<summary>
        ///no property generation for writable attribut: Mutdatetime, Format: yyyy-mm-dd
        ///</summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
	   ///<summary>
        ///no property generation for not writable attribut: MutUser
        ///</summary>
        public const string CPMutUser = "PMutUser";
	   ///<summary>
        ///no property generation for not writable attribut: MutUserNameVorname
        ///</summary>
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
	   ///<summary>
        ///no property generation for writable attribut: MandHerk
        ///</summary>
        public const string CPMandHerk = "PMandHerk";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelNr
        ///</summary>
        public const string CPArtikelNr = "PArtikelNr";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftKtoNr
        ///</summary>
        public const string CPBetrifftKtoNr = "PBetrifftKtoNr";
	   ///<summary>
        ///no property generation for writable attribut: BuchText
        ///</summary>
        public const string CPBuchText = "PBuchText";
	   ///<summary>
        /// MaxLength property of attribute BuchText
        ///</summary>
	public const int CPBuchTextMaxLength=60;
	   ///<summary>
        ///no property generation for writable attribut: BruttoBetrag
        ///</summary>
        public const string CPBruttoBetrag = "PBruttoBetrag";
	   ///<summary>
        /// MaxLength property of attribute BruttoBetrag
        ///</summary>
	public const int CPBruttoBetragMaxLength=15;
	   ///<summary>
        ///no property generation for writable attribut: BruttoBetrag
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPBruttoBetragNumericScale=2;
	   ///<summary>
        ///no property generation for writable attribut: Pensum
        ///</summary>
        public const string CPPensum = "PPensum";
	   ///<summary>
        /// MaxLength property of attribute Pensum
        ///</summary>
	public const int CPPensumMaxLength=7;
	   ///<summary>
        ///no property generation for writable attribut: Pensum
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPPensumNumericScale=2;
	   ///<summary>
        ///no property generation for writable attribut: EinnAusg
        ///</summary>
        public const string CPEinnAusg = "PEinnAusg";
	   ///<summary>
        /// MaxLength property of attribute EinnAusg
        ///</summary>
	public const int CPEinnAusgMaxLength=1;
	   ///<summary>
        ///no property generation for writable attribut: ErfDatum
        ///</summary>
        public const string CPErfDatum = "PErfDatum";
	   ///<summary>
        ///no property generation for writable attribut: ErfDatum, Format: yyyy-mm-dd
        ///</summary>
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
	   ///<summary>
        ///no property generation for not writable attribut: ErfUser
        ///</summary>
        public const string CPErfUser = "PErfUser";
	   ///<summary>
        ///no property generation for not writable attribut: ErfUserNameVorname
        ///</summary>
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelNrExtMitBezText
        ///</summary>
        public const string CPArtikelNrExtMitBezText = "PArtikelNrExtMitBezText";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelNrExtText
        ///</summary>
        public const string CPArtikelNrExtText = "PArtikelNrExtText";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelNrText
        ///</summary>
        public const string CPArtikelNrText = "PArtikelNrText";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftPaNrNameVorname
        ///</summary>
        public const string CPBetrifftPaNrNameVorname = "PBetrifftPaNrNameVorname";
   	}
}
