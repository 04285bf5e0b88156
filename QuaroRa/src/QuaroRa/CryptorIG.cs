/*
 * Encrypts and decrypts files and strings with DES or Triple DES, and converts strings, byte
 * arrays and files to and from Base64. DeCryptFile streams a whole file through a CryptoStream in
 * either direction, as chosen by the CryptorIGParam it receives, and calls itself in check mode to
 * detect files that are already encrypted. The DES and TDES string methods all funnel into
 * DeEncryptDESData, which pads or cuts a caller key against the built-in default key, uses a fixed
 * IV and can wrap the result in Base64 through CryptBase64. EncryptFile and DecryptFile instead
 * hand the file to the operating system's file encryption through FileInfo.
 */
namespace Ch.QuaroRa
{
	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.Text;
	using System.Windows.Forms;
	using Ch.Norrolix.Windows.Common;




	/// <summary>
	/// DES / Triple DES and Base64 conversion of files and strings
	/// </summary>
	public class CryptorIG
	{
		/// <summary>
		/// Default keys. Their lengths, 24 characters for Triple DES and 8 for DES, fix the length
		/// that caller keys are padded or cut to.
		/// </summary>
		private const string CDefaultRijnKey24 = "TDES_KEY_PLACEHOLDER_24C";
		private const string CDefaultRijnKey08 = "DESKEY08";

		/// <summary>
		/// IV used by every DES and Triple DES operation in this class; encryption and decryption
		/// must use the same one.
		/// </summary>
		private const string CDefaultRijnIV = "IVPLHD08";

		/// <summary>
		/// Encrypts or decrypts according to PAction, despite the name, and returns true on
		/// success. Without an output file the input is replaced in place through a temporary .tmp
		/// file. Check mode decrypts into that temporary file only to see whether decryption
		/// succeeds, then deletes it.
		/// </summary>
		public static bool DeCryptFile(CryptorIGParam pParams)
		{
			if(!StringHandler.IsFilled(pParams.POutputFile)) {pParams.POutputFile = pParams.PInputFile;}
			if(!Path.GetFileName(pParams.PInputFile).Equals(Path.GetFileName(pParams.POutputFile))) {}
			// Refuses to replace an existing output unless overwriting is allowed; check mode
			// skips this test because it never writes the output. Since the output defaults to the
			// input, disallowing overwrite makes in-place processing return false.
			if(!pParams.PAllowOverwriteOutput && !pParams.POnlyCheck)
			{
				if(File.Exists(pParams.POutputFile)) {LoggerIG.Info(typeof(CryptorIG), "{0} already exists. Ignored.", pParams.PInputFile);return false;}
			}
			if(!pParams.POnlyCheck && pParams.PAction == CryptorIGParam.Action.Crypt)
			{
				if(pParams.PCheckForAlreadyCrypted)
				{
					try
					{
						// Setting POnlyCheck also switches PAction to Decrypt, and resetting it in
						// finally switches PAction back to Crypt, so the trial decryption restores
						// the action. A file that decrypts cleanly is treated as already encrypted
						// and skipped.
						pParams.POnlyCheck = true;
						if(DeCryptFile(pParams)) {LoggerIG.Info(typeof(CryptorIG), "{0} already crypted", pParams.PInputFile);return false;}
					}
					catch {} finally
					{
						pParams.POnlyCheck = false;
					}
				}
			}

			string lString = "";
			byte[] lByteArray = new byte [0];
			byte[] lIVArray = System.Text.Encoding.GetEncoding(1252).GetBytes(CDefaultRijnIV);

			if(pParams.PCryptTyp == CryptorIGParam.CryptTyp.DES)
			{
				lString = CDefaultRijnKey08;
			}
			else
			{
				lString = CDefaultRijnKey24;
			}
			// Overlays the caller key on the start of the default key and cuts the result to the
			// default length. With an 8-character default, a key abc keeps the last five default
			// characters, and a 10-character key is cut to its first 8.
			if(StringHandler.IsFilled(pParams.PCryptKey24)) lString = (pParams.PCryptKey24 + lString.Substring(Math.Min(pParams.PCryptKey24.Length, lString.Length))).Substring(0, lString.Length);
			// Code page 1252 maps each character to one byte, so the key byte count equals the
			// default key length.
			lByteArray = System.Text.Encoding.GetEncoding(1252).GetBytes(lString);

			FileInfo lInFile = null;
			try
			{
				if(StringHandler.IsFilled(pParams.PInputFile)) {lInFile = new FileInfo(pParams.PInputFile);}
				if(lInFile == null || !lInFile.Exists) {return false;}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptorIG), ex);
				return false;
			}

