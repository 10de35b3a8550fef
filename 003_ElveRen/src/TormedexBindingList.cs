/*
 * Makes a BindingList that can sort and search its items by a property descriptor. ApplySortCore
 * records the property and direction, sorts the backing List<T> in place with the nested
 * PropertyComparer, and raises a Reset ListChanged so bound views redraw. Sort() repeats the
 * stored sort, and Sort(string, bool) first resolves a property name on T. Searching works through
 * shared state: FindCore stores the property and key in fields, and FindPredicate reads them while
 * List.FindIndex scans the items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ElveRen
{
    [Serializable()]
    public class TormedexBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Hold the last requested sort. They are reported through SortDirectionCore and
        /// SortPropertyCore, and Sort() replays them.
        /// </summary>
        ListSortDirection sortDirectionCore;
        PropertyDescriptor sortPropertyCore;
        bool isSorted;
        /// <summary>
        /// Set by FindCore just before each scan and read by FindPredicate. They keep the last
        /// search's values afterwards.
        /// </summary>
        PropertyDescriptor findProp;
        object findKey;

        protected override ListSortDirection SortDirectionCore { get { return sortDirectionCore; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortPropertyCore; } }
        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool SupportsSearchingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }

        public TormedexBindingList()
        {
            sortPropertyCore = null;
            sortDirectionCore = ListSortDirection.Ascending;
            isSorted = false;
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            sortPropertyCore = prop;
            sortDirectionCore = direction;

            // The property and direction are stored even when this branch refuses, so a later
            // Sort() retries with them. No ListChanged is raised when nothing was sorted.
            List<T> items = this.Items as List<T>;
            if (items == null || prop == null)
            {
                isSorted = false;
                return;
            }
            // A completed sort marks the list sorted; only RemoveSortCore and the refused branch
            // above clear it.
            items.Sort(new PropertyComparer<T>(prop, direction));
            isSorted = true;
            // Every position may have moved, so a Reset with index -1 tells bound controls to
            // reread the whole list rather than single rows.
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void Sort()
        {
            // If no sort was ever requested, sortPropertyCore is still null and the list stays
            // unsorted with isSorted false.
            ApplySortCore(sortPropertyCore, sortDirectionCore);
        }

        public void Sort(string property, bool ascending)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));

            if (props == null) return;

            // The name must match exactly. An unknown name returns before any sort state is
            // changed.
            PropertyDescriptor prop = props.Find(property, false);
            if (prop == null) return;

            sortPropertyCore = prop;
            if (ascending)
                sortDirectionCore = ListSortDirection.Ascending;
            else
                sortDirectionCore = ListSortDirection.Descending;

            Sort();
        }

        public List<T> GetAsList()
        {
            return this.Items as List<T>;
        }

        protected override int FindCore(PropertyDescriptor prop, object key)
        {
            List<T> items = this.Items as List<T>;

            findProp = prop;
            findKey = key;
            // Returns -1 when no item matches.
            return items.FindIndex(FindPredicate);
        }

        public int Find(string prop, object key)
        {
            if (this.Items.Count == 0)
                return -1;
            // The property is resolved on the first item's runtime type, not on typeof(T). The
            // empty-list check above avoids indexing a missing item.
            PropertyDescriptor pd = TypeDescriptor.GetProperties(this.Items[0]).Find(prop, false);
            return FindCore(pd, key);
        }

        bool FindPredicate(T obj)
        {
            // The left side is the item's value; an item whose property is null does not match.
            object value = findProp.GetValue(obj);
            return value != null && value.Equals(findKey);
        }

        /// <summary>
        /// Orders items by one property's value and flips the order for descending sorts.
        /// </summary>
        internal class PropertyComparer<TKey> : IComparer<TKey>
        {
            private PropertyDescriptor property;
            private ListSortDirection direction;

            public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
            {
                this.property = property;
                this.direction = direction;
            }

            public int Compare(TKey xVal, TKey yVal)
            {
                object xValue = property.GetValue(xVal);
                object yValue = property.GetValue(yVal);
                if (direction == ListSortDirection.Ascending)
                    return CompareAscending(xValue, yValue);
                else
                    return CompareDescending(xValue, yValue);
            }

            public bool Equals(TKey xVal, TKey yVal)
            {
                return xVal.Equals(yVal);
            }

            public int GetHashCode(TKey obj)
            {
                return obj.GetHashCode();
            }

            private int CompareAscending(object xValue, object yValue)
            {
                int result;
                // Null sorts first: (null, 5) gives -1 and (null, null) gives 0. A comparable left
                // value decides by itself. Otherwise equal values give 0, a null right value gives
                // 1, and anything else falls back to comparing ToString text.
                if (xValue == null)
                    result = (yValue == null) ? 0 : -1;
                else if (xValue is IComparable)
                    result = ((IComparable)xValue).CompareTo(yValue);
                else if (xValue.Equals(yValue))
                    result = 0;
                else if (yValue == null)
                    result = 1;
                else
                    result = xValue.ToString().CompareTo(yValue.ToString());
                return result;
            }

            private int CompareDescending(object xValue, object yValue)
            {
                // Negating the ascending result reverses the order, so null values end up last.
                return CompareAscending(xValue, yValue) * -1;
            }
        }
    }
}
