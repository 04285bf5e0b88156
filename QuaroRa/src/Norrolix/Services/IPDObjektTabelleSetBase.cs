/*
 * Declares the collection side of the object table: a read-only PCount and one Janus GridEX column
 * getter per row property, so grid code can reach each column through a typed member.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDObjektTabelleSetBase : IServiceInfoSet
    {
        int PCount { get; }
        GridEXColumn PColPObjZustNrKey{get;}
        GridEXColumn PColPObjNummer{get;}
        GridEXColumn PColPObjTypNrKey{get;}
        GridEXColumn PColPMandantKey{get;}
        GridEXColumn PColPModulKey{get;}
        GridEXColumn PColPDossierJn{get;}
        GridEXColumn PColPDossierNr{get;}
        GridEXColumn PColPDossierTyp{get;}
        GridEXColumn PColPZustMa{get;}
        GridEXColumn PColPPaNrDt{get;}
        GridEXColumn PColPBeginn{get;}
        GridEXColumn PColPEnde{get;}
        GridEXColumn PColPBezeichnung{get;}
        GridEXColumn PColPMutUser{get;}
        GridEXColumn PColPMutdatetime{get;}
        GridEXColumn PColPErfUser{get;}
        GridEXColumn PColPErfDatum{get;}
        GridEXColumn PColPRowid{get;}
        GridEXColumn PColPStatus{get;}
        GridEXColumn PColPMaGrpNr{get;}
        GridEXColumn PColPPaNummer{get;}
        GridEXColumn PColPMutUserNameVorname{get;}
        GridEXColumn PColPErfUserNameVorname{get;}
        /// <summary>
        /// PStatus appears as two columns, a checkbox and a text, which match the Boolean and text
        /// forms on the row interface.
        /// </summary>
        GridEXColumn PColPStatusCheckBox{ get;}
        GridEXColumn PColPStatusBooleanText{ get;}
        /// <summary>
        /// The columns for the derived row members follow the raw ones, and PColPImage shows the
        /// row's Image.
        /// </summary>
        GridEXColumn PColPBezeichnungAngepasst { get; }
        GridEXColumn PColPDossierTypBez { get; }
        GridEXColumn PColPGruppierung { get; }
        GridEXColumn PColPImage { get; }
        GridEXColumn PColPObjTypBez { get; }
    }
}
