using System;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;
using System.Collections;
using System.Collections.Generic;

namespace Ch.Norrolix.Services {

	/// <summary>
	/// Interface für IHServices.
	/// </summary>
	public interface IIHServices : IServicesInterface {
		/// <summary>
		/// Takes and returns UseCaseStartInfo, so use the returned instance.
		/// </summary>
		UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface);
		void ShowPage(string pUrl);

		#region help
		void ShowHelp(Form pForm);
		void ShowHelp(Form pForm, int pSpracheID, int pMapID);
		void ShowHelpFile(int pSpracheID, string pMapID);
		/// <summary>
		/// Returns the path as a string; HelpFileExists answers the same lookup with a bool.
		/// </summary>
		string GetHelpFile(int pSpracheID, string pMapID);
		string ShowHelpFileDialog(string pAktMapID);
		bool HelpFileExists(int pSpracheID, string pMapID);
		void ShowHelpText(int pSpracheID, string pAktHelpTextID);
		string ShowHelpTextDialog(string pAktHelpTextID);
		bool HelpTextExists(int pSpracheID, string pMapID);
		#endregion

		#region control values

		/// <summary>
		/// pExcludeControls lists controls left out of the default values.
		/// </summary>
		IIHControlValues ShowControlDefaultValues(Control pControl, bool pLoadMode, Control[] pExcludeControls);
		int GetAktDefaultValueID();
		bool LoadDefaultControlValues(Control pControl);
		IIHControlValues[] GetControlValuesInfos(string pControlPath);
		IIHControlValues[] GetControlValuesInfosForUser(int pUserID, string pControlPath);
		IIHControlValues GetControlValuesInfo(int pUserID, string pControlPath, string pName);
		void SaveControlValuesInfo(IIHControlValues pIHControlValuesInfoService);
		IIHControlValues[] GetAllControlValuesInfos();
		void DeleteControlValuesInfo(IIHControlValues pIHControlValuesInfoService);
		#endregion

		#region custom controls
		IIHCustomControl GetCustomControlInfo(string pControlPath);
		IIHCustomControl[] GetCustomControlInfoForPart(string pControlPath);
		bool ShowCustomControlDialog(Control pCallingControl, string pControlPath);
		#endregion

		#region layout
		/// <summary>
		/// Answers whether an active user layout exists for this grid.
		/// </summary>
		bool IsUserGridExLayoutActiv(GridEX pGridEx);

		/// <summary>
		/// Sagt ob der Benutzer bereits eines für dieses Control hat
		/// </summary>
		string GetGridExLayout(GridEX pGridEx, bool pDefault);

		/// <summary>
		/// Holt einen aktiven Benutzer-Layout.
		/// </summary>
		string GetActivGridExLayout(GridEX pGridEx);

		/// <summary>
		/// Sagt ob der Benutzer bereits eines für dieses Control hat
		/// </summary>
		bool SetUserGridExLayoutStatus(GridEX pGridEx, bool pActiv);

		/// <summary>
		/// Speichert das Layout für den Benutzer und falls gewünscht auch als Standard ab
		/// </summary>
		bool SaveGridExLayout(GridEX pGridEx, bool pAsDefault);

		/// <summary>
		/// Speichert das Layout für den Benutzer und falls gewünscht auch als Standard ab
		/// </summary>
		bool SaveGridExLayout(GridEX pGridEx, string pLayoutString, bool pAsDefault);

		/// <summary>
		/// Löscht das Layout für die Parameter - kann auch den Benutzer-Layout wirder löschen
		/// </summary>
		bool DeleteGridExLayout(GridEX pGridEx, bool pDefault);

		/// <summary>
		/// Speichert ein SalTable-Layout (nur lokal möglich)
		/// </summary>
		bool SaveSalTableLayout(Control pSalTable, string pXml);

		/// <summary>
		/// Hollt das Xml ohne das Windows-Foernat
		/// </summary>
		string GetSalTableLayoutXml(Control pSalTable);
		/// <summary>
		/// Overload with explicit user, client and module instead of the current ones.
		/// </summary>
		string GetSalTableLayoutXml(Control pSalTable, int pBenutzerId, int pMandantId, int pModulId);

