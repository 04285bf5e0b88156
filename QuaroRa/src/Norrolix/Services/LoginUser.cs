/*
 * Gives static, process-wide access to the logged-in user and to usage tracking. The usage
 * overloads forward to IHServices, and the Control and Type forms reduce their argument to a
 * type's full name. Two UserInfo slots are kept: a temporary user, while present, shadows the
 * regular one in PUserInfo until ResetTempUser clears it. The Windows account name and SID are
 * read directly from the environment.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;

namespace Ch.Norrolix.Services
{
    public class LoginUser
    {
    #region CRM Usage Functions

        public static void LogOutUsage()
        {
            IHServices.LogOutUsage();
        }

        public static void SetUsageFunction(IIHUsageFunction pFunction)
        {
            IHServices.SetUsageFunction( pFunction );
        }

        public static void SetUsageFunction(string pFunction, string pBemerkung)
        {
            IHServices.SetUsageFunction(pFunction, pBemerkung);
        }

        public static void SetUsageFunction(string pControlName, string pAction, string pBemerkung)
        {
            IHServices.SetUsageFunction(pControlName, pAction, pBemerkung);
        }

        public static void SetUsageFunction(Control pControl, string pAction, string pBemerkung)
        {
            // A null control is ignored silently; otherwise the control's runtime type, not its
            // declared type, names the usage entry.
            if ( pControl != null )
            {
                SetUsageFunction(pControl.GetType(), pAction, pBemerkung);
            }
        }

        public static void SetUsageFunction(Type pCalledType, string pAction, string pBemerkung)
        {
            IHServices.SetUsageFunction(pCalledType.FullName, pAction, pBemerkung );
        }

        public static long usageId = -1;

    #endregion

        private static UserInfo userInfo = null;
        private static UserInfo userInfoTemp = null;

        public static UserInfo PUserInfo
        {
            get
            {
                // The temp user takes precedence, so while it exists the regular object is neither
                // returned nor created.
                if (userInfoTemp != null)
                {
                    return userInfoTemp;
                }
                else
                {
                    if ( userInfo == null )
                    {
                        userInfo = new UserInfo();
                    }
                    return userInfo;
                }
            }
            set
            {
                if (value != null)
                {
                    // A non-null value is not stored; it is passed the object the getter currently
                    // yields, which is the temp user if one exists. Null clears the regular user,
                    // and the next read creates a fresh empty UserInfo.
                    value.Fill(PUserInfo);
                }
                else
                {
                    userInfo = value;
                }
            }
        }

        public static UserInfo PUserInfoTemp
        {
            get
            {
                // Reading this property creates a temp user if none exists, which makes
                // PHasTempUser true and redirects PUserInfo to it; use PHasTempUser to test
                // without this side effect.
                if ( userInfoTemp == null )
                {
                    userInfoTemp = new UserInfo();
                }
                return userInfoTemp;
            }
            set
            {
                userInfoTemp = value;
            }
        }

        public static bool PHasTempUser
        {
            get { return (userInfoTemp != null); }
        }

        public static void ResetTempUser()
        {
            userInfoTemp = null;
        }

        /// <summary>
        /// Sonderzugänge für Systemadministration falls "weg" ist
        /// </summary>
        public static bool sysFunctionsAsAdmin = false;
        public static bool sysFunctionsAsSuperAdmin = false;

		public static string PWindowsUserName
		{
			get 
			{
                return System.Environment.UserName;
			}
		}

		public static string PWindowsUserId
		{
			get 
			{
				WindowsIdentity id = WindowsIdentity.GetCurrent(); 
				// Returns the account's security identifier in its string form.
				return id.User.ToString();
			}
		}
	} // Ende Klasse
}
