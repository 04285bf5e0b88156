namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Declares app services for Anrede
	/// nothing to do with Service.Location, only interface for ch
	/// </summary>
	public interface IECBOBServices : IServicesInterface
	{
		#region public Action methods
		/// <summary>
		/// This method will execute the given actions.
		/// </summary>
		/// <param name="iFunktion"></param>
		/// <param name="iInt1"></param>
		/// <param name="iInt2"></param>
		/// <param name="iInt3"></param>
		/// <param name="iInt4"></param>
		/// <param name="iInt5"></param>
		/// <param name="sString1"></param>
		/// <param name="sString2"></param>
		/// <param name="sString3"></param>
		/// <param name="sString4"></param>
		/// <param name="sString5"></param>
		/// <returns>True or False</returns>
		bool DoAction(int iFunktion, int iInt1, int iInt2, int iInt3, int iInt4, int iInt5,  string sString1, string sString2, string sString3, string sString4, string sString5);
		#endregion 
	}
}
