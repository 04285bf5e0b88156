/*
 * Counts how often each non-null object is added and reports the most and the least frequent one.
 * Counting relies on the dictionary's key equality, so equal values share one count. Both
 * properties scan all entries on every read.
 */
using System;
using System.Collections.Generic;

namespace Ch.QuaroRa
{
    public class MaxFinder
    {
        /// <summary>
        /// Maps each added object to its number of additions; a stored count is never below 1.
        /// </summary>
        private Dictionary<Object, Int32> ctHash = new Dictionary<Object, Int32>();

        public MaxFinder()
        {
        }

        public void Add(Object pObject)
        {
            // Null is ignored and never counted.
            if (pObject == null) { return; }
            if (!ctHash.ContainsKey(pObject))
            {
                ctHash[pObject]=0;
            }
            Int32 oldCount = ctHash[pObject];
            oldCount++;
            ctHash[pObject] = oldCount;
        }

        public Object PMinObject
        {
            get
            {
                Int32 countMin = Int32.MaxValue;
                Object minObject = null;

                foreach (KeyValuePair<Object, Int32> kvCount in ctHash)
                {
                    Int32 objectCount = kvCount.Value;

                    // Because of <=, a tie goes to the object enumerated last; an empty finder
                    // returns null.
                    if (objectCount <= countMin)
                    {
                        minObject = kvCount.Key;
                        countMin = objectCount;
                    }
                }
                return minObject;
            }
        }

        public Object PMaxObject
        {
            get
            {
                Int32 countMax = 0;
                Object maxObject = null;

                foreach (KeyValuePair<Object, Int32> kvCount in ctHash)
                {
                    Int32 objectCount = kvCount.Value;

                    // Because of strict >, a tie keeps the object enumerated first; any non-empty
                    // finder returns an object, since all counts are at least 1.
                    if (objectCount > countMax)
                    {
                        maxObject = kvCount.Key;
                        countMax = objectCount;
                    }
                }

                return maxObject;
            }
        }

        /// <summary>
        /// Returns 0 for null and for objects never added.
        /// </summary>
        public Int32 GetCount(Object pObject)
        {
            Int32 count = 0;

            if (pObject != null && ctHash.ContainsKey(pObject))
            {
                return ctHash[pObject];
            }

            return count;
        }

    }
}
