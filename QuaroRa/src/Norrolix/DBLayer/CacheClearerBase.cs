/*
 * Clears registered caches in three ways: it reflectively invokes a static ClearAllCaches on every
 * subtype that AssemblyHandler finds, it clears by the namespace of a given type, or it filters
 * the shared IGCacheCollection by cache kind.
 */
using System;
using System.Reflection;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer
{
    public class CacheClearerBase
    {
        public static void ClearAll()
        {
            // Without FlattenHierarchy, static methods inherited from this base are not found, so
            // each subtype must declare its own ClearAllCaches, and Invoke(null, null) requires it
            // to take no parameters.
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod;

            foreach (Type t in AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(CacheClearerBase)))
            {
                MethodInfo methodInfo = t.GetMethod("ClearAllCaches", flags);

                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, null);
                }
                else
                {
                    // A subtype without the method is logged as fatal, and the loop goes on to the
                    // next type.
                    LoggerIG.Fatal(typeof(CacheClearerBase), "Method: ClearAllCaches not found");
                }
            }
        }

        public static void ClearAllCaches(Type pCacheClearer)
        {
            IGCacheCollection.PInstance.ClearNameSpace(pCacheClearer);
        }

        public static void ClearAllSmartCaches()
        {
            // Only caches of kind SmartCache are cleared; each sibling method below repeats this
            // filter for one other kind.
            foreach (IGCache cache in IGCacheCollection.PInstance.GetCaches())
            {
                if (cache.PCacheType == IGCache.IGCacheTyp.SmartCache)
                    cache.Clear();
            }
        }

        public static void ClearAllStaticCaches()
        {
            foreach (IGCache cache in IGCacheCollection.PInstance.GetCaches())
            {
                // This method selects the EntityCache kind.
                if (cache.PCacheType == IGCache.IGCacheTyp.EntityCache)
                    cache.Clear();
            }
        }

        public static void ClearAllDataSetCaches()
        {
            foreach (IGCache cache in IGCacheCollection.PInstance.GetCaches())
            {
                if (cache.PCacheType == IGCache.IGCacheTyp.DataSetCache)
                    cache.Clear();
            }
        }

        public static void ClearAllTimeCaches()
        {
            foreach (IGCache cache in IGCacheCollection.PInstance.GetCaches())
            {
                if (cache.PCacheType == IGCache.IGCacheTyp.TimeCache)
                    cache.Clear();
            }

        }

    }
}
