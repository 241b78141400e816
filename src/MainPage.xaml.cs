/*
 * Builds a grid of three fixed rows and, on a fast timer, grows it sideways. Each tick appends one
 * SubItem to every row and one template column to the grid, and the timer stops itself after the
 * second tick. Cells in those columns fill themselves when their template loads, using the column
 * header as an index into the row's SubItems. So a column's header must match the position of the
 * SubItem added on the same tick.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace TelerikDataGrid
{
    public sealed partial class MainPage : Page
    {
        private readonly List<Item> _items;
        /// <summary>
        /// Shared across ticks so each SubItem gets a distinct Value: tick one gives 1, 2, 3 and
        /// tick two gives 4, 5, 6.
        /// </summary>
        private int _numberOfCreatedItems = 0;
        private int _numberOfTimerEvents = 0;

        public MainPage()
        {
            this.InitializeComponent();

            _items = new List<Item>
            {
                new Item { Time = "10:00", Input = "1" },
                new Item { Time = "11:00", Input = "2" },
                new Item { Time = "12:00", Input = "3" }
            };

            DataGrid.ItemsSource = _items;

            DispatcherTimer dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += OnDispatcherTimerTick;
            // The arguments are days, hours, minutes, seconds and milliseconds, so it ticks every
            // 20 ms.
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 20);
            dispatcherTimer.Start();
        }

        private void OnDispatcherTimerTick(object sender, object e)
        {
            foreach (Item item in _items)
            {
                _numberOfCreatedItems++;
                item.SubItems.Add(new SubItem { Number = item.Time, Value = _numberOfCreatedItems.ToString() });
            }

            // adding SubItems to expand dynamically its ColumnsCount
            DataGrid.Columns.Add(new Telerik.UI.Xaml.Controls.Grid.DataGridTemplateColumn
            {
                Header = (DataGrid.Columns.Count - 2).ToString(),
                SizeMode = Telerik.UI.Xaml.Controls.Grid.DataGridColumnSizeMode.Fixed,
                CellContentTemplate = (DataTemplate)Resources["SubItemTemplate"],
                Width = 100
            });

            // Counts ticks rather than columns; once two ticks have run, two columns and two
            // SubItems per row exist.
            _numberOfTimerEvents++;

            // Only the Tick handler refers to the timer, so it is reached through sender to stop
            // it.
            if (_numberOfTimerEvents == 2)
            {
                (sender as DispatcherTimer)?.Stop();
            }
        }

        private void SubItemTemplate_OnLoaded(object sender, RoutedEventArgs e)
        {
            Grid grid = (Grid)sender;
            Item item = (Item)grid.DataContext;

            // The template is shared by all added columns, so find this cell's column from where it
            // sits in the grid; its header is the index of the SubItem that it shows.
            Point center = new Point(grid.ActualWidth / 2, grid.ActualHeight / 2);
            Point point = grid.TransformToVisual(DataGrid).TransformPoint(center);
            Telerik.UI.Xaml.Controls.Grid.DataGridCellInfo cellInfo = DataGrid.HitTestService.CellInfoFromPoint(point);
            int index = int.Parse((string)cellInfo.Column.Header);

            // Loaded fires again when the grid reuses the cell, so replace rather than add.
            grid.Children.Clear();
            grid.Children.Add(new TextBlock { Text = item.SubItems[index].Value });
        }
    }
}
