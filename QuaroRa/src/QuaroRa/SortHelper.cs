using System;
using System.Collections;

namespace Ch.QuaroRa
{
    /// <summary>
    /// SortHelper
    /// This helper class enable us to sort object.
    /// </summary>
    public class SortHelper
    {
        /// <summary>
        /// Holds one BindableObject per Add call; adding the same key twice keeps both entries.
        /// </summary>
        ArrayList sortList = new ArrayList();

        #region Method to Add Elements
        /// <summary>
        /// Add a new object to list Object.
        /// <example>
        ///     <code>
        ///     SortHelper test = new SortHelper();
        ///     test.Add("1",Objc1);
        ///     test.Add("3",Obj3);
        ///     test.Add("2",Obj2);
        ///     </code>
        /// </example>
        /// </summary>
        /// <param name="pSortKey">Value on which we must sort list of object.</param>
        /// <param name="pObject">Object which must be sorted.</param>
        public void Add(string pSortKey, object pObject)
        {
            BindableObject newObject = new BindableObject();
            newObject.PSortValue = pSortKey;

            newObject.PObjectValue01 = pObject;
            sortList.Add(newObject);
        }

        /// <summary>
        /// Returns only the paired objects, in key order, as a new list; the keys are not included.
        /// With keys "1","3","2" added for Obj1, Obj3, Obj2, the result is Obj1, Obj2, Obj3.
        /// </summary>
        public ArrayList Sort()
        {
            ArrayList sortListTemp = new ArrayList();
            // Sorts the stored list in place, so its order stays changed after the call. The
            // comparison depends on how BindableObject compares itself.
            sortList.Sort();
            foreach (BindableObject element in sortList)
            {
                sortListTemp.Add(element.PObjectValue01);
            }

            return sortListTemp;

        }
        #endregion Method do sort list
    }
}
