using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Services
{
   /// <summary> 
    /// Info object constants for service class IKODaBuchungServ 
    /// </summary>
	[Serializable]
    public class IKODaBuchungInfoServBase
   	{	
	   ///<summary>
        ///Param 'Is Minimum Informationsand' for table 'DA_BUCHUNG'
        ///</summary>
        public const string CTableName = "DA_BUCHUNG";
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
        ///no property generation for key attribut: DaBuchNrKey
        ///</summary>
        public const string CPDaBuchNrKey = "PDaBuchNrKey";
	   ///<summary>
        ///no property generation for writable attribut: DaNrInt
        ///</summary>
        public const string CPDaNrInt = "PDaNrInt";
	   ///<summary>
        ///no property generation for writable attribut: KtoNrInt
        ///</summary>
        public const string CPKtoNrInt = "PKtoNrInt";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelNr
        ///</summary>
        public const string CPArtikelNr = "PArtikelNr";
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
        ///no property generation for writable attribut: VerpNrInt
        ///</summary>
        public const string CPVerpNrInt = "PVerpNrInt";
	   ///<summary>
        ///no property generation for writable attribut: KtoTypNrInt
        ///</summary>
        public const string CPKtoTypNrInt = "PKtoTypNrInt";
	   ///<summary>
        ///no property generation for writable attribut: BuchText
        ///</summary>
        public const string CPBuchText = "PBuchText";
	   ///<summary>
        /// MaxLength property of attribute BuchText
        ///</summary>
	public const int CPBuchTextMaxLength=60;
	   ///<summary>
        ///no property generation for writable attribut: VonDatum
        ///</summary>
        public const string CPVonDatum = "PVonDatum";
	   ///<summary>
        ///no property generation for writable attribut: VonDatum, Format: yyyy-mm-dd
        ///</summary>
        public const string CPVonDatumFormattedStringDate = "PVonDatumFormattedStringDate";
	   ///<summary>
        ///no property generation for writable attribut: BisDatum
        ///</summary>
        public const string CPBisDatum = "PBisDatum";
	   ///<summary>
        ///no property generation for writable attribut: BisDatum, Format: yyyy-mm-dd
        ///</summary>
        public const string CPBisDatumFormattedStringDate = "PBisDatumFormattedStringDate";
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
        ///no property generation for writable attribut: ZahlKto
        ///</summary>
        public const string CPZahlKto = "PZahlKto";
	   ///<summary>
        ///no property generation for writable attribut: ZahlKtoTyp
        ///</summary>
        public const string CPZahlKtoTyp = "PZahlKtoTyp";
	   ///<summary>
        ///no property generation for writable attribut: BuchSchNrInt
        ///</summary>
        public const string CPBuchSchNrInt = "PBuchSchNrInt";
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
        ///no property generation for writable attribut: ObjTypNr
        ///</summary>
        public const string CPObjTypNr = "PObjTypNr";
	   ///<summary>
        ///no property generation for writable attribut: Status
        ///</summary>
        public const string CPStatus = "PStatus";
	   ///<summary>
        ///IValue attribut for Status: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPStatusBooleanValue = "PStatusBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftObjTypNr
        ///</summary>
        public const string CPBetrifftObjTypNr = "PBetrifftObjTypNr";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftObjNummer
        ///</summary>
        public const string CPBetrifftObjNummer = "PBetrifftObjNummer";
	   ///<summary>
        ///no property generation for writable attribut: AdrNachweis
        ///</summary>
        public const string CPAdrNachweis = "PAdrNachweis";
	   ///<summary>
        ///no property generation for writable attribut: AdrNachweisAnzeige
        ///</summary>
        public const string CPAdrNachweisAnzeige = "PAdrNachweisAnzeige";
	   ///<summary>
        ///no property generation for writable attribut: DauerAuftrAnzeige
        ///</summary>
        public const string CPDauerAuftrAnzeige = "PDauerAuftrAnzeige";
	   ///<summary>
        ///no property generation for writable attribut: PartnerKontoText
        ///</summary>
        public const string CPPartnerKontoText = "PPartnerKontoText";
	   ///<summary>
        ///no property generation for writable attribut: ZustMitarbeiterText
        ///</summary>
        public const string CPZustMitarbeiterText = "PZustMitarbeiterText";
   	}
}
