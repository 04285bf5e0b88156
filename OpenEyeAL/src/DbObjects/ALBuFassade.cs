/*
 * Defines the back-office facade entity and several table-set classes that derive from generated
 * base types. The facade keeps display state (selection, default flag, role text) in private
 * fields. Its PHinweis getter reads the facade's role rows and builds a text of the role kinds
 * assigned to it. GetFassadeInstance turns the stored class name into a live BFBase object. The
 * static BuFassadeEintraegeNeu rebuilds the facade configuration: it marks every role, object-type
 * and facade row for deletion and saves each through its BO, then uses the private Create helpers
 * to write new facades, object types, facade-role links and XSLT entries. The set classes only
 * pass their constructors on to their bases.
 */
using System;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  /// <summary>
  /// Entity ALBuFassade, Back-Office-Fassaden
  /// </summary>
  [Serializable()]
  public class ALBuFassade : ALBuFassadeBase
  {
    #region Private member variables

    /// <summary>
    /// Backing field for PSelected. It lives only in memory: neither this class's GetObjectData nor
    /// its deserialization constructor writes or reads it.
    /// </summary>
    private bool selected = false;
    private bool defaultObj = false;
    /// <summary>
    /// Backing field for PRoleText. It is set and read only through that property, with no link to
    /// the role rows that PHinweis reads.
    /// </summary>
    private String roleText = "";
    /// <summary>
    /// Holds the last text built by the PHinweis getter. A value stored through the setter is
    /// overwritten on the next read.
    /// </summary>
    private String hinweis = "";
    /// <summary>
    /// These four fields (normal, detail, report, export) each hold the name of one role kind,
    /// filled in by the PHinweis getter. They start empty and are never cleared, so a kind found on
    /// one read stays in the text on later reads of the same instance.
    /// </summary>
    private String normal = "";
    private String detail = "";
    private String report = "";
    private String export = "";
    #endregion  
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="ALBuFassade"/> class.
    /// </summary>
    public ALBuFassade() { }

    /// <summary>
    /// Deserialization constructor.
    /// </summary>
    /// <param name="pInfo">The serialization info.</param>
    /// <param name="pContext">The streaming context.</param>
    protected ALBuFassade(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }

    /// <summary>
    /// This method is called when the object is serialized.
    /// </summary>
    /// <param name="pInfo">The serialization info.</param>
    /// <param name="pContext">The streaming context.</param>
    public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      // Only the base data goes into pInfo; the private fields above are not added. Because the
      // method is declared with new rather than override, a call through a base-typed reference
      // runs the base method directly.
      base.GetObjectData(pInfo, pContext);
    }

    #endregion // Constructor

    /// <summary>
    /// gibt die Klasse der zugehörigen Backoffice-Fassade zurück
    /// </summary>
    /// <returns>BackOffice-Fassade-Klasse</returns>
    public BFBase GetFassadeInstance()
    {
      // Stays null when the class name cannot be resolved to a type, so callers must check the
      // result for null.
      BFBase boFassade = null;
      // PBuFaKlasse holds a full type name, such as "Ch.Norrolix.OpenEyePD.Business.PDPartnerBF".
      // It is resolved through AssemblyHandler.
      Type boFassadeKlasse = AssemblyHandler.PInstance.GetTypeForName(PBuFaKlasse);
      if (boFassadeKlasse != null)
      {
        // Activator.CreateInstance needs a public parameterless constructor on the resolved type.
        // The cast throws InvalidCastException if that type does not derive from BFBase.
        boFassade = (BFBase)Activator.CreateInstance(boFassadeKlasse);
      }

      return boFassade;
    }
    /// <summary>
    /// Plain in-memory flag backed by the selected field; nothing here loads or saves it.
    /// </summary>
    public override bool PSelected
    {
      set { selected = value; }
      get { return selected; }
    }

    /// <summary>
    /// In-memory default marker backed by defaultObj, with no database access in either accessor.
    /// </summary>
    public override bool PDefault
    {
      set { defaultObj = value; }
      get
      {
        return defaultObj;
      }
    }  

    /// <summary>
    /// Stores and returns roleText unchanged.
    /// </summary>
    public override string PRoleText
    {
      set { roleText = value; }
      get
      {
        return roleText;
      }
    }
    /// <summary>
    /// The getter rebuilds the text from the database on every read and stores it in hinweis before
    /// returning it.
    /// </summary>
    public override String PHinweis
    {
      set { hinweis = value; }
      get
      {
        // Loads the role rows whose facade key equals this entity's PBuFaIDKey; null is passed as
        // the first argument.
        ALBuFaRoleSet ALBuFaRoleSet = ALBuFaRoleBase.GetForFKALBuFassade_FKBuFassadeForBuFaRole(null, PBuFaIDKey);

        // When the facade has no role rows, a fixed German message is returned instead of role
        // names.
        if (ALBuFaRoleSet.PCount == 0) { hinweis = "keine Objektezuordnungen zu Fassade"; }
        else
        {
          foreach (ALBuFaRole ALBuFaRole in ALBuFaRoleSet.PEntities)
          {
            // Role codes 1 to 4 map to Normal, Detail, Report and Export; any other code is
            // skipped. Duplicate codes only write the same name again.
            if (ALBuFaRole.PBuFaRole == 1) normal = ALRoleSet.CRole.Normal.ToString();
            else if (ALBuFaRole.PBuFaRole == 2) detail = ALRoleSet.CRole.Detail.ToString();
            else if (ALBuFaRole.PBuFaRole == 3) report = ALRoleSet.CRole.Report.ToString();
            else if (ALBuFaRole.PBuFaRole == 4) export = ALRoleSet.CRole.Export.ToString();
          }
          // All three separators are always written, so each name keeps its position. For example,
          // rows with roles 2 and 4 on a fresh instance give " Detail  Export".
          hinweis = normal + ' ' + detail + ' ' + report + ' ' + export;
        }
        return hinweis;
      }
    }

    /// <summary>
    /// Erstellen der Fassaden-Rollen-Zuordnung (Idee: Zuordnungen sollen anhand von Typnr. und Subtypnr. definiert werden)
    /// </summary>
    public static void BuFassadeEintraegeNeu()
    {

      //löschen bisheriger Tabellen-Inhalte:
      foreach (ALBuFaRole ALBuFaRole in ALBuFaRoleBase.GetAll())
      {
        // Role rows are removed first, then object types, then facades. Role rows carry the IDs of
        // a facade and an object type (see CreateBuFaRole), so they go before the rows they point
        // to.
        ALBuFaRole.PIsToDelete = true;
        // Each row is deleted through its own BO and Save call, one row at a time.
        ALBuFaRoleBO ALBuFaRoleBO = new ALBuFaRoleBO();
        ALBuFaRoleBO.PALBuFaRole = ALBuFaRole;
        ALBuFaRoleBO.Save();
      }

      foreach (ALBuFaObjektTyp ALBuFaObjektTyp in ALBuFaObjektTypBase.GetAll())
      {
        ALBuFaObjektTyp.PIsToDelete = true;
        ALBuFaObjektTypBO ALBuFaObjektTypBO = new ALBuFaObjektTypBO();
        ALBuFaObjektTypBO.PALBuFaObjektTyp = ALBuFaObjektTyp;
        ALBuFaObjektTypBO.Save();
      }
      foreach (ALBuFassade ALBuFassade in ALBuFassadeBase.GetAll())
      {
        ALBuFassade.PIsToDelete = true;
        ALBuFassadeBO ALBuFassadeBO = new ALBuFassadeBO();
        ALBuFassadeBO.PALBuFassade = ALBuFassade;
        ALBuFassadeBO.Save();
      }
      //erstellen neuer Tabellen-Inhalte:
      //Partner
      ALBuFassade p001 = CreateBuFassade("PDPartnerStandard", "Ch.Norrolix.OpenEyePD.Business.PDPartnerBF", "Partner Standard");
      ObjectTyp objTypPartner = ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.Partner);
      // One object type, one Detail role link and one XSLT entry are made for each partner type of
      // the logged-in user's mandant and module. All of them link to the single facade p001.
      foreach (IPDPaTyp paTyp in PDServices.GetPartnerTypen(LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul))
      {
        //Objektetyp OpenEyeAL
        ALBuFaObjektTyp p001OT = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.Partner, paTyp.PPaTypNrKey, paTyp.PPaTypTextInh);
        //Erstellung BuFaRole
        CreateBuFaRole(p001.PBuFaIDKey, p001OT.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
        // The partner type number is passed as the sub-type. CreateAlXmlAblage picks its file by
        // object type alone, so every partner type gets the same XSLT content.
        CreateAlXmlAblage(p001OT.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.Partner, paTyp.PPaTypNrKey);
      }

      //Dossiers
      ALBuFassade d001 = CreateBuFassade("PDDossierStandard", "Ch.Norrolix.OpenEyePD.Business.PDDossierAlgBF", "Dossier Standard");
      ObjectTyp objTypDossier = ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.Dossier);
      // Dossier types are fetched by mandant only, unlike partner types, which are also filtered
      // by module. Each one gets its own object type linked to the facade d001.
      foreach (IPDObjTyp dossierTyp in PDServices.GetDossierTypen(LoginUser.PUserInfo.PMandant))
      {
        //Objektetyp OpenEyeAL
        ALBuFaObjektTyp d001OT = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.Dossier, dossierTyp.PObjTypNrKey, dossierTyp.PObjTypTextInh);
        //Erstellung BuFaRole
        CreateBuFaRole(d001.PBuFaIDKey, d001OT.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
        CreateAlXmlAblage(d001OT.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.Dossier, dossierTyp.PObjTypNrKey);
      }

      //Arbeitsverhältnis
      ALBuFassade oar001 = CreateBuFassade("PDArbeitsvertragStandard", "Ch.Norrolix.OpenEyePD.Business.PDArbeitsVertragBF", "Arbeitsvertrag Standard");
      // Kinds keyed by a barcode enum get exactly one object type, with sub-type 0. Its name is
      // the PMenuText of the matching ObjectTyp.
      ALBuFaObjektTyp oar001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektBarcode.ArbeitsvertragBarcode, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektBarcode.ArbeitsvertragBarcode).PMenuText);
      CreateBuFaRole(oar001.PBuFaIDKey, oar001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      // The ObjectTyp value passed here must match a case in the CreateAlXmlAblage switch, or no
      // XSLT entry is saved.
      CreateAlXmlAblage(oar001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektBarcode.ArbeitsvertragBarcode, 0);

      //Versicherungsvertrag
      ALBuFassade vv001 = CreateBuFassade("PDVersicherungsVertrag", "Ch.Norrolix.OpenEyePD.Business.PDVersVertragBF", "Versicherungsvertrag");
      ALBuFaObjektTyp vv001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektBarcode.VersicherungsvertragBarcode, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektBarcode.VersicherungsvertragBarcode).PMenuText);
      CreateBuFaRole(vv001.PBuFaIDKey, vv001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(vv001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektBarcode.VersicherungsvertragBarcode, 0);

      //Mietvertrag
      ALBuFassade mv001 = CreateBuFassade("PDMietvertragStandard", "Ch.Norrolix.OpenEyePD.Business.PDMietvertragBF", "Mietvertrag Standard");
      ALBuFaObjektTyp mv001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektBarcode.MietvertragBarcode, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektBarcode.MietvertragBarcode).PMenuText);
      CreateBuFaRole(mv001.PBuFaIDKey, mv001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(mv001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektBarcode.MietvertragBarcode, 0);

      //Sozialversicherung
      ALBuFassade sv001 = CreateBuFassade("PDSozialsersicherungStandard", "Ch.Norrolix.OpenEyePD.Business.PDSozialVersBF", "Sozialversicherung Standard");
      ALBuFaObjektTyp sv001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektBarcode.SozialversicherungBarcode, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektBarcode.SozialversicherungBarcode).PMenuText);
      CreateBuFaRole(sv001.PBuFaIDKey, sv001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(sv001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektBarcode.SozialversicherungBarcode, 0);

      //Beiträge
      ALBuFassade bb001 = CreateBuFassade("PDBeitraegeStandard", "Ch.Norrolix.OpenEyePD.Business.PDBeitraegeBF", "Beiträge Standard");
      ALBuFaObjektTyp bb001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektBarcode.BeitraegeBarcode, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektBarcode.BeitraegeBarcode).PMenuText);
      CreateBuFaRole(bb001.PBuFaIDKey, bb001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(bb001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektBarcode.BeitraegeBarcode, 0);

      //Unterstützungen
      ALBuFassade hu001 = CreateBuFassade("PDUnterstützungenStandard", "Ch.Norrolix.OpenEyePD.Business.PDUnterstuetzungBF", "Unterstützungen Standard");
      ALBuFaObjektTyp hu001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektBarcode.UnterstuetzungBarcode, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektBarcode.UnterstuetzungBarcode).PMenuText);
      CreateBuFaRole(hu001.PBuFaIDKey, hu001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(hu001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektBarcode.UnterstuetzungBarcode, 0);

      //Pflegeplatz
      ALBuFassade hp001 = CreateBuFassade("PDPflegeplatzStandard", "Ch.Norrolix.OpenEyePD.Business.PDPflegeplatzBF", "Pflegeplatz Standard");
      // Pflegeplatz uses an EObjektTyp value rather than an EObjektBarcode one, but goes through
      // the same single-object-type steps as the barcode kinds above.
      ALBuFaObjektTyp hp001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.Pflegeplatz, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.Pflegeplatz).PMenuText);
      CreateBuFaRole(hp001.PBuFaIDKey, hp001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(hp001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.Pflegeplatz, 0);

      //Abklärung
      ALBuFassade ba001 = CreateBuFassade("PDAbklaerungStandard", "Ch.Norrolix.OpenEyePD.Business.PDAbklaerungBF", "Abklärung Standard");
      ALBuFaObjektTyp ba001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.Abklaerungen, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.Abklaerungen).PMenuText);
      CreateBuFaRole(ba001.PBuFaIDKey, ba001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(ba001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.Abklaerungen, 0);

      //Passation
      ALBuFassade pa001 = CreateBuFassade("PDPassationStandard", "Ch.Norrolix.OpenEyePD.Business.PDPassationenBF", "Passation Standard");
      ALBuFaObjektTyp pa001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.Passationen, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.Passationen).PMenuText);
      CreateBuFaRole(pa001.PBuFaIDKey, pa001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(pa001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.Passationen, 0);

      //Vermögen
      ALBuFassade va001 = CreateBuFassade("PDVermoegenStandard", "Ch.Norrolix.OpenEyePD.Business.PDVermoegenBF", "Vermögen Standard");
      ALBuFaObjektTyp va001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.Vermoegen, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.Vermoegen).PMenuText);
      CreateBuFaRole(va001.PBuFaIDKey, va001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(va001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.Vermoegen, 0);

      //Fremdfinanzierung
      ALBuFassade ff001 = CreateBuFassade("PDFremdFinanzierungStandard", "Ch.Norrolix.OpenEyePD.Business.PDFremdFinanzierungBF", "Fremdfinanzierung Standard");
      ALBuFaObjektTyp ff001ot = CreateBuFaObjektTyp((int)ObjectTyp.EObjektTyp.FremdFinanzierung, 0, ObjectTyp.GetObjectTyp((int)ObjectTyp.EObjektTyp.FremdFinanzierung).PMenuText);
      CreateBuFaRole(ff001.PBuFaIDKey, ff001ot.PBuFaObjektTypIDKey, (int)ALRoleSet.CRole.Detail);
      CreateAlXmlAblage(ff001ot.PBuFaObjektTypIDKey, "PD", (int)ObjectTyp.EObjektTyp.FremdFinanzierung, 0);

      // The two reporting facades are created with no object type, role link or XSLT entry, so
      // their PHinweis shows the no-assignment message.
      CreateBuFassade("ALReportingServicesLocal", "Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServicesLocal", "ALBuFassadeReportingServicesLocal");
      CreateBuFassade("ALReportingServicesServer", "Ch.Norrolix.OpenEyeAL.Business.ALBuFassadeReportingServicesServer", "ALBuFassadeReportingServicesServer");
    }

    /// <summary>
    /// Erstelle eine Backoffice-Fassade
    /// </summary>
    /// <param name="pBuFaBez">Bezeichnung der Fassade</param>
    /// <param name="pBuFaKlasse">Typbezeichnung</param>
    /// <param name="pBuFaDesc">Beschreibung</param>
    /// <returns></returns>
    private static ALBuFassade CreateBuFassade(string pBuFaBez, string pBuFaKlasse, string pBuFaDesc)
    {
      // Callers read PBuFaIDKey from the returned object to link role rows. They therefore rely on
      // the object that the BO holds after Save, which is what is returned.
      ALBuFassade alBuFassade = new ALBuFassade();

      alBuFassade.PBuFaBez = pBuFaBez;
      alBuFassade.PBuFaKlasse = pBuFaKlasse;
      alBuFassade.PBuFaDesc = pBuFaDesc;

      ALBuFassadeBO p001BackOfficeBO = new ALBuFassadeBO();
      p001BackOfficeBO.PALBuFassade = alBuFassade;

      p001BackOfficeBO.Save();
      return p001BackOfficeBO.PALBuFassade;
    }

    /// <summary>
    /// Erstelle einen BackOffice-Fassaden-Typ
    /// </summary>
    /// <param name="pObjektTypID"></param>
    /// <param name="pSubObjektTypID"></param>
    /// <param name="pObjektTypBez"></param>
    /// <returns></returns>
    private static ALBuFaObjektTyp CreateBuFaObjektTyp(int pObjektTypID, int pSubObjektTypID, string pObjektTypBez)
    {
      // Builds and saves one object-type row. Callers use its PBuFaObjektTypIDKey both for the
      // role link and as the XML entry's object key.
      ALBuFaObjektTyp alBuFassadenobjektTyp = new ALBuFaObjektTyp();

      alBuFassadenobjektTyp.PObjektTypID = pObjektTypID;
      alBuFassadenobjektTyp.PSubObjektTypID = pSubObjektTypID;
      alBuFassadenobjektTyp.PObjektTypBez = pObjektTypBez;

      ALBuFaObjektTypBO alBuFaObjektTypBO = new ALBuFaObjektTypBO();
      alBuFaObjektTypBO.PALBuFaObjektTyp = alBuFassadenobjektTyp;
      alBuFaObjektTypBO.Save();
      return alBuFaObjektTypBO.PALBuFaObjektTyp;
    }

    private static ALBuFaRole CreateBuFaRole(int pBuFaID, int pBuFaObjektTypID, int pBuFaRole)
    {
      // Links one facade to one object type with a role code. PHinweis later reads this code back
      // and maps 1 to 4 to role names.
      ALBuFaRole alBuFassadeRole = new ALBuFaRole();

      alBuFassadeRole.PBuFaID = pBuFaID;
      alBuFassadeRole.PBuFaObjektTypID = pBuFaObjektTypID;
      alBuFassadeRole.PBuFaRole = pBuFaRole;


      ALBuFaRoleBO alBuFaRoleBO = new ALBuFaRoleBO();
      alBuFaRoleBO.PALBuFaRole = alBuFassadeRole;

      alBuFaRoleBO.Save();
      return alBuFaRoleBO.PALBuFaRole;
    }

    private static ALXmlAblage CreateAlXmlAblage(
                               int pBufaObjektTypID
                             , string pProjektID
                             , int pObjektTypID
                             , int pSubObjektTypID)
    {
      // Builds one XSLT entry for a facade object type. It is saved only when the matching file
      // exists; otherwise the unsaved object is returned.
      ALXmlAblage alXmlAblage = new ALXmlAblage();

      alXmlAblage.PXmlObjektKey = pBufaObjektTypID;
      alXmlAblage.PXmlProject = pProjektID;
      // Every entry made here gets the fixed type "DetailDef" and kind "XSL".
      alXmlAblage.PXmlType = "DetailDef";
      alXmlAblage.PXmlArt = "XSL";
      alXmlAblage.PXmlObjektKey = pBufaObjektTypID;


      // Relative path, so FileInfo resolves it against the process's current directory, not
      // against the assembly location.
      string sRootPath = "WorkData\\";
      string sXmlFilename = "";
      // Cases from EObjektTyp and EObjektBarcode share one switch. C# rejects duplicate constant
      // case labels, so the enum values used here must all differ as integers.
      switch (pObjektTypID)
      {
        case (int)ObjectTyp.EObjektTyp.Partner: sXmlFilename = "pa_PartnerDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektTyp.Dossier: sXmlFilename = "do_DossierDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektBarcode.ArbeitsvertragBarcode: sXmlFilename = "ob_ArbeitsvertragDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektBarcode.VersicherungsvertragBarcode: sXmlFilename = "ob_VersicherungvertragDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektBarcode.MietvertragBarcode: sXmlFilename = "ob_MietvertragDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektBarcode.SozialversicherungBarcode: sXmlFilename = "ob_SozialversicherungDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektBarcode.BeitraegeBarcode: sXmlFilename = "ob_BeitraegeDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektBarcode.UnterstuetzungBarcode: sXmlFilename = "ob_UnterstuetzungDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektTyp.Pflegeplatz: sXmlFilename = "ob_PflegeplatzDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektTyp.Abklaerungen: sXmlFilename = "ob_AbklaerungDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektTyp.Passationen: sXmlFilename = "ob_PassationDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektTyp.Vermoegen: sXmlFilename = "ob_VermoegenDetailStandard.XSLT"; break;
        case (int)ObjectTyp.EObjektTyp.FremdFinanzierung: sXmlFilename = "ob_FremdFinanzierungDetailStandard.XSLT"; break;
        // With no match, sXmlFilename stays empty and the path is the folder itself.
        // FileInfo.Exists is false for a directory, so a second error is logged below and nothing
        // is saved.
        default: LoggerIG.Error("ALBuFassade", "keine Verarbeitung für Objekttyp " + pObjektTypID.ToString()); break;
      }

      System.IO.FileInfo infoFile = new System.IO.FileInfo(sRootPath + sXmlFilename);
      if (infoFile.Exists)
      {
        // Reads with Encoding.Default. This StreamReader constructor still detects a byte-order
        // mark at the start of the file and uses that encoding instead.
        System.IO.StreamReader sr = new System.IO.StreamReader(sRootPath + sXmlFilename, System.Text.Encoding.Default);
        alXmlAblage.PXmlString = sr.ReadToEnd();
        sr.Close();
        sr.Dispose();
        // The title is set to the bare file name without the WorkData folder.
        alXmlAblage.PXmlTitel = sXmlFilename;

        ALXmlAblageBO alXmlAblageBO = new ALXmlAblageBO();
        alXmlAblageBO.PALXmlAblage = alXmlAblage;
        // The entry is saved only on this branch.
        alXmlAblageBO.Save();
      }
      else
      {
        // Logs the full resolved path, which shows which working directory was used.
        LoggerIG.Error("ALBuFassade", "Datei " + infoFile.FullName + " nicht vorhanden");
      }
      // The same object is returned whether or not it was saved. The callers in
      // BuFassadeEintraegeNeu ignore the return value.
      return alXmlAblage;
    }
  } // public class ALBuFassade

  /// <summary>
  /// Set class with no members of its own; both constructors hand straight on to
  /// ALBuFassadeSetBase.
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  /// <summary>
  /// Entity ALBuFassadeSet, Dataset Back-Office-Fassaden
  /// </summary>
  public class ALBuFassadeSet : ALBuFassadeSetBase
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="ALBuFassadeSet"/> class.
    /// </summary>
    public ALBuFassadeSet() : base() { }
    /// <summary>
    /// Passes the table name on to the base constructor unchanged.
    /// </summary>
    public ALBuFassadeSet(string pTableName) : base(pTableName) { }
    
    #endregion // Constructor
  } // public class ALBuFassadeSet : ALBuFassadeSetBase

  /// <summary>
  /// Entity ALChildObjBezSet
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  public class ALChildObjBezSet : ALChildObjBezSetBase
  {
    #region Constructor
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ALChildObjBezSet"/> class.
    /// </summary>
    public ALChildObjBezSet() : base() {}
    /// <summary>
    /// Passes the table name on to ALChildObjBezSetBase unchanged.
    /// </summary>
    public ALChildObjBezSet(string pTableName) : base(pTableName) { }
    
    #endregion // Constructor
  } // public class ALChildObjBezSet : ALChildObjBezSetBase

  /// <summary>
  /// Entity ALCursorDefSet, Cursoren
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  public class ALCursorDefSet : ALCursorDefSetBase
  {
    #region Constructor
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ALCursorDefSet"/> class.
    /// </summary>
    public ALCursorDefSet() : base() {}
    /// <summary>
    /// Passes the table name on to ALCursorDefSetBase unchanged.
    /// </summary>
    public ALCursorDefSet(string pTableName) : base(pTableName) { }
    
    #endregion // Constructor
  } // public class ALCursorDefSet : ALCursorDefSetBase

  /// <summary>
  /// Entity ALDatenTransferDefSet, Definitonentabelle für Schnittstellendateien
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  public class ALDatenTransferDefSet : ALDatenTransferDefSetBase
  {
    #region Constructor
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ALDatenTransferDefSet"/> class.
    /// </summary>
    public ALDatenTransferDefSet() : base() {}
    /// <summary>
    /// Passes the table name on to ALDatenTransferDefSetBase unchanged.
    /// </summary>
    public ALDatenTransferDefSet(string pTableName) : base(pTableName) { }
    
    #endregion // Constructor
  } // public class ALDatenTransferDefSet : ALDatenTransferDefSetBase

  /// <summary>
  /// Entity ALDatenTransferSet, Datensicherung
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  public class ALDatenTransferSet : ALDatenTransferSetBase
  {
    #region Constructor
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ALDatenTransferSet"/> class.
    /// </summary>
    public ALDatenTransferSet() : base() {}
    /// <summary>
    /// Passes the table name on to ALDatenTransferSetBase unchanged.
    /// </summary>
    public ALDatenTransferSet(string pTableName) : base(pTableName) { }
    
    #endregion // Constructor
  } // public class ALDatenTransferSet : ALDatenTransferSetBase
} // namespace Ch.Norrolix.OpenEyeAL.DbObjects
