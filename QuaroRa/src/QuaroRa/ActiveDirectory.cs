/*
 * Reads Active Directory through System.DirectoryServices: it gathers the values of a multi-valued
 * attribute (by default a user's memberOf groups, optionally following nested groups), finds a
 * user's LDAP path from a logon name using an escaped search filter, and enumerates all user
 * objects under the default directory root. GetUserADGroups starts a fresh list and hands it to
 * AttributeValuesMultiString, which fills it in place across recursive calls. GetAllUsers and
 * GetAllUserInfos each run that recursive group lookup for every user they find. GetUserPath logs
 * any error and returns an empty string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Text;
using Ch.Norrolix.Services;

namespace Ch.QuaroRa
{
	public class ActiveDirectory
	{

		#region GetUserADGroups
		/// <summary>
		/// Returns the distinguished names held in memberOf; with pRecursive the memberOf of each
		/// group is read too, so nested groups are included.
		/// </summary>
		public static ArrayList GetUserADGroups(string pUserDn, bool pRecursive) {
			ArrayList lUserGroups = new ArrayList();
			return AttributeValuesMultiString("memberOf", pUserDn, lUserGroups, pRecursive);
		}
		#endregion

		/// <summary>
		/// Every recursive call adds to the same valuesCollection, and the Contains check runs
		/// before both Add and the recursion. This drops duplicates and ends cycles: if G1 is in G2
		/// and G2 is in G1, the second visit to G1 finds it already present and goes no deeper.
		/// Example: a user in G1, where G1 is in G2, yields [G1, G2].
		/// </summary>
		public static ArrayList AttributeValuesMultiString(string pAttributeName, string objectDn, ArrayList valuesCollection, bool recursive) {
			DirectoryEntry lEntry = new DirectoryEntry(objectDn);
			PropertyValueCollection lPropertyValueCollection = lEntry.Properties[pAttributeName];
			IEnumerator lEnumerator = lPropertyValueCollection.GetEnumerator();
			
			// The enumerator was taken before this block, but it is only advanced inside it, so
			// the entry is still open while its values are read.
			using (lEntry) {
				while (lEnumerator.MoveNext()){
					if (lEnumerator.Current != null) {
						if (!valuesCollection.Contains(lEnumerator.Current.ToString())) {
							valuesCollection.Add(lEnumerator.Current.ToString());
							if (recursive) {
								AttributeValuesMultiString(pAttributeName, "LDAP://" + lEnumerator.Current.ToString(), valuesCollection,true);
							}
						}
					}
				}    
			}
			return valuesCollection;
		}

		#region GetUserPath
		public static string GetUserPath(string pLoginUser) {
			string lResult;
			
			try {
				// An empty path binds to the default directory root, so the search covers the
				// whole default domain.
				DirectoryEntry lEntry = new DirectoryEntry("");
				DirectorySearcher lSearcher = new DirectorySearcher(lEntry);
				string lFilter = string.Format("(&(objectClass=user)(sAMAccountName={0}))", EscapeLdapFilterValue(pLoginUser));
				lSearcher.Filter = lFilter;
				// FindOne returns null when no account matches; the next line then throws, and the
				// catch turns that into an empty result.
				SearchResult lResults = lSearcher.FindOne();
				lResult = lResults.GetDirectoryEntry().Path;
			} catch (Exception e) {
				LoggerIG.FatalEx(typeof(ActiveDirectory), e);
				lResult = "";
			}

			return lResult;
		}

		/// <summary>
		/// Replaces the filter metacharacters backslash, asterisk, parentheses and NUL with a
		/// backslash and two hex digits, so input such as "a*b" becomes "a\2ab" and cannot widen
		/// the filter; null becomes "".
		/// </summary>
		private static string EscapeLdapFilterValue(string pValue) {
			if (pValue == null)
				return "";

			StringBuilder lBuilder = new StringBuilder();
			foreach (char lChar in pValue) {
				switch (lChar) {
					case '\\': lBuilder.Append("\\5c"); break;
					case '*': lBuilder.Append("\\2a"); break;
					case '(': lBuilder.Append("\\28"); break;
					case ')': lBuilder.Append("\\29"); break;
					case '\0': lBuilder.Append("\\00"); break;
					default: lBuilder.Append(lChar); break;
				}
			}
			return lBuilder.ToString();
		}
		#endregion

		#region GetAllUsers via LDAP
		/// <summary>
		/// Returns each user entry's relative name without "CN=", for example "CN=Svc1" becomes
		/// "Svc1". Group lists, paths and logon names are only written to the console.
		/// </summary>
		public static List<string> GetAllUsers() {
			string lName;
			DirectoryEntry root = new DirectoryEntry("");
			DirectorySearcher searching = new DirectorySearcher(root);
			searching.Filter = "(objectCategory=user)";
			List<string> users = new List<string>();
			foreach (SearchResult result in searching.FindAll()) {
				ArrayList lGroup = GetUserADGroups(result.GetDirectoryEntry().Path, true);
				
				foreach (string group in lGroup) {
					Console.WriteLine(group);
				}
				string lPath = result.GetDirectoryEntry().Path;
				lName = result.GetDirectoryEntry().Name;
				string lLogonName = result.GetDirectoryEntry().Username;
               

                foreach (string propertyName in result.Properties["samaccountname"])
                {
                    Console.WriteLine(propertyName);
                }

                // An entry without a sAMAccountName value keeps the Username value.
                if (result.Properties["samaccountname"].Count > 0)
                    lLogonName = result.Properties["samaccountname"][0].ToString();
                Console.WriteLine(result.Path);
				
				// Replace removes every "CN=" in the name, not just the leading one.
				lName = lName.Replace("CN=", "");
				users.Add(lName);
			}
			return users;
		}
		#endregion

        #region GetAllUserInfos via LDAP

        /// <summary>
        /// Builds one UserInfo per user object, filling only PLogin: the first sAMAccountName
        /// value, or the entry's Username when that attribute is empty.
        /// </summary>
        public static List<UserInfo> GetAllUserInfos()
        {
            string lName;
            DirectoryEntry root = new DirectoryEntry("");
            DirectorySearcher searching = new DirectorySearcher(root);
            searching.Filter = "(objectCategory=user)";
            List<UserInfo> userInfos = new List<UserInfo>();
            foreach (SearchResult result in searching.FindAll())
            {
                ArrayList lGroup = GetUserADGroups(result.GetDirectoryEntry().Path, true);

                foreach (string group in lGroup)
                {
                }
                string lPath = result.GetDirectoryEntry().Path;
                lName = result.GetDirectoryEntry().Name;
                string lLogonName = result.GetDirectoryEntry().Username;


                foreach (string propertyName in result.Properties["samaccountname"])
                {
                    Console.WriteLine(propertyName);
                }

                if (result.Properties["samaccountname"].Count > 0)
                    lLogonName = result.Properties["samaccountname"][0].ToString();
              
                Console.WriteLine(result.Path);

                lName = lName.Replace("CN=", "");
               
                UserInfo item = new UserInfo();
                item.PLogin = lLogonName;
                userInfos.Add(item);
            }
            return userInfos;
        }
        #endregion

	}
}
