/*
 * Static facade that forwards to an IIEServices object from a lazily created, cached
 * ServicesHelper whenever PConnected is true. Each method falls back to a neutral value when
 * disconnected: StartUseCase returns its input, the string getters return an empty string,
 * GetPauschaleArtNr returns 0, and the control and record getters return null.
 */
using System.Windows.Forms;
namespace Ch.Norrolix.Services
{
	public class IEServices
	{
		static private ServicesHelper helper = null;

		static public bool PConnected
		{
			get
			{
				return( PHelper.PConnected );
			}
		}

		static public ServicesHelper PHelper
		{
			get
			{
				if( helper == null )
				{
					helper = new ServicesHelper( typeof(IEServices), "IEServices", "IEdll", 
						"Ch.Norrolix.OpenEyeIE.Common.IEServiceInterface", false, true );
				}
				return( helper );
			}
		}

		static private IIEServices PService
		{
			get
			{
				return ((IIEServices) PHelper.PService);
			}
		}

		static public UseCaseStartInfo StartUseCase(
			UseCaseStartInfo pUseCaseStartInfo, 
			DataInterface pDataInterface)
		{
			if( PConnected )
			{
				return( PService.StartUseCase(
					pUseCaseStartInfo,
					pDataInterface) );
			}
			// Returning the caller's own start info unchanged lets the caller use the result the
			// same way whether or not the service ran.
			return( pUseCaseStartInfo );
		}

		static public string GetFinasiCodeText(
			string pFinasiCode)
		{
			if( PConnected )
			{
				return( PService.GetFinasiCodeText(
					pFinasiCode) );
			}
			return( "" );
		}

		static public int GetPauschaleArtNr(
			string pFinasiCode)
		{
			if( PConnected )
			{
				return( PService.GetPauschaleArtNr(
					pFinasiCode) );
			}
			// 0 is the disconnected fallback, so callers cannot tell it apart from a genuine 0
			// returned by the service.
			return( 0 );
		}

		static public string GetPauschaleArtText(
			string pFinasiCode)
		{
			if( PConnected )
			{
				return( PService.GetPauschaleArtText(
					pFinasiCode) );
			}
			return( "" );
		}

		static public Control GetIETutorisExportOptionControl()
		{
			if( PConnected )
			{
				return( PService.GetIETutorisExportOptionControl() );
			}
			return( null );
		}

		static public IIEZemisRecord GetIEZemisRecord(
			int pFinasiID,
			int pMandant,
			int pModul,
			IIEZemisRecordInfoServ.FinasiEntityTyp pTyp)
		{
			if( PConnected )
			{
				return( PService.GetIEZemisRecord(
					pFinasiID,
					pMandant,
					pModul,
					pTyp) );
			}
			return( null );
		}
	}
}
