using System.Runtime.Serialization;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <summary>
	/// Concrete entity used by the cache, sets and TableInfo. All data logic is in ALAttrModulBase.
	/// </summary>
	public partial class ALAttrModul : ALAttrModulBase {
		/// <summary>
		/// Konstruktor
		/// </summary>
		public ALAttrModul () : base () {	}

		/// <summary>
		/// Konstruktor mit allen Keys eines neuen Objekts
		/// </summary>
		/// <param name="pPaTypNr">PaTypNr <see cref="PPaTypNrKey"/></param> 
		/// <param name="pAttrNr">AttrNr <see cref="PAttrNrKey"/></param> 
		public ALAttrModul ( int pPaTypNr, int pAttrNr ) : this ( LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pPaTypNr, pAttrNr )		{	}

		/// <summary>
		/// Konstruktor mit allen Keys eines neuen Objekts
		/// </summary>
		/// <param name="pAttrModulNr">AttrModulNr <see cref="PAttrModulNrKey"/></param> 
		/// <param name="pMandant">Mandant <see cref="PMandantKey"/></param> 
		/// <param name="pModul">Modul <see cref="PModulKey"/></param> 
		/// <param name="pPaTypNr">PaTypNr <see cref="PPaTypNrKey"/></param> 
		/// <param name="pAttrNr">AttrNr <see cref="PAttrNrKey"/></param> 
		public ALAttrModul ( int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr ) : base () {
			// Writing all five key slots up front keeps the session defaults in the base getters
			// from applying to this object.
			PAttrModulNrKey = pAttrModulNr;
			PMandantKey = pMandant;
			PModulKey = pModul;
			PPaTypNrKey = pPaTypNr;
			PAttrNrKey = pAttrNr;
		}

		/// <summary>
		/// Konstruktor mit allen Feldern
		/// </summary>
		/// <param name="pAttrModulNr">AttrModulNr <see cref="PAttrModulNrKey"/></param> 
		/// <param name="pMandant">Mandant <see cref="PMandantKey"/></param> 
		/// <param name="pModul">Modul <see cref="PModulKey"/></param> 
		/// <param name="pPaTypNr">PaTypNr <see cref="PPaTypNrKey"/></param> 
		/// <param name="pAttrNr">AttrNr <see cref="PAttrNrKey"/></param> 
		/// <param name="pAttrBezTextNr">AttrBezTextNr <see cref="PAttrBezTextNr"/></param> 
		/// <param name="pPrio">Prio <see cref="PPrio"/></param> 
		public ALAttrModul ( int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr, int pAttrBezTextNr, short pPrio ) : this ( pAttrModulNr, pMandant, pModul, pPaTypNr, pAttrNr ) {
			// LEERZEILE and the other fields stay unset here and take their defaults when first
			// read.
			PAttrBezTextNr = pAttrBezTextNr;
			PPrio = pPrio;
		}

		/// <summary>
		/// Konstruktor für den Deserializer
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
	 	private ALAttrModul ( SerializationInfo pInfo, StreamingContext pContext ) : base( pInfo, pContext ) {		}	
	}
}
