#region Using directives

using System;
using System.Collections.Generic;
using System.Collections;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;

#endregion

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
	#region Class definition

	/// <summary>
	/// The info manager maintains a collection of information about the applications
	/// tabs, toolbars, menus etc.
	/// </summary>
	/// <module>MainAppl</module>
	internal class InfoManager: IDisposable
	{
		#region Private fields

		private MainApplInfoGroup			aktGroup        = null;
		private MainApplView				aktView         = null;
		private List<MainApplInfoGroup> 	groups        	= new List<MainApplInfoGroup>();
		private Dictionary<string, MainApplInfoContent> contentInfos 	= new Dictionary<string, MainApplInfoContent>();
		#endregion

		#region Constructors

		/// <summary>
		/// intitialize the manager
		/// </summary>
		public InfoManager()
		{
		}

		#region Dispose

		public void Dispose()
		{
			// Loop over a copy, because removing from the list being enumerated would throw
			// InvalidOperationException.
			foreach(MainApplInfoGroup lGroup in new ArrayList(groups))
			{
				groups.Remove(lGroup);
				lGroup.Dispose();
			}
			groups.Clear();
			foreach(KeyValuePair<string, MainApplInfoContent> lentry in new ArrayList(contentInfos))
			{
				contentInfos.Remove(lentry.Key);
				lentry.Value.Dispose();
			}
			contentInfos.Clear();
			if(aktGroup!=null )
				aktGroup.Dispose();
			aktGroup = null;
			if(aktView !=null )
				aktView.Dispose();
			aktView = null;
		}

		~InfoManager()
		{
			Dispose();
		}

		#endregion

		#endregion

		#region Internal methods

		/// <summary>
		/// define a new content. The content defines what happens when we
		/// copy from an card to another.
		/// </summary>
		/// <param name="pTitle">the title of this content, may be a resource wheen
		/// it starts with '_'</param>
		/// <param name="pContentInfo">the content to be defined, by a subclass
		/// </param>
		internal MainApplInfoContent AddContent(string pTitle, MainApplInfoContent pContentInfo)
		{
			// Names are stored lowercased, so "Tasks" and "tasks" count as the same content and
			// the second one throws; FindContent lowercases too, making lookup case-insensitive.
			if(!contentInfos.ContainsKey(pContentInfo.PName.ToLower())) {
				// Any underscore anywhere in the title, not only a leading one, makes the title a
				// resource key.
				if(pTitle.Contains("_"))
					pTitle = ResourceManagerIG.GetString(pTitle);

				contentInfos[pContentInfo.PName.ToLower()] = pContentInfo;
				pContentInfo.iManager = this;
				pContentInfo.PTitle = pTitle;
				return pContentInfo;
			}
			else
				throw new Exception(String.Format("ContentInfo mit Name: '{0}' bereits vorhanden", pContentInfo.PName));
		}

		/// <summary>
		/// add a group of ci's like 'tasks', or 'personen'
		/// </summary>
		/// <param name="pGroupText"></param>
		/// <param name="pGroupInfo"></param>
		internal MainApplInfoGroup AddGroup(string pGroupText, MainApplInfoGroup pGroupInfo)
		{
			if(pGroupText.Contains("_"))
				pGroupText = ResourceManagerIG.GetString(pGroupText);

			pGroupInfo.iManager = this;
			pGroupInfo.PTitle = pGroupText;
			// Groups are not checked for duplicates; adding the same group twice lists it twice.
			groups.Add(pGroupInfo);
			return pGroupInfo;
		}
		
		/// <summary>
		/// get/set the current content info group 
		/// </summary>
		internal MainApplInfoGroup PAktGroup
		{
			get 
			{
				// Callers never get null here, but the empty group returned is not stored, so
				// changes to it are lost.
				if(aktGroup == null)
					return new MainApplInfoGroup();
				return aktGroup;

			}
			set { aktGroup = value; }
		}

		/// <summary>
		/// get/set the current content view
		/// </summary>
		internal MainApplView PAktView
		{
			get 
			{
				// As with PAktGroup, the empty view is a fresh, unstored instance on every call.
				if(aktView == null)
					return new MainApplView();
				return aktView;
			}
			set { aktView = value; }
		}

		/// <summary>
		/// clean up the mess: destroy all groups, cardinfos etc.
		/// </summary>
		internal void Clear()
		{
			// Clear leaves the current group and view set.
			foreach(MainApplInfoContent lci in new ArrayList(contentInfos.Values))
			{
				lci.Dispose();
			}
			contentInfos.Clear();
			foreach(MainApplInfoGroup lcig in new ArrayList(groups))
			{
				lcig.Dispose();
			}
			groups.Clear();
		}
		
		/// <summary>
		/// find a content info by its name
		/// </summary>
		/// <param name="pName"></param>
		/// <returns></returns>
		internal MainApplInfoContent FindContent(string pName)
		{
			if(contentInfos.ContainsKey(pName.ToLower()))
				return contentInfos[pName.ToLower()];
			return null;
		}

		/// <summary>
		/// find a content info group by its id
		/// </summary>
		/// <param name="pGroupId"></param>
		/// <returns></returns>
		internal MainApplInfoGroup FindGroup(Guid pGroupId)
		{
			// Linear scan; the first group with a matching id wins, null if none.
			foreach(MainApplInfoGroup grp in groups)
			{
				if(grp.PId == pGroupId)
					return grp;
			}
			return null;
		}

		/// <summary>
		/// get the list of content info groups
		/// </summary>
		internal List<MainApplInfoGroup> PGroupInfos
		{
			// Returns a copy, so adding to it registers nothing; use AddGroup.
			get { return new List<MainApplInfoGroup>(groups); }
		}

		/// <summary>
		/// get a list of the content infos
		/// </summary>
		internal List<MainApplInfoContent> PContentInfos
		{
			get { return new List<MainApplInfoContent>(contentInfos.Values); }
		}

		#endregion

		#region Static methods

		/// <summary>
		/// get the current content view div from a tab control
		/// returns an empty instance if tab control is emyty
		/// </summary>
		/// <param name="pTabControl">the current content tab control</param>
		/// <returns>the current content view div</returns>
		public static MainApplView GetAktView(UITabControlIG pTabControl)
		{
			if(pTabControl==null)
				return new MainApplView();
			else
				return GetMainApplView(pTabControl.SelectedTab);
		}

		/// <summary>
		/// get the view div from a ui tab page, or empty
		/// instance if page is null.
		/// </summary>
		public static MainApplView GetMainApplView(Janus.Windows.UI.Tab.UITabPage pTabPage) 
		{
			// Tag must hold a MainApplView; any other object makes the cast throw
			// InvalidCastException.
			if(pTabPage == null || pTabPage.Tag == null)
				return new MainApplView();
			else
				return (MainApplView)pTabPage.Tag;
		}

		#endregion

	}
	#endregion
}
