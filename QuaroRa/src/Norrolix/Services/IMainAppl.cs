/*
 * Declares a host contract with top and detail content areas. Hosted code gets read-only access to
 * the running flag, those areas and the progress bar. It can load controls into either area, show,
 * hide or refresh numbered actions, drive the progress bar, and set status, tooltip, tool strip
 * and title text. Several methods come in overload families that end in a params array.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Ch.Norrolix.Windows.Common;
using System.Drawing;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public interface IMainAppl
    {
        #region Params
        bool PIsRunning { get; }
        Control PDetailControl { get; }
        Control PTopControl { get; }
        UIPanelInnerContainer PContentContainer { get; }
        SplitterPanel PTopContentPanel { get; }
        SplitterPanel PDetailContentPanel { get; }
        string PAktGroupContentName { get; }
        string PMainTitle { get; set; }
        ProgressBarIG PProgressBar { get; }
        #endregion
        #region CloseMain
        void CloseMain();
        #endregion
        #region SetDetailVisible
        void SetDetailVisible(bool pVisible);
        #endregion
        #region SetStatusMsg
        void SetStatusMsg(string pMessage);
        void SetStatusMsg(Image pImage, string pMessage);
        void SetStatusMsg(string pMessage, bool pWriteToLog);
        void SetStatusMsg(Image pImage, string pMessage, bool pWriteToLog);
        #endregion
        #region SetRunning
        void SetRunning(bool pIsRunning);
        void SetRunning(bool pIsRunning, string pStatusMsg);
        /// <summary>
        /// With params Control[] last, a call with only two arguments binds to the two-parameter
        /// overload, since C# prefers a member applicable in normal form over one that needs
        /// expanded form.
        /// </summary>
        void SetRunning(bool pIsRunning, string pStatusMsg, params Control[] pExclude);
        #endregion
        #region ShowActions
        void RestoreActionHeight();
        void ShowActions(DataInterface pDataInterface);
        void ShowActions(DataInterface pDataInterface, bool pHideOthers, params int[] pActionNrs);
        /// <summary>
        /// Calling HideActions() with no arguments binds to the parameterless overload, not to this
        /// one with an empty array, under that same C# overload rule.
        /// </summary>
        void HideActions(params int[] pActionNrs);
        void HideActions();
        void RefreshActions(DataInterface pDataInterface);
        /// <summary>
        /// A call passing only pDataInterface resolves to the one-parameter RefreshActions, not to
        /// this overload with an empty pActionNrs.
        /// </summary>
        void RefreshActions(DataInterface pDataInterface, params int[] pActionNrs);
        Control GetActionControl(int pActionNr);
        #endregion
        #region CloseCurrentTab
        void CloseCurrentTab();
        #endregion
        #region LoadTop
        /// <summary>
        /// LoadGroup, LoadTop and LoadDetail report their result as a bool; LoadTop accepts a ready
        /// Control, a name, or only the DataInterface.
        /// </summary>
        bool LoadGroup(string pName, DataInterface pDataInterface);
        bool LoadTop(Control pControl, DataInterface pDataInterface);
        bool LoadTop(string pName, DataInterface pDataInterface);
        bool LoadTop(DataInterface pDataInterface);
        #endregion
        #region LoadDetail
        bool LoadDetail(string pName, DataInterface pDataInterface);
        bool LoadDetail(Control pControl);
        void HideDetail();
        void ShowDetail();
        #endregion
        #region ProgressBar
        void InitProgressBar(int pMaximum);
        void InitProgressBar(int pMaximum, bool pCalculate);
        void PerformStep(string pText);
        void EndPerformStep();
        #endregion
        #region StatusStrip
        void ClearStatusStrip();
        void SetStatusStrip(Image pImage, string pMessage, int pCUserLogin, string pCDate, int pMUserLogin, string pMDate);
        void SetStatusStrip(Image pImage, string pMessage, string pCUserLogin, string pCDate, string pMUserLogin, string pMDate);
        /// <summary>
        /// The three SetStatusStrip overloads take creator and modifier identity as int, string or
        /// UserInfo; only this one takes DateTime, which cannot be null, so a caller with no date
        /// would use a string overload.
        /// </summary>
        void SetStatusStrip(Image pImage, string pMessage, UserInfo pCUser, DateTime pCDate, UserInfo pMUser, DateTime pMDate);
        void ReloadApplications();
        #endregion
        #region SetTabToolTip
        void SetTabToolTip(Control pSender, string pToolTipText);
        void AddToolStrip(ToolStripIG pToolStrip);
        void RemoveToolStrip(ToolStripIG pToolStrip);
        #endregion
        #region Title
        void SetTopTitle(string pTitle);
        void SetTopTitle(string pConstName, string pTitle, bool pChangeNow);
        void SetMainTitle(string pTitle);
        #endregion
    }
}
