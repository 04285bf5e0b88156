/*
 * Declares the service facade for this area, extending IServicesInterface. It groups several kinds
 * of member: existence checks that answer bool for a number or account; lookups that return one
 * info object or a List of them, most scoped by pMandant and pModul; text-marker builders that
 * take a prefix and a Hashtable and return a Hashtable; inserts that return an int; and a use-case
 * start that takes a UseCaseStartInfo and returns another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

using Janus.Data;

using Janus.Windows.GridEX;



namespace Ch.Norrolix.Services
{
  public interface IKOServices : IServicesInterface
  {
    #region Methods (36) 

		UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface);

	  /// <summary>
	  /// ForderungExists and VerpflichtungExists are overloaded. The one-int forms take only a
	  /// number, while the two-argument forms also take a DataBaseHandler and an account number.
	  /// </summary>
	  bool VerpflichtungExists(int pVerpNrInt);



    bool ForderungExists(int pFordNrInt);


		/// <summary>
		/// Here, and in BudgetPosExists and DaBuchungExists, the handler is typed Object rather
		/// than DataBaseHandler. The date range bounds are Object too, so the signature does not
		/// restrict what is passed in.
		/// </summary>
		bool BuchungExists(Object pDataBaseHandler, int pDossierTyp, int pDossierNr, int pPaNummer, int pKtoNrInt, Object pBuchDatumVon, Object pBuchDatumBis);


		bool BudgetPosExists(Object pDataBaseHandler, int pKtoNrInt);

		bool DaBuchungExists(Object pDataBaseHandler, int pKtoNrInt);

		bool ForderungExists(DataBaseHandler pDataBaseHandler, int pKtoNrInt);
		bool VerpflichtungExists(DataBaseHandler pHandler, int pKtoNrInt);


		/// <summary>
		/// Returns a short. Its inputs are a person number, a dossier type, an Object date range
		/// and a budget-article string.
		/// </summary>
		short KOu0009KontierungenVerpAnzMonat(int pPaNummer, int pDossierTyp, Object pKontDatumVon, Object pKontDatumBis, string pInBudgetArtikel);

	  /// <summary>
	  /// The four GetKostenKontrolleArt methods below take no arguments and each return an int.
	  /// </summary>
	  IKOKostenKontrolle GetKostenKontrolleInfo(IGKeyBase pIGKeyBase);
	  int GetKostenKontrolleArtRueckstellung();
	  int GetKostenKontrolleArtKostengutsprache();
	  int GetKostenKontrolleArtAbtretungZession();
	  int GetKostenKontrolleArtKostendach();
	  IKOBudgetArtikel GetBudgetArtikel(int pBudgetArt, int pMandant, int pModul);
	  IKOVwKonto GetVwKonto(int pVW_KTO_NR_INT, int pMandant, int pModul);
    List<IKOBudgetArtikel> GetBudgetArtikelAll(int pMandant, int pModul);
    List<IKOBudgetArtikel> GetBudgetArtikelForAlimente(int pMandant, int pModul);

    List<IKOBudgetArtikel> GetBudgetArtikelByVerrKonto(int pVerrKonto, int pEinAus, int pMandant, int pModul);

	  IKORueckFordRech GetRueckFordRechInfo(int pObjZustNr, int pMandant, int pModul, int pObjTypNr);

	  /// <summary>
	  /// Takes a prefix and an existing Hashtable and returns a Hashtable. Whether the returned
	  /// table is the same instance as the one passed in is not fixed by this signature.
	  /// </summary>
	  Hashtable GetRueckFordRechTextmarken(string pPrefix, Hashtable pTextmarken, int pObjZustNr, int pMandant, int pModul, int pObjTypNr);


	  IKORueckFordBemueh GetRueckFordBemuehInfo(int pRueckFordBemuehNr, int pMandant, int pModul);

	  Hashtable GetRueckFordBemuehTextmarken(string pPrefix, Hashtable pTextmarken, int pRueckFordBemuehNr, int pMandant, int pModul);

    List<IKOFuZtBez> GetFuZtBezByFuNr(int pFunkNr, int pMandant, int pModul);
    List<IKOZtArt> GetZlgtraegerArten(int pMandant, int pModul);

    /// <summary>
    /// The filter arguments mix types: pDosTypen, pBudArt, pPaNrVerr and pKstPfl are strings,
    /// pKontoNr and pPaNr are ints, and the date bounds are object.
    /// </summary>
    List<IKOKontierung> GetKontByKtoBudArtPaNrVonBis(int pKontoNr, string pDosTypen, string pBudArt, int pPaNr, string pPaNrVerr, string pKstPfl, object pVonDat, object pBisDat);


    List<IKODauerAuftr> GetDauerauftragListe(int pBetrifftObjTyp, int pMandant, int pModul);

    /// <summary>
    /// Unlike the list lookups, this one takes only pDaNrInt and pMandant, with no module argument.
    /// </summary>
    IKODauerAuftr GetDauerauftragGetById(int pDaNrInt, int pMandant);

    List<IKODaBuchung> GetDaBuchungListe(int pBetrifftObjTyp, int pBetrifftObjNummer, int pMandant, int pModul);

    /// <summary>
    /// InsertDaBuchung takes the header, its list of IKODaKontierung lines and an IPDAdrNachwei in
    /// one call and returns an int. InsertDauerAuftr takes only the order.
    /// </summary>
    int InsertDaBuchung(IKODaBuchung pKODaBuchung, List<IKODaKontierung> pKODaKontierungList, IPDAdrNachwei pPDAdrNachweis);
    int InsertDauerAuftr(IKODauerAuftr pKODauerAuftr);

    IKOZusatzleistungenAbr GetZusatzLeistLetzteSollst(int pObjTyp, int pObjNr, int pObjZustNr, int pMandant, int pModul);


		/// <summary>
		/// Takes a Type, a DataSet and a row prefix, and returns nothing.
		/// </summary>
		void PrepareVerweisCache(Type pType, DataSet pDataSet, string pRowPrefix);

    IKOZtArt GetZtArtByID(int pZtArt, int pMandant, int pModul);

    int GetAnzahlNeueRechnungen(int pPaNummer);

    bool GetXMLFileSaveKORechnung(FileInfo pRechnungXML);
		#endregion Methods 
	}
}
