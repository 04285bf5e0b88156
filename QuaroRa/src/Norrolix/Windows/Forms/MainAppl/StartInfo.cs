using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms.MainAppl {
  /// <summary>
  /// Startinformationen für die MainAppl
  /// </summary>
  public class StartInfo {
    /// <summary>
    /// Erstellt eine Startinformation
    /// </summary>
    /// <param name="pStartGroupName">Name der zu aktivierenden Gruppe</param>
    /// <param name="pStartDataInterfaceForGroup">Zu verwendendes Datainterface für die aufzurufende Gruppe</param>
    public StartInfo(string pStartGroupName, DataInterface pStartDataInterfaceForGroup) {
      // Only group name and group interface are set here, so actionName stays "" and actionPos
      // stays -1, meaning no action is preselected.
      groupName = pStartGroupName;
      diForGroup = pStartDataInterfaceForGroup;
    }
    /// <summary>
    /// Erstellt eine Startinformation
    /// </summary>
    /// <param name="pStartGroupName">Name der zu aktivierenden Gruppe</param>
    /// <param name="pStartActionName">Name der zu aktivierenden Aktion</param>
    /// <param name="pStartDataInterfaceForGroup">Zu verwendendes Datainterface für die aufzurufende Gruppe</param>
    /// <param name="pStartDataInterfaceForAction">Zu verwendendes Datainterface für die aufzurufende Aktion</param>
    public StartInfo(string pStartGroupName, string pStartActionName, DataInterface pStartDataInterfaceForGroup, DataInterface pStartDataInterfaceForAction) {
      // Selects the action by name; actionPos keeps its default of -1.
      groupName = pStartGroupName;
      actionName = pStartActionName;
      diForGroup = pStartDataInterfaceForGroup;
      diForAction = pStartDataInterfaceForAction;
    }
    /// <summary>
    /// Erstellt eine Startinformation
    /// </summary>
    /// <param name="pStartGroupName">Name der zu aktivierenden Gruppe</param>
    /// <param name="pStartActionPos">Position der zu aktivierenden Aktion</param>
    /// <param name="pStartDataInterfaceForGroup">Zu verwendendes Datainterface für die aufzurufende Gruppe</param>
    /// <param name="pStartDataInterfaceForAction">Zu verwendendes Datainterface für die aufzurufende Aktion</param>
    public StartInfo(string pStartGroupName, int pStartActionPos, DataInterface pStartDataInterfaceForGroup, DataInterface pStartDataInterfaceForAction) {
      // Selects the action by position; actionName keeps its default of "".
      groupName = pStartGroupName;
      actionPos = pStartActionPos;
      diForGroup = pStartDataInterfaceForGroup;
      diForAction = pStartDataInterfaceForAction;
    }
    /// <summary>
    /// Name der zu aktivierenden Gruppe
    /// </summary>
    internal string groupName = "";
    /// <summary>
    /// Name der zu aktivierenden Aktion
    /// </summary>
    internal string actionName = "";
    /// <summary>
    /// Position der zu aktivierenden Aktion
    /// </summary>
    internal int actionPos = -1;
    /// <summary>
    /// Zu verwendendes Datainterface für die aufzurufende Gruppe
    /// </summary>
    internal DataInterface diForGroup = null;
    /// <summary>
    /// Zu verwendendes Datainterface für die aufzurufende Aktion
    /// </summary>
    internal DataInterface diForAction = null;
    /// <summary>
    /// Defaults to false, so the navigation may expand unless a caller sets PHideNavigation.
    /// </summary>
    bool hideNavigation = false;
    /// <summary>
    /// Aufklappen der UI-Navigation verhindern
    /// </summary>
    public bool PHideNavigation {
      get { return hideNavigation; }
      set { hideNavigation = value; }
    }
  }
}
