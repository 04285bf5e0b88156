/*
 * Works out from the keys held by a DataInterface which object a BuFa role refers to: a partner, a
 * dossier or another PD object. It fills in that object's ID, version ID, type and subtype and,
 * where found, its ALBuFaObjektTyp. Both constructors scan the key list at once. The field
 * objektArt is the shared result flag, and while it is KeinObjekt the scan keeps going. The
 * three-argument constructor then builds an ALBuFassadeXY for the resolved object, whose facade
 * PBuFassade returns. Nothing is recomputed after construction.
 */
using System;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.Business {
    /// <summary>
    /// Diese Klasse enthält die Objekt-Keys aus der jeweiligen DataInterface.
	/// Diese ist für viele Klassen gedacht, welche mit dem BuFa-RolenKonzept arbeiten, wie z.B. ALBSExportGeneral
	/// oder MenuDosEdit
    /// </summary>
    /// <CreationInfo>Es wird versucht den letzten Objekt-Key zu holen</CreationInfo>
    public class ALBuFaObjektXY
	{
		private ALBuFaObjektTyp alBuFaObjektTyp = null;

		/// <summary>
		/// -1 marks a value that no key path has set. For example, a BuFa key resolved through its
		/// roles leaves objektID and objVersionID at -1.
		/// </summary>
		private int objektID = -1;
		private int objVersionID = -1;
		private int objTypID = -1;
		private int subObjTypID = -1;

		private DataInterface dataInterface = null;
		private ObjektArten objektArt = ObjektArten.KeinObjekt;

		private int cRole = 0;
		private Ch.Norrolix.DBLayer.BFBase buFa = null;
		private ALBuFassadeXY alBuFaXY = null;

		public enum ObjektArten { 
			KeinObjekt = 0,
			Partner = 1,
			Dossier = 2,
			PDObjekt = 3
		}

        public ALBuFaObjektXY(DataInterface pDataInterface, int pCRole) {
			this.dataInterface = pDataInterface;
			this.cRole = pCRole;
			GetLastKeyFromDataInterface();
        }

		public ALBuFaObjektXY(DataInterface pDataInterface, int pCRole, int pBuFaID) {
			this.dataInterface = pDataInterface;
			this.cRole = pCRole;
			GetLastKeyFromDataInterface();
			// The facade is built only when the scan found an object. pBuFaID 0 selects the
			// ALBuFassadeXY constructor that takes no BuFa ID.
			if (this.objektArt != ObjektArten.KeinObjekt)
				GetBuFa(pBuFaID, this.cRole);

		}

		public int PBuFaObjektTypID {get {
				if (this.alBuFaObjektTyp != null)
					return this.alBuFaObjektTyp.PBuFaObjektTypIDKey;
				else
					return 0;
			}}

		public int PObjektID {get { return this.objektID; }}

		public int PObjVersionID {get { return this.objVersionID; }}

		public ALBuFaObjektTyp PALBuFaObjektTyp {get { return this.alBuFaObjektTyp; }}

		public int PObjektTypID {get { return this.objTypID; }}

		public int PSubObjektTypID{get { return this.subObjTypID; }}

		/// <summary>
		/// Unlike PBuFaObjektTypID this has no null check, so an ALBuFaObjektTyp must have been
		/// resolved before it is read.
		/// </summary>
		public int PBuFaObjektTyp{get { return this.alBuFaObjektTyp.PBuFaObjektTypIDKey; }}

		public Ch.Norrolix.DBLayer.BFBase PBuFassade {get { return this.buFa; }}

		public ALBuFassadeXY PBuFassadeXY {get { return this.alBuFaXY; }}

        /// <summary>
        /// geht die Keys von die dataInterface rundrum, bis den Objekt und Objemt-Version gefunden wird.
        /// </summary>
        private void GetLastKeyFromDataInterface() {
            // An empty key list leaves objektArt at KeinObjekt and all IDs at -1.
            if (this.dataInterface.PKeys.Count > 0) {
                IGKeyBase pK = null;
				//Schau, ob Partner- oder Liegenshaft-Key vorhanden ist. 
				//Wenn ja, trage die Werte direkt ein.
				if (dataInterface.PKeys.ContainsKey(ObjectTyp.CObjectTyp)) {
					// The value of the last CObjectTyp key is itself an object type number. If the
					// interface holds keys of that type, only the last of them is processed and
					// the scan ends there, even if it sets no object.
					pK = this.dataInterface.PKeys.GetLastKey(ObjectTyp.CObjectTyp);
					if (dataInterface.PKeys.ContainsKey((int)pK.PKeyValue )) {
						pK = this.dataInterface.PKeys.GetLastKey((int)pK.PKeyValue);
						VerarbeitenKey(pK);
						return;
					}
				}
				// Otherwise keys are walked from newest to oldest, and the first one that sets
				// objektArt wins. For example, with keys [partner-type key, dossier key], index 1
				// is the dossier and the loop stops there.
				for (int i = this.dataInterface.PKeys.Count; i > 0; i--){
                    pK = this.dataInterface.PKeys[i - 1];
					VerarbeitenKey(pK);
					if (this.objektArt != ObjektArten.KeinObjekt)
						break;
				}
            }
        }

        private void VerarbeitenKey(IGKeyBase pK)
        {
			// The type is compared exactly, so keys of classes derived from IGKeyInt or
			// PDKeyVersion match neither branch and are ignored.
			if (typeof(IGKeyInt) == pK.GetType()) 
				WhenIsIntKey((IGKeyInt)pK);

			if (typeof(PDKeyVersion) == pK.GetType()) 
				WhenIsPDKeyVersion((PDKeyVersion)pK);
		}

		private void WhenIsIntKey(IGKeyInt pKey)
		{
			if (pKey.PObjectTyp == ObjectTyp.CPDPaTyp)
				IsPartnerKey(pKey);
			else if (pKey.PObjectTyp == ObjectTyp.CALBuFassadeObjektTyp)
				SetBuFaObjTyp((int)pKey.PKeyValue);
			else if (pKey.PObjectTyp == ObjectTyp.CALBuFassade)
			{//Zunächst über eine BuFaId verbinden.

				int buFaID = (int)pKey.PKeyValue;
				// Roles for this BuFa ID and cRole are checked in order. The first one whose
				// object type has PBspObjektVersID > 0 sets alBuFaObjektTyp and objektArt; object
				// and version IDs are not set on this path.
				ALBuFaRoleSet tmpBuFaRoleSet = ALBuFaRoleBase.QueryBuFaRoleByBuFaIDRole(null, buFaID, this.cRole);
				foreach (ALBuFaRole tempObj in tmpBuFaRoleSet.PEntities)
				{
					ALBuFaObjektTyp tmpOT = ALBuFaObjektTypBase.GetById(null, tempObj.PBuFaObjektTypID);
					if (tmpOT.PBspObjektVersID > 0) {
						this.alBuFaObjektTyp = tmpOT;
						this.objektArt = this.GetObjektArt(tmpOT);
						break;
					}
				}
			}
			else
				this.SetBuFaObjTyp(ObjektArten.PDObjekt, pKey.PObjectTyp, 0, (int)pKey.PKeyValue, 0);
		}

		private void WhenIsPDKeyVersion(PDKeyVersion pKey) 
		{
			// Version keys without an object type are skipped, so the scan moves on.
			if (pKey.PHasCObjectTyp) { 
				if (pKey.PObjectTyp == ObjectTyp.CPDDossier)
					IsDossierKey(pKey);
				else {
					IsObjektKey(pKey);
				}
			}
		}

		private void IsPartnerKey(IGKeyInt pPa)
		{
			// Without a partner key nothing is set and the scan continues. With one, the
			// partner-type value becomes the subtype, and the partner key value is used as both
			// version and object ID.
			if (dataInterface.ContainsKey(ObjectTyp.CPDPartner)) {
				IGKeyInt referenceKey = dataInterface.GetLastIGKeyInt(ObjectTyp.CPDPartner);
				SetBuFaObjTyp(ObjektArten.Partner, ObjectTyp.CPDPartner, (int)pPa.PKeyValue, (int)referenceKey.PKeyValue, (int)referenceKey.PKeyValue);
			}
		}

        private void IsDossierKey(PDKeyVersion pDos)
        {
            // The dossier's type number becomes the subtype, its state number the version ID and
            // its object number the object ID.
            this.SetBuFaObjTyp(ObjektArten.Dossier, ObjectTyp.CPDDossier, pDos.PObjTypNr, pDos.PObjZustNr, pDos.PObjNummer);
        }

        private void IsObjektKey(PDKeyVersion pObj)
        {
            // The key's type number becomes the type ID, and the subtype is -1.
            this.SetBuFaObjTyp(ObjektArten.PDObjekt, pObj.PObjTypNr, -1, pObj.PObjZustNr, pObj.PObjNummer);
        }

		private void SetBuFaObjTyp(ObjektArten pObjektArt, int pObjTyp, int pObjSubTyp, int pObjVersID, int pObjID) 
		{
			this.objektArt = pObjektArt;
			this.objTypID = pObjTyp;
			this.subObjTypID = pObjSubTyp;
			this.objektID = pObjID;
			this.objVersionID = pObjVersID;
		}

		private void SetBuFaObjTyp(int pBuFaObjTypID) {
			// A null result leaves all state unchanged. Otherwise keys from the interface are
			// preferred, and the example IDs stored on the type are used only when none match;
			// that fallback is logged as critical. objTypID is not changed on this path.
			this.alBuFaObjektTyp = ALBuFaObjektTypBase.GetById(null, pBuFaObjTypID);
			if (this.alBuFaObjektTyp != null) {
				this.objektArt = GetObjektArt(this.alBuFaObjektTyp);
				if (GetKeysAusInterface(this.objektArt, this.alBuFaObjektTyp.PObjektTypID))
					return;

				//wenn nichts vorhanden enthalten aus BuFaObjektTyp
				this.objektID = this.alBuFaObjektTyp.PBspObjektNrID;
				this.objVersionID = this.alBuFaObjektTyp.PBspObjektVersID;
				LoggerIG.Error(this.ToString(), "Beispiel-Keys aus BuFaObjektTyp werden verwendet", LoggerIG.Priority.Kritisch);
			}
		}

		private ObjektArten GetObjektArt(ALBuFaObjektTyp pOT)
		{
			// Besides returning the kind, this stores pOT and the kind in the fields. It never
			// yields KeinObjekt.
			this.alBuFaObjektTyp = pOT;
			if (pOT.PObjektTypID == ObjectTyp.CPDPartner) 
				this.objektArt = ObjektArten.Partner;
			else if (pOT.PObjektTypID == ObjectTyp.CPDDossier)
				this.objektArt = ObjektArten.Dossier;
			else
				this.objektArt = ObjektArten.PDObjekt;

			return this.objektArt;
		}

		private bool GetKeysAusInterface(ObjektArten pObjArt, int objTyp) 
		{
			// For partners only objektID is taken; objVersionID keeps its previous value.
			if (pObjArt == ObjektArten.Partner) {
				if (this.dataInterface.ContainsKey(ObjectTyp.CPDPartner)) {
					IGKeyInt pa = this.dataInterface.GetLastIGKeyInt(ObjectTyp.CPDPartner);
					this.objektID = (int)pa.PKeyValue;
					return true;
				}
				return false;
			}
			if (pObjArt == ObjektArten.Dossier){
				if (this.dataInterface.ContainsKey(ObjectTyp.CPDDossier)) {
					PDKeyVersion dos = this.dataInterface.GetLastPDKeyVersion(ObjectTyp.CPDDossier);
					this.objektID = dos.PObjNummer;
					this.objVersionID = dos.PObjZustNr;
					return true;
				}
				return false;
			}
			if (pObjArt == ObjektArten.PDObjekt) {
				// PD objects are looked up by the type's own object type ID, not by objTypID.
				if (this.dataInterface.ContainsKey(objTyp)) {
					PDKeyVersion obj = this.dataInterface.GetLastPDKeyVersion(objTyp);
					this.objektID = obj.PObjNummer;
					this.objVersionID = obj.PObjZustNr;
					return true;
				}
				return false;
			}
			return false;
		}

		private void GetBuFa(int pBuFaID, int pRole) {
			if (this.objektArt != ObjektArten.KeinObjekt) {
				// alBuFaObjektTyp is passed as is. The partner, dossier and plain-key paths do not
				// load it, so it can still be null here.
				if (pBuFaID == 0)
					this.alBuFaXY = new ALBuFassadeXY(this.alBuFaObjektTyp, pRole, this.objektID, this.objVersionID);
				else
					this.alBuFaXY = new ALBuFassadeXY(pBuFaID, this.alBuFaObjektTyp, this.objektID, this.objVersionID, pRole);
				this.buFa = this.alBuFaXY.PBuFassade;
			}
		}
	}
}
