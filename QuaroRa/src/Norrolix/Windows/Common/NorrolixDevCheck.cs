/*
 * Decides whether the current user counts as a developer, using the Windows domain, marker files
 * beside the executable and a developer file. Results are cached in static fields: hasDevFile (-1
 * not yet checked, 0 absent, 1 present), cryptPwd (the last accepted password, empty to force a
 * recheck, or "failed"), checkTime and ignoreIGNetWork. Inside the domain network, the developer
 * file only has to exist. Outside it, the file's decoded first line or its encryption must match a
 * password built from the current date and time. The setter switches developer mode by renaming
 * the file and then clears the presence cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Common
{
	public class NorrolixDevCheck
	{
		private const string DEV_FILE_NAME = "NorrolixDeveloper.txt";
		private const string DEV_FILE_NAME_SAVE = "NorrolixDeveloper_.txt";

		public NorrolixDevCheck()
		{
		}

		public static bool PIsInNorrolixNetwork
		{
			get
			{
				// Only PIgnoreNorrolixNetWork = true sets this to 1; the initial -1 and a false
				// assignment both leave the network check active.
				if (ignoreIGNetWork == 1)
				{
					return false;
				}
				if (!PIsInNorrolixDomain)
				{
					return false;
				}
				if (File.Exists(Path.Combine(Application.StartupPath, "NorrolixNetworkIgnore.txt"))
				    || File.Exists(Path.Combine(Application.StartupPath, "IgnoreNorrolixNetwork.txt")))
				{
					return false;
				}
				return true;
			}
		}
		public static bool PIgnoreNorrolixNetWork
		{
			set
			{
				if (value)
				{
					ignoreIGNetWork = 1;
				}
				else
				{
					ignoreIGNetWork = -1;
				}
			}
		}
		public static bool PIsInNorrolixDomain
		{
			get
			{
				// The domain is compared case-insensitively, and Windows user names containing the
				// given text are excluded even inside the domain.
				if (Environment.UserDomainName.ToLower().Equals("norrolix") &&
				    !LoginUser.PWindowsUserName.ToLower().Contains("schulung"))
				{
					return true;
				}
				return false;
			}
		}
		public static bool PIsNorrolixDeveloper
		{
			get
			{
				// Fast path that uses the cached flag; on the first call hasDevFile is still -1,
				// so control falls through to the file lookup.
				if (PHasDevFile && PIsInNorrolixNetwork)
				{
					return true;
				}
				// The file's existence is looked up once and cached; only the setter resets the
				// cache to -1.
				if (hasDevFile < 0)
				{
					hasDevFile = 0;
					if (File.Exists(Path.Combine(Application.StartupPath, DEV_FILE_NAME)))
					{
						hasDevFile = 1;
					}
				}
				if (!PHasDevFile && !PIsInNorrolixNetwork)
				{
					return false;
				}
				if (PHasDevFile)
				{
					if (PIsInNorrolixNetwork)
					{
						cryptPwd = "";
						return true;
					}
					FileInfo fiDevFile = new FileInfo(Path.Combine(Application.StartupPath, DEV_FILE_NAME));
					if (!fiDevFile.Exists)
					{
						return false;
					}
					if (fiDevFile.LastWriteTime >= checkTime)
					{
						cryptPwd = ""; // bei Änderung wird neuer entschlüsselt
					}
					// A cached failure stays in place, so an invalid file isn't re-checked until
					// it is written again.
					if (cryptPwd.Equals("failed"))
					{
						return false;
					}
					if (!StringHandler.IsFilled(cryptPwd))
					{
						using (StreamReader sr = fiDevFile.OpenText())
						{
							string line = sr.ReadLine();
							// Only a first line starting with a backslash is decrypted. If the
							// plain decryption yields letters or characters other than space, dot
							// and colon, the strong variant is used instead. Spaces, dots and
							// colons are then stripped.
							if ((StringHandler.IsFilled(line)) && (line.StartsWith(@"\")))
							{
								string pass = CryptPwd.GetDeCryptPwd(line);
								if ((StringHandler.ContainsLetter(pass))
									|| (StringHandler.ContainsOtherSignsThan(pass, ' ', '.', ':')))
								{
									pass = CryptPwd.GetDeCryptPwdStrong(line);
								}
								cryptPwd = pass.Replace(" ", "").Replace(".", "").Replace(":", "");
							}
						}
						checkTime = DateTime.Now;
					}
					// Candidate passwords are the current time at falling precision, from minute
					// down to year, each in several formats.
					List<string> pwdList = new List<string>();
					pwdList.Add(DateTime.Now.ToString("ddMMyyyyHHmm"));
					pwdList.Add(DateTime.Now.ToString("ddMMyyyyHH"));
					pwdList.Add(DateTime.Now.ToString("ddMMyyyy"));
					pwdList.Add(DateTime.Now.ToString("MMyyyy"));
					pwdList.Add(DateTime.Now.ToString("yyyy"));
					pwdList.Add(DateTime.Now.ToString("ddMMyyyy HHmm"));
					pwdList.Add(DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
					pwdList.Add(DateTime.Now.ToString("dd.MM.yyyy HH"));
					pwdList.Add(DateTime.Now.ToString("dd.MM.yyyy"));
					pwdList.Add(DateTime.Now.ToString("MM.yyyy"));

					if (pwdList.Contains(cryptPwd))
					{
						return true;
					}
					// Ansonsten file lesen
					string devFilePath = fiDevFile.FullName;

					// If the first line doesn't match, the whole file is tried as TDES with each
					// candidate as key in check-only mode, and the first key that works is cached.
					CryptorIG.CryptorIGParam param = new CryptorIG.CryptorIGParam(CryptorIG.CryptorIGParam.Action.Crypt,
						devFilePath, "", null, CryptorIG.CryptorIGParam.CryptTyp.TDES);
					foreach (string strPwd in pwdList)
					{
						param.PCryptKey24 = strPwd;
						param.POnlyCheck = true;
						if (CryptorIG.DeCryptFile(param))
						{
							cryptPwd = strPwd;
							return true;
						}
					}
					cryptPwd = "failed";
					LoggerIG.Error(typeof(NorrolixDevCheck),
						"Ungültiges Developer-File vorhanden: " + Path.GetFileName(devFilePath),
						LoggerIG.Priority.ERROR);
					return false;
				}
				else
				{
					cryptPwd = "";
				}
				return false;
			}
			set
			{
				try
				{
					// Reading the getter here may itself read or decrypt the developer file.
					if (value == PIsNorrolixDeveloper)
					{
						return;
					}
					string devFile = Path.Combine(Application.StartupPath, DEV_FILE_NAME);
					string devFileSaved = Path.Combine(Application.StartupPath, DEV_FILE_NAME_SAVE);
					if (!value)
					{
						if (File.Exists(devFile))
						{
							try
							{
								// Disabling renames the file to the saved name so it can be
								// restored later; if the rename throws, the file is deleted
								// instead.
								File.Move(devFile, devFileSaved);
							}
							catch
							{
								try
								{
									File.Delete(devFile);
								}
								catch
								{
								}
							}
						}
					}
					else
					{
						if (!File.Exists(devFile))
						{
							if (File.Exists(devFileSaved))
							{
								File.Move(devFileSaved, devFile);
							}
							else
							{
								// Enabling restores the saved file or creates an empty one, whose
								// existence alone is enough inside the network.
								File.Create(devFile).Dispose(); // für Prüfung nötig
							}
						}
					}
					// Forces the next read to look for the file again.
					hasDevFile = -1;
				}
				catch
				{
				}
			}
		}
		private static bool PHasDevFile
		{
			get
			{
				if (hasDevFile == 1)
				{
					return true;
				}
				return false;
			}
			set 
			{
				if (value)
				{
					hasDevFile = 1;
				}
				else
				{
					hasDevFile = 0;
				}
			}
		}
		private static string cryptPwd = "";
		private static DateTime checkTime = DateTime.MinValue;
		private static short hasDevFile = -1;
		private static short ignoreIGNetWork = -1;
	}
}
