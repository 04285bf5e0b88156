using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
namespace Ch.Norrolix.Windows.Common{
	/// <summary>
	/// Collection of message base object
	/// </summary>
	public class MessageCollection : CollectionBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public MessageCollection()
		{
		}
		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="pMessages">pass the message base instances comma seperated</param>
		public MessageCollection(params MessageBase [] pMessages)
		{
			// A null array means an empty collection. Null entries are skipped in this constructor
			// and in the copy constructor, but not in Add.
			if(pMessages == null)
			{
			    return;
			}
			foreach(MessageBase i in pMessages)
			{
				if(i != null)
				{
					this.List.Add(i);	
				}
			}
		}
		/// <summary>
		/// copy ctor
		/// </summary>
		/// <param name="pMessageCollection">messages to copy</param>
		public MessageCollection(MessageCollection pMessageCollection)
		{
			if(pMessageCollection == null)
			{
                return;
			}
            // Copies references only, so both collections share the same message objects.
            foreach(MessageBase i in pMessageCollection)
            {
                if(i != null)
                {
                    this.List.Add(i);
                }
            }
		}
        #region "Base memeber functions"
		/// <summary>
		/// add a message base instance to the collection
		/// </summary>
		/// <param name="pMessage"></param>
		public void Add(MessageBase pMessage)
		{
			// Adds without checking for null or duplicates. Adding the same message twice makes it
			// appear twice in filters and joined strings.
			List.Add(pMessage);
		}
		
		/// <summary>
		/// add a MessageCollection to the collection
		/// </summary>
		/// <param name="pMessageCollection"></param>
		public void Add(MessageCollection pMessageCollection)
		{
			// A null collection or array passed to either Add overload throws when the foreach
			// starts.
			foreach(MessageBase message in pMessageCollection)
			{
				this.Add(message);
			}
		}

		/// <summary>
		/// add a static message base array to the collection
		/// </summary>
		/// <param name="pMessageBaseList">message base array</param>
		public void Add(MessageBase [] pMessageBaseList)
		{
			foreach(MessageBase message in pMessageBaseList)
			{
				this.Add(message);
			}
		}
		
		/// <summary>
		/// remove a message form the collection
		/// </summary>
		/// <param name="pMessage">message</param>
		public void Remove(MessageBase pMessage)
		{
			// The lookup goes through Equals, which MessageBase does not override, so only the
			// same instance is removed, and only its first occurrence.
			if(this.List.Contains(pMessage))
			{
				this.List.Remove(pMessage);
			}
		}

		#endregion

		/// <summary>
		/// count of messages in the collection
		/// </summary>
		public int PCount{get{return List.Count;}}
		/// <summary>
		/// returns a collection of fatal messages
		/// </summary>
		public MessageCollection PFatals{get{return GetTypeList(MessageBase.MessageType.Fatal);}}
		/// <summary>
		/// returns a collection of error messages
		/// </summary>
		public MessageCollection PErrors{ get{return GetTypeList(MessageBase.MessageType.Error);}}
		/// <summary>
		/// returns a collection of info messages
		/// </summary>
		public MessageCollection PInfos{get { return GetTypeList(MessageBase.MessageType.Info); }}
		/// <summary>
		/// returns a collection of warning messages
		/// </summary>
		public MessageCollection PWarnings{get {return GetTypeList(MessageBase.MessageType.Warning); }}
		/// <summary>
		/// returns a collection of warning and higher level messages
		/// </summary>
		public MessageCollection PWarningsAndHigherLevel{
			get
			{
				// Each level getter returns a new collection, so adding the higher levels to it
				// never changes this collection. The result is grouped by level (Warning, Info,
				// Error, Fatal), not in insertion order.
				MessageCollection ret = PWarnings;
				ret.Add(PInfosAndHigherLevel);
                return ret;
			}
		}
		/// <summary>
		/// returns a collection of info and higher level messages
		/// </summary>
		public MessageCollection PInfosAndHigherLevel
		{
			get
			{
                // "Higher" follows the enum values None < Warning < Info < Error < Fatal, so Info
                // and higher means Info, Error and Fatal, with Warning left out.
                MessageCollection ret = PInfos;
                ret.Add(PErrorAndHigherLevel);
                return ret;
			}
		}
		/// <summary>
		/// returns a collection of error and higher level messages
		/// </summary>
		public MessageCollection PErrorAndHigherLevel
		{
			get
			{
			    // Error and higher means Error and Fatal.
			    MessageCollection ret = PErrors;
			    ret.Add(PFatalAndHigherLevel);
                return ret;
			}
		}
		/// <summary>
		/// returns a collection of fatal and higher level messages
		/// </summary>
		public MessageCollection PFatalAndHigherLevel
		{
			get
			{
			    // Fatal is the highest level, so this returns only the fatal messages.
			    return PFatals;
			}
		}
		/// <summary>
		/// returns the messages as one single string using a line feed as separator
		/// </summary>
		public string PMessagesString{get {StringBuilder build = new StringBuilder();bool first = true;
											// The separator goes only between messages, so an
											// empty collection gives an empty string and no line
											// feed trails. Null message texts append nothing.
											foreach(MessageBase i in List){if(first){first = false;}else{build.Append("\n");}build.Append(i.PMessage);}return build.ToString();}}

