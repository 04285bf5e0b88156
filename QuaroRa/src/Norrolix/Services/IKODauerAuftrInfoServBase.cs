using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Services
{
   /// <summary> 
    /// Info object constants for service class IKODauerAuftrServ 
    /// </summary>
	[Serializable]
    public class IKODauerAuftrInfoServBase
   	{	
	   ///<summary>
        ///Param 'Is Minimum Informationsand' for table 'DAUER_AUFTR'
        ///</summary>
        public const string CTableName = "DAUER_AUFTR";
        ///<summary>
        ///no property generation for readonly attribut: Rowid
        ///</summary>
        public const string CPRowid = "PRowid";
	   ///<summary>
        ///no property generation for key attribut: DaNrIntKey
        ///</summary>
        public const string CPDaNrIntKey = "PDaNrIntKey";
	   ///<summary>
        ///no property generation for writable attribut: DaBez
        ///</summary>
        public const string CPDaBez = "PDaBez";
	   ///<summary>
        /// MaxLength property of attribute DaBez
        ///</summary>
	public const int CPDaBezMaxLength=30;
	   ///<summary>
        ///no property generation for writable attribut: DaSuchbegr
        ///</summary>
        public const string CPDaSuchbegr = "PDaSuchbegr";
	   ///<summary>
        /// MaxLength property of attribute DaSuchbegr
        ///</summary>
	public const int CPDaSuchbegrMaxLength=15;
	   ///<summary>
        ///no property generation for writable attribut: MaNr
        ///</summary>
        public const string CPMaNr = "PMaNr";
	   ///<summary>
        ///no property generation for writable attribut: DaMutdat
        ///</summary>
        public const string CPDaMutdat = "PDaMutdat";
	   ///<summary>
        ///no property generation for writable attribut: DaMutdat, Format: yyyy-mm-dd
        ///</summary>
        public const string CPDaMutdatFormattedStringDate = "PDaMutdatFormattedStringDate";
	   ///<summary>
        ///no property generation for writable attribut: DaStatus
        ///</summary>
        public const string CPDaStatus = "PDaStatus";
	   ///<summary>
        ///IValue attribut for DaStatus: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPDaStatusBooleanValue = "PDaStatusBooleanValue";
	   ///<summary>
        ///IValue attribut for DaStatus: Is Value Key field: True, Display: Boolean Text
        ///</summary>
        public const string CPDaStatusBooleanText = "PDaStatusBooleanText";
	   ///<summary>
        ///no property generation for writable attribut: DaAbdat
        ///</summary>
        public const string CPDaAbdat = "PDaAbdat";
	   ///<summary>
        ///no property generation for writable attribut: DaAbdat, Format: yyyy-mm-dd
        ///</summary>
        public const string CPDaAbdatFormattedStringDate = "PDaAbdatFormattedStringDate";
	   ///<summary>
        ///no property generation for writable attribut: DaBisdat
        ///</summary>
        public const string CPDaBisdat = "PDaBisdat";
	   ///<summary>
        ///no property generation for writable attribut: DaBisdat, Format: yyyy-mm-dd
        ///</summary>
        public const string CPDaBisdatFormattedStringDate = "PDaBisdatFormattedStringDate";
	   ///<summary>
        ///no property generation for writable attribut: FunkInh
        ///</summary>
        public const string CPFunkInh = "PFunkInh";
	   ///<summary>
        ///no property generation for writable attribut: DaFaltag
        ///</summary>
        public const string CPDaFaltag = "PDaFaltag";
	   ///<summary>
        ///no property generation for writable attribut: MandantKey
        ///</summary>
        public const string CPMandantKey = "PMandantKey";
	   ///<summary>
        ///no property generation for writable attribut: Modul
        ///</summary>
        public const string CPModul = "PModul";
	   ///<summary>
        ///no property generation for writable attribut: DaPeriode
        ///</summary>
        public const string CPDaPeriode = "PDaPeriode";
	   ///<summary>
        ///no property generation for writable attribut: LetzteVerb
        ///</summary>
        public const string CPLetzteVerb = "PLetzteVerb";
	   ///<summary>
        ///no property generation for writable attribut: LetzteVerb, Format: yyyy-mm-dd
        ///</summary>
        public const string CPLetzteVerbFormattedStringDate = "PLetzteVerbFormattedStringDate";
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
        ///no property generation for writable attribut: ZtArtNr
        ///</summary>
        public const string CPZtArtNr = "PZtArtNr";
	   ///<summary>
        ///no property generation for writable attribut: Ford
        ///</summary>
        public const string CPFord = "PFord";
	   ///<summary>
        /// MaxLength property of attribute Ford
        ///</summary>
	public const int CPFordMaxLength=1;
	   ///<summary>
        ///no property generation for writable attribut: Ford
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPFordNumericScale=0;
	   ///<summary>
        ///no property generation for writable attribut: Verp
        ///</summary>
        public const string CPVerp = "PVerp";
	   ///<summary>
        /// MaxLength property of attribute Verp
        ///</summary>
	public const int CPVerpMaxLength=1;
	   ///<summary>
        ///no property generation for writable attribut: Verp
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPVerpNumericScale=0;
	   ///<summary>
        ///no property generation for writable attribut: Ueberw
        ///</summary>
        public const string CPUeberw = "PUeberw";
	   ///<summary>
        /// MaxLength property of attribute Ueberw
        ///</summary>
	public const int CPUeberwMaxLength=1;
	   ///<summary>
        ///no property generation for writable attribut: Ueberw
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPUeberwNumericScale=0;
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
        ///no property generation for writable attribut: ZusatzInfo
        ///</summary>
        public const string CPZusatzInfo = "PZusatzInfo";
	   ///<summary>
        ///IValue attribut for ZusatzInfo: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPZusatzInfoBooleanValue = "PZusatzInfoBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftObjTypNr
        ///</summary>
        public const string CPBetrifftObjTypNr = "PBetrifftObjTypNr";
	   ///<summary>
        ///no property generation for writable attribut: DaPeriodeText
        ///</summary>
        public const string CPDaPeriodeText = "PDaPeriodeText";
	   ///<summary>
        ///no property generation for writable attribut: MaNrText
        ///</summary>
        public const string CPMaNrText = "PMaNrText";
	   ///<summary>
        ///no property generation for writable attribut: ZtArtNrText
        ///</summary>
        public const string CPZtArtNrText = "PZtArtNrText";
   	}
}
