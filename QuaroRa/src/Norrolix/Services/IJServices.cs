/*
 * Static facade that forwards journal writes and deletion to an IIJServices object from a lazily
 * created, cached ServicesHelper, but only while PConnected is true. When disconnected, the write
 * methods return a new empty MessageCollection and DeleteAll reports true.
 */
using System;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;
namespace Ch.Norrolix.Services
{
	public class IJServices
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
					helper = new ServicesHelper( typeof(IJServices), "IJServices", "IJdll", 
						"Ch.Norrolix.NorrolixJournal.Common.IJServiceInterface", false, true );
					// Set once, right after construction and before the helper is returned, so
					// every caller sees PEnabled as false unless other code changes it later.
					helper.PEnabled = false;
				}
				return( helper );
			}
		}

		static private IIJServices PService
		{
			get
			{
				return ((IIJServices) PHelper.PService);
			}
		}

		static public MessageCollection WriteJournal(
			JournalInfoInterface pJournalInfoInterface,
			JournalKeyInterface[] pJournalKeyInterfaces)
		{
			if( PConnected )
			{
				return( PService.WriteJournal(
					pJournalInfoInterface,
					pJournalKeyInterfaces) );
			}
			// Returns a new empty collection each time, so callers can inspect it without a null
			// check.
			return( new MessageCollection() );
		}

		// Write journal endtime for UseCase
		static public MessageCollection WriteJournalEndUseCase(
			Guid pJournalUseCaseGuid, 
			Guid pJournalStepGuid,
			DateTime pEndTime)
		{
			if( PConnected )
			{
				return( PService.WriteJournalEndUseCase(
					pJournalUseCaseGuid, 
					pJournalStepGuid,
					pEndTime) );
			}
			return( new MessageCollection() );
		}

		// Write journal endtime for Step
		static public MessageCollection WriteJournalEndStep(
			Guid pJournalStepGuid,
			DateTime pEndTime)
		{
			if( PConnected )
			{
				return( PService.WriteJournalEndStep(
					pJournalStepGuid,
					pEndTime) );
			}
			return( new MessageCollection() );
		}

		static public bool DeleteAll()
		{
			if( PConnected )
			{
				return( PService.DeleteAll() );
			}
			// Returns true when disconnected, unlike the false that the bool methods of the other
			// facades return.
			return( true );
		}

	}
}
