/*
 * Declares the contract for a set of records whose fields are reached as Janus GridEX columns. It
 * consists of a row count plus one get-only column accessor per field, so code working with a grid
 * can reach each field's column through a typed property instead of a name string. It extends
 * IServiceInfoSet and adds no methods of its own.
 */
using Ch.Norrolix.DBLayer;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
  public interface IKORueckFordBemuehSetBase : IServiceInfoSet
  {
	  #region Properties (27) 

	  /// <summary>
	  /// Number of entries in the set. It is get-only, so the size cannot be changed through this
	  /// property.
	  /// </summary>
	  int PCount { get; }

	  /// <summary>
	  /// Each PCol property returns a GridEXColumn, and its name is a field name with a PCol
	  /// prefix. All of them are get-only, so a caller can change settings on the column it
	  /// receives but cannot replace it with another column through this interface.
	  /// </summary>
	  Janus.Windows.GridEX.GridEXColumn PColPCDate { get; }
      Janus.Windows.GridEX.GridEXColumn PColPCUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPCUserNameVorname { get; }
    Janus.Windows.GridEX.GridEXColumn PColPFranchise { get; }
      Janus.Windows.GridEX.GridEXColumn PColPLeistungserbringer { get; }
      Janus.Windows.GridEX.GridEXColumn PColPLeistungserbringerNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMDate { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMUserNameVorname { get; }
    Janus.Windows.GridEX.GridEXColumn PColPModulKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPNichtDurchKKBezahlt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPNichtPflichtLeistung { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjNummerObj { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjTypNrUeb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjTypObj { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjZustNrObj { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjZustNrUeb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRueckErstattBetrag { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRueckFordBemuehNrKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPAnderes { get; }
      /// <summary>
      /// The row-id column is declared among the data columns, so it is part of the same column
      /// surface as the other fields.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPRowId { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSelbstbehalt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTabRueckStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVersicherung { get; }


	  #endregion Properties 
  }
}
