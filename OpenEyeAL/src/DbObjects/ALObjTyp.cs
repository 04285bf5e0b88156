using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Objekttypen, die in OBJ_TYP_NR einer Berechtigung vorkommen ("&lt;Objekttyp&gt;,&lt;Id&gt;").
	/// </summary>
	public enum ALObjTyp
	{
		/// <summary> Falldossier-Dienst (FDDienstId) </summary>
		cObjTypFachSD = ObjectTyp.CFDDienst,
	}
}
