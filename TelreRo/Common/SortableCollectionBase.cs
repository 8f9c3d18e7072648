/*
 * Lets a collection be sorted in place by any public property of its items, named at run time.
 * Sort looks the property up on SortObjectType, which must be set first, and hands the inner list
 * a comparer that reads that property from both items.
 */
using System;
using System.Collections;
using System.Reflection;

namespace TelreRo.Common
{
    /// <summary>
    /// A collection of objects of SortObjectType that can be sorted by one of their properties.
    /// </summary>
    public abstract class SortableCollectionBase : CollectionBase
    {
        public Type SortObjectType { get; set; }

        public void Sort(string propertyName, bool ascending)
        {
            PropertyInfo property = SortObjectType.GetProperty(propertyName);
            InnerList.Sort(new PropertyComparer(property, ascending));
        }

        private class PropertyComparer : IComparer
        {
            private readonly PropertyInfo property;
            private readonly bool ascending;

            public PropertyComparer(PropertyInfo property, bool ascending)
            {
                this.property = property;
                this.ascending = ascending;
            }

            public int Compare(object x, object y)
            {
                int result = Comparer.Default.Compare(property.GetValue(x, null), property.GetValue(y, null));
                // Negating the result reverses the order for a descending sort.
                return ascending ? result : -result;
            }
        }
    }
}
