using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Services
{
   /// <summary> 
    /// Info object constants for service class IKOBudgetArtikelServ 
    /// </summary>
	[Serializable]
    public class IKOBudgetArtikelInfoServBase
   	{	
	   ///<summary>
        ///Param 'Is Minimum Informationsand' for table 'BUDGET_ARTIKEL'
        ///</summary>
        public const string CTableName = "BUDGET_ARTIKEL";
        ///<summary>
        ///no property generation for readonly attribut: Rowid
        ///</summary>
        public const string CPRowid = "PRowid";
	   ///<summary>
        ///no property generation for key attribut: MandantKey
        ///</summary>
        public const string CPMandantKey = "PMandantKey";
	   ///<summary>
        ///no property generation for key attribut: ModulKey
        ///</summary>
        public const string CPModulKey = "PModulKey";
	   ///<summary>
        ///no property generation for key attribut: ArtikelNrKey
        ///</summary>
        public const string CPArtikelNrKey = "PArtikelNrKey";
	   ///<summary>
        ///no property generation for writable attribut: Prio
        ///</summary>
        public const string CPPrio = "PPrio";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelArt, DB-Default value: 1
        ///</summary>
        public const string CPArtikelArt = "PArtikelArt";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelBezNr, DB-Default value: 0
        ///</summary>
        public const string CPArtikelBezNr = "PArtikelBezNr";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelExt
        ///</summary>
        public const string CPArtikelExt = "PArtikelExt";
	   ///<summary>
        /// MaxLength property of attribute ArtikelExt
        ///</summary>
	public const int CPArtikelExtMaxLength=10;
	   ///<summary>
        ///no property generation for writable attribut: BuchSchNrInt
        ///</summary>
        public const string CPBuchSchNrInt = "PBuchSchNrInt";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelBetrag
        ///</summary>
        public const string CPArtikelBetrag = "PArtikelBetrag";
	   ///<summary>
        /// MaxLength property of attribute ArtikelBetrag
        ///</summary>
	public const int CPArtikelBetragMaxLength=11;
	   ///<summary>
        ///no property generation for writable attribut: ArtikelBetrag
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPArtikelBetragNumericScale=2;
	   ///<summary>
        ///no property generation for writable attribut: ArtikelEinheit
        ///</summary>
        public const string CPArtikelEinheit = "PArtikelEinheit";
	   ///<summary>
        ///no property generation for writable attribut: ZahlbVerw
        ///</summary>
        public const string CPZahlbVerw = "PZahlbVerw";
	   ///<summary>
        ///IValue attribut for ZahlbVerw: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPZahlbVerwBooleanValue = "PZahlbVerwBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelStat
        ///</summary>
        public const string CPArtikelStat = "PArtikelStat";
	   ///<summary>
        ///IValue attribut for ArtikelStat: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPArtikelStatBooleanValue = "PArtikelStatBooleanValue";
	   ///<summary>
        ///IValue attribut for ArtikelStat: Is Value Key field: True, Display: Boolean Text
        ///</summary>
        public const string CPArtikelStatBooleanText = "PArtikelStatBooleanText";
	   ///<summary>
        ///no property generation for writable attribut: KartNr
        ///</summary>
        public const string CPKartNr = "PKartNr";
	   ///<summary>
        ///no property generation for writable attribut: KtoTypNrInt
        ///</summary>
        public const string CPKtoTypNrInt = "PKtoTypNrInt";
	   ///<summary>
        ///no property generation for writable attribut: BuchSchZeza
        ///</summary>
        public const string CPBuchSchZeza = "PBuchSchZeza";
	   ///<summary>
        ///no property generation for writable attribut: Verrechnen
        ///</summary>
        public const string CPVerrechnen = "PVerrechnen";
	   ///<summary>
        ///IValue attribut for Verrechnen: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPVerrechnenBooleanValue = "PVerrechnenBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: SkofNrInt
        ///</summary>
        public const string CPSkofNrInt = "PSkofNrInt";
	   ///<summary>
        ///no property generation for writable attribut: BuchSchNeg
        ///</summary>
        public const string CPBuchSchNeg = "PBuchSchNeg";
	   ///<summary>
        ///no property generation for writable attribut: AbrechUeb
        ///</summary>
        public const string CPAbrechUeb = "PAbrechUeb";
	   ///<summary>
        ///IValue attribut for AbrechUeb: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPAbrechUebBooleanValue = "PAbrechUebBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: KtoTypVerr
        ///</summary>
        public const string CPKtoTypVerr = "PKtoTypVerr";
	   ///<summary>
        ///no property generation for writable attribut: BuchSchVerr
        ///</summary>
        public const string CPBuchSchVerr = "PBuchSchVerr";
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
        ///no property generation for writable attribut: Einaus
        ///</summary>
        public const string CPEinaus = "PEinaus";
	   ///<summary>
        ///IValue attribut for Einaus: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPEinausBooleanValue = "PEinausBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: ChkVerrKto
        ///</summary>
        public const string CPChkVerrKto = "PChkVerrKto";
	   ///<summary>
        ///IValue attribut for ChkVerrKto: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPChkVerrKtoBooleanValue = "PChkVerrKtoBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: VerrKtoNr
        ///</summary>
        public const string CPVerrKtoNr = "PVerrKtoNr";
	   ///<summary>
        ///no property generation for writable attribut: KpfKtoNr
        ///</summary>
        public const string CPKpfKtoNr = "PKpfKtoNr";
	   ///<summary>
        ///no property generation for writable attribut: BaGrpNr
        ///</summary>
        public const string CPBaGrpNr = "PBaGrpNr";
	   ///<summary>
        ///no property generation for writable attribut: OpJn
        ///</summary>
        public const string CPOpJn = "POpJn";
	   ///<summary>
        ///IValue attribut for OpJn: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPOpJnBooleanValue = "POpJnBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelNrVerr
        ///</summary>
        public const string CPArtikelNrVerr = "PArtikelNrVerr";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftKtoJn
        ///</summary>
        public const string CPBetrifftKtoJn = "PBetrifftKtoJn";
	   ///<summary>
        /// MaxLength property of attribute BetrifftKtoJn
        ///</summary>
	public const int CPBetrifftKtoJnMaxLength=1;
	   ///<summary>
        ///no property generation for writable attribut: BetrifftKtoJn
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPBetrifftKtoJnNumericScale=0;
	   ///<summary>
        ///no property generation for writable attribut: VwKtoTyp
        ///</summary>
        public const string CPVwKtoTyp = "PVwKtoTyp";
	   ///<summary>
        ///no property generation for writable attribut: BetrifftPaJn
        ///</summary>
        public const string CPBetrifftPaJn = "PBetrifftPaJn";
	   ///<summary>
        ///IValue attribut for BetrifftPaJn: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPBetrifftPaJnBooleanValue = "PBetrifftPaJnBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: NurDirekt
        ///</summary>
        public const string CPNurDirekt = "PNurDirekt";
	   ///<summary>
        ///IValue attribut for NurDirekt: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPNurDirektBooleanValue = "PNurDirektBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: FordTypNr
        ///</summary>
        public const string CPFordTypNr = "PFordTypNr";
	   ///<summary>
        ///no property generation for writable attribut: SatzRe
        ///</summary>
        public const string CPSatzRe = "PSatzRe";
	   ///<summary>
        /// MaxLength property of attribute SatzRe
        ///</summary>
	public const int CPSatzReMaxLength=5;
	   ///<summary>
        ///no property generation for writable attribut: SatzRe
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPSatzReNumericScale=4;
	   ///<summary>
        ///no property generation for writable attribut: SatzLa
        ///</summary>
        public const string CPSatzLa = "PSatzLa";
	   ///<summary>
        /// MaxLength property of attribute SatzLa
        ///</summary>
	public const int CPSatzLaMaxLength=5;
	   ///<summary>
        ///no property generation for writable attribut: SatzLa
        /// Numerical Scale for Type: numeric oracle data type
        ///</summary>
	public const int CPSatzLaNumericScale=4;
	   ///<summary>
        ///no property generation for writable attribut: ZinsBuch
        ///</summary>
        public const string CPZinsBuch = "PZinsBuch";
	   ///<summary>
        ///IValue attribut for ZinsBuch: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPZinsBuchBooleanValue = "PZinsBuchBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: VstBuch
        ///</summary>
        public const string CPVstBuch = "PVstBuch";
	   ///<summary>
        ///IValue attribut for VstBuch: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPVstBuchBooleanValue = "PVstBuchBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: MonatFaktor
        ///</summary>
        public const string CPMonatFaktor = "PMonatFaktor";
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
        ///no property generation for writable attribut: ObjRolleNr
        ///</summary>
        public const string CPObjRolleNr = "PObjRolleNr";
	   ///<summary>
        ///no property generation for writable attribut: FeldBetrag
        ///</summary>
        public const string CPFeldBetrag = "PFeldBetrag";
	   ///<summary>
        /// MaxLength property of attribute FeldBetrag
        ///</summary>
	public const int CPFeldBetragMaxLength=30;
	   ///<summary>
        ///no property generation for writable attribut: ObjDomaene1
        ///</summary>
        public const string CPObjDomaene1 = "PObjDomaene1";
	   ///<summary>
        ///no property generation for writable attribut: ObjDomaene2
        ///</summary>
        public const string CPObjDomaene2 = "PObjDomaene2";
	   ///<summary>
        ///no property generation for writable attribut: ObjDomaene3
        ///</summary>
        public const string CPObjDomaene3 = "PObjDomaene3";
	   ///<summary>
        ///no property generation for writable attribut: ObjEintrag1
        ///</summary>
        public const string CPObjEintrag1 = "PObjEintrag1";
	   ///<summary>
        ///no property generation for writable attribut: ObjEintrag2
        ///</summary>
        public const string CPObjEintrag2 = "PObjEintrag2";
	   ///<summary>
        ///no property generation for writable attribut: ObjEintrag3
        ///</summary>
        public const string CPObjEintrag3 = "PObjEintrag3";
	   ///<summary>
        ///no property generation for writable attribut: ObjModulUnabh
        ///</summary>
        public const string CPObjModulUnabh = "PObjModulUnabh";
	   ///<summary>
        ///no property generation for writable attribut: RueckerstPfl
        ///</summary>
        public const string CPRueckerstPfl = "PRueckerstPfl";
	   ///<summary>
        ///IValue attribut for RueckerstPfl: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPRueckerstPflBooleanValue = "PRueckerstPflBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: BfsKeineZuord
        ///</summary>
        public const string CPBfsKeineZuord = "PBfsKeineZuord";
	   ///<summary>
        ///IValue attribut for BfsKeineZuord: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPBfsKeineZuordBooleanValue = "PBfsKeineZuordBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: IsRueckErstUeberwachen
        ///</summary>
        public const string CPIsRueckErstUeberwachen = "PIsRueckErstUeberwachen";
	   ///<summary>
        ///IValue attribut for IsRueckErstUeberwachen: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPIsRueckErstUeberwachenBooleanValue = "PIsRueckErstUeberwachenBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: IsRueckErstErledigen
        ///</summary>
        public const string CPIsRueckErstErledigen = "PIsRueckErstErledigen";
	   ///<summary>
        ///IValue attribut for IsRueckErstErledigen: Is Value Key field: True, Display: Boolean 
        ///</summary>
        public const string CPIsRueckErstErledigenBooleanValue = "PIsRueckErstErledigenBooleanValue";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelArtText
        ///</summary>
        public const string CPArtikelArtText = "PArtikelArtText";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelBezNrText
        ///</summary>
        public const string CPArtikelBezNrText = "PArtikelBezNrText";
	   ///<summary>
        ///no property generation for writable attribut: ArtikelExtMitBezText
        ///</summary>
        public const string CPArtikelExtMitBezText = "PArtikelExtMitBezText";
	   ///<summary>
        ///no property generation for writable attribut: Check
        ///</summary>
        public const string CPCheck = "PCheck";
	   ///<summary>
        ///no property generation for writable attribut: FordTypNrText
        ///</summary>
        public const string CPFordTypNrText = "PFordTypNrText";
	   ///<summary>
        ///no property generation for writable attribut: Icon
        ///</summary>
        public const string CPIcon = "PIcon";
	   ///<summary>
        ///no property generation for writable attribut: KontoTypPrio
        ///</summary>
        public const string CPKontoTypPrio = "PKontoTypPrio";
	   ///<summary>
        ///no property generation for writable attribut: KtoTypNrIntBez
        ///</summary>
        public const string CPKtoTypNrIntBez = "PKtoTypNrIntBez";
	   ///<summary>
        ///no property generation for writable attribut: Tag
        ///</summary>
        public const string CPTag = "PTag";
   	}
}
