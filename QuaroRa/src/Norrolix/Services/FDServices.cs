/*
 * Static facade that forwards each call to an IFDServices object held by a ServicesHelper, but
 * only while the helper reports PConnected. The helper is created on the first use of PHelper and
 * cached in a static field, so every member shares one instance. When not connected, the array
 * getters return empty arrays, GetThema returns null, and the Show and Create methods do nothing,
 * so callers need no connection check of their own.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services
{
	public class FDServices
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
					helper = new ServicesHelper(typeof(FDServices), "FDServices", "FDdll",
						"Ch.Norrolix.OpenEyeFD.Common.FDServiceInterface", false, true );
				}
				return( helper );
			}
		}

		static private IFDServices PService
		{
			get
			{
				// Plain cast of the helper's service object: a null yields null, and an object
				// that does not implement IFDServices throws InvalidCastException.
				return ((IFDServices) PHelper.PService);
			}
		}


		static public IFDThema[] GetAllThemen()
		{
			if( PConnected )
			{
				return( PService.GetAllThemen() );
			}
			// An empty array rather than null lets a caller iterate the result without a null
			// check while disconnected.
			return( new IFDThema[]{} );
		}

		static public IFDThema[] GetThemenForObjTyp(
			int pObjTyp)
		{
			if( PConnected )
			{
				return( PService.GetThemenForObjTyp( pObjTyp ) );
			}
			return( new IFDThema[]{} );
		}

		static public IFDThema GetThema(
			int pThemaID)
		{
			if( PConnected )
			{
				return( PService.GetThema( pThemaID ) );
			}
			// Unlike the array getters, this returns null when disconnected, so callers must check
			// the result.
			return( null );
		}

		static public IFDVerlauf[] GetVerlaufForDossier(PDKeyVersion pKey)
		{
			if( PConnected )
			{
				return( PService.GetVerlaufForDossier( pKey ) );
			}
			return( new IFDVerlauf[]{} );
		}

		static public IFDVerlauf[] GetVerlaufForPartner(IGKeyInt pKey)
		{
			if( PConnected )
			{
				return( PService.GetVerlaufForPartner( pKey ) );
			}
			return( new IFDVerlauf[]{} );
		}

		static public void ShowNotiz(DataInterface pDataInterface)
		{
			if( PConnected )
			{
				PService.ShowNotiz( pDataInterface );
			}
		}

		static public void ShowEreignis(DataInterface pDataInterface)
		{
			if( PConnected )
			{
				PService.ShowEreignis( pDataInterface );
			}
		}

		static public void ShowPhase(DataInterface pDataInterface)
		{
			if( PConnected )
			{
				PService.ShowPhase( pDataInterface );
			}
		}

		static public void CreateVerlauf(DataInterface pDataInterface)
		{
			if( PConnected )
			{
				PService.CreateVerlauf( pDataInterface );
			}
		}

		static public void CreateEreignis(DataInterface pDataInterface)
		{
			if( PConnected )
			{
				PService.CreateEreignis( pDataInterface );
			}
		}

		static public void CreateSearchableText(ProgressBarIG pProgBar, bool pOnlyNotFilled)
		{
			if( PConnected )
			{
				PService.CreateSearchableText( pProgBar, pOnlyNotFilled );
			}
		}
	}
}