		/// <summary>
		/// Liest einen FormatString aus dem Xml mit einem Fallback zurück
		/// </summary>
		bool GetSalTableLayoutColumnDef(Control pSalTable, string pColumnName, ref int pPosition, ref int pWidth, ref string pFont, ref string pForeColor, ref string PBackColor, ref string pHeaderfont, ref string pHeaderforeColor, ref string pHeaderbackColor);
		
		/// <summary>
		/// Setzt den PreCache zurueck
		/// </summary>
		void ClearPreCacheCustomize();

		#endregion layout	

		#region UsageLog
		DateTime GetLastLoginDay(UserInfo pUserInfo);
		/// <summary>
		/// LogInUsage and LogOutUsage are meant to be called as a pair.
		/// </summary>
		void LogInUsage();
		void LogOutUsage();
		void SetUsageFunction(IIHUsageFunction pFunction);
		void ShowUsageDialog();
		#endregion

		#region RestoreControl

		/// <summary>
		/// Restore info is keyed by control type and control path; deleting it needs only the path.
		/// </summary>
		string GetControlRestoreInfo(ControlRestoreInfo.CtrlType pType, string pControlPath);

		bool SaveControlRestoreInfo(ControlRestoreInfo.CtrlType pType, string pControlPath, string pXml);

		bool DeleteControlRestoreInfo(string pControlPath);

		#endregion

		#region Cache

		void ShowCacheConfigDialog(bool pModal);

		/// <summary>
		/// Bool result of the fill.
		/// </summary>
		bool FillCacheConfig();

		#endregion
				
		#region ControlTypConfiguration

		void ShowControlTypConfigDialog();

		void LoadControlTypConfig();

		#endregion

		DataBaseHandler GetDataBaseHandler();

		/// <summary>
		/// Takes two database handlers: pICDatabaseHandler and pALDatabaseHandler.
		/// </summary>
		void RepairForMandantModul(DataBaseHandler pICDatabaseHandler, DataBaseHandler pALDatabaseHandler);

		#region Error

		/// <summary>
		/// Sender and error details go together in a single entry.
		/// </summary>
		void WriteErrorToDB(object pSender, ErrorInterface pErrorInterface);

		void ShowErrorLog();

		#endregion

		/// <summary>
		/// Pass true to disable logging and false to enable it again.
		/// </summary>
		void DisableLogging(bool pDisable);

		/// <summary>
		/// Löscht das Layout für alle Mandanten und Module (vor dem Kopieren benutzt)
		/// </summary>
		void DeleteGridExLayout(int pBenutzerID);

		/// <summary>
		/// Narrows the delete to one client and module.
		/// </summary>
		void DeleteGridExLayout(int pBenutzerID, int pMandant, int pModul);

		/// <summary>
		/// Overload that takes the user as UserInfo instead of an id.
		/// </summary>
		void DeleteGridExLayout(UserInfo pUserInfo);

		List<IIHGridExLayout> GetAllGridExLayouts();

		List<IIHGridExLayout> GetListGridExLayouts(int pMaNr, string pCtrlName);

		ArrayList GetGridExLayoutCols();

		/// <summary>
		/// Returns an int; pOverwrite sets whether existing layouts are replaced.
		/// </summary>
		int KopieGridExLayouts(List<IIHGridExLayout> pLstLayout, ArrayList pLstMaNr, bool pOverwrite);

		bool CopyAllGridExLayoutsToUser(UserInfo pUserInfoFrom, int pBenutzerIdTo);

