/*
 * Static facade for caption lookup and maintenance that forwards to an IICServices object from a
 * lazily created, shared ServicesHelper, and checks PConnected before every service call. The
 * fallbacks when disconnected depend on the return type: the caption text getters return the key
 * itself, the info and group getters return null or empty arrays, the bool operations return
 * false, and the void operations are skipped. Two public delegate fields let other code plug in
 * class generation and builder caption filling, and these run whatever the connection state.
 */
using System.Collections.Generic;
using System.IO;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
	public class ICServices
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
					// Created on the first read of PHelper; PConnected and PService both go
					// through this property, so either one triggers creation.
					helper = new ServicesHelper( typeof(ICServices), "ICServices", "ICdll", 
						"Ch.Norrolix.NorrolixCaption.Common.ICServiceInterface", false, true );
				}
				return( helper );
			}
		}

		static private IICServices PService
		{
			get
			{
				return ((IICServices) PHelper.PService);
			}
		}

		public delegate bool GenerateClassesDelegate();
		/// <summary>
		/// Public static hook that other code assigns; while it is null, GenerateClasses does
		/// nothing, and the wrapper discards the delegate's bool result.
		/// </summary>
		public static GenerateClassesDelegate _GenerateClasses;
		static public void GenerateClasses()
		{
			if( _GenerateClasses != null )
			{
				_GenerateClasses();
			}
		}
		public delegate bool FillBuilderViewCaptionsDelegate();
		/// <summary>
		/// Same pattern as _GenerateClasses: an optional hook, null means nothing happens, and the
		/// returned bool is ignored.
		/// </summary>
		public static FillBuilderViewCaptionsDelegate _FillBuilderViewCaptions;
		static public void FillBuilderViewCaptions()
		{
			if( _FillBuilderViewCaptions != null )
			{
				_FillBuilderViewCaptions();
			}
		}

		static public void ClearPreCache()
		{
			if( PConnected )
			{
				PService.ClearPreCache();
			}
		}

		static public string GetCaption(
			string pAppPrefix,
			string pCaptionKey,
			int pSprache)
		{
			if( PConnected )
			{
				return( PService.GetCaption(
					pAppPrefix,
					pCaptionKey,
					pSprache) );
			}
			// Falling back to the key still gives the UI a readable identifier. For example,
			// GetCaption(prefix, "BtnSave", 1) yields "BtnSave" when disconnected, and the
			// language number is ignored on this path.
			return( pCaptionKey );
		}

		static public bool CreateMissingLanguageCaptions(
			string pAppPrefix)
		{
			if( PConnected )
			{
				return( PService.CreateMissingLanguageCaptions(
					pAppPrefix) );
			}
			// False here means the service was not reached, not that the operation ran and failed.
			return( false );
		}

		static public bool RemoveUnusedCaptions(
			string pAppPrefix)
		{
			if( PConnected )
			{
				return( PService.RemoveUnusedCaptions(
					pAppPrefix) );
			}
			return( false );
		}

		static public bool ManageCaption(
			IICCaption pCaptionInfo, 
			bool pForBuilder,
			string pAppPrefix)
		{
			if( PConnected )
			{
				return( PService.ManageCaption(
					pCaptionInfo, pForBuilder, pAppPrefix) );
			}
			return( false );
		}

		static public bool ManageCaptionGroups()
		{
			if( PConnected )
			{
				return( PService.ManageCaptionGroups() );
			}
			return( false );
		}

		static public bool ManageSameTextCaption(
			string pAppPrefix,
			int pGroupID,
			bool pCheckCustom,
			ProgressBarIG pProgBar)
		{
			if( PConnected )
			{
				return( PService.ManageSameTextCaption(pAppPrefix,
					pGroupID, 
					pCheckCustom,
					pProgBar) );
			}
			return( false );
		}

		static public string GetCaptionFromDb(
			string pAppPrefix,
			string pCaptionKey,
			int pSprache)
		{
			if( PConnected )
			{
				return( PService.GetCaptionFromDb(
					pAppPrefix,
					pCaptionKey,
					pSprache) );
			}
			// Same fallback as GetCaption: the key stands in for the text that would be read from
			// the database.
			return( pCaptionKey );
		}

		static public IICCaption GetCaptionInfo(
			string pAppPrefix,
			string pCaptionKey,
			int pSprache)
		{
			if( PConnected )
			{
				return( PService.GetCaptionInfo(
					pAppPrefix,
					pCaptionKey,
					pSprache) );
			}
			// Returns null, unlike the plural getters below, which return empty arrays, so callers
			// must check.
			return( null );
		}

		static public IICCaption[] GetCaptionInfoForProject(
			string pAppPrefix)
		{
			if( PConnected )
			{
				return( PService.GetCaptionInfoForProject(
					pAppPrefix) );
			}
			return( new IICCaption[]{} );
		}

		static public IICCaption[] GetCaptionInfoForProjectSprache(
			string pAppPrefix,
			int pSprache)
		{
			if( PConnected )
			{
				return( PService.GetCaptionInfoForProjectSprache(
					pAppPrefix,
					pSprache) );
			}
			return( new IICCaption[]{} );
		}

		static public IICCaption[] GetCaptionInfoForSprache(
			int pSprache)
		{
			if( PConnected )
			{
				return( PService.GetCaptionInfoForSprache(
					pSprache) );
			}
			return( new IICCaption[]{} );
		}

		/// <summary>
		/// Overload resolution picks this one for a single string argument; the two-string overload
		/// also passes pAppPrefix to the service.
		/// </summary>
		static public IICCaption[] GetCaptionInfoForCaptionKey(
			string pCaptionKeyKonstante)
		{
			if( PConnected )
			{
				return( PService.GetCaptionInfoForCaptionKey(
					pCaptionKeyKonstante) );
			}
			return( new IICCaption[]{} );
		}

		static public IICCaption[] GetCaptionInfoForCaptionKey(
			string pAppPrefix,
			string pCaptionKey)
		{
			if( PConnected )
			{
				return( PService.GetCaptionInfoForCaptionKey(
					pAppPrefix,
					pCaptionKey) );
			}
			return( new IICCaption[]{} );
		}

		static public void FillCaptionsFromFile(
			string pAppPrefix,
			Dictionary<string, string> pCaptionHash)
		{
			if( PConnected )
			{
				PService.FillCaptionsFromFile(
					pAppPrefix,
					pCaptionHash);
			}
		}

		static public void WriteAllCaptionResourceFiles(
			bool pCreateMissingLanguageCaptions)
		{
			if( PConnected )
			{
				PService.WriteAllCaptionResourceFiles(
					pCreateMissingLanguageCaptions);
			}
		}

		static public void WriteCaptionResourceFile(
			string pAppPrefix)
		{
			if( PConnected )
			{
				PService.WriteCaptionResourceFile(
					pAppPrefix);
			}
		}

		static public FileInfo WriteCaptionsToTranslate(
			List<string> pCaptionKeys)
		{
			if( PConnected )
			{
				return( PService.WriteCaptionsToTranslate(
					pCaptionKeys) );
			}
			// Returns null rather than a FileInfo, so callers must check before opening or showing
			// the file.
			return( null );
		}

		static public bool ImportCaptionsFromFile(
			FileInfo pFile)
		{
			if( PConnected )
			{
				return( PService.ImportCaptionsFromFile(
					pFile) );
			}
			return( false );
		}

		/// <summary>
		/// The caller's DataBaseHandler is passed straight through with the caption; when
		/// disconnected, neither is used and false is returned.
		/// </summary>
		static public bool DeleteCaption(
			DataBaseHandler pHandler,
			IICCaption pCaptionInfo)
		{
			if( PConnected )
			{
				return( PService.DeleteCaption(
					pHandler,
					pCaptionInfo) );
			}
			return( false );
		}

		static public bool SaveCaption(
			DataBaseHandler pHandler,
			IICCaption pCaptionInfo)
		{
			if( PConnected )
			{
				return( PService.SaveCaption(
					pHandler,
					pCaptionInfo) );
			}
			return( false );
		}

		static public void ClearCache()
		{
			if( PConnected )
			{
				// ClearCache and ClearPreCache are separate service calls; calling one here does
				// not call the other.
				PService.ClearCache();
			}
		}

		static public IICCaptionGroup[] GetAllCaptionGroupInfo()
		{
			if( PConnected )
			{
				return( PService.GetAllCaptionGroupInfo() );
			}
			return( new IICCaptionGroup[]{} );
		}

		static public void FillPreCacheFor(
			string pAppPrefix,
			int pSprache)
		{
			// FillPreCacheFor, AddToPreCache and ClearPreCache all forward to the service and do
			// nothing while disconnected.
			if( PConnected )
			{
				PService.FillPreCacheFor(
					pAppPrefix,
					pSprache);
			}
		}

		static public void AddToPreCache(
			IICCaption[] pCaptionInfos)
		{
			if( PConnected )
			{
				PService.AddToPreCache(
					pCaptionInfos);
			}
		}

		static public IUcCaptionTexte GetUcCaptionTexte()
		{
			if( PConnected )
			{
				return( PService.GetUcCaptionTexte() );
			}
			// Returns null when disconnected, so the caller must check before using the returned
			// object.
			return( null );
		}
	}
}
