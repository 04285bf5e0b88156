namespace Ch.Norrolix.Windows.Common.Report
{
	/// <summary>
	/// The reports that can be started; ReportDialog takes the member name as the name of the
	/// report file (name + ".rdlc").
	/// </summary>
	public enum Reporttyp
	{
		RpQuartalsabrechnung,
		QuartalsAbrechung = RpQuartalsabrechnung
	}
}
