using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Klasse enthält die Methoden zum Clearen des Caches.
	/// </summary>
	public class ALCacheClearer : CacheClearerBase
	{
		/// <summary>
		/// CLears all caches of all table classes. Calls for every table ClearCache() method.
		/// </summary>
		public static void ClearAllCaches() 
		{
			// Passes this type so the base can find the table classes to clear, and calls
			// ClearCache on each one.
			ClearAllCaches(typeof(ALCacheClearer));
		}
	}
}
