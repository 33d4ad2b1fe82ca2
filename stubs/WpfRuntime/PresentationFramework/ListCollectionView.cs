// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Data.ListCollectionView, the
// filtered view of a list the command centre's view model shows its commands through: it lists the source's
// items its Filter accepts, read again on Refresh (and when the filter is set), as WPF's does, and tells of it
// with a reset. Sorting, grouping and the current item, which nothing uses here, throw. And
// CollectionViewSource.GetDefaultView, which gives a list's default view: such a view, one per list.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace System.Windows.Data
{
    public class ListCollectionView : ICollectionView
    {
        private readonly IList _source;
        private List<object> _items;
        private Predicate<object> _filter;

        public ListCollectionView(IList list)
        {
            _source = list;
            Refresh();
        }

        public Predicate<object> Filter
        {
            get => _filter;
            set
            {
                _filter = value;
                Refresh();
            }
        }

        public void Refresh()
        {
            _items = _source.Cast<object>().Where(item => _filter == null || _filter(item)).ToList();
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();

        public bool Contains(object item) => _items.Contains(item);

        public bool IsEmpty => _items.Count == 0;

        public IEnumerable SourceCollection => _source;

        public bool CanFilter => true;

        public CultureInfo Culture { get; set; }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public bool CanSort => false;

        public bool CanGroup => false;

        public SortDescriptionCollection SortDescriptions => throw new NotSupportedException();

        public ObservableCollection<GroupDescription> GroupDescriptions => throw new NotSupportedException();

        public ReadOnlyObservableCollection<object> Groups => throw new NotSupportedException();

        public IDisposable DeferRefresh() => throw new NotSupportedException();

        public object CurrentItem => throw new NotSupportedException();

        public int CurrentPosition => throw new NotSupportedException();

        public bool IsCurrentAfterLast => throw new NotSupportedException();

        public bool IsCurrentBeforeFirst => throw new NotSupportedException();

        public bool MoveCurrentToFirst() => throw new NotSupportedException();

        public bool MoveCurrentToLast() => throw new NotSupportedException();

        public bool MoveCurrentToNext() => throw new NotSupportedException();

        public bool MoveCurrentToPrevious() => throw new NotSupportedException();

        public bool MoveCurrentTo(object item) => throw new NotSupportedException();

        public bool MoveCurrentToPosition(int position) => throw new NotSupportedException();

        public event CurrentChangingEventHandler CurrentChanging
        {
            add { }
            remove { }
        }

        public event EventHandler CurrentChanged
        {
            add { }
            remove { }
        }
    }

    public class CollectionViewSource
    {
        private static readonly ConditionalWeakTable<object, ICollectionView> DefaultViews = new ConditionalWeakTable<object, ICollectionView>();

        /// <summary>The list's default view, made on first asking and kept while the list lives; none for no list.</summary>
        public static ICollectionView GetDefaultView(object source) =>
            source == null ? null : DefaultViews.GetValue(source, list => new ListCollectionView((IList)list));
    }
}
