// Stands in for Telerik UI for WPF: only what MainWindow uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telerik.Windows.Data
{
    public class VirtualQueryableCollectionViewItemsLoadingEventArgs : EventArgs
    {
        public int StartIndex { get; set; }

        public int ItemCount { get; set; }
    }

    public class VirtualQueryableCollectionView : IEnumerable
    {
        private readonly Dictionary<int, object> _items = new Dictionary<int, object>();

        public int LoadSize { get; set; }

        public int VirtualItemCount { get; set; }

        public event EventHandler<VirtualQueryableCollectionViewItemsLoadingEventArgs> ItemsLoading;

        /// <summary>
        /// Load only stores items by index in this stub and raises no change notification, unlike
        /// Telerik's view, which notifies bound controls.
        /// </summary>
        public void Load(int startIndex, IEnumerable items)
        {
            foreach (var item in items)
            {
                _items[startIndex++] = item;
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (var i = 0; i < VirtualItemCount; ++i)
            {
                if (!_items.ContainsKey(i) && ItemsLoading != null)
                {
                    ItemsLoading(this, new VirtualQueryableCollectionViewItemsLoadingEventArgs { StartIndex = i, ItemCount = Math.Min(LoadSize, VirtualItemCount - i) });
                }
                object item;
                _items.TryGetValue(i, out item);
                yield return item;
            }
        }
    }
}
