/*
 * Caches TypeDescriptor property collections per Type behind a lazily created shared instance.
 * Repeated lookups for the same type reuse the first result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ch.QuaroRa {
    public class PropertyDescriptorUtil {
        private static PropertyDescriptorUtil instance;

        public Dictionary<Type, PropertyDescriptorCollection> PTypeProperties { get; private set; }

        private PropertyDescriptorUtil() {
            PTypeProperties = new Dictionary<Type, PropertyDescriptorCollection>();
        }

        public static PropertyDescriptorUtil PInstance {
            get {
                if (instance == null) {
                    instance = new PropertyDescriptorUtil();
                }
                return instance;
            }
        }

        /// <summary>
        /// The first call for a type asks TypeDescriptor and stores the collection in
        /// PTypeProperties. Later calls for that type return the same stored collection object.
        /// </summary>
        public PropertyDescriptorCollection GetPropertyDescriptorCollection(Type pType) {
            if (!PTypeProperties.TryGetValue(pType, out PropertyDescriptorCollection vPropertyDescriptorCollection)) {
                vPropertyDescriptorCollection = TypeDescriptor.GetProperties(pType);
                PTypeProperties.Add(pType, vPropertyDescriptorCollection);
            }

            return vPropertyDescriptorCollection;
        }
    }
}
