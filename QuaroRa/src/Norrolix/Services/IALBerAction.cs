namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Actions that a right (ALBerechtigung) is granted for. ALServices.GetBerechtigung also
	/// parses these names from strings (ignoring case, '#' read as '_'), so a name here must stay
	/// as it is stored.
	/// </summary>
	public enum IALBerAction
	{
		None,
		AKT_Tutoris_InOutlookItemSpeichern,
		AKT_Tutoris_OutlookItemUebernehmen,
		cAkt_StatusObjSetWrite,
		frmZHQA2018Import
	}
}
