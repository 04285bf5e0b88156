using System;
using System.Runtime.InteropServices;

namespace Ch.QuaroRa.PDFToImage
{
    #region structures and delegates declerations

    // structure to hold GS_Revsion to
    [StructLayout(LayoutKind.Sequential)]
    internal struct GS_Revision
    {
        /// <summary>
        /// Field order and types mirror the native gsapi_revision_t: two char pointers followed by
        /// two C longs. On Windows a C long is 32 bits, so int matches. Reordering or resizing
        /// these fields would misread the native data.
        /// </summary>
        public IntPtr strProduct;
        public IntPtr strCopyright;
        public int intRevision;
        public int intRevisionDate;
    }

    /// <summary>
    /// Structure to hold Ghostscript revision informations
    /// </summary>
    public struct GhostScriptRevision
    {
        /// <summary>
        /// Product information 
        /// </summary>
        public string ProductInformation; 

        /// <summary>
        /// Copyright informations
        /// </summary>
        public string CopyrightInformations;

        /// <summary>
        /// Revision number of ghostscript installed
        /// </summary>
        public int intRevision;

        /// <summary>
        /// Revision date
        /// </summary>
        public int intRevisionDate;
    }

    /// <summary>
    /// Callback delegate
    /// </summary>
    /// <param name="handle">Handle is first parameter passed to gsapi_set_stdio.</param>
    /// <param name="strptr">Identifies the buffer to be read or written.</param>
    /// <param name="count">Specifies the buffer size in bytes.</param>
    /// <returns>Returns the number of bytes successfully returned or written, or zero for end-of-file.</returns>
    public delegate int StdioCallBack(IntPtr handle, IntPtr strptr, int count);
    #endregion
}
