using System;
using System.ComponentModel;
using System.Threading;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Counts components created for internal use until they are disposed, so the log shows
	/// such components that are never disposed (the count left stays up).
	/// </summary>
	public static class DisposeLogger
	{
		private static int count = 0;

		public static void Add(Component pComponent)
		{
			Interlocked.Increment(ref count);
			pComponent.Disposed += new EventHandler(Component_Disposed);
		}

		private static void Component_Disposed(object sender, EventArgs e)
		{
			((Component)sender).Disposed -= new EventHandler(Component_Disposed);
			int lCount = Interlocked.Decrement(ref count);
			LoggerIG.Debug(typeof(DisposeLogger), sender.GetType().Name + " disposed, " + lCount + " left");
		}
	}
}
