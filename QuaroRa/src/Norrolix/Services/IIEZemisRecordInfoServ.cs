
/*
 * Extends the ZEMIS_RECORD constants with a nested enum whose members take the implicit values 0,
 * 1 and 2 in declared order.
 */
namespace Ch.Norrolix.Services
{
	#region IIEZemisRecordInfoServ

	public class IIEZemisRecordInfoServ : IIEZemisRecordInfoServBase
	{
		
		#region enum FinasiEntityTyp
		public enum FinasiEntityTyp
		{
			FinasiBest,  // Finasi Bestand
			FinasiFluss,  // Finasi Fluss
			ArbBew,  // Arbeitnehmerbewilligung
			
		}
		#endregion
	}
	#endregion // IIEZemisRecordInfoServ

}