			bool lWithError = false;
			bool lUseTemp = false;

			FileStream lInFs = null;
			FileStream lOutFs = null;
			CryptoStream lCs = null;

			FileInfo lToFile = null;
			FileInfo lTmpFile = new FileInfo(lInFile.FullName +".tmp");

			try	// try 1
			{
				lToFile = new FileInfo(pParams.POutputFile);
				lUseTemp = false;

				// In-place work and check mode write to the input path plus .tmp; the path
				// comparison ignores case.
				if(pParams.POnlyCheck || lInFile.FullName.ToLower().Equals(lToFile.FullName.ToLower()))
				{
					lToFile = lTmpFile;
					lUseTemp = true;
				}

				// OpenOrCreate followed by SetLength(0) empties any existing output before
				// writing.
				lOutFs = new FileStream(lToFile.FullName, FileMode.OpenOrCreate, FileAccess.Write);
				lOutFs.SetLength(0);

				const int lBufferSize = 1024 * 10;
				byte [] lBuffer = new byte[lBufferSize];
				long lBytesRead = 0;
				long lBytesTotal = lInFile.Length;


				if(pParams.PCryptTyp == CryptorIGParam.CryptTyp.DES)
				{
					DESCryptoServiceProvider lCryptorDES = new DESCryptoServiceProvider();
					if(pParams.PAction == CryptorIGParam.Action.Crypt)
					{
						lCs = new CryptoStream(lOutFs, lCryptorDES.CreateEncryptor(lByteArray, lIVArray), CryptoStreamMode.Write);
					}
					else
					{
						lCs = new CryptoStream(lOutFs, lCryptorDES.CreateDecryptor(lByteArray, lIVArray), CryptoStreamMode.Write);
					}
				}
				else if(pParams.PCryptTyp == CryptorIGParam.CryptTyp.TDES)
				{
					TripleDESCryptoServiceProvider lCryptorTDES = new TripleDESCryptoServiceProvider();
					if(pParams.PAction == CryptorIGParam.Action.Crypt)
					{
						lCs = new CryptoStream(lOutFs, lCryptorTDES.CreateEncryptor(lByteArray, lIVArray), CryptoStreamMode.Write);
					}
					else
					{
						lCs = new CryptoStream(lOutFs, lCryptorTDES.CreateDecryptor(lByteArray, lIVArray), CryptoStreamMode.Write);
					}
				}


				lInFs = new FileStream(pParams.PInputFile, FileMode.Open, FileAccess.Read);

				lBytesRead = 0;
				lBytesTotal = lInFs.Length;
				string lMessageProgress = "";
				if(pParams.PProgressBarIG != null)
				{
					// One progress step per 10 KB buffer. For example, a 2,097,152-byte file gives
					// 204 steps, which is above 100, so the message gains the size in KB and the
					// bar calculates its steps.
					int lMax = Convert.ToInt32(lBytesTotal / lBuffer.Length);
					pParams.PProgressBarIG.Init("", lMax, 0, 1, true, false, false ,false);
					if(lMax > 100)
					{
						lMessageProgress = string.Format(" ({0:###,##0,000} KB)", lBytesTotal / 1024);
						pParams.PProgressBarIG.CalculateSteps();
					}
				}
				string lMessageAction = pParams.PInputFile;
				string lMessageType = "";

				if(pParams.PAction == CryptorIGParam.Action.Decrypt)
					lMessageType = "decrypt ";
				else
					lMessageType = "crypt ";

				if(pParams.POnlyCheck)
					lMessageType = "check ";

				lMessageAction = lMessageType + lMessageAction + lMessageProgress;
				// Marquee bars are stepped once at the start, continuous bars only get the text,
				// and block bars are stepped per buffer inside the loop.
				if(pParams.PProgressBarIG != null && pParams.PProgressBarIG.PStyle == ProgressBarStyle.Marquee)
				{
					try
					{
						pParams.PProgressBarIG.PerformStep(lMessageAction); //Display started
					}
					catch { } finally
					{
					}
				}
				if(pParams.PProgressBarIG != null && pParams.PProgressBarIG.PStyle == ProgressBarStyle.Continuous)
				{
					pParams.PProgressBarIG.SetText(lMessageAction); //Start message
				}


				// The nested usings dispose lCs first, which writes the final block before the
				// file streams close. When decrypting data not encrypted with this key, the
				// failure typically surfaces there and lands in the catch below.
				using(lInFs)
				{
					using(lOutFs)
					{
						using(lCs)
						{
							while(lBytesRead < lBytesTotal)
							{
								if(pParams.PProgressBarIG != null && pParams.PProgressBarIG.PStyle == ProgressBarStyle.Blocks)
								{
									try
									{
										// An exception from PerformStep is treated as a cancel:
										// the loop stops and the method returns false. The message
										// is passed only on the first step, since it is set to
										// null afterwards.
										pParams.PProgressBarIG.PerformStep(lMessageAction);
									}
									catch
									{
										lWithError = true;
										break;		//Cancelled
									}
									lMessageAction = null;
								}
								int lReadCount = lInFs.Read(lBuffer, 0, lBuffer.Length);
								lCs.Write(lBuffer, 0, lReadCount);
								lBytesRead += lReadCount;
							}
						}
					}
				}
				if(lWithError) {return false;}
				// Check mode succeeds here without touching the input; the finally removes the
				// temporary file.
				if(pParams.POnlyCheck) {return true;}

				if(lUseTemp)
				{
					// The temporary file replaces the input: the input is deleted and the .tmp
					// file is moved into its name.
					if(!lToFile.FullName.ToLower().Equals(lInFile.FullName.ToLower()))
					{
						lInFile.Delete();
						File.Move(lToFile.FullName, lInFile.FullName);
					}
				}

			} catch(Exception)
			{
				lWithError = true;
				// A real decryption that fails is reported as a file that was not encrypted; the
				// finally still runs before the return.
				if(!pParams.POnlyCheck && pParams.PAction == CryptorIGParam.Action.Decrypt) {LoggerIG.Info(typeof(CryptorIG), "{0} not crypted", pParams.PInputFile); return false;}
			} finally
			{
				// Deletes the .tmp file after check mode or a failure; after a successful move it
				// no longer exists. The Extension test keeps a named output file from being
				// deleted here unless that file also ends in .tmp.
				if(lUseTemp | lWithError || pParams.POnlyCheck)
				{
					if(lToFile.Extension.Equals(".tmp") && lToFile.Exists)
					{
						try {lToFile.Delete();} catch {}
					}
				}
				CommonHelper.CallGC();
			}
			return !lWithError;
		}

		/// <summary>
		/// Convert string to base64 encrypted
		/// </summary>
		public static string CryptBase64(string pString)
		{
			return DeEncrypt64Data(pString, false);
		}

		/// <summary>
		/// Convert string from Base64 to decrytped
		/// </summary>
		public static string DecryptBase64(string pString)
		{
			return DeEncrypt64Data(pString, true);
		}

		/// <summary>
		/// Convert the string to Base64 or convert back
		/// </summary>
		private static string DeEncrypt64Data(string pString, bool pDecrypt)
		{
			// Uses code page 1252 for the text-to-byte mapping in both directions. On any error it
			// logs and returns the input unchanged, so callers cannot tell a failed conversion
			// from its input.
			string lString = "";
			try
			{
				if(!pDecrypt)
				{
					byte[] lBytes = System.Text.Encoding.GetEncoding(1252).GetBytes(pString);
					lString = Convert.ToBase64String(lBytes);
				}
				else
				{
					byte[] lBytes = Convert.FromBase64String(pString);
					lString = System.Text.Encoding.GetEncoding(1252).GetString(lBytes);
				}
			} catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptorIG), ex);
				return pString;
			}
			return lString;
		}

		/// <summary>
		/// Gets the content of the file and encrypts it to a Base64 string.
		/// It is not written to the file.
		/// </summary>
		public static byte[] CryptBase64(FileInfo pInFile)
		{
			byte[] lBytes;
			// Reads the whole file into an array sized to its length and returns its Base64 text
			// as ASCII bytes.
			using (FileStream lInFs = new FileStream(pInFile.FullName, FileMode.Open, FileAccess.Read))
			{
				lBytes = new byte[lInFs.Length];
				long lBytesRead = lInFs.Read(lBytes, 0, (int)lInFs.Length);
			}
			return CryptBase64(lBytes);
		}

		/// <summary>
		/// Reads the file content and converts the bytes to a Base64 string.
		/// The Base64 string is written to pTo
		/// </summary>
		public static FileInfo CryptBase64(FileInfo pInFile, FileInfo pToFile)
		{
			byte[] lBytes;
			using (FileStream lInFs = new FileStream(pInFile.FullName, FileMode.Open, FileAccess.Read))
			{
				lBytes = new byte[lInFs.Length];
				long lBytesRead = lInFs.Read(lBytes, 0, (int)lInFs.Length);
			}
			// Base64 output is pure ASCII, so the file holds exactly the Base64 text.
			string lString = System.Convert.ToBase64String(lBytes);
			File.WriteAllText(pToFile.FullName, lString, System.Text.Encoding.ASCII);
			return pToFile;
		}

		/// <summary>
		/// Convert the bytes to Base64 (ASCII bytes)
		/// </summary>
		public static byte[] CryptBase64(byte[] pBytes)
		{
			return DeEncrypt64Data(pBytes, false);
		}

		/// <summary>
		/// Convert the Base64 bytes (ASCII) back
		/// </summary>
		public static byte[] DecryptBase64(byte[] pBytes)
		{
			return DeEncrypt64Data(pBytes, true);
		}

		/// <summary>
		/// Convert the bytes to Base64 or convert back
		/// </summary>
		private static byte[] DeEncrypt64Data(byte[] pBytes, bool pDecrypt)
		{
			// On failure, such as invalid Base64 input, logs and returns an empty array rather
			// than the input.
			byte[] lReturn = new byte[0];
			try
			{
				if(!pDecrypt)
				{
					string lString = Convert.ToBase64String(pBytes);
					ASCIIEncoding lEncoding = new ASCIIEncoding();
					lReturn = lEncoding.GetBytes(lString);
				}
				else
				{
					string lString = System.Text.Encoding.ASCII.GetString(pBytes);
					lReturn = Convert.FromBase64String(lString);
				}
			} catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptorIG), ex);
				return lReturn;
			}
			return lReturn;
		}

		/// <summary>
		/// Writes the content of the File (Base64 string)
		/// </summary>
		public static FileInfo DecryptBase64(byte[] pBytes, FileInfo pToFile)
		{
			byte[] lBytes = DecryptBase64(pBytes);
			File.WriteAllBytes(pToFile.FullName, lBytes);
			return pToFile;
		}

		/// <summary>
		/// Writes the content of the file (Base64 string)
		/// </summary>
		public static FileInfo DecryptBase64(FileInfo pInFile, FileInfo pToFile)
		{
			byte[] lBytes;
			string lString = "";
			// The text is read through the StreamReader after the stream is rewound. Invalid
			// Base64 makes FromBase64String throw to the caller, since nothing here catches it.
			using (FileStream lInFs = new FileStream(pInFile.FullName, FileMode.Open, FileAccess.Read))
			{
				using (StreamReader lStreamReader = new StreamReader(lInFs, System.Text.Encoding.ASCII))
				{
					lBytes = new byte[lInFs.Length];
					long lBytesRead = lInFs.Read(lBytes, 0, (int)lInFs.Length);
					lInFs.Position = 0;
					lString = lStreamReader.ReadToEnd();
				}
			}
			byte[] lBytes2 = Convert.FromBase64String(lString);
			File.WriteAllBytes(pToFile.FullName, lBytes2);
			return pToFile;
		}

		/// <summary>
		/// Gets the Base64 string from file content.
		/// It is not written to file, only returns
		/// </summary>
		public static byte[] DecryptBase64(FileInfo pInFile)
		{
			byte[] lBytes;
			using (FileStream lInFs = new FileStream(pInFile.FullName, FileMode.Open, FileAccess.Read))
			{
				lBytes = new byte[lInFs.Length];
				long lBytesRead = lInFs.Read(lBytes, 0, (int)lInFs.Length);
			}
			return DecryptBase64(lBytes);
		}

		/// <summary>
		/// DES encryption
		/// </summary>
		public static string CryptDES(string pString)
		{
			return CryptDES(pString, CDefaultRijnKey08);
		}

		/// <summary>
		/// DES encryption
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey08">String of max 8 characters</param>
		public static string CryptDES(string pString, string pCrpytKey08)
		{
			return DeEncryptDESData(pString, pCrpytKey08, false, false, false);
		}
		/// <summary>
		/// DES decryption
		/// </summary>
		public static string DecryptDES(string pString)
		{
			return DecryptDES(pString, CDefaultRijnKey08);
		}
		/// <summary>
		/// DES decryption
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey08">String of max 8 characters</param>
		public static string DecryptDES(string pString, string pCrpytKey08)
		{
			return DeEncryptDESData(pString, pCrpytKey08, true, false, false);
		}

		/// <summary>
		/// Convert string to base64 encrypted
		/// </summary>
		public static string CryptDES64(string pString)
		{
			return CryptDES64(pString, CDefaultRijnKey08);
		}

		/// <summary>
		/// Convert the string to Base64
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey08">String of max 8 characters</param>
		public static string CryptDES64(string pString, string pCrpytKey08)
		{
			return DeEncryptDESData(pString, pCrpytKey08, false, true, false);
		}

		/// <summary>
		/// Convert string from Base64 to decrytped
		/// </summary>
		public static string DecryptDES64(string pString)
		{
			return DecryptDES64(pString, CDefaultRijnKey08);
		}

		/// <summary>
		/// Convert the string back from Base64 to plain text
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey08">String key 8 characters</param>
		public static string DecryptDES64(string pString, string pCrpytKey08)
		{
			return DeEncryptDESData(pString, pCrpytKey08, true, true, false);
		}

		/// <summary>
		/// Triple DES with 24 characters
		/// </summary>
		public static string CryptTDES(string pString)
		{
			return CryptTDES(pString, CDefaultRijnKey24);
		}

		/// <summary>
		/// Triple DES with own key
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey24">String from 24 characters</param>
		public static string CryptTDES(string pString, string pCrpytKey24)
		{
			return DeEncryptDESData(pString, pCrpytKey24, false, false, true);
		}

		/// <summary>
		/// Triple DES with 24 characters
		/// </summary>
		public static string DecryptTDES(string pString)
		{
			return DecryptTDES(pString, CDefaultRijnKey24);
		}

		/// <summary>
		/// Triple DES with own key
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey24">String from 24 characters</param>
		public static string DecryptTDES(string pString, string pCrpytKey24)
		{
			return DeEncryptDESData(pString, pCrpytKey24, true, false, true);
		}

		/// <summary>
		/// Convert string to base64 encrypted
		/// </summary>
		public static string CryptTDES64(string pString)
		{
			return CryptTDES64(pString, CDefaultRijnKey24);
		}

		/// <summary>
		/// Convert it to Base64
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey24">String from 24 characters</param>
		public static string CryptTDES64(string pString, string pCrpytKey24)
		{
			return DeEncryptDESData(pString, pCrpytKey24, false, true, true);
		}

		/// <summary>
		/// Convert string from Base64 to decrytped
		/// </summary>
		public static string DecryptTDES64(string pString)
		{
			return DecryptTDES64(pString, CDefaultRijnKey24);
		}

		/// <summary>
		/// Convert back from Base64
		/// </summary>
		/// <param name="pString"></param>
		/// <param name="pCrpytKey24">String from 24 characters</param>
		public static string DecryptTDES64(string pString, string pCrpytKey24)
		{
			return DeEncryptDESData(pString, pCrpytKey24, true, true, true);
		}

		/// <summary>
		/// Crypts also Base64 or decrypts
		/// </summary>
		private static string DeEncryptDESData(string pString, string pCrpytKey, bool pDecrypt, bool pBase64, bool pTDES)
		{
			// Builds the key the same way as DeCryptFile, and a key rejected by
			// StringHandler.IsFilled falls back to the default. It then runs a single
			// TransformFinalBlock over the whole input.
			string lString = "";
			if(!pTDES) {lString = CDefaultRijnKey08;}
			else {lString=CDefaultRijnKey24;}
			if(StringHandler.IsFilled(pCrpytKey))
			{
				lString = (pCrpytKey + lString.Substring(Math.Min(pCrpytKey.Length, lString.Length))).Substring(0, lString.Length);
				pCrpytKey = lString;
			}
			else
			{
				pCrpytKey = lString;
			}

			byte[] lByteArray = new byte[0];
			if(StringHandler.IsFilled(pCrpytKey)) {lByteArray = System.Text.Encoding.GetEncoding(1252).GetBytes(pCrpytKey);}
			byte[] lIVArray = System.Text.Encoding.GetEncoding(1252).GetBytes(CDefaultRijnIV);
			string lReturn = "";

			try
			{
				byte[] lString1Bytes = new byte[0];
				// For Base64 decryption the input is first Base64-decoded through code page 1252
				// into cipher bytes; otherwise the input text itself supplies the bytes.
				if(pBase64 & pDecrypt)
				{
					lString1Bytes = System.Text.Encoding.GetEncoding(1252).GetBytes(CryptorIG.DecryptBase64(pString));
				}
				else
				{
					lString1Bytes = System.Text.Encoding.GetEncoding(1252).GetBytes(pString);
				}

				// Result bytes are turned into a string through code page 1252, so encrypted
				// output from the non-Base64 variants holds arbitrary characters. The Base64
				// variants wrap it with CryptBase64 at the end.
				if(!pTDES)
				{
					DESCryptoServiceProvider lBlowfish = new DESCryptoServiceProvider();
					if(!pDecrypt)
						lReturn = System.Text.Encoding.GetEncoding(1252).GetString(lBlowfish.CreateEncryptor(lByteArray, lIVArray).TransformFinalBlock(lString1Bytes, 0, lString1Bytes.Length));
					else
						lReturn = System.Text.Encoding.GetEncoding(1252).GetString(lBlowfish.CreateDecryptor(lByteArray, lIVArray).TransformFinalBlock(lString1Bytes, 0, lString1Bytes.Length));
				}
				else if(pTDES)
				{
					TripleDESCryptoServiceProvider lBlowfish = new TripleDESCryptoServiceProvider();
					if(!pDecrypt)
						lReturn = System.Text.Encoding.GetEncoding(1252).GetString(lBlowfish.CreateEncryptor(lByteArray, lIVArray).TransformFinalBlock(lString1Bytes, 0, lString1Bytes.Length));
					else
						lReturn = System.Text.Encoding.GetEncoding(1252).GetString(lBlowfish.CreateDecryptor(lByteArray, lIVArray).TransformFinalBlock(lString1Bytes, 0, lString1Bytes.Length));
				}
				if(pBase64 && !pDecrypt) {lReturn = CryptBase64(lReturn);}
			} catch(Exception)
			{
				// Errors are rethrown, unlike in the Base64 helpers, so callers of the DES and
				// TDES string methods must handle exceptions such as those from a wrong key or
				// damaged input.
				throw;
			}
			return lReturn;
		}


		/// <summary>
		/// FileInfo.Encrypt uses Windows file-system encryption tied to the current account, not
		/// the DES methods above; failures are logged and reported as false.
		/// </summary>
		public static bool EncryptFile(FileInfo pFile)
		{
			try
			{
				pFile.Encrypt();
			} catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptorIG), ex);
				return false;
			}
			return true;
		}
		public static bool DecryptFile(FileInfo pFile)
		{
			try
			{
				pFile.Decrypt();
			} catch(Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptorIG), ex);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Carries the settings for DeCryptFile. The defaults are Crypt, Triple DES, overwrite
		/// allowed and the already-encrypted check enabled.
		/// </summary>
		public class CryptorIGParam
		{
			public enum Action
			{
				Crypt,
				Decrypt
			}
			public enum CryptTyp
			{
				DES,
				TDES
			}

			private string inputFile = "";
			private string outputFile = "";
			private Action action = Action.Crypt;
			private CryptTyp typ = CryptTyp.TDES;
			private bool onlyCheck = false;
			private bool checkForAlreadyCrypted = true;
			private bool allowOverwrite = true;
			private string cryptKey = "";
			private ProgressBarIG progress = null;


			public CryptorIGParam(Action pAction, string pInputFile, string pCrpytKey24, string pOutputFile, CryptTyp pTyp)
			{
				action = pAction;
				inputFile = pInputFile;
				outputFile = pOutputFile;
				cryptKey = pCrpytKey24;
				typ = pTyp;
			}

			public Action PAction {get {return action;} set {action = value;}}
			/// <summary>
			/// The cipher type can only be set through the constructor.
			/// </summary>
			public CryptTyp PCryptTyp {get {return typ;}}
			public string PCryptKey24 {get {return cryptKey;} set {cryptKey = value;}}
			public string PInputFile {get {return inputFile;} set {inputFile = value;}}
			public string POutputFile {get {return outputFile;} set {outputFile = value;}}
			public bool POnlyCheck
			{
				get {return onlyCheck;}
				// Setting this also overwrites PAction: true selects Decrypt and false selects
				// Crypt, which DeCryptFile relies on for its trial run.
				set
				{
					onlyCheck = value;
					action = Action.Crypt;
					if(onlyCheck) action = Action.Decrypt;
				}
			}
			public bool PCheckForAlreadyCrypted {get {return checkForAlreadyCrypted;} set {checkForAlreadyCrypted = value;}}
			public bool PAllowOverwriteOutput {get {return allowOverwrite;} set {allowOverwrite = value;}}

			public ProgressBarIG PProgressBarIG {get {return progress;} set {progress = value;}}

		}//E-Class CryptorIGParam
	}//E-Class CryptorIG
}//E-Names
