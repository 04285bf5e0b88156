using Ch.Norrolix.Windows.Common;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// defines the UserControl interface, for using DataInterface and Permissions
    /// </summary>
	public interface IControlIG
    {
        #region properties
        /// <summary>
        /// the DataInterface, the actually implementing UserControl
        /// </summary>
        DataInterface PDataInterface { get; set; }
        /// <summary>
        /// the user, for whom the DataInterface is instantiate.
        /// The DataInterface.Permission contains the permissions for the PUserInfo.
        /// </summary>
        UserInfo PUserInfo { get; }
        /// <summary>
        /// ControlIdentifier for DataInterface registering (permission) 
        /// avoids possible ID conflicts
        /// </summary>
        System.Guid PControlIdentifier { get; set; }
        #endregion
	}
}
