/*
 * Reversibly encodes passwords as digit strings and decodes them back. GetEnCryptPwd turns each
 * character into a three-digit number behind a leading backslash marker. GetEnCryptPwdStrong adds
 * a cycling offset to each group, and the decode methods undo these layers in reverse order. The
 * encode and decode paths first unwrap the Password=...; form built by GetPwdForConfig, and on
 * failure they log the error and return the input.
 */
namespace Ch.QuaroRa
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Text;


	public static class CryptPwd
	{

		/// <summary>
		/// Second layer over GetEnCryptPwd. The groups, valued 407 to 662, get offsets 9, 18, 36,
		/// 72 and 144 in turn; the doubled key 288 then exceeds 200 and resets to 9, so results
		/// stay three digits (at most 806). Example: 'A' is 65, encoded as 472, and as a first
		/// group becomes 481.
		/// </summary>
		public static string GetEnCryptPwdStrong(string pPwd)
		{
			string lString = GetEnCryptPwd(pPwd);
			try
			{
				// Transforms only when the first layer produced a new marked value; input that
				// already began with a backslash comes back unchanged and is left alone.
				if(lString.StartsWith("\\") && !pPwd.Equals(lString))
				{
					lString = lString.Replace("\\","");
					string lOut = "";
					int lKey = 9;
					for(int i=0;i<lString.Length;i+=3)
					{
						int lI = Convert.ToInt32(lString.Substring(i, 3));
						lI = lI + lKey;
						lKey = lKey + lKey;
						if(lKey > 200) {lKey = 9;}
						lOut+= Convert.ToString(lI);
					}
					lString = lOut;
					if(lOut.Length > 0) lString = "\\" + lString;
				}
			} catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptPwd), ex);
				lString = pPwd;
			}
			return lString;
		}


		/// <summary>
		/// Each character becomes its code-page-1252 byte plus 407, which always gives three digits
		/// (407 to 662), so decoding can split on fixed three-digit groups.
		/// </summary>
		public static string GetEnCryptPwd(this string pPwd)
		{
			string lString = pPwd;
			lString = GetRawPwd(pPwd);
			try
			{
				if(!lString.StartsWith("\\"))
				{
					System.Text.StringBuilder lStringBuilder = new System.Text.StringBuilder();
					Encoding lEncoding = System.Text.Encoding.GetEncoding(1252);

					int lIndex = 0;
					for(lIndex=0;lIndex < lString.Length;lIndex++)
					{
						string lChar = Convert.ToString(lString[lIndex]);
						byte[] lBytes = lEncoding.GetBytes(lChar);
						int lAscii = Convert.ToInt32(lBytes[0]);
						lAscii = lAscii + 407;
						string lNewChar = Convert.ToString(lAscii);
						lStringBuilder.Append(lNewChar);
					}
					lString = lStringBuilder.ToString();
					lString = "\\" + lString;
				}
			} catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptPwd), ex);
				lString = pPwd;
			}
			return lString;
		}


		public static string GetDeCryptPwdStrong(string pPwd)
		{
			string lString = GetRawPwd(pPwd);
			if(!lString.StartsWith("\\")) {return lString;}
			
			lString = lString.Replace("\\","");
			if(!StringHandler.IsNumeric(lString)) {return lString;}
			
			try
			{
				// Subtracts the same offset sequence used by GetEnCryptPwdStrong and then decodes
				// the restored groups; e.g. 481 minus 9 gives 472, which decodes to 'A'.
				int lKey = 9;
				string lString2 = "";
				for(int i=0;i<lString.Length;i+=3)
				{
					int lI = Convert.ToInt32(lString.Substring(i, 3));
					lI = lI - lKey;
					lKey = lKey + lKey;
					if(lKey > 200) {lKey = 9;}
					lString2 = lString2 + Convert.ToString(lI);
				}
				lString = GetDeCryptPwdInternal("\\" + lString2);
				
			} catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptPwd), ex);
				lString = pPwd;
			}
			return lString;
		}



		public static string GetDeCryptPwd(this string pPwd)
		{
			try
			{
				return GetDeCryptPwdInternal(pPwd);
			} catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptPwd), ex);
				return pPwd;
			}
		}

		/// <summary>
		/// Returns the input unchanged when it lacks the marker or is not numeric. A digit count
		/// that is not a multiple of three makes Substring throw, which the public callers catch.
		/// </summary>
		private static string GetDeCryptPwdInternal(string pPwd)
		{
			string lString = GetRawPwd(pPwd);
			if(!lString.StartsWith("\\")) {return lString;}
			
			lString = lString.Replace("\\","");
			if(!StringHandler.IsNumeric(lString)) {return lString;}
			
			lString = lString.ToString();

			Encoding lEncoding = System.Text.Encoding.GetEncoding(1252);
			ArrayList lArrayList = new ArrayList();
			System.Text.StringBuilder lStringBuilder = new System.Text.StringBuilder();
			int lIndex = 0;
			for(lIndex=0;lIndex < lString.Length;lIndex+=3)
			{
				string lChar = lString.Substring(lIndex, 3);
				lArrayList.Add(lChar);
			}

			foreach(string lNoOfChar  in lArrayList)
			{
				int lAscii = Convert.ToInt32(lNoOfChar);
				lAscii = lAscii - 407;
				byte[] lBytes = new byte[1];
				lBytes[0] = Convert.ToByte(lAscii);
				string lChar = lEncoding.GetString(lBytes);
				lStringBuilder.Append(lChar);
			}
			lString = lStringBuilder.ToString();
			return lString;
		}



		/// <summary>
		/// Also strips line breaks and tabs; input rejected by StringHandler.IsFilled yields an
		/// empty string.
		/// </summary>
		private static string GetRawPwd(string pPwd)
		{
			string lString = pPwd;
			try
			{
				if(!StringHandler.IsFilled(lString)) {return "";}

				lString = lString.Replace("\n","").Replace("\r","").Replace("\t","");
				string[] lArrayString = lString.Split(new char[] {'='}, 2);
				if(lArrayString.Length > 1 && lArrayString[0] == "Password" && lArrayString[1].EndsWith(";"))
				{
					lString = lArrayString[1];
					lString = lString.Substring(0, lString.Length - 1);
				}
			} catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(CryptPwd), ex);
				lString = pPwd;
			}

			return lString;
		}

		public static string GetPwdForConfig(string pPwd)
		{
			return "Password=" + pPwd + ";";
		}

		/// <summary>
		/// SimpleCrypt
		/// </summary>
		public static string SimpleCrypt(string pString, int pKey)
		{
			// XORs each character with the key, so applying it twice with the same key restores
			// the string; e.g. 'A' (65) with key 5 gives 'D' (68).
			string lString = pString;
			int lKey = Convert.ToInt32(pKey);
			char lChar;
			System.Text.StringBuilder lStringBuilder = new System.Text.StringBuilder(lString.Length);
			foreach(char lC in lString.ToCharArray())
			{
				lChar = (char) (lC ^ lKey);
				lStringBuilder.Append(lChar);
			}
			return lStringBuilder.ToString();
		}
	}
}//E-Names
