/*
 * Counts object instances per runtime type for diagnostic logging, and only does so while counting
 * is switched on. Increase and Decrease adjust a current count per type in one dictionary.
 * Increase also raises a cumulative count in a second dictionary, which Decrease never lowers.
 * Both dictionaries are shared static state changed under one lock. GetCounterList snapshots them
 * into a flat list of headed sections: current counts per class, current counts grouped by a
 * chosen base type, and optionally the cumulative totals. WriteToLog writes that list one entry
 * per line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ch.QuaroRa;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Windows.Common
{
	public static class InstanceCounter
	{
		/// <summary>
		/// Starts off and can only be changed through the PActiv setter, so nothing is counted
		/// until PActiv is set to true.
		/// </summary>
		private static bool activ = false;
		private static Dictionary<Type, CountItem> ctHash = null;
		private static Dictionary<Type, CountItem> totalHash = null;
		private static object padLock = new Object();

		public static bool PActiv
		{
			set { activ = value; }
		}

		public static void Increase(object pInstance)
		{
			if (pInstance == null)
			{
				return;
			}
			InstanceCounter.Increase(pInstance.GetType());
		}

		public static void Increase(Type pType)
		{
			if (!InstanceCounter.activ)
			{
				// While counting is off, Increase throws away everything gathered so far, so
				// turning counting off and on again restarts all counts from zero.
				InstanceCounter.ctHash = null;
				InstanceCounter.totalHash = null;
				return;
			}
			lock (InstanceCounter.padLock)
			{
				// The dictionaries are created lazily, inside the lock, on the first counted
				// instance.
				if (ctHash == null)
				{
					ctHash = new Dictionary<Type, CountItem>();
				}
				if (totalHash == null)
				{
					totalHash = new Dictionary<Type, CountItem>();
				}
				try
				{
					if (!ctHash.ContainsKey(pType))
					{
						ctHash[pType] = new CountItem(pType, 0);
					}
					CountItem ci = ctHash[pType];
					ci.Increase();
					//
					if (!totalHash.ContainsKey(pType))
					{
						totalHash[pType] = new CountItem(pType, 0);
					}
					CountItem ct = totalHash[pType];
					ct.Increase();
				}
				catch
				{
				}
			}
		}

		public static void Decrease(object pInstance)
		{
			if (pInstance == null)
			{
				return;
			}
			InstanceCounter.Decrease(pInstance.GetType());
		}

		public static void Decrease(Type pType)
		{
			if (!InstanceCounter.activ)
			{
				return;
			}
			// Before any Increase has run while active, both dictionaries are null and there is
			// nothing to lower.
			if ((ctHash == null) || (totalHash == null))
			{
				return;
			}
			lock (InstanceCounter.padLock)
			{
				try
				{
					// Only the current count drops; the cumulative dictionary keeps every
					// creation. A type that was never increased is ignored rather than given a
					// negative count.
					if (InstanceCounter.ctHash.ContainsKey(pType))
					{
						CountItem ci = InstanceCounter.ctHash[pType];
						ci.Decrease();
					}
				}
				catch
				{
				}
			}
		}

		public static void WriteToLog(string pTitle, bool pWithTotal)
		{
			if (!InstanceCounter.activ)
			{
				return;
			}
			if (StringHandler.IsFilled(pTitle))
			{
				LoggerIG.Info(typeof(InstanceCounter), pTitle, LoggerIG.Priority.INFO);
			}
			try
			{
				foreach (CountItem cti in InstanceCounter.GetCounterList(pWithTotal))
				{
					// Each line pads the type name with underscores to 100 characters and
					// right-aligns the count in 9 characters.
					LoggerIG.Info(typeof(InstanceCounter),
						StringHandler.SetFiller(cti.PTypeName, 100, '_') + ": " + StringHandler.AlignRight(cti.PCount.ToString(), 9),
						LoggerIG.Priority.INFO);
				}
			}
			catch
			{
			}
		}

		public static CountItem[] GetCounterList(bool pWithTotal)
		{
			CommonHelper.CallGC();
			if (ctHash == null)
			{
				return new CountItem[0];
			}
			if (totalHash == null)
			{
				return new CountItem[0];
			}
			Dictionary<Type, CountItem> ctcopy = new Dictionary<Type, CountItem>();
			Dictionary<Type, CountItem> totalcopy = new Dictionary<Type, CountItem>();
			// Each entry becomes a new CountItem holding the count at this moment, so later
			// Increase or Decrease calls don't change the items returned.
			foreach (KeyValuePair<Type, CountItem> kp in new Dictionary<Type, CountItem>(ctHash))
			{
				Type key = kp.Key;
				CountItem value = kp.Value;
				if (!ctcopy.ContainsKey(key))
				{
					ctcopy.Add(key, new CountItem(key, value.PCount));
				}
			}
			foreach (KeyValuePair<Type, CountItem> kp in new Dictionary<Type, CountItem>(totalHash))
			{
				Type key = kp.Key;
				CountItem value = kp.Value;
				if (!totalcopy.ContainsKey(key))
				{
					totalcopy.Add(key, new CountItem(key, value.PCount));
				}
			}
			List<CountItem> lo = new List<CountItem>();
			try
			{
				int i = 0;
				// Groups the current counts by the type GetBaseType picks; two Form subclasses
				// with 3 and 2 instances end up as one Form entry of 5.
				Dictionary<Type, CountItem> baseTypeCounts = new Dictionary<Type, CountItem>();
				foreach (KeyValuePair<Type, CountItem> kp in ctcopy)
				{
					try
					{
						Type key = kp.Key;
						CountItem value = kp.Value;
						i += value.PCount;
						lo.Add(new CountItem(key, value.PCount));
						Type type = GetBaseType(key);
						if (!baseTypeCounts.ContainsKey(type))
						{
							baseTypeCounts[type] = new CountItem(type, 0);
						}
						CountItem counter = baseTypeCounts[type];
						counter.AddCount(value.PCount);
					}
					catch
					{
					}
				}
				lo.Sort();
				// The header is inserted after sorting so it stays first in its section; its count
				// is the section's sum, for example 3 + 2 = 5.
				lo.Insert(0, new CountItem(StringHandler.RepeatString("Class List***", 5), i));
				//
				List<CountItem> counteritemList = new List<CountItem>();
				i = 0;
				foreach (KeyValuePair<Type, CountItem> kp in baseTypeCounts)
				{
					try
					{
						Type key = kp.Key;
						CountItem value = kp.Value;
						i += value.PCount;
						counteritemList.Add(new CountItem(key, value.PCount));
					}
					catch
					{
					}
				}
				counteritemList.Sort();
				counteritemList.Insert(0, new CountItem(StringHandler.RepeatString("Summary***", 5), i));
				//
				List<CountItem> loTotal = new List<CountItem>();
				i = 0;
				foreach (KeyValuePair<Type, CountItem> kp in totalcopy)
				{
					try
					{
						Type key = kp.Key;
						CountItem value = kp.Value;
						i += value.PCount;
						loTotal.Add(new CountItem(key, value.PCount));
					}
					catch
					{
					}
				}
				loTotal.Sort();
				loTotal.Insert(0, new CountItem(StringHandler.RepeatString("Total***", 5), i));
				// The result reads: class list, then summary, then the totals section only when
				// pWithTotal is true.
				lo.AddRange(counteritemList);
				if (pWithTotal)
				{
					lo.AddRange(loTotal);
				}
			}
			catch
			{
			}
			return lo.ToArray();
		}

		/// <summary>
		/// Walks up the inheritance chain. It keeps the type itself when its base is null, object,
		/// DataSet, ContextBoundObject or MarshalByRefObject, stops at Form, UserControl or GridEX,
		/// and otherwise recurses on the base; MyDialog : BaseDialog : Form yields Form.
		/// </summary>
		private static Type GetBaseType(Type pType)
		{
			if ((pType.BaseType == null) || (pType.BaseType == typeof (object))
				|| (pType.BaseType == typeof (DataSet)) || (pType.BaseType == typeof (System.ContextBoundObject))
				|| (pType.BaseType == typeof (System.MarshalByRefObject)))
			{
				return pType;
			}
			if ((pType.BaseType == typeof (Form)) || (pType.BaseType == typeof (UserControl))
				|| (pType.BaseType == typeof (GridEX)))
				return pType.BaseType;
			return GetBaseType(pType.BaseType);
		}

		#region Nested type: CountItem

		/// <summary>
		/// Mutable counter labelled either by a Type or, for section headers, by free text.
		/// </summary>
		public class CountItem : IComparable
		{
			private int count = 0;
			private string text = "";
			private Type type = null;

			public CountItem(Type pType, int pCount)
			{
				type = pType;
				count = pCount;
			}

			public CountItem(string pText, int pCount)
			{
				text = pText;
				count = pCount;
			}

			public Type PType
			{
				get { return type; }
			}

			/// <summary>
			/// Returns the type's full name when a type is set, otherwise the text label.
			/// </summary>
			public string PTypeName
			{
				get
				{
					if (type != null)
					{
						return type.FullName;
					}
					return text;
				}
			}

			public int PCount
			{
				get { return count; }
			}

			#region IComparable Members

			/// <summary>
			/// Orders items by display name; obj must be a CountItem, or the cast throws.
			/// </summary>
			public int CompareTo(object obj)
			{
				return this.PTypeName.CompareTo(((CountItem) obj).PTypeName);
			}

			#endregion

			public void Increase()
			{
				count++;
			}

			public void Decrease()
			{
				count--;
			}

			public void AddCount(int pCount)
			{
				count += pCount;
			}

			public void SubtractCount(int pCount)
			{
				count -= pCount;
			}
		}

		#endregion
	}
}
