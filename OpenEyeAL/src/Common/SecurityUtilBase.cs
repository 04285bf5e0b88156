/*
 * Generic base for moving a row's stored password into an ALSecurityCode record keyed by table
 * name, row ID and mandant, and for checking a given password against that record. Hashing and
 * checking are done by static methods found by reflection in a separately loaded security
 * assembly. The algorithm version comes from an init setting. Derived classes supply the entity
 * lookup, the password value and its removal. InitSecurityCode writes the hash and removes the
 * password in one transaction.
 */
using System;
using System.Collections.Generic;

using System.Security.Cryptography;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using System.Reflection;

namespace Ch.Norrolix.OpenEyeAL.Common
{
	public abstract class SecurityUtilBase<T> : ISecurityUtil<T> where T : Entity
	{
		protected System.Type utilType = null;

		public abstract string PPassword { get; }

		public T PEntity { get; private set; }

		public string PTableName
		{
			get
			{
				if (this.PEntity != null)
					return this.PEntity.PTableInfo.PTableName;
				else
					return string.Empty;
			}
		}

		public int PID { get; private set; }

		public int PMandant { get; private set; }

		public string PPwdDecrypted { get; private set; }

		public static bool IsPBKDF2Crypted
		{
			get
			{ return SecurityUtilBase<T>.PPBKDF2Version > 0; }
		}

		public static int PPBKDF2Version
		{
			get
			{
				// The version is read again on every access. It is 0 when the SecurityCodes table
				// is absent or the setting is empty, and a non-numeric setting makes
				// Convert.ToInt32 throw.
				if (DataBaseFactory.Exists(new ALDataBaseHandler(), "SecurityCodes"))
				{
					string pVersion = ALServices.ALInitGetWertFor(IALInitInfoServBase.InitSchluessel.SecurityPasswordAlgorithmVersion);
					if (!ALServices.ALInitIsFilled(pVersion))
						pVersion = "0";
					return Convert.ToInt32(pVersion);
				}
				else
					return 0;
			}
		}

		public SecurityUtilBase(string pPwdDecrypted, int pID, int pMandant)
		{
			this.PPwdDecrypted = pPwdDecrypted;
			this.PID = pID;
			this.PMandant = pMandant;

			// GetById is abstract and called from this constructor, so the derived override runs
			// before the derived constructor body.
			this.PEntity = this.GetById();
		}

		public bool InitSecurityCode(DataBaseHandler pHandler = null)
		{
			// A row that already has a security code counts as done, and nothing further is
			// changed.
			if (ALSecurityCodeBase.QueryByTabNameIdMandant(pHandler, this.PTableName, this.PID.ToString(), PMandant) != null)
				return true;

			try
			{
				if (StringHandler.IsFilled(this.PPassword, true))
				{
					if (pHandler == null)
						pHandler = new ALDataBaseHandler();
					pHandler.BeginTransaction();
					// DeletePassword runs only after SaveSecurityCode succeeded. If either returns
					// false, the transaction is rolled back and the method returns false. An empty
					// password also returns false without opening a transaction.
					if (this.SaveSecurityCode(pHandler) && this.DeletePassword(pHandler))
					{
						pHandler.Commit();
						return true;
					}
					else
					{
						pHandler.Rollback();
					}
				}
			}
			catch (Exception exc)
			{
				pHandler.Rollback();
				LoggerIG.ErrorEx(this, exc, LoggerIG.Priority.Kritisch);
			}

			return false;
		}

		private List<byte[]> HashPassword450()
		{
			System.Type utilType = this.GetUtilType();
			List<byte[]> returnArray = new List<byte[]>();
			if (utilType != null)
			{
				// Looks for a static HashPassword450(string, int). A missing type or method leaves
				// the list empty.
				MethodInfo methodInfo = utilType.GetMethod("HashPassword450", new System.Type[] { typeof(string), typeof(int) });
				if (methodInfo != null)
				{
					object[] paramsArray = new object[] { this.PPwdDecrypted, PPBKDF2Version };
					returnArray = methodInfo.Invoke(null, paramsArray) as List<byte[]>;
				}
			}
			return returnArray;
		}

		private System.Type GetUtilType()
		{
			// The resolved type is cached in the field, so the lookup runs at most once per
			// instance while it succeeds.
			if (this.utilType == null)
			{
				AssemblyHandler.PInstance.LoadAssembly(AssemblyHandler.Dll.NorrolixSecurity);
				this.utilType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.Security.PBKDF2Util");
			}
			return this.utilType;
		}

		protected bool ValidateSecurityCode()
		{
			ALSecurityCode pALSecurityCode = ALSecurityCodeBase.QueryByTabNameIdMandant(null, PTableName, PID.ToString(), PMandant);
			// Rows without a security code pass validation. Otherwise the stored salt, the stored
			// hash and the version saved with them are used, not the current setting.
			if (pALSecurityCode == null) { return true; }

			System.Type utilType = this.GetUtilType();
			if (utilType != null)
			{
				MethodInfo methodInfo = utilType.GetMethod("ValidatePassword", new System.Type[] { typeof(string), typeof(byte[]), typeof(byte[]), typeof(int) });
				if (methodInfo != null)
				{
					object[] paramsArray = new object[] { this.PPwdDecrypted, pALSecurityCode.PSalt, pALSecurityCode.PHash, pALSecurityCode.PVersion };
					object returnObj = methodInfo.Invoke(null, paramsArray);
					return (bool)returnObj;
				}
			}
			return false;
		}

		protected bool SaveSecurityCode(DataBaseHandler pHandler = null)
		{
			ALSecurityCode pALSecurityCode = null;
			pALSecurityCode = ALSecurityCodeBase.QueryByTabNameIdMandant(null, PTableName, PID.ToString(), PMandant);
			// An existing record is reused and refilled; otherwise a new one is created.
			if (pALSecurityCode == null) { pALSecurityCode = new ALSecurityCode(); }

			List<byte[]> hashedPwd = this.HashPassword450();

			// At least two arrays are expected from the hash call. An empty list makes the
			// indexing throw, which InitSecurityCode catches and rolls back.
			pALSecurityCode.Fill(this.PTableName, this.PID.ToString(), hashedPwd[0], hashedPwd[1], PPBKDF2Version);
			if (0 < pALSecurityCode.Save(pHandler))
				return true;
			else return false;
		}

		public static bool HasSecurityCode(UserInfo pUserInfo, string pTableName)
		{
			ALSecurityCode pALSecurityCode = ALSecurityCodeBase.QueryByTabNameIdMandant(null, pTableName, pUserInfo.PBenutzerID.ToString(), pUserInfo.PMandant);
			return pALSecurityCode != null;
		}

		public abstract T GetById(DataBaseHandler pHandler = null);

		public abstract bool DeletePassword(DataBaseHandler pHandler = null);
	}
}
