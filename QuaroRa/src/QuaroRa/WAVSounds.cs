/*
 * Plays sound files through the Win32 PlaySound function from WinMM.dll, passing the SND_ flag
 * values as its fuSound argument. The static PlayFile helpers first check that the file exists and
 * then call Play on a new instance; a missing file is silently ignored.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Wav Sounds
	/// </summary>
	public class WAVSounds
	{
		public const int SND_SYNC					= 0x0000;
		public const int SND_ASYNC					= 0x0001;
		public const int SND_NODEFAULT				= 0x0002;
		public const int SND_MEMORY					= 0x0004;
		public const int SND_LOOP					= 0x0008;
		public const int SND_NOSTOP					= 0x0010;
		public const int SND_NOWAIT					= 0x00002000;
		public const int SND_ALIAS					= 0x00010000;
		public const int SND_ALIAS_ID				= 0x00110000;
		public const int SND_FILENAME				= 0x00020000;
		public const int SND_RESOURCE				= 0x00040004;
		public const int SND_PURGE					= 64;
		public const int SND_APPLICATION			= 128;
		[DllImport("WinMM.dll")] 
		public static extern bool PlaySound(string pFileName, IntPtr pPtr, int fuSound);

		/// <summary>
		/// pPtr is not used: a zero handle is always passed, and the Boolean result of PlaySound is
		/// discarded.
		/// </summary>
		public void Play(string pFileName, IntPtr pPtr, int pSoundFlags)
		{
			PlaySound(pFileName,System.IntPtr.Zero,pSoundFlags);
		}
		public void StopPlay()
		{
			PlaySound(null, System.IntPtr.Zero,SND_PURGE );
		}
		/// <summary>
		/// static Play function
		/// </summary>
		/// <param name="pFileName">String: FileName</param>
		/// <param name="pSND_Type">int: SND_Type</param>
		public static void PlayFile(string pFileName, int pSND_Type)
		{
			if (File.Exists(pFileName))
			{
				WAVSounds ws = new WAVSounds();
				ws.Play(pFileName, System.IntPtr.Zero, pSND_Type);
			}
		}
		public static void PlayFile(string pFileName)
		{
			// Flags of 0 equal SND_SYNC, so this call returns only after playback ends.
			if (File.Exists(pFileName))
			{
				WAVSounds ws = new WAVSounds();
				ws.Play(pFileName, System.IntPtr.Zero, 0);
			}
		}
	}
}
