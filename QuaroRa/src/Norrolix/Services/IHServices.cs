/*
 * Static facade for help, user settings, grid layouts, usage logging and error logging that
 * forwards to an IIHServices object from a lazily created, shared ServicesHelper. Two gates are
 * used: most calls need PConnected, while control default values, custom controls, cache
 * configuration, control type config loading and error writing need PConnectedToDB. When the
 * relevant gate is closed, getters return null, empty collections, false, -1 or an empty string,
 * and void calls do nothing. The control restore methods differ: without a connection they read,
 * write and delete per-user XML files under the application data folder instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using Janus.Windows.GridEX;

using Ch.Norrolix.Windows.Common;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
	public class IHServices
	{
		static private ServicesHelper helper = null;

		static public bool PConnected
		{
			get
			{
				return( PHelper.PConnected );
			}
		}

		/// <summary>
		/// This gate is separate from PConnected, and the gate a method checks decides when it
		/// falls back, so moving a method from one gate to the other changes its behavior when
		/// disconnected.
		/// </summary>
		static public bool PConnectedToDB
		{
			get
			{
				return( PHelper.PConnectedToDB );
			}
		}

		static public ServicesHelper PHelper
		{
			get
			{
				if( helper == null )
				{
					// Created on the first access to PHelper; PConnected, PConnectedToDB and
					// PService all read through this property, so any of them triggers creation.
					helper = new ServicesHelper( typeof(IHServices), "IHServices", "IHdll", 
						"Ch.Norrolix.NorrolixHelp.Common.IHServiceInterface", false, true );
				}
				return( helper );
			}
		}

		static private IIHServices PService
		{
			get
			{
				return ((IIHServices) PHelper.PService);
			}
		}

		static public void ClearPreCacheCustomize()
		{
			if( PConnected )
			{
				PService.ClearPreCacheCustomize();
			}
		}

		/// <summary>
		/// Clears every cache in the shared IGCacheCollection whatever the connection state, then
		/// reloads the control type configuration. The reload is skipped without a database
		/// connection, so on that path this method only clears.
		/// </summary>
		static public void RefreshConfigs()
		{
			IGCacheCollection.PInstance.ClearAll();
			LoadControlTypConfig();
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
			return( pUseCaseStartInfo );
		}

		static public void ShowPage(string pUrl)
		{
			if( PConnected )
			{
				PService.ShowPage( pUrl );
			}
		}

		static public void ShowHelp(Form pForm)
		{
			if( PConnected )
			{
				PService.ShowHelp( pForm );
			}
		}

		static public void ShowHelp(Form pForm, int pSpracheID, int pMapID)
		{
			if( PConnected )
			{
				PService.ShowHelp( pForm, pSpracheID, pMapID );
			}
		}

		static public void ShowHelpFile(int pSpracheID, string pMapID)
		{
			if( PConnected )
			{
				PService.ShowHelpFile( pSpracheID, pMapID );
			}
		}

		static public string GetHelpFile(int pSpracheID, string pMapID)
		{
			if( PConnected )
			{
				return( PService.GetHelpFile( pSpracheID, pMapID ) );
			}
			return( null );
		}

		static public string ShowHelpFileDialog(
			string pAktMapID)
		{
			if( PConnected )
			{
				return( PService.ShowHelpFileDialog( pAktMapID ) );
			}
			return( null );
		}

		static public bool HelpFileExists(int pSpracheID, string pMapID)
		{
			if( PConnected )
			{
				return( PService.HelpFileExists( pSpracheID, pMapID ) );
			}
			return( false );
		}
		static public void ShowHelpText(int pSpracheID, string pAktHelpTextID)
		{
			if( PConnected )
			{
				PService.ShowHelpText( pSpracheID, pAktHelpTextID );
			}
		}

		static public string ShowHelpTextDialog(
			string pAktHelpTextID)
		{
			if( PConnected )
			{
				return( PService.ShowHelpTextDialog( pAktHelpTextID ) );
			}
			return( null );
		}

		static public bool HelpTextExists(int pSpracheID, string pMapID)
		{
			if( PConnected )
			{
				return( PService.HelpTextExists( pSpracheID, pMapID ) );
			}
			return( false );
		}


		static public int GetAktDefaultValueID()
		{
			if( PConnected )
			{
				return( PService.GetAktDefaultValueID() );
			}
			// -1 marks that the service was not reached.
			return( -1 );
		}

		/// <summary>
		/// Gated on PConnectedToDB rather than PConnected, like the other control value and custom
		/// control methods below.
		/// </summary>
		static public IIHControlValues ShowControlDefaultValues(Control pControl, bool pLoadMode, Control[] pExcludeControls)
		{
			if( PConnectedToDB )
			{
				return( PService.ShowControlDefaultValues( pControl, pLoadMode, pExcludeControls ) );
			}
			return( null );
		}

		static public bool LoadDefaultControlValues(Control pControl)
		{
			if( PConnectedToDB )
			{
				return( PService.LoadDefaultControlValues( pControl ) );
			}
			return( false );
		}

		static public IIHControlValues GetControlValuesInfo(
			int pUserID,
			string pControlPath,
			string pName)
		{
			if( PConnectedToDB )
			{
				return( PService.GetControlValuesInfo( pUserID, pControlPath, pName ) );
			}
			return( null );
		}

		static public IIHControlValues[] GetControlValuesInfosForUser(
			int pUserID,
			string pControlPath)
		{
			if( PConnectedToDB )
			{
				return( PService.GetControlValuesInfosForUser( pUserID, pControlPath ) );
			}
			// The list getters return empty arrays so callers can loop without a null check; the
			// single-item getters return null instead.
			return( new IIHControlValues[]{} );
		}

		static public IIHControlValues[] GetControlValuesInfos( string pControlPath )
		{
			if( PConnectedToDB )
			{
				return( PService.GetControlValuesInfos( pControlPath ) );
			}
			return( new IIHControlValues[]{} );
		}

		static public IIHControlValues[] GetAllControlValuesInfos()
		{
			if( PConnectedToDB )
			{
				return( PService.GetAllControlValuesInfos() );
			}
			return( new IIHControlValues[]{} );
		}

		static public void DeleteControlValuesInfo(IIHControlValues pIHControlValuesInfoService)
		{
			if( PConnectedToDB )
			{
				PService.DeleteControlValuesInfo( pIHControlValuesInfoService );
			}
		}

		static public void SaveControlValuesInfo(IIHControlValues pIHControlValuesInfoService)
		{
			if( PConnectedToDB )
			{
				PService.SaveControlValuesInfo( pIHControlValuesInfoService );
			}
		}
		
		static public IIHCustomControl GetCustomControlInfo(string pControlPath)
		{
			if( PConnectedToDB )
			{
				return( PService.GetCustomControlInfo( pControlPath ) );
			}
			return( null );
		}

		static public IIHCustomControl[] GetCustomControlInfoForPart(string pControlPath)
		{
			if( PConnectedToDB )
			{
				return( PService.GetCustomControlInfoForPart( pControlPath ) );
			}
			return( new IIHCustomControl[]{} );
		}

		static public bool ShowCustomControlDialog(Control pCallingControl, string pControlPath)
		{
			if( PConnectedToDB )
			{
				return( PService.ShowCustomControlDialog( pCallingControl, pControlPath ) );
			}
			return( false );
		}

		static public void RepairForMandantModul(
			DataBaseHandler pICDatabaseHandler,
			DataBaseHandler pALDatabaseHandler)
		{
			if( PConnected )
			{
				PService.RepairForMandantModul(
					pICDatabaseHandler,
					pALDatabaseHandler);
			}
		}

		/// <summary>
		/// The public name differs from the service method it calls: this forwards pModal to
		/// ShowCacheConfigDialog.
		/// </summary>
		static public void ShowCacheDialog(bool pModal)
		{
			if( PConnectedToDB )
			{
				PService.ShowCacheConfigDialog(
					pModal);
			}
		}

		static public bool FillCacheConfig()
		{
			if( PConnectedToDB )
			{
				return( PService.FillCacheConfig() );
			}
			return( false );
		}

		/// <summary>
		/// Opening the config dialog checks PConnected, whereas LoadControlTypConfig checks
		/// PConnectedToDB, so the two can be available under different conditions.
		/// </summary>
		static public void ShowControlTypConfigDialog()
		{
			if( PConnected )
			{
				PService.ShowControlTypConfigDialog();
			}
		}

		static public void LoadControlTypConfig()
		{
			if( PConnectedToDB )
			{
				PService.LoadControlTypConfig();
			}
		}


		static public DataBaseHandler GetDataBaseHandler()
		{
			if( PConnected )
			{
				return( PService.GetDataBaseHandler() );
			}
			return( null );
		}

		static public bool IsUserGridExLayoutActiv(GridEX pGridEx)
		{
			if( PConnected )
			{
				return( PService.IsUserGridExLayoutActiv( pGridEx ) );
			}
			return( false );
		}


		static public string GetGridExLayout(
			GridEX pGridEx, 
			bool pDefault)
		{
			if( PConnected )
			{
				return( PService.GetGridExLayout(
					pGridEx,
					pDefault) );
			}
			return( "" );
		}

		static public string GetActivGridExLayout(
			GridEX pGridEx)
		{
			if( PConnected )
			{
				return( PService.GetActivGridExLayout(
					pGridEx) );
			}
			return( "" );
		}


		static public bool SetUserGridExLayoutStatus(
			GridEX pGridEx, 
			bool pActiv)
		{
			if( PConnected )
			{
				return( PService.SetUserGridExLayoutStatus(
					pGridEx,
					pActiv) );
			}
			return( false );
		}

		static public bool SaveGridExLayout(
			GridEX pGridEx, 
			bool pAsDefault)
		{
			if( PConnected )
			{
				return( PService.SaveGridExLayout(
					pGridEx,
					pAsDefault) );
			}
			return( false );
		}

		static public bool SaveGridExLayout(
			GridEX pGridEx, 
			string pLayoutString,
			bool pAsDefault)
		{
			if( PConnected )
			{
				return( PService.SaveGridExLayout(
					pGridEx,
					pLayoutString, 
					pAsDefault) );
			}
			return( false );
		}

		static public bool DeleteGridExLayout(
			GridEX pGridEx, 
			bool pDefault)
		{
			if( PConnected )
			{
				return( PService.DeleteGridExLayout(
					pGridEx,
					pDefault) );
			}
			return( false );
		}

		static public void DeleteGridExLayout(
			int pBenutzerID)
		{
			if( PConnected )
			{
				PService.DeleteGridExLayout(
					pBenutzerID );
			}
		}

		static public void DeleteGridExLayout(
			int pBenutzerID, 
			int pMandant,
			int pModul)
		{
			if( PConnected )
			{
				PService.DeleteGridExLayout(
					pBenutzerID,
					pMandant,
					pModul);
			}
		}

		static public void DeleteGridExLayout(
			UserInfo pUserInfo)
		{
			if( PConnected )
			{
				PService.DeleteGridExLayout(
					pUserInfo);
			}
		}

		static public ArrayList GetGridExLayoutCols()
		{
			if( PConnected )
			{
				return( PService.GetGridExLayoutCols() );
			}
			// Returns null rather than an empty ArrayList, so callers must check before
			// enumerating.
			return( null );
		}


		static public string GetControlRestoreInfo(
			ControlRestoreInfo.CtrlType pType,
			string pControlPath)
		{
			if( PConnected )
			{
				return( PService.GetControlRestoreInfo(
					pType,
					pControlPath) );
			}
			string lFilePath = ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;
			lFilePath = Path.Combine( lFilePath, LoginUser.PUserInfo.PLogin );
			lFilePath = Path.Combine( lFilePath, pControlPath + ".xml" );
			if( File.Exists( lFilePath ) )
			{
				// Files for every type except UiPanelManager are parsed as a DataSet, where
				// XmlReadMode.Auto uses an inline schema if one is present and infers one
				// otherwise. The result is returned as GetXml output, which is the DataSet's XML
				// without a schema rather than the raw file text, and a file that is not valid XML
				// throws here.
				if( pType != ControlRestoreInfo.CtrlType.UiPanelManager )
				{
					DataSet lXml = new DataSet();
					lXml.ReadXml( lFilePath, XmlReadMode.Auto );
					string lString = lXml.GetXml();
					return( lString );
				}
				else
				{
					// UiPanelManager content is returned exactly as stored, including the trailing
					// line break that the string overload of SaveControlRestoreInfo writes.
					string lString = "";
					FileStream sr = new FileStream( lFilePath, FileMode.Open, FileAccess.Read );
					using( StreamReader r = new StreamReader( sr ) )
					{
						lString = r.ReadToEnd();
					}
					sr.Close();

					return( lString );
				}
			}
			// Returns an empty string when no saved file exists.
			return( "" );
		}

		static public bool SaveControlRestoreInfo(
			ControlRestoreInfo.CtrlType pType,
			string pControlPath,
			DataSet pXml)
		{
			if( PConnected )
			{
				// The service receives GetXml output, which carries no schema, while the local
				// fallback below writes the schema into the file.
				return( PService.SaveControlRestoreInfo(
					pType,
					pControlPath,
					pXml.GetXml()) );
			}
			string lFilePath = ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;
			lFilePath = Path.Combine( lFilePath, LoginUser.PUserInfo.PLogin );
			lFilePath = Path.Combine( lFilePath, pControlPath + ".xml" );
			// CreateDirectory builds the per-user folder and any folders implied by separators in
			// pControlPath, and does nothing if they already exist; WriteXml would fail without
			// them.
			Directory.CreateDirectory( Path.GetDirectoryName( lFilePath ) );
			pXml.WriteXml( lFilePath, XmlWriteMode.WriteSchema );
			// Returns false even after a successful local write, so the result only reports
			// whether the service stored the data.
			return( false );
		}

		static public bool SaveControlRestoreInfo(
			ControlRestoreInfo.CtrlType pType,
			string pControlPath,
			string pString)
		{
			if( PConnected )
			{
				return( PService.SaveControlRestoreInfo(
					pType,
					pControlPath,
					pString) );
			}
			string lFilePath = ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;
			lFilePath = Path.Combine( lFilePath, LoginUser.PUserInfo.PLogin );
			lFilePath = Path.Combine( lFilePath, pControlPath + ".xml" );
			Directory.CreateDirectory( Path.GetDirectoryName( lFilePath ) );
			using( StreamWriter w = new StreamWriter( lFilePath ) )
			{
				// WriteLine appends a line terminator, and the writer replaces any existing file,
				// so for UiPanelManager, GetControlRestoreInfo later returns pString plus that
				// terminator.
				w.WriteLine( pString );
			}
			return( false );
		}

		static public bool DeleteControlRestoreInfo(
			string pControlPath)
		{
			if( PConnected )
			{
				return( PService.DeleteControlRestoreInfo(
					pControlPath) );
			}
			string lFilePath = ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;
			lFilePath = Path.Combine( lFilePath, LoginUser.PUserInfo.PLogin );
			lFilePath = Path.Combine( lFilePath, pControlPath + ".xml" );
			if( File.Exists( lFilePath ) )
			{
				// Any exception from the delete, such as one for a locked file, is swallowed, and
				// the method returns false whether or not the file was removed.
				try
				{
					File.Delete(lFilePath);
				}
				catch
				{
				}
			}
			return( false );
		}

		static public List<IIHGridExLayout> GetAllGridExLayouts()
		{
			if( PConnected )
			{
				return PService.GetAllGridExLayouts();
			}
			// Returns a new empty List on each call, so a caller may add to it without affecting
			// other callers.
			return( new List<IIHGridExLayout>() );
		}
        
		static public List<IIHGridExLayout> GetListGridExLayouts(
			int pBenutzerID, 
			string pCtrlName )
		{
			if( PConnected )
			{
				return PService.GetListGridExLayouts( pBenutzerID, pCtrlName );
			}
			return( new List<IIHGridExLayout>() );
		}


		static public int KopieGridExLayouts(
			List<IIHGridExLayout> pLstLayout, 
			ArrayList pLstMaNr, 
			bool pOverwrite )
		{
			if( PConnected )
			{
				return PService.KopieGridExLayouts( pLstLayout, pLstMaNr, pOverwrite );
			}
			// -1 signals that no copy was attempted because the service is not connected.
			return( -1 );
		}

		static public bool CopyAllGridExLayoutsToUser(
			UserInfo pUserInfoFrom,
			int pBenutzerIdTo)
		{
			// Unpacks the source user's PBenutzerID, PMandant and PModul into the four-argument
			// overload; a null pUserInfoFrom throws here, before any connection check.
			return( CopyAllGridExLayoutsToUser(
				pUserInfoFrom.PBenutzerID, 
				pUserInfoFrom.PMandant, 
				pUserInfoFrom.PModul, 
				pBenutzerIdTo) );
		}

		static public bool CopyAllGridExLayoutsToUser(
			int pBenutzerIdFrom,
			int pMandantFrom,
			int pModulFrom,
			int pBenutzerIdTo)
		{
			if( PConnected )
			{
				return( PService.CopyAllGridExLayoutsToUser(
					pBenutzerIdFrom,
					pMandantFrom,
					pModulFrom,
					pBenutzerIdTo) );
			}
			return( false );
		}

		static public bool SaveSalTableLayout(Control pSalTable, string pXml)
		{
			if( PConnected )
			{
				return( PService.SaveSalTableLayout(
					pSalTable,
					pXml) );
			}
			return( false );
		}
		static public string GetSalTableLayoutXml(Control pSalTable)
		{
			if( PConnected )
			{
				return( PService.GetSalTableLayoutXml(
					pSalTable) );
			}
			return( "" );
		}
		static public string GetSalTableLayoutXml(Control pSalTable, int pBenutzerId, int pMandantId, int pModulId)
		{
			if( PConnected )
			{
				return( PService.GetSalTableLayoutXml(
					pSalTable,
					pBenutzerId,
					pMandantId,
					pModulId) );
			}
			return( "" );
		}
		static public bool GetSalTableLayoutColumnDef(Control pSalTable, string pColumnName,
			ref int pPosition, ref int pWidth, 
			ref string pFont, ref string pForeColor, ref string PBackColor,
			ref string pHeaderfont, ref string pHeaderforeColor, ref string pHeaderbackColor)
		{
			// When disconnected, every ref argument keeps the value the caller passed in and false
			// is returned, so the values are only meaningful after a true result.
			if( PConnected )
			{
				return( PService.GetSalTableLayoutColumnDef(
					pSalTable,
					pColumnName,
					ref pPosition,
					ref pWidth,
					ref pFont,
					ref pForeColor,
					ref PBackColor,
					ref pHeaderfont,
					ref pHeaderforeColor,
					ref pHeaderbackColor) );
			}
			return( false );
		}

		static public DateTime GetLastLoginDay(UserInfo pUserInfo)
		{
			if( PConnected )
			{
				return( PService.GetLastLoginDay(
					pUserInfo) );
			}
			// The fallback is one year before the current local time, so the last login appears
			// far in the past rather than missing.
			return( DateTime.Now.AddYears(-1) );
		}

		static public void LogInUsage()
		{
			if( PConnected )
			{
				PService.LogInUsage();
			}
		}

		static public void LogOutUsage()
		{
			if( PConnected )
			{
				PService.LogOutUsage();
			}
		}

		static public void SetUsageFunction(IIHUsageFunction pFunction)
		{
			if( PConnected )
			{
				PService.SetUsageFunction( pFunction );
			}
		}

		static public void SetUsageFunction(string pFunction, string pBemerkung)
		{
			if( PConnected )
			{
				// The usage object is created and filled only inside the connection check; if the
				// creator returns null, the entry is dropped without notice.
				IIHUsageFunction lFunction = IIHServiceCreator.CreateIIHUsageFunction();
				if( lFunction != null  )
				{
					lFunction.Fill( pFunction, pBemerkung );
					PService.SetUsageFunction( lFunction );
				}
			}
		}

		/// <summary>
		/// Passes all three strings to Fill instead of two; otherwise it behaves like the overload
		/// above.
		/// </summary>
		static public void SetUsageFunction(string pControlName, string pAction, string pBemerkung)
		{
			if( PConnected )
			{
				IIHUsageFunction lFunction = IIHServiceCreator.CreateIIHUsageFunction();
				if( lFunction != null  )
				{
					lFunction.Fill( pControlName, pAction, pBemerkung );
					PService.SetUsageFunction( lFunction );
				}
			}
		}

		static public void ShowUsageDialog()
		{
			if( PConnected )
			{
				PService.ShowUsageDialog();
			}
		}

		static public void DisableLogging(bool pDisable)
		{
			if( PConnected )
			{
				PService.DisableLogging( pDisable );
			}
		}

		static public void ShowErrorLog()
		{
			if( PConnected )
			{
				PService.ShowErrorLog();
			}
		}


		/// <summary>
		/// Re-entry flag for WriteErrorToDB; it is a plain static bool with no locking, shared by
		/// all threads.
		/// </summary>
		static bool isInWriteError = false;
		static public void WriteErrorToDB(
			object pSender, 
			ErrorInterface pErrorInterface)
		{
			// If writing an error raises another error that is routed back here while the first
			// write is still running, the nested call returns at once instead of recursing. A call
			// from another thread during that window is dropped the same way.
			if( isInWriteError )
				return;

			isInWriteError = true;

			try
			{
			if( PConnectedToDB )
			{
				PService.WriteErrorToDB( pSender, pErrorInterface );
			}
			}
			finally
			{
				// Reset in finally so that an exception from the service does not leave error
				// logging switched off for good.
				isInWriteError = false;
			}
		}

	}
}
