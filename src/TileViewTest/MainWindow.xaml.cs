/*
 * Feeds a tile view from a virtual collection of 10,000 items that are built on demand, ten at a
 * time. Each requested range is filled with its indexes as text, and two buttons attach or detach
 * the collection.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;

namespace TileViewTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private VirtualQueryableCollectionView _virtualGridView = new VirtualQueryableCollectionView() { LoadSize = 10 };

        public MainWindow()
        {
            InitializeComponent();
            // The view reports this count before any item has been loaded.
            _virtualGridView.VirtualItemCount = 10000;
            _virtualGridView.ItemsLoading += new EventHandler<VirtualQueryableCollectionViewItemsLoadingEventArgs>(_virtualGridView_ItemsLoading);
        }

        void _virtualGridView_ItemsLoading(object sender, VirtualQueryableCollectionViewItemsLoadingEventArgs e)
        {
            var items = new List<string>();
            // For StartIndex 20 and ItemCount 10, this yields "20" through "29".
            for (var i = e.StartIndex; i < e.StartIndex+e.ItemCount; ++i)
            {
                items.Add(i.ToString());
            }
            // Hands the page back at its start index so that those slots become loaded.
            _virtualGridView.Load(e.StartIndex, items);
        }

        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            cardsTileView.ItemsSource = _virtualGridView;
            cardsTileView.Items.Refresh();
            
        }

        private void UnloadButton_Click(object sender, RoutedEventArgs e)
        {
            cardsTileView.ItemsSource = null;
        }
    }
}