		/// <summary>
		/// Copies the layouts of the source user, client and module to the target user.
		/// </summary>
		bool CopyAllGridExLayoutsToUser(int pBenutzerIdFrom, int pMandantFrom, int pModulFrom, int pBenutzerIdTo);
    }

	/// <summary>
	/// Interface für die UsageFunction
	/// </summary>
	public interface IIHUsageFunction : IIHUsageFunctionBase, IServiceInfo {

		/// <summary>
		/// Implementiert Fill
		/// </summary>
		/// <param name="pFunktionName"></param>
		/// <param name="pBemerkung"></param>
		void Fill(string pFunktionName, string pBemerkung);

		/// <summary>
		/// Implementiert Fill für Aktionen
		/// </summary>
		/// <param name="pControlName"></param>
		/// <param name="pAktion"></param>
		/// <param name="pBemerkung"></param>
		void Fill(string pControlName, string pAktion, string pBemerkung);
	}

	/// <summary>
	/// Basisklasse für UsageFunctionInfoService
	/// </summary>
	public interface IIHUsageFunctionBase : IServiceInfo {

		///<summary>
		/// Property für PRowID.
		///</summary>
		byte[] PRowID {
			// Held as raw bytes with no typed form here.
			get;
			set;
		}

		///<summary>
		/// Property für PUsageIdKey.
		///</summary>
		long PUsageIdKey {
			// Key is long, not int like the other records; FillKey(long) sets it.
			get;
			set;
		}

		///<summary>
		/// Property für PBenutzerId.
		///</summary>
		int PBenutzerId {
			get;
			set;
		}

		///<summary>
		/// Property für PLoginName.
		///</summary>
		string PLoginName {
			get;
			set;
		}

		///<summary>
		/// Property für PFunktionName.
		///</summary>
		string PFunktionName {
			get;
			set;
		}

		///<summary>
		/// Property für PControlName.
		///</summary>
		string PControlName {
			get;
			set;
		}

		///<summary>
		/// Property für PAktion.
		///</summary>
		string PAktion {
			get;
			set;
		}

		///<summary>
		/// Property für PBemerkung.
		///</summary>
		string PBemerkung {
			get;
			set;
		}

		///<summary>
		/// Property für PCallDatetime.
		///</summary>
		object PCallDatetime {
			// Raw CALL_DATETIME; PCallDate and PCallTime are separate settable DateTime members,
			// so keep them in step.
			get;
			set;
		}

		///<summary>
		/// Property für PUsageLogId.
		///</summary>
		long PUsageLogId {
			// Long, matching PUsageIdKey.
			get;
			set;
		}


		///<summary>
		///Property für PCallDatetimeFormattedStringDate. (DataField = CALL_DATETIME)
		///</summary>
		string PCallDatetimeFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PCallDateValue. (DataField = CALL_DATE)
		///</summary>
		DateTime PCallDate {
			get;
			set;
		}

		///<summary>
		///Property für PCallDateFormattedStringDate. (DataField = CALL_DATE)
		///</summary>
		string PCallDateFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PCallTimeValue. (DataField = CALL_TIME)
		///</summary>
		DateTime PCallTime {
			get;
			set;
		}

		///<summary>
		///Property für PCallTimeFormattedStringDate. (DataField = CALL_TIME)
		///</summary>
		string PCallTimeFormattedStringDate {
			get;
		}


		/// <summary>
		/// Filled die Felder.
		/// </summary>
		/// <param name="pPBenutzerId">BenutzerId</param>
		/// <param name="pPLoginName">LoginName</param>
		/// <param name="pPFunktionName">FunktionName</param>
		/// <param name="pPControlName">ControlName</param>
		/// <param name="pPAktion">Aktion</param>
		/// <param name="pPBemerkung">Bemerkung</param>
		/// <param name="pPCallDatetime">CallDatetime</param>
		/// <param name="pPUsageLogId">UsageLogId</param>
		void FillFields(int pPBenutzerId, string pPLoginName, string pPFunktionName, string pPControlName, string pPAktion, string pPBemerkung, object pPCallDatetime, long pPUsageLogId);

		/// <summary>
		/// Filled den Key
		/// </summary>
		/// <param name="pPUsageIdKey">UsageIdKey</param>
		void FillKey(long pPUsageIdKey);

		/// <summary>
		/// Hilfsmethode zum Holen der Daten anzuhand der Primärschlüsselwerte.
		/// </summary>
		/// <returns>Gibt true, wenn die Daten in der DB gefunden wurden. False, wenn Daten nicht gefunden wurden.</returns>
		bool ReloadFromDB();
	}
}
