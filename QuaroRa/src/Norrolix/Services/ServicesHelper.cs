using System;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Hilfsklasse für Services in IG
  /// Hiermit können Services erzeugt und angezeigt werden. 
  ///   Proptected Instanzen, falls Service im eigenen Programm benötigt wird, kann service mit 'als' geholt werden.
  ///   Public IR-Manager ist der Name der Klasse, die hier erzeugt wird und in ServiceConfig.xml registriert ist.
  ///   Public SetEnabled kann dazu verwendet werden, um einen Service zu deaktivieren (false) oder mit true zu aktivieren.
  ///   	Ist der Service deaktiviert, ist auch bei PConnected immer false
  ///   	Über die Instanz ist der Service aber weiterhin verfügbar.
  /// </summary>
  public class ServicesHelper
  {
    #region Member

    private bool enabled = true;      // man kann aber erst nachträglich auf false setzen (über SetEnable) (kann von außen geprüft werden)
    private bool failed = false;      // Wenn ein Fehler beim Erzeugen des vormals konfigurierten Service auftritt wird dieser auf true gesetzt. (kann von außen geprüft werden)
    private bool failedToDB = false;  // Wenn beim Prüfen mit der Configuration/[ConnectionName].config eine Abweichung gefunden wird, ist dieses Flag auf true
    private bool dbChecked = false;   // Es wird nur einmal geprüft

    private IServicesInterface service = null;
    private Type serviceType = null;  // eigener Type
    private string serviceConfigName = "";            // Eintrag in ServicesConfig.xml
    private string assemblyNameFromConfig = "";       // Wird mit Eintrag in ServicesConfig verglichen
    private string serviceTypeName = null;            // type=... aus config.xml

    #endregion

    /// <summary>
    /// Verwaltungsklasse für Services für IG (auch für LZG) 
    /// </summary>
    /// <param name="pCallerType">Parent-Type</param>
    /// <param name="pServiceTypeName">Wird in ServicesConfig.xml gesucht, wenn nicht gefunden kommt Exception (und ein bereits vorhandener Service bleibt verfügbar - auch wenn ein status bleibt).</param>
    /// <param name="pServiceConfigName">Der Eintrag in der ServicesConfig.xml bestimmt den Namen der Assembly, in der die Klasse (ServiceTypeName) zu suchen ist.</param>
    /// <param name="pAssemblyNameFromConfig">Wenn diese beiden Strings von einander abweichen, wird die Assembly (aus ServiceHelper für aktuelles Directory) verwendet und die angegebene Assembly aus ServicesConfig ignoriert.</param>
    /// <param name="pForceAssemblyLoad">die Assembly soll in jedem Fall geladen werden - auch wenn es eine Abweichung in ServicesConfigs.xml gibt. (bis auf Abweichung im neuen Eintrag: assembly=xyz/type=xyz;enabled)</param>
    /// <param name="pCheckDB">prüfen, ob die zum Service zugehörige Verbindung auch mit der Inhalt im Entsprechenden *.config-File der Konfiguration übereinstimmt (also die Connection-Strings passen)</param>
    protected internal ServicesHelper(Type pCallerType, string pServiceConfigName, string pAssemblyNameFromConfig, string pServiceTypeName, bool pForceAssemblyLoad = false, bool pCheckDB = true)
    {
      if (!pCheckDB)
      {
        // Marking the check as done skips CheckConn entirely for this helper.
        dbChecked = true;   // wenn nicht in der Projekt-Klasse (von der abgeleitet wird) nach Connectionstring gesucht werden soll..
      }

      serviceType = pCallerType;
      serviceConfigName = pServiceConfigName;
      assemblyNameFromConfig = pAssemblyNameFromConfig;
      serviceTypeName = pServiceTypeName;

      if (pForceAssemblyLoad)
      {
        // The assembly is loaded up front, independently of whether *.config later disables or
        // redirects the service.
        AssemblyHandler.PInstance.LoadAssembly(pAssemblyNameFromConfig);   //zur Sicherheit
      }
    }

    #region Propertys

    /// <summary>
    /// Service definiert und belegt? Ist er aber auch ausgeschaltet, so ist das Ergebnis false
    /// </summary>
    protected internal bool PConnected
    {
      get
      {
        // The load is attempted lazily on first access and not repeated after a recorded failure.
        if (!failed && service == null)
        {
          LoadService();
        }

        if (!enabled || failed || service == null)
        {
          // While enabled, reaching this branch leaves failed true and later reads skip LoadService; a
          // disabled service does not set failed, so it counts as connected again after re-enabling.
          failed = failed || enabled;    // auch wenn PConnected false ist, so bleibt bereits geladenes Assembly im RAM
          return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Die Verbindung ist in Ordnung?
    /// Hier wird geprüft, ob der Verbindungsstring korrekt ist. Ist er dies nicht, wird der Service zwar weiterhin bereitgestellt, prüft (bei PConnected) 
    /// aber, ob das korrekte Verbindungsstring zum Server vorhanden ist im Config/Connection.exe.config. Ist z.B. die Datensource falsch angegeben, so kommt es 
    /// zu einer Falschmeldung, dass der Server der Datenbasis nicht erreichbar ist, obwohl die Verbindung zum Server nach wie vor besteht.
    /// </summary>
    protected internal bool PConnectedToDB
    {
      set
      {
        // Only false has an effect and marks the connection as failed; assigning true never clears
        // failedToDB.
        if (!value)
        {
          failedToDB = !value;
        }
      }

      get
      {
        // Without an active server connection the result is false before any check runs.
        if (!HasDatabase())
        {
          return false;
        }

        CheckConn();
        if (PConnected && !failedToDB)
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// den Service holen. Dabei wird auf erfordeliche Initialiserung und auf Disable-Flag geprüft. 
    /// </summary>
    protected internal IServicesInterface PService
    {
      get
      {
        LoadService();
        return service; 
      }
    }

    /// <summary>
    /// Der Service kann Ein- oder Ausgeschaltet werden
    /// </summary>
    public bool PEnabled
    {
      set
      {
        enabled = value;
        // Disabling only changes the flag; the loaded service instance stays available through
        // PService.
        if (!enabled)
        {
          LoggerIG.Info(serviceType, "{0} deactivated", new[] { serviceType.Name });
        }
        else
        {
          LoggerIG.Info(serviceType, "{0} activated", new[] { serviceType.Name });
        }
      }
    }

    #endregion

    // im Verzeichnis *.config suchen, ob oder mit welchem Datenbankserver eine Verbindung aufgebaut werden soll
    // wenn in *.config ein ConnString angegeben ist, die Erkennung an einzelnen Wörtern ignorieren (sonst Fehlermeldung wenn Verbindung nicht ganz richtig)
    private void CheckConn()
    {
      if (dbChecked || service == null)
      {
        return;
      }
      #region  weitere Bedingungen, wann die Prüfung nicht durchgeführt werden muss

      if (!HasDatabase())
      {
        return;
      }

      #endregion

      // Only the first two characters of the service type name are used as the prefix, e.g.
      // "VeServices" gives "Ve", and a name shorter than two characters throws here.
      string serviceName = service.GetType().Name.Substring(0, 2);  //zb: VeServices
      foreach (Type type in AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(DataBaseHandler)))
      {
        if (type.Name.StartsWith(serviceName))
        {
          DataBaseHandler dbh = (DataBaseHandler)Activator.CreateInstance(type);
          dbh.PConfigurationBase.ReconnectConnection();   //neu von *.config holen (u.U. überschreibt *.exe.config) Entweder mit oder ohne '_T'

          // Es gibt auch Hilfsklassen ohne eigene Verbindung (DataBaseHandler-Derivate), diese sind zünächst durchsucht. Deswegen Abfrage, ob entsprechende Verbindung in Configuration/*.config vorhanden ist
          // Z.B. UtServices, UtgServices, ...
          string cfgConn = ConfigurationBase.GetFromConfig(dbh.PConfigurationBase.PActivConn.PNameExtension, false, "");
          // An empty entry in *.config is only an error for handlers that have a database name;
          // handlers without their own connection pass.
          if (!cfgConn.IsFilled() && dbh.PDataBase.IsFilled())
          {
            LoggerIG.Error(serviceType, "ConnectionString for {0}: '{1}' not in *.config - Service not disabled", new[] { type.Name, dbh.PConfigurationBase.PActivConn.PNameExtension });
            failedToDB = true;
          }
          // Only the first DataBaseHandler subtype whose name starts with the prefix is checked;
          // later matches are never looked at.
          break;
        }
      }
      // This is set even when no matching handler was found, so the check runs at most once per
      // helper.
      dbChecked = true;
    }

    // im Config-File und damit hier ist auch eine Verbindung von der LiveClient-DLL zum IRService angegeben
    // Einträge, in dennen angegeben ist, dass ein bestimmter Connection-String benutzt werden soll, wenn das entsprechende Programm verwendet wird
    // wird der Service automatisch deaktiviert, wenn der connectionstring nicht mit in der Datei steht.  falsconfig=DB_UtClient/FE_UtClient_TEST;Enable=false
    // Wird der Service aber von der entsprechenden Anwendung aufgerufen, so wird davon ausgegangen, dass der falschconfig in Ordnung ist
    private void LoadService()
    {
      // Each helper loads at most once; a successful load also keeps allHelper from getting the
      // same service twice.
      if (service != null || failed) { return; }

      LoggerIG.StartPerformance(serviceType, "Create Service");

      string assemblyName = assemblyNameFromConfig;   // für das Laden des entsprechenden .dll-Files
      string serviceName = serviceTypeName;           // für die eigentliche Klasse

      string hint = "";
      try
      {
        // Nachsehen ob entsprechender Service von User gesperrt wurde (in ServicesConfig.xml)
        string serviceConfig = ConfigurationBase.GetFromConfig(serviceConfigName, false, "");
        
        if (serviceConfig.IsFilled())
        {
          // Two parts are read as "assembly;type" and replace the constructor values; one part is
          // read as an on/off switch; any other count is ignored and the defaults stay.
          string[] services = serviceConfig.Split(';');
          if (services.Length == 2)
          {
            assemblyName = services[0];
            serviceName = services[1];
          }
          else if (services.Length == 1)
          {
            // Überschreibung (z.Zt nur für .dll-Nutzung)
            bool status = ConfigurationBase.IsTrueValue(services[0]);  // muss true(TRUE) sein - ansonsten service nicht ausführen
            if (!status)
            {
              LoggerIG.Info(serviceType, "ServiceName: {0} disabled in *.config", new[] { serviceConfigName });
              // The finally block still runs, so with a database present failed becomes true and
              // this service is not retried.
              return;
            }
            // A true switch does not change assembly or type; it only adds this note to the log.
            hint = " but forced in *.config!!!";
          }
          else
          {
            LoggerIG.Debug(serviceType, "ServiceName: {0} wrong in *.config - Entry ignored", new[] { serviceConfigName });
          }
        }

        // Service-Instanz holen
        Type foundType = AssemblyHandler.PInstance.GetTypeForName(serviceName);
        // The type is first looked for among loaded assemblies, and the assembly is loaded only
        // when that fails.
        if (foundType == null)
        {
          // noch nicht geladene Assembly laden
          AssemblyHandler.PInstance.LoadAssembly(assemblyName, true);
          foundType = AssemblyHandler.PInstance.GetTypeForName(serviceName);
        }

        if (foundType != null)
        {
          // The true argument also allows a non-public parameterless constructor.
          service = (IServicesInterface)Activator.CreateInstance(foundType, true);

          if (service != null)
          {
            // Prüfe Connectionstring
            CheckConn();
          }
          // allHelper is static, so every loaded service across all helpers is refreshed by
          // RefreshAllServices.
          allHelper.Add(service);
        }
        else
        {
          LoggerIG.Info(serviceType, "{0}-Type not found - Service not installed", new[] { serviceTypeName });   // nicht Fatal: i.d.R. kann man Programm weiternutzen. (man sollte aber abbrechen, wenn DBHandler for ever nicht geladen ist....
        }
      }
      catch (Exception ex)
      {
        // Load errors are logged but not rethrown, so callers see only a null service and the
        // failed flag.
        LoggerIG.FatalEx(serviceType, ex);
      }
      finally
      {
        // Without a database, failed is never set here, so LoadService is attempted again on the
        // next access.
        if (HasDatabase())   // um die "fehlschlagenen" Restart-Einträge für Handler zu vermeiden
        {
          // Nachprüfung
          if (service == null)
          {
            // Any path that left service null, including disabled or not found, ends as failed.
            failed = true;
          }

          // Anzeigen des Status der Services
          if (failed)
          {
            LoggerIG.Info(serviceType, "{0} not registered{1}", new[] { serviceTypeName, hint });
          }
          else
          {
            string appendix = "";
            if (!enabled)
            {
              appendix = " but turned off";
            }
            else if (failedToDB)
            {
              appendix = " but no DB-Connection";
            }
            LoggerIG.Info(serviceType, "{0} activated{1}", new[] { serviceType.Name, appendix });
          }
        }
        LoggerIG.EndPerformance();
      }
    }

    // DB-Connection ist Default
    private bool HasDatabase()
    {
      // Both an active connection name and a configured server are required.
      if (RuntimeInfoIG.PAktDBConn.PName.IsFilled() && ConfigurationBase.PInstance.PConnectionStringHandler.PHasServer)    // bei einem Client mit Server-RI_DB_AKTIV
      {
        return true;
      }

      return false;
    }

    #region global erreichbar

    // In allen Branches ist somit immer nur einmal ein jeweiliger Servicetyp intallierbar
    private static List<IServicesInterface> allHelper = new List<IServicesInterface>();

    /// <summary>
    /// Alle Services aktualisieren. DB-Verbindung wird neu eingelesen. Abfragen in Dictionaerys werden neu zusammengestellt. etc...
    /// </summary>
    public static void RefreshAllServices()
    {
      // Exceptions are swallowed per handler so one failing refresh does not stop the others.
      foreach (IServicesInterface handler in allHelper)
      {
        try
        {
          handler.Refresh();
        }
        catch 
        {
        }
      }
    }

    /// <summary>
    /// einzelnen Service Refreshen
    /// </summary>
    public void Refresh()
    {
      if (service != null)
      {
        service.Refresh();
      }
    }

    /// <summary>
    /// Instanz registrieren. Hierbei wird ein bereits laufender Service nochmal angelegt - soll aber nicht passieren
    /// </summary>
    /// <param name="pService"></param>
    public void RegisterService(IServicesInterface pService)
    {
      // The log entry fires only when the same instance is registered again; the assignment below
      // still happens.
      if (service == pService)      // das darf so nicht angelegt werden....
      {
        LoggerIG.Error(serviceType, "Ein Service wird erstellt und in ServiceHelper abgelegt, obwohl er bereits erstellt wurde.", LoggerIG.Priority.ERROR);
      }
      // A service set here is not added to allHelper, so RefreshAllServices does not reach it
      // unless it was loaded through LoadService.
      service = pService;
    }

    #endregion
  }
}
