/*
 * Wraps a WinForms data object so that the virtual-file formats of a drag or paste come back as
 * plain .NET values, and passes every other call to the wrapped object unchanged. GetData decodes
 * the two descriptor formats from their fixed-size records into name arrays. For "FileContents" it
 * decodes the names only to learn how many files there are, then asks the COM side once per index
 * for each content. Each content arrives in whatever medium the source chose (stream, storage or
 * global memory block) and is copied into a MemoryStream before the medium is released. The
 * wrapped object, set in the constructor, is the only state.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using ComIDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;
using IDataObject = System.Windows.Forms.IDataObject;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// The data of a drag or paste from Outlook (mails, attachments): "FileGroupDescriptor" and
	/// "FileGroupDescriptorW" give the names of the dragged files (string[]), "FileContents"
	/// their contents (MemoryStream[], one per name), whether Outlook hands them over as stream,
	/// storage (a mail as .msg) or memory block. Every other format is read from the wrapped data.
	/// </summary>
	public class OutlookDataObject : IDataObject
	{
		#region interop
		/// <summary>
		/// COM maps these methods by vtable position because the interface derives from IUnknown,
		/// so their order must match the native interface even though only Flush, Stat and ReadAt
		/// are called here.
		/// </summary>
		[ComImport, Guid("0000000A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface ILockBytes
		{
			/// <summary>
			/// SizeParamIndex = 2 tells the marshaller that cb holds the length of pv, so the bytes
			/// read are copied back into the managed array.
			/// </summary>
			void ReadAt(long ulOffset, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] pv, int cb, out int pcbRead);
			void WriteAt(long ulOffset, IntPtr pv, int cb, out int pcbWritten);
			void Flush();
			void SetSize(long cb);
			void LockRegion(long libOffset, long cb, int dwLockType);
			void UnlockRegion(long libOffset, long cb, int dwLockType);
			void Stat(out STATSTG pstatstg, int grfStatFlag);
		}

		/// <summary>
		/// Declared in full although only CopyTo and Commit are called, because every slot before
		/// them must be present for the vtable offsets to line up.
		/// </summary>
		[ComImport, Guid("0000000B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		private interface IStorage
		{
			IStream CreateStream(string pwcsName, int grfMode, int reserved1, int reserved2);
			IStream OpenStream(string pwcsName, IntPtr reserved1, int grfMode, int reserved2);
			IStorage CreateStorage(string pwcsName, int grfMode, int reserved1, int reserved2);
			IStorage OpenStorage(string pwcsName, IStorage pstgPriority, int grfMode, IntPtr snbExclude, int reserved);
			void CopyTo(int ciidExclude, Guid[] rgiidExclude, IntPtr snbExclude, IStorage pstgDest);
			void MoveElementTo(string pwcsName, IStorage pstgDest, string pwcsNewName, int grfFlags);
			void Commit(int grfCommitFlags);
			void Revert();
			void EnumElements(int reserved1, IntPtr reserved2, int reserved3, out object ppenum);
			void DestroyElement(string pwcsName);
			void RenameElement(string pwcsOldName, string pwcsNewName);
			void SetElementTimes(string pwcsName, FILETIME pctime, FILETIME patime, FILETIME pmtime);
			void SetClass(ref Guid clsid);
			void SetStateBits(int grfStateBits, int grfMask);
			void Stat(out STATSTG pStatStg, int grfStatFlag);
		}

		/// <summary>
		/// With a zero handle this allocates a new growable memory block, and fDeleteOnRelease
		/// frees that block when the ILockBytes is released.
		/// </summary>
		[DllImport("ole32.dll")]
		private static extern int CreateILockBytesOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out ILockBytes ppLkbyt);
		[DllImport("ole32.dll")]
		private static extern int StgCreateDocfileOnILockBytes(ILockBytes plkbyt, int grfMode, int reserved, out IStorage ppstgOpen);
		[DllImport("ole32.dll")]
		private static extern void ReleaseStgMedium(ref STGMEDIUM pmedium);
		[DllImport("kernel32.dll")]
		private static extern IntPtr GlobalLock(IntPtr hMem);
		[DllImport("kernel32.dll")]
		private static extern bool GlobalUnlock(IntPtr hMem);
		[DllImport("kernel32.dll")]
		private static extern IntPtr GlobalSize(IntPtr hMem);

		private const int STGM_READWRITE = 0x00000002;
		private const int STGM_SHARE_EXCLUSIVE = 0x00000010;
		private const int STGM_CREATE = 0x00001000;
		// the file name starts after the 72 bytes of flags, class id, sizes, points, attributes and times
		private const int cNameOffset = 72;
		/// <summary>
		/// Names fill a fixed 260-character field, so one descriptor takes 72 + 260 = 332 bytes in
		/// the ANSI form and 72 + 520 = 592 bytes in the Unicode form.
		/// </summary>
		private const int cMaxPath = 260;
		#endregion

		private IDataObject data;

		public OutlookDataObject(IDataObject pData)
		{
			data = pData;
		}

		#region IDataObject
		public object GetData(string format)
		{
			return GetData(format, true);
		}

		public object GetData(string format, bool autoConvert)
		{
			switch (format)
			{
				case "FileGroupDescriptor":
					return GetFileNames((MemoryStream)data.GetData(format, autoConvert), false);
				case "FileGroupDescriptorW":
					return GetFileNames((MemoryStream)data.GetData(format, autoConvert), true);
				case "FileContents":
					// The Unicode descriptor is preferred and the ANSI one is the fallback; when
					// neither is present the name list is empty and "FileContents" yields an empty
					// array instead of null.
					string[] lNames = GetFileNames((MemoryStream)data.GetData("FileGroupDescriptorW", true), true)
						?? GetFileNames((MemoryStream)data.GetData("FileGroupDescriptor", true), false) ?? new string[0];
					MemoryStream[] lContents = new MemoryStream[lNames.Length];
					for (int i = 0; i < lNames.Length; i++)
					{
						// The loop index becomes the FORMATETC lindex, so content i lines up with
						// name i of the descriptor.
						lContents[i] = GetFileContents(format, i);
					}
					return lContents;
			}
			return data.GetData(format, autoConvert);
		}

		public object GetData(Type format)
		{
			return data.GetData(format);
		}

		public bool GetDataPresent(string format)
		{
			return data.GetDataPresent(format);
		}

		public bool GetDataPresent(string format, bool autoConvert)
		{
			return data.GetDataPresent(format, autoConvert);
		}

		public bool GetDataPresent(Type format)
		{
			return data.GetDataPresent(format);
		}

		public string[] GetFormats()
		{
			return data.GetFormats();
		}

		public string[] GetFormats(bool autoConvert)
		{
			return data.GetFormats(autoConvert);
		}

		public void SetData(object data)
		{
			this.data.SetData(data);
		}

		public void SetData(string format, object data)
		{
			this.data.SetData(format, data);
		}

		public void SetData(string format, bool autoConvert, object data)
		{
			this.data.SetData(format, autoConvert, data);
		}

		public void SetData(Type format, object data)
		{
			this.data.SetData(format, data);
		}
		#endregion

		#region read
		/// <summary>
		/// The names of a FILEGROUPDESCRIPTOR(A/W): a count, then one descriptor per file; null
		/// when there is none.
		/// </summary>
		private static string[] GetFileNames(MemoryStream pDescriptor, bool pUnicode)
		{
			if (pDescriptor == null)
			{
				return null;
			}
			byte[] lBytes = pDescriptor.ToArray();
			// The first four bytes hold the file count; the records follow directly after them.
			int lCount = BitConverter.ToInt32(lBytes, 0);
			int lCharSize = pUnicode ? 2 : 1;
			int lDescriptorSize = cNameOffset + cMaxPath * lCharSize;
			// Encoding.Default is the system ANSI code page, which is what the non-W descriptor
			// uses.
			Encoding lEncoding = pUnicode ? Encoding.Unicode : Encoding.Default;
			string[] lNames = new string[lCount];
			for (int i = 0; i < lCount; i++)
			{
				// The name of record i starts at 4 + i * size + 72; for example, the second
				// Unicode record's name starts at 4 + 592 + 72 = 668 and spans 520 bytes.
				string lName = lEncoding.GetString(lBytes, 4 + i * lDescriptorSize + cNameOffset, cMaxPath * lCharSize);
				// The field is padded with NULs after the name, so it is cut at the first one; a
				// name that fills the whole field is kept as is.
				int lEnd = lName.IndexOf('\0');
				lNames[i] = lEnd >= 0 ? lName.Substring(0, lEnd) : lName;
			}
			return lNames;
		}

		/// <summary>
		/// The content of the file at pIndex, asked from the dragged COM data.
		/// </summary>
		private MemoryStream GetFileContents(string pFormat, int pIndex)
		{
			// Only DataObject exposes the COM IDataObject, so any other implementation is wrapped
			// in a new DataObject first.
			ComIDataObject lComData = (ComIDataObject)(data is DataObject ? data : new DataObject(data));
			FORMATETC lFormat = new FORMATETC();
			// The clipboard format number registered for the name is needed, because COM
			// identifies formats by number and not by string.
			lFormat.cfFormat = (short)DataFormats.GetFormat(pFormat).Id;
			lFormat.dwAspect = DVASPECT.DVASPECT_CONTENT;
			lFormat.lindex = pIndex;
			lFormat.ptd = IntPtr.Zero;
			// All three media are offered and the source picks one, reporting it in lMedium.tymed,
			// which the switch below reads.
			lFormat.tymed = TYMED.TYMED_ISTREAM | TYMED.TYMED_ISTORAGE | TYMED.TYMED_HGLOBAL;
			STGMEDIUM lMedium;
			// A failing call throws here, before the try block, so no medium is released in that
			// case.
			lComData.GetData(ref lFormat, out lMedium);
			try
			{
				switch (lMedium.tymed)
				{
					case TYMED.TYMED_ISTREAM:
						return ReadStream((IStream)Marshal.GetObjectForIUnknown(lMedium.unionmember));
					case TYMED.TYMED_ISTORAGE:
						return ReadStorage((IStorage)Marshal.GetObjectForIUnknown(lMedium.unionmember));
					case TYMED.TYMED_HGLOBAL:
						return ReadHGlobal(lMedium.unionmember);
				}
				// A medium other than the three requested leaves a null entry in the content
				// array.
				return null;
			}
			finally
			{
				// Every reader has already copied its bytes into a MemoryStream, so releasing the
				// medium here does not affect the result.
				ReleaseStgMedium(ref lMedium);
			}
		}

		private static MemoryStream ReadStream(IStream pStream)
		{
			STATSTG lStat;
			// Flag 1 asks Stat not to allocate the element name, since only the size is used.
			pStream.Stat(out lStat, 1);
			byte[] lBytes = new byte[lStat.cbSize];
			pStream.Read(lBytes, lBytes.Length, IntPtr.Zero);
			Marshal.ReleaseComObject(pStream);
			return new MemoryStream(lBytes);
		}

		/// <summary>
		/// Copies the storage into a compound file in memory and gives its bytes.
		/// </summary>
		private static MemoryStream ReadStorage(IStorage pStorage)
		{
			ILockBytes lLockBytes;
			IStorage lCopy;
			// The storage cannot be read as bytes directly, so it is copied into a new compound
			// file built on a memory block, and that block's bytes become the result (a whole .msg
			// file for a mail).
			CreateILockBytesOnHGlobal(IntPtr.Zero, true, out lLockBytes);
			StgCreateDocfileOnILockBytes(lLockBytes, STGM_CREATE | STGM_READWRITE | STGM_SHARE_EXCLUSIVE, 0, out lCopy);
			// CopyTo copies every stream and substorage, because no exclusions are passed.
			pStorage.CopyTo(0, null, IntPtr.Zero, lCopy);
			lLockBytes.Flush();
			// The commit must come before Stat and ReadAt so that the size and bytes include the
			// copied content.
			lCopy.Commit(0);
			STATSTG lStat;
			lLockBytes.Stat(out lStat, 1);
			byte[] lBytes = new byte[lStat.cbSize];
			int lRead;
			lLockBytes.ReadAt(0, lBytes, lBytes.Length, out lRead);
			Marshal.ReleaseComObject(lCopy);
			Marshal.ReleaseComObject(lLockBytes);
			Marshal.ReleaseComObject(pStorage);
			return new MemoryStream(lBytes);
		}

		private static MemoryStream ReadHGlobal(IntPtr pHGlobal)
		{
			IntPtr lPointer = GlobalLock(pHGlobal);
			try
			{
				// The buffer takes the size of the whole global block, read while the block is
				// locked.
				byte[] lBytes = new byte[(int)GlobalSize(pHGlobal)];
				Marshal.Copy(lPointer, lBytes, 0, lBytes.Length);
				return new MemoryStream(lBytes);
			}
			finally
			{
				// The block is unlocked in finally so that it stays balanced even if the copy
				// throws.
				GlobalUnlock(pHGlobal);
			}
		}
		#endregion
	}
}
