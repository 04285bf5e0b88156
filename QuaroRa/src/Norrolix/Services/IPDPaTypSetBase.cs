/*
 * Declares the person-type collection: a read-only PCount and one Janus GridEX column getter per
 * row property, so grid code can reach each column through a typed member.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDPaTypSetBase : IServiceInfoSet
    {
        int PCount { get; }
        GridEXColumn PColPMandantKey{get;}
        GridEXColumn PColPPaTypNrKey{get;}
        GridEXColumn PColPPaTypTextNr{get;}
        GridEXColumn PColPDossierJn{get;}
        GridEXColumn PColPAngehJn{get;}
        GridEXColumn PColPPrioritaet{get;}
        GridEXColumn PColPSystemJn{get;}
        GridEXColumn PColPMutdatetime{get;}
        GridEXColumn PColPMutUser{get;}
        GridEXColumn PColPMandHerk{get;}
        GridEXColumn PColPIconIndex{get;}
        GridEXColumn PColPErfDatum{get;}
        GridEXColumn PColPErfUser{get;}
        GridEXColumn PColPInaktiv{get;}
        GridEXColumn PColPRowid{get;}
        GridEXColumn PColPMutUserNameVorname{get;}
        GridEXColumn PColPErfUserNameVorname{get;}
        /// <summary>
        /// PPaTypTextInh gets a column just like the stored fields, even though FillFields does not
        /// set it.
        /// </summary>
        GridEXColumn PColPPaTypTextInh { get; }
    }
}
