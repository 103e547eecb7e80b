using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace RalbeMex.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// An observable collection that also reports property changes of the items it holds.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Raised with the changed item as sender.
        /// </summary>
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems) Unwatch(item);
            }
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems) Watch(item);
            }
            base.OnCollectionChanged(e);
        }

        protected override void ClearItems()
        {
            foreach (var item in this) Unwatch(item);
            base.ClearItems();
        }

        private void Watch(object item)
        {
            if (item is INotifyPropertyChanged notifying) notifying.PropertyChanged += OnItemPropertyChanged;
        }

        private void Unwatch(object item)
        {
            if (item is INotifyPropertyChanged notifying) notifying.PropertyChanged -= OnItemPropertyChanged;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
