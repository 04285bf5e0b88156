/*
 * Pairs ProcessTyp enum values with display data such as text, button text and icon. It also
 * resolves enum values from use case names and from numbers. Lookups by type search the shared
 * ISServices.PProcessTypen array and hand out clones, so a caller can change its copy without
 * touching the shared entry.
 */
using System;
using System.Drawing;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.QuaroRa
{

	public class ProcessTypIG
	{
		/// <summary>
		/// Drops the first three characters of the use case name, cuts the rest at the underscore
		/// with StringHandler.TruncBefore, and parses that as a ProcessTyp name. For a name
		/// abcOrder_Edit, the remainder is Order_Edit. Names of three characters or fewer, names
		/// without an underscore, and parse failures all give None.
		/// </summary>
		public static ProcessTyp GetProcessTyp(IGUseCaseName pIGUseCaseName)
		{
			string tUseCaseName = pIGUseCaseName.ToString();
			ProcessTyp result = ProcessTyp.None;
			
			if (tUseCaseName.Length > 3)
			{
				tUseCaseName = tUseCaseName.Substring(3);

				if (tUseCaseName.Contains("_"))
				{
					string tProcessTypName = StringHandler.TruncBefore(tUseCaseName, "_", false, false, false);
					if (StringHandler.IsFilled(tProcessTypName))
					{
						try
						{
							result = (ProcessTyp)Enum.Parse(typeof(ProcessTyp), tProcessTypName);
						}	
						catch{}
					}
				}
			}

			return result;
		}

		public static ProcessTypIG[] GetProcessTypes()
		{
			return ISServices.PProcessTypen;
		}
		public static ProcessTyp GetProcessTyp(int pTypNr)
		{
			ProcessTyp result = ProcessTyp.None;;
			try
			{
				result = (ProcessTyp)Enum.Parse(typeof(ProcessTyp), pTypNr.ToString());
			}
			catch{}
			return result;
		}

		/// <summary>
		/// GetProcessTyp never returns null, so an unknown type yields the empty text of its None
		/// placeholder.
		/// </summary>
		public static string GetText(ProcessTyp pProcessTyp)
		{
			ProcessTypIG pt = GetProcessTyp(pProcessTyp);
			if (pt != null)
			{
				return pt.PProcessTypText;
			}
			return "";
		}

		private	ProcessTyp	typ             = ProcessTyp.None;
		private string		ptText          = "";
		private int			ptIconID        = -1;
		private string		btnText         = "";
		private int			btnIconID       = -1;
		private IconTyp		ptIconTyp		= IconTyp.None;

		public ProcessTypIG(){}
		public ProcessTypIG(ProcessTyp pTyp, string pText)
		{
			typ    = pTyp;
			ptText = pText;
		}
		public ProcessTypIG(ProcessTyp pTyp, string pText, IconTyp pProcessTypIcon) : this(pTyp, pText)
		{
			ptIconTyp = pProcessTypIcon;
		}

		/// <summary>
		/// Returns a shallow copy of the first entry with a matching type. If no entry matches, it
		/// returns a new None entry with empty text.
		/// </summary>
		public static ProcessTypIG GetProcessTyp(ProcessTyp pTyp)
		{
			foreach (ProcessTypIG ig in ISServices.PProcessTypen)
			{
				if (ig.PProcessTyp == pTyp)
				{
					return ig.Clone();
				}
			}
			return new ProcessTypIG(ProcessTyp.None, "");
		}

		
		public ProcessTyp	PProcessTyp	{get{return typ;}}
		public string		PName		{get{return typ.ToString();}}
		public int			PTypNr		{get{return (int)typ;}}

		public string		PProcessTypText {get{return ptText;} }
		public int			PProcessTypIconID {get{return ptIconID;} }
		public IconTyp  	PProcessTypIconTyp {get{return ptIconTyp;} }

		/// <summary>
		/// Falls back to the process type text while no button text is filled.
		/// </summary>
		public string		PBtnText		{ get
											  {
												  if (!StringHandler.IsFilled(btnText))
												  {
													  return PProcessTypText;
												  }
												  else
												  {
													  return btnText;
												  }
											  }
												set{ btnText = value;}
											}
		/// <summary>
		/// A button icon id of zero or below falls back to the process type icon id.
		/// </summary>
		public int			PBtnIconID		{ get
											  {
												  if (btnIconID <= 0)
												  {
													  return ptIconID;
												  }
												  else
												  {
													  return btnIconID;
												  }
											  }
											set {btnIconID = value;}
											}

		public Icon	 PProcessTypIcon	{get{return ImageListIG.PInstance.GetIconForIconTyp(PProcessTypIconTyp);}}
		public Image PProcessTypImage	{get{return ImageListIG.PInstance.GetImageForIconTyp(PProcessTypIconTyp);}}

		public ProcessTypIG Clone()
		{
			return (ProcessTypIG)MemberwiseClone();
		}
	}
}