		/// <summary>
		/// returns the messages with the propertyNames as one single string using a line feed as separator
		/// </summary>
        public string PMessagesStringWithPropertyNames 
        { 
            get { StringBuilder build = new StringBuilder(); 
                foreach (MessageBase i in List) 
                { 
                    // Each entry becomes "- " plus its text with field names, one per line.
                    build.Append("- "); 
                    build.Append(i.PMessageWithPropertyNames); 
                    build.Append("\n"); 
                } 
                string ret = build.ToString();
                //remove last linebreak 
                ret = ret.TrimEnd(new char[] { '\n' }); 
                return ret; 
            } 
        }
		/// <summary>
		/// check if the collection is empty
		/// </summary>
		public bool PHasMessages{get{return PCount > 0;}}
		/// <summary>
		/// check if the collection has warning messages
		/// </summary>
		public bool PHasWarnMessages{get{return GetTypeList(MessageBase.MessageType.Warning).PCount > 0;}}
		/// <summary>
		/// check if the collection has info messages
		/// </summary>
		public bool PHasInfoMessages{get{return GetTypeList(MessageBase.MessageType.Info).PCount > 0;}}
		/// <summary>
		/// check if the collection has error messages
		/// </summary>
		public bool PHasErrorMessages{get{return GetTypeList(MessageBase.MessageType.Error).PCount > 0;}}
		/// <summary>
		/// check if the collection has fatal messages
		/// </summary>
		public bool PHasFatalMessages{get{return GetTypeList(MessageBase.MessageType.Fatal).PCount > 0;}}
		/// <summary>
		/// check if the collection has warning or lower level messages
		/// </summary>
		public bool PHasWarningLevelAndLowerMessages{get{return PHasWarnMessages;}}
		/// <summary>
		/// check if the collection has info or lower level messages
		/// </summary>
		public bool PHasInfoLevelAndLowerMessages{get{return PHasInfoMessages || PHasWarningLevelAndLowerMessages;}}
		/// <summary>
		/// check if the collection has error or lower level messages
		/// </summary>
		public bool PHasErrorLevelAndLowerMessages{get{return PHasErrorMessages || PHasInfoLevelAndLowerMessages;}}
		/// <summary>
		/// check if the collection has fatal or lower level messages
		/// </summary>
		public bool PHasFatalLevelAndLowerMessages{get{return PHasFatalMessages || PHasErrorLevelAndLowerMessages;}}
		/// <summary>
		/// check if the collection has warning or higher level messages
		/// </summary>
		public bool PHasWarningLevelAndHigherMessages{get{return PHasWarnMessages || PHasInfoLevelAndHigherMessages;}}
		/// <summary>
		/// check if the collection has info or higher level messages
		/// </summary>
		public bool PHasInfoLevelAndHigherMessages{get{return PHasInfoMessages || PHasErrorLevelAndHigherMessages;}}
		/// <summary>
		/// check if the collection has error or higher level messages
		/// </summary>
		public bool PHasErrorLevelAndHigherMessages{get{return PHasErrorMessages || PHasFatalLevelAndHigherMessages;}}
		/// <summary>
		/// check if the collection has fatal or higher level messages
		/// </summary>
		public bool PHasFatalLevelAndHigherMessages{get{return PHasFatalMessages;}}
		
		/// <summary>
		/// Builds a new collection each call and compares the type exactly, so one level is matched
		/// and None is only found when asked for.
		/// </summary>
		private MessageCollection GetTypeList(MessageBase.MessageType pType)
		{
			MessageCollection ret = new MessageCollection();
			foreach(MessageBase i in List)
			{
				if(i.PMessageType == pType)
				{
					ret.Add(i);
				}
			}
			return ret;
		}
	}
}
