/*
 * Decides whether an object may be stored as a serializable value, and can throw instead of
 * returning false.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// DataTyps.
	/// </summary>
	public class DataTyps
	{
		#region check Serializability
		/// <summary>
		/// null counts as acceptable; otherwise the runtime type passes if it is marked
		/// serializable or is one of the listed basic types. When it fails and pExceptionOnError is
		/// true, the message names the failing type and pSender's type, so pSender must not be null
		/// in that case.
		/// </summary>
		public static bool CheckSerializableTyp(object pSender, object pCheckObject, bool pExceptionOnError)
		{
			if(pCheckObject == null)
			{
				return true;
			}
			else
			{
				Type oT				= pCheckObject.GetType();
				bool b				= true;
				if(oT.IsSerializable)
				{
					b				= true;
				}
				else
				{
					b				= false;
				}
				if(!b)
				{
					if(oT.Equals(typeof(short)) || oT.Equals(typeof(int)) || oT.Equals(typeof(long)) || oT.Equals(typeof(string)) || 
						oT.Equals(typeof(ArrayList)) || oT.Equals(typeof(Guid)) || oT.Equals(typeof(DateTime)) || oT.Equals(typeof(decimal)) || 
						oT.Equals(typeof(Double)) || oT.Equals(typeof(Boolean)))
						b			= true;
					else b			= false;
				}
				if(!b && pExceptionOnError)
					throw new Exception("Type: " + oT.FullName + " not supported in "+pSender.GetType().FullName);
				return b;
			}
		}
		#endregion
	}
}
