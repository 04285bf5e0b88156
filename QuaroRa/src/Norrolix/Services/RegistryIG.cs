/*
 * Builds registry paths for the product and wraps reads, writes and deletes of registry values
 * under them. The user-settings and real-position paths come from configured templates filled with
 * the current login and product name, and the singleton caches them per login; the product path is
 * rebuilt on every call. Apart from the local-machine reads and the framework lookup, keys are
 * obtained through Open, which creates missing keys. Single-value reads go through
 * GetValue(RegistryKey, string), which closes its key, and the save helpers and most delete
 * helpers close theirs in finally blocks. Failures while reading or setting a value are logged and
 * swallowed, so callers see null, a default, or an unchanged registry.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Holds only the per-login path caches; all operations are static and reach those paths through
  /// PInstance.
  /// </summary>
  public class RegistryIG
  {
    #region constructor

    /// <summary>
    /// Shared instance, created lazily by PInstance under padlock.
    /// </summary>
    private static RegistryIG registry = null;
    private static readonly object padlock = new object();
    /// <summary>
    /// Cached built paths; an empty value means not built yet, and the getter then builds it on the
    /// next call.
    /// </summary>
    string registryPathUserSetting = "";
    string registryPathRealPosition = "";

    /// <summary>
    /// Login for which each cached path was built; if the current login differs, the getter
    /// rebuilds that path.
    /// </summary>
    private string lastUserUserSettings = "";
    private string lastUserRealPosition = "";


    /// <summary>
    /// Private so that instances come only from PInstance.
    /// </summary>
    private RegistryIG()
    {
    }

    /// <summary>
    /// Every get takes the lock, so two threads never both construct an instance, and every caller
    /// gets the same one until the setter replaces it.
    /// </summary>
    public static RegistryIG PInstance
    {
      get
      {
        lock (padlock)
        {
          if (registry == null)
          {
            registry = new RegistryIG();
          }
          return registry;
        }
      }

      // Replaces the shared instance together with its cached paths; assigning null makes the next
      // get create a fresh instance. Takes no lock.
      set
      {
        registry = value;
      }
    }

    #endregion constructor

    #region properties

    /// <summary>
    /// Product root under the current user, rebuilt on every read so it follows login changes
    /// without any cache. It is derived from the real-position setting by stripping that suffix, so
    /// both paths stay in the same subtree.
    /// </summary>
    public string PRegistryPathProduct
    {
      get
      {
        string registryPathProduct = "";

        // Reuses the real-position setting; no separate setting is read for the product root.
        registryPathProduct = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.RegistryPathRealPosition);

        // Example: a configured "Software\Norrolix\{0}\{1}\RealPosition" becomes
        // "SOFTWARE\NORROLIX\{0}\{1}". Upper-casing first lets the suffix match in any case, and
        // since registry names are case-insensitive the result still opens the same key.
        if (registryPathProduct.Length > 0)
        {
          // registryPath is only the product
          registryPathProduct = registryPathProduct.ToUpper().Replace("\\REALPOSITION", "");
        }
        else
        {
          // Fallback template with the login as {0} and the product name as {1}; it already lacks
          // the RealPosition suffix.
          registryPathProduct = "SOFTWARE\\Norrolix\\{0}\\{1}";
        }

        // replace place holders 
        if (registryPathProduct.IndexOf("{") >= 0)
        {

          try
          {
            // string.Format throws FormatException when the template has an index above {1} or an
            // unbalanced brace, e.g. "...\{2}"; the catch then rebuilds from the default template,
            // so a usable path is still returned.
            registryPathProduct = string.Format(registryPathProduct, LoginUser.PUserInfo.PLogin, ConfigurationBase.PInstance.PProductName);
          }
          catch (Exception ex)
          {
            LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            registryPathProduct = "SOFTWARE\\Norrolix\\{0}\\{1}";
            LoggerIG.Info(this, " set to default: " + registryPathProduct, LoggerIG.Priority.INFO);
            registryPathProduct = string.Format(registryPathProduct, LoginUser.PUserInfo.PLogin, ConfigurationBase.PInstance.PProductName);
          }

        }

        // Collapses doubled separators left by empty placeholder values. For example, an empty
        // login turns "SOFTWARE\Norrolix\\Prod" into "SOFTWARE\Norrolix\Prod". The loop also handles
        // runs of three or more.
        while (registryPathProduct.IndexOf("\\\\") >= 0)
        {
          registryPathProduct = registryPathProduct.Replace("\\\\", "\\");
        }

        return registryPathProduct;
      }
    }

    /// <summary>
    /// User-settings key used by the name-only GetValue, SaveValue and DeleteValue overloads. It is
    /// built once per login and cached; a change of LoginUser.PUserInfo.PLogin triggers a rebuild
    /// on the next read.
    /// </summary>
    public string PRegistryPathUserSetting
    {
      get
      {
        // first time or other login name       
        if (registryPathUserSetting.Length <= 0 || !lastUserUserSettings.Equals(LoginUser.PUserInfo.PLogin))
        {
          // last login
          lastUserUserSettings = LoginUser.PUserInfo.PLogin;

          // The configured template may use {0} for the login and {1} for the product name, as the
          // default does.
          registryPathUserSetting = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.RegistryPathUserSetting);

          if (!registryPathUserSetting.IsFilled())
          {
            registryPathUserSetting = "SOFTWARE\\Norrolix\\{0}\\{1}\\UserSettings";
          }

          // replace place holders 
          if (registryPathUserSetting.IndexOf("{") >= 0)
          {

            try
            {
              // Same fallback as in PRegistryPathProduct: a template that Format cannot fill is
              // replaced by the default.
              registryPathUserSetting = string.Format(registryPathUserSetting, LoginUser.PUserInfo.PLogin, ConfigurationBase.PInstance.PProductName);
            }
            catch (Exception ex)
            {
              LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
              registryPathUserSetting = "SOFTWARE\\Norrolix\\{0}\\{1}\\UserSettings";
              LoggerIG.Info(this, " set to default: " + registryPathUserSetting, LoggerIG.Priority.INFO);
              registryPathUserSetting = string.Format(registryPathUserSetting, LoginUser.PUserInfo.PLogin, ConfigurationBase.PInstance.PProductName);
            }
          }

          // Same separator collapsing as in PRegistryPathProduct, run only when the path is
          // rebuilt.
          while (registryPathUserSetting.IndexOf("\\\\") >= 0)
          {
            registryPathUserSetting = registryPathUserSetting.Replace("\\\\", "\\");
          }
        }

        // Returns the cached path unchanged while the login stays the same, even if the
        // configuration has changed meanwhile.
        return registryPathUserSetting;
      }

    }

    /// <summary>
    /// Real-position key, cached per login like PRegistryPathUserSetting but with its own cache and
    /// login fields, so rebuilding one does not refresh the other.
    /// </summary>
    public string PRegistryPathRealPosition
    {
      get
      {
        // first time or other login name       
        if (registryPathRealPosition.Length <= 0 || !lastUserRealPosition.Equals(LoginUser.PUserInfo.PLogin))
        {
          // last login
          lastUserRealPosition = LoginUser.PUserInfo.PLogin;
          registryPathRealPosition = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.RegistryPathRealPosition);

          if (!registryPathRealPosition.IsFilled())
          {
            // Unlike PRegistryPathProduct, the configured value is used as written, without
            // upper-casing, so the RealPosition suffix stays.
            registryPathRealPosition = "SOFTWARE\\Norrolix\\{0}\\{1}\\RealPosition";
          }

          // replace place holders 
          if (registryPathRealPosition.IndexOf("{") >= 0)
          {

            try
            {
              registryPathRealPosition = string.Format(registryPathRealPosition, LoginUser.PUserInfo.PLogin, ConfigurationBase.PInstance.PProductName);
            }
            catch (Exception ex)
            {
              LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
              registryPathRealPosition = "SOFTWARE\\Norrolix\\{0}\\{1}\\RealPosition";
              LoggerIG.Info(this, " set to default: " + registryPathRealPosition, LoggerIG.Priority.INFO);
              registryPathRealPosition = string.Format(registryPathRealPosition, LoginUser.PUserInfo.PLogin, ConfigurationBase.PInstance.PProductName);
            }

          }

          while (registryPathRealPosition.IndexOf("\\\\") >= 0)
          {
            registryPathRealPosition = registryPathRealPosition.Replace("\\\\", "\\");
          }
        }

        return registryPathRealPosition;
      }

    }

    /// <summary>
    /// Fixed paths under the current user, independent of login and configuration. The Defaults and
    /// window_position keys sit beneath this one, so DeleteTutorisSubKey can remove either.
    /// </summary>
    public string PRegistryPathTutoris
    {
      get
      {
        return "SOFTWARE\\Norrolix\\Tutoris.ini";
      }
    }

    public string PRegistryPathTutorisDefaults
    {
      get
      {
        return "SOFTWARE\\Norrolix\\Tutoris.ini\\Defaults";
      }
    }

    public string PRegistryPathTutorisPositions
    {
      get
      {
        return "SOFTWARE\\Norrolix\\Tutoris.ini\\window_position";
      }
    }

    #endregion properties

    #region function

    /// <summary>
    /// Two-hive choice that Open and DeleteSubKey map to RegistryHive; Local_Maschine also switches
    /// the read helpers to read-only opening.
    /// </summary>
    public enum HiveKey
    {
      Current_User,
      Local_Maschine,
    }

    /// <summary>
    /// Member names are used verbatim as value names via ToString, e.g. KeyName.Outlook reads or
    /// writes the value "Outlook", so renaming a member changes the registry value it maps to.
    /// </summary>
    public enum KeyName
    {
      PaMandantDruck_SH,
      PaMandantDruck_VM,
      Outlook,

    }

    public enum KeyFolder
    {
      ResponsibleProcess
    }

    /// <summary>
    /// Returns the key from Open, which creates it when missing and opens it writable; the caller
    /// owns it and must close it.
    /// </summary>
    public static Microsoft.Win32.RegistryKey GetKey(Microsoft.Win32.RegistryHive pHive, string pPath)
    {
      Microsoft.Win32.RegistryKey key;

      key = RegistryIG.Open(pHive, pPath);

      return key;
    }

    /// <summary>
    /// for Norrolix all Users
    /// </summary>
    public static object GetValue(RegistryIG.KeyName pName)
    {
      // Reads from the user-settings key of the current login, like GetValue(string).
      return GetValue(pName.ToString());
    }

    public static object GetValue(string pName)
    {
      // Open creates the user-settings key if it does not exist yet, so a first read leaves an
      // empty key behind and returns null.
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathUserSetting);

      return GetValue(key, pName);
    }

    public static object GetValue(string pPath, string pName)
    {
      // pPath is relative to SOFTWARE\Norrolix under the current user.
      string path = "SOFTWARE\\Norrolix\\" + pPath;
      // Pairs with SaveValue(string, string, object), which prefixes the same root; e.g. pPath
      // "Tools" reads from SOFTWARE\Norrolix\Tools.
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, path);

      return GetValue(key, pName);
    }

    /// <summary>
    /// The local machine key is only opened for reading, as a user without admin rights may not
    /// write there; a missing key gives null.
    /// </summary>
    public static object GetValue(HiveKey pHive, string pPath, string pName)
    {
      string path = pPath;
      // Current_User goes through Open and so creates the key when missing; only the local-machine
      // branch gives null for a missing key.
      RegistryKey key = pHive == HiveKey.Local_Maschine ? Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path) : RegistryIG.Open(pHive, path);

      return GetValue(key, pName);
    }

    /// <summary>
    /// Like GetValue, the local machine key is only opened for reading; a missing key gives no
    /// subkeys.
    /// </summary>
    public static List<string> GetSubKeys(HiveKey pHive, string pSubKey)
    {
      List<string> arrSub = new List<string>();

      // OpenSubKey without a writable flag opens read-only and returns null for a missing key,
      // which the next line turns into an empty list.
      RegistryKey key = pHive == HiveKey.Local_Maschine ? Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pSubKey) : RegistryIG.Open(pHive, pSubKey);

      string[] subs = key == null ? new string[0] : key.GetSubKeyNames();
      foreach (string sub in subs)
        arrSub.Add(sub);

      return arrSub;
    }

    /// <summary>
    /// pSection names a subkey below the Tutoris key. pDefaultValue is returned when the value is
    /// missing or the read fails, since GetValue gives null in both cases.
    /// </summary>
    public static object GetValueFromTutorisRegistry(string pSection, string pKeyName, object pDefaultValue)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutoris + "\\" + pSection);

      object value = RegistryIG.GetValue(key, pKeyName);
      if (value == null)
        return pDefaultValue;

      return value;
    }

    /// <summary>
    /// Missing defaults come back as an empty string rather than null.
    /// </summary>
    public static object GetDefaultValueFromTutorisRegistry(RegistryIG.KeyName pName)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisDefaults);

      object value = RegistryIG.GetValue(key, pName.ToString());
      if (value == null)
        return "";

      return value;
    }

    /// <summary>
    /// Reads a value directly under window_position; a missing value gives an empty string, so
    /// callers cannot tell it apart from a stored empty one.
    /// </summary>
    public static object GetPositionValueFromTutorisRegistry(string pName)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions);

      object value = RegistryIG.GetValue(key, pName);
      if (value == null)
        return "";

      return value;
    }

    /// <summary>
    /// Like GetPositionValueFromTutorisRegistry, but one level deeper, in the pSubKey child of
    /// window_position that SaveWindowPositionValueWithSubKeyTutoris creates.
    /// </summary>
    public static object GetPositionValueWithSubKeyFromTutorisRegistry(string pSubKey, string pName)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions + "\\" + pSubKey);

      object value = RegistryIG.GetValue(key, pName);
      if (value == null)
        return "";

      return value;
    }

    /// <summary>
    /// Returns every value directly under window_position, keyed by value name and converted to
    /// text with ToString; values in subkeys are not included.
    /// </summary>
    public static Dictionary<string, string> GetPositionElementsFromTutorisRegistry()
    {
      Dictionary<string, string> ret = new Dictionary<string, string>();

      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions);

      // Value names within one key are unique, so the Add calls below cannot collide.
      string[] valuesNames = key.GetValueNames();

      string value = "";

      foreach (string valuesName in valuesNames)
      {
        value = key.GetValue(valuesName).ToString();
        ret.Add(valuesName, value);
      }

      // Closed only after the loop. Reading directly from key avoids GetValue(key, name), which
      // would close the key after the first value.
      key.Close();

      return ret;
    }

    /// <summary>
    /// The local machine key is only opened for reading, as a user without admin rights may not
    /// write there; a missing key gives null.
    /// </summary>
    public static object GetValue(Microsoft.Win32.RegistryHive pHive, string pPath, string pName)
    {
      // Same read-only rule for the local machine as the HiveKey overload; any other hive is
      // opened through Open and created when missing.
      RegistryKey key = pHive == RegistryHive.LocalMachine ? Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pPath) : RegistryIG.Open(pHive, pPath);

      object value = RegistryIG.GetValue(key, pName);

      return value;
    }

    /// <summary>
    /// Always closes pKey, whether or not the read succeeds. Callers must pass a key they no longer
    /// need and must not use it afterwards. A failed read is logged and returns null; a missing
    /// key (null) returns null.
    /// </summary>
    public static object GetValue(Microsoft.Win32.RegistryKey pKey, string pName)
    {
      object aValue = null;

      try
      {
        // A null key stands for a missing key and yields null without touching the registry;
        // GetValue also returns null when the value name does not exist.
        aValue = pKey == null ? null : pKey.GetValue(pName);
      }
      catch (System.Exception err)
      {
        // Logged as fatal but not rethrown, so the caller sees null.
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (pKey != null)
        {
          pKey.Close();
        }
      }

      return aValue;
    }

    /// <summary>
    /// Writes into a named child of window_position; CreateSubKey makes the child on first use and
    /// opens it writable if it already exists.
    /// </summary>
    public static void SaveWindowPositionValueWithSubKeyTutoris(string pSubKey, string pName, object pValue)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions);
      RegistryKey subkey = key.CreateSubKey(pSubKey);

      try
      {
        // SetValue without a kind picks one from the runtime type, e.g. an int becomes a DWORD and
        // a string a string value.
        subkey.SetValue(pName, pValue);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        // The child is closed before the parent, and both close even if SetValue throws.
        if (subkey != null)
        {
          subkey.Close();
        }
        if (key != null)
        {
          key.Close();
        }
      }
    }

    /// <summary>
    /// Counterpart of GetPositionValueFromTutorisRegistry, writing directly under window_position.
    /// </summary>
    public static void SaveWindowPositionValueTutoris(string pName, object pValue)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions);

      try
      {
        key.SetValue(pName, pValue);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }

      }
    }

    /// <summary>
    /// The root matches GetValue(string, string), so a value saved with pPath "X" is read back by
    /// GetValue("X", name).
    /// </summary>
    public static void SaveValue(string pPath, string pName, object pValue)
    {
      string path = "SOFTWARE\\Norrolix\\" + pPath;
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, path);

      try
      {
        key.SetValue(pName, pValue);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    public static void SaveValue(RegistryIG.KeyName pName, object pValue)
    {
      SaveValue(pName.ToString(), pValue);
    }

    /// <summary>
    /// Writes into the user-settings key of the current login. When the template contains {0}, a
    /// value saved before a login change is not visible under the new login's path.
    /// </summary>
    public static void SaveValue(string pName, object pValue)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathUserSetting);

      try
      {
        key.SetValue(pName, pValue);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    /// <summary>
    /// The only save overload that chooses both hive and value kind; pPath is absolute within the
    /// hive, not relative to SOFTWARE\Norrolix.
    /// </summary>
    public static void SaveValue(Microsoft.Win32.RegistryHive pHive, string pPath, string pName, object pValue, Microsoft.Win32.RegistryValueKind pKind)
    {
      RegistryKey key = RegistryIG.Open(pHive, pPath);

      try
      {
        // With an explicit kind, a value whose type does not fit it, such as text for a DWord,
        // makes SetValue throw ArgumentException, which is logged.
        key.SetValue(pName, pValue, pKind);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    public static void DeleteWindowPosValueTutoris(string pName)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions);

      try
      {
        // false makes a missing value a no-op instead of an exception.
        key.DeleteValue(pName, false);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    public static void DeleteTutorisSubKey(string pSubKey)
    {

      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutoris);

      try
      {
        // DeleteSubKeyTree removes pSubKey with all its subkeys and values; a missing subkey
        // throws, and the exception is only logged.
        key.DeleteSubKeyTree(pSubKey);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }
    public static void DeleteProductSubKey(string pSubKey)
    {

      // Built fresh from configuration and login on each call.
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathProduct);

      try
      {
        key.DeleteSubKeyTree(pSubKey);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    public static void DeleteWindowPosValueWihtSubKeyTutoris(string pSubKey, string pName)
    {

      // Open creates the child if missing, so deleting from a subkey that never existed first
      // creates it empty.
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathTutorisPositions + "\\" + pSubKey);

      try
      {
        key.DeleteValue(pName, false);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    /// <summary>
    /// Deletes by enum member name from the user-settings key.
    /// </summary>
    public static void DeleteValue(RegistryIG.KeyName pName)
    {
      DeleteValue(pName.ToString());
    }

    public static void DeleteValue(string pName)
    {
      RegistryKey key = RegistryIG.Open(RegistryHive.CurrentUser, RegistryIG.PInstance.PRegistryPathUserSetting);

      try
      {
        key.DeleteValue(pName, false);
      }
      catch (System.Exception err)
      {
        LoggerIG.FatalEx(typeof(RegistryIG), err);
      }
      finally
      {
        if (key != null)
        {
          key.Close();
        }
      }
    }

    /// <param name="pPath"> due key.DeleteSubKey(pPath) will the last keys bye deleted</param>
    public static void DeleteSubKey(RegistryIG.HiveKey pHive, string pPath)
    {
      // An unfilled path returns before any registry access, so this call cannot target the hive
      // root.
      if (pPath.NotIsFilled())
      {
        return;
      }

      RegistryHive topLevel = RegistryHive.CurrentUser;

      switch (pHive)
      {
        case RegistryIG.HiveKey.Current_User:
          topLevel = RegistryHive.CurrentUser;
          break;
        case RegistryIG.HiveKey.Local_Maschine:
          topLevel = RegistryHive.LocalMachine;
          break;
      }

      RegistryKey key = RegistryIG.Open(topLevel, "");

      // DeleteSubKey throws when the key has children or does not exist; the exception is not
      // caught here and reaches the caller.
      key.DeleteSubKey(pPath);
    }

    /// <summary>
    /// Maps the two-value enum onto RegistryHive; any value outside it falls back to CurrentUser.
    /// </summary>
    private static RegistryKey Open(RegistryIG.HiveKey pHive, string pSubKey)
    {
      RegistryHive topLevel = RegistryHive.CurrentUser;

      switch (pHive)
      {
        case RegistryIG.HiveKey.Current_User:
          topLevel = RegistryHive.CurrentUser;
          break;
        case RegistryIG.HiveKey.Local_Maschine:
          topLevel = RegistryHive.LocalMachine;
          break;
      }

      return RegistryIG.Open(topLevel, pSubKey);
    }

    /// <summary>
    /// Opens through CreateSubKey, so the key is writable and is created along with any missing
    /// parents; each caller owns the returned key and must close it.
    /// </summary>
    public static RegistryKey Open(RegistryHive topLevel, string subKey)
    {
      switch (topLevel)
      {
        case RegistryHive.CurrentUser:
          return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subKey);

        case RegistryHive.CurrentConfig:
          return Microsoft.Win32.Registry.CurrentConfig.CreateSubKey(subKey);

        case RegistryHive.ClassesRoot:
          return Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(subKey);
        case RegistryHive.DynData:
          return Microsoft.Win32.Registry.DynData.CreateSubKey(subKey);

        case RegistryHive.LocalMachine:
          return Microsoft.Win32.Registry.LocalMachine.CreateSubKey(subKey);

        case RegistryHive.PerformanceData:
          return Microsoft.Win32.Registry.PerformanceData.CreateSubKey(subKey);
        case RegistryHive.Users:
          return Microsoft.Win32.Registry.Users.CreateSubKey(subKey);

        // Reached only for a value outside the named members, e.g. an int cast to RegistryHive;
        // callers then get null.
        default: // to have no warnings on machines
          return null;
      }
    }

    /// <summary>
    /// Lists installed .NET Framework versions as text lines, first from the NDP version keys, then
    /// adding a label derived from the v4\Full Release value.
    /// </summary>
    public static List<string> GetFrameworkVersionFromRegistry()
    {
      List<string> installedVersions = new List<string>();
      try
      {
        // OpenRemoteBaseKey with an empty machine name opens the local machine's hive.
        using (RegistryKey ndpKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
        {
          foreach (string versionKeyName in ndpKey.GetSubKeyNames())
          {
            // Only version keys starting with "v" are examined; other subkeys of NDP are skipped.
            if (versionKeyName.StartsWith("v"))
            {

              RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);
              string version = (string)versionKey.GetValue("Version", "");
              string sp = versionKey.GetValue("SP", "").ToString();
              string install = versionKey.GetValue("Install", "").ToString();
              // Example: key "v3.5" with Version "3.5.1", SP "1" and Install "1" adds "v3.5  3.5.1
              // SP1". With no Install value it adds the name and version, and TrimEnd drops the
              // trailing spaces when Version is empty.
              if (install == "") //no install info, must be later.
                installedVersions.Add((versionKeyName + "  " + version).TrimEnd());
              else
              {
                // With Install set but no SP value, or with Install other than "1", the key itself
                // adds nothing.
                if (sp != "" && install == "1")
                {
                  installedVersions.Add((versionKeyName + "  " + version + "  SP" + sp).TrimEnd());
                }

              }
              // A key with its own Version is complete; only keys without one have their subkeys
              // searched.
              if (version != "")
              {
                continue;
              }
              // Child entries are indented by two spaces and carry the child's name instead of the
              // version key's name.
              foreach (string subKeyName in versionKey.GetSubKeyNames())
              {
                RegistryKey subKey = versionKey.OpenSubKey(subKeyName);

                version = (string)subKey.GetValue("Version", "");
                // When a child has no Version, sp keeps the value read from the parent key.
                if (version != "")
                  sp = subKey.GetValue("SP", "").ToString();
                install = subKey.GetValue("Install", "").ToString();
                if (install == "") //no install info, must be later.
                  installedVersions.Add(versionKeyName + "  " + version);
                else
                {
                  if (sp != "" && install == "1")
                  {
                    installedVersions.Add(("  " + subKeyName + "  " + version + "  SP" + sp).TrimEnd());
                  }
                  else if (install == "1")
                  {
                    installedVersions.Add(("  " + subKeyName + "  " + version).TrimEnd());
                  }

                }

              }

            }
          }
        }

        // Reads the v4\Full key through the 32-bit registry view.
        using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
        {
          // The int cast throws when the key or its Release value is missing; the catch below logs
          // it, and the versions already collected are still returned.
          switch ((int)ndpKey.GetValue("Release"))
          {
            case 378389:
              installedVersions.Add("v4.5");
              break;
            case 378758:
              installedVersions.Add("v4.5.1");
              break;
            case 378675:
              installedVersions.Add("v4.5.1");
              break;
            case 379893:
              installedVersions.Add("v4.5.2");
              break;
            case 393295:
              installedVersions.Add("v4.6");
              break;
            case 393297:
              installedVersions.Add("v4.6");
              break;
            case 394254:
              installedVersions.Add("v4.6.1");
              break;
            case 394271:
              installedVersions.Add("v4.6.1");
              break;
            case 394802:
              installedVersions.Add("v4.6.2");
              break;
            case 394806:
              installedVersions.Add("v4.6.2");
              break;
            // Release values not listed here add no line.
            default:
              break;

          }


        }
      }
      catch (Exception ex)
      {
        // Any failure ends the lookup early; the list holds whatever was added before it.
        LoggerIG.FatalEx("RegistryIG GetFrameworkVersionFromRegistry", ex);
      }

      return installedVersions;
    }

    #endregion function
  }
}
