/*
 * Each of the ten members takes its numeric value from the ALTabVerzConst constant it names.
 * Casting an int to DOCode gives a named member only when the int equals one of those constants;
 * any other int gives an unnamed value and does not throw.
 */
using Ch.Norrolix.OpenEyeAL.Common;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Dossier-Codes 1-10 (Tabellenverzeichnisse CDoCode1..CDoCode10), wie sie in OBJ_ZUSATZ der BFS-Objektparameter stehen.
	/// </summary>
	public enum DOCode
	{
		BUNDESGESETZ_GEFAHR = ALTabVerzConst.CDoCode1,
		KANTONALE_GEFAHRENCODE = ALTabVerzConst.CDoCode2,
		GEMEINDE_GEFAHRENCODE = ALTabVerzConst.CDoCode3,
		EXTERNE_SYSTEME1 = ALTabVerzConst.CDoCode4,
		EXTERNE_SYSTEME2 = ALTabVerzConst.CDoCode5,
		MAPTIPP = ALTabVerzConst.CDoCode6,
		Schlüsselzahlen1 = ALTabVerzConst.CDoCode7,
		Schlüsselzahlen2 = ALTabVerzConst.CDoCode8,
		Schlüsselzahlen3 = ALTabVerzConst.CDoCode9,
		SCHUTZWALD = ALTabVerzConst.CDoCode10,
	}
}
