// Stand-in for STUICore.SortableBindingList: a BindingList a DataGridView can sort by a column's property.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace STUICore
{
    public class SortableBindingList<T> : BindingList<T>
    {
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return sortProperty != null; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        /// <summary>Sorts the items themselves (the list handed to the constructor too).</summary>
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            IEnumerable<T> sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(i => property.GetValue(i)) : Items.OrderByDescending(i => property.GetValue(i));
            List<T> items = sorted.ToList();
            Items.Clear();
            items.ForEach(Items.Add);
            sortProperty = property;
            sortDirection = direction;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            sortProperty = null;
        }
    }
}
