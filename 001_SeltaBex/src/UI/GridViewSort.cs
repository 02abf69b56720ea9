/*
 * Lets a ListView with a GridView sort by clicking column headers, configured through three
 * attached properties. PropertyName on each column names the sort key, and either Command or
 * AutoSort on the ListView turns clicks on. Setting one of those two attaches a bubbling
 * ButtonBase.Click handler to the ListView, and the other property's callback then leaves that
 * handler alone. With a command, a click executes it with the property name. With AutoSort,
 * ApplySort sorts the items on one column, toggling direction, and draws a SortAdorner arrow on
 * the header. The clicked header and its adorner are held in static fields shared by every
 * ListView.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace SeltaBex.UI
{
    public class GridViewSort
    {
        #region Private Members

        /// <summary>
        /// Static, so only one header across all list views shows an arrow; the previous arrow is
        /// removed on the next header click.
        /// </summary>
        private static SortAdorner _curAdorner;
        private static GridViewColumnHeader _headerColumn;

        #endregion

        #region Event Handlers

        private static void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Clicks from any button inside the ListView bubble up to here; only clicks that come
            // from a column header go further.
            var headerColumn = e.OriginalSource as GridViewColumnHeader;

            if (_headerColumn != null && _curAdorner != null)
            {
                // The old arrow is removed before the header field is overwritten, because removal
                // needs the adorner layer of the header the arrow was added to.
                AdornerLayer.GetAdornerLayer(_headerColumn).Remove(_curAdorner);
            }

            _headerColumn = headerColumn;
            if (headerColumn == null) return;

            // GetPropertyName returns an empty string for a header with no column, such as the
            // filler space beyond the last column, so such clicks do nothing.
            var propertyName = GetPropertyName(headerColumn.Column);
            if (string.IsNullOrEmpty(propertyName)) return;

            var listView = GetAncestor<ListView>(headerColumn);
            if (listView != null)
            {
                // A command takes over sorting entirely: it receives the property name, and no
                // arrow is drawn on this path.
                var command = GetCommand(listView);
                if (command != null)
                {
                    if (command.CanExecute(propertyName))
                    {
                        command.Execute(propertyName);
                    }
                }
                else if (GetAutoSort(listView))
                {
                    ApplySort(listView.Items, propertyName, listView);
                }
            }
        }

        #endregion

        #region Accessors

        public static ICommand GetCommand(DependencyObject obj)
        {
            return (ICommand) obj.GetValue(CommandProperty);
        }

        public static void SetCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(CommandProperty, value);
        }

        public static bool GetAutoSort(DependencyObject obj)
        {
            return (bool) obj.GetValue(AutoSortProperty);
        }

        public static void SetAutoSort(DependencyObject obj, bool value)
        {
            obj.SetValue(AutoSortProperty, value);
        }

        public static string GetPropertyName(DependencyObject obj)
        {
            return obj != null ? (string) obj.GetValue(PropertyNameProperty) : "";
        }

        public static void SetPropertyName(DependencyObject obj, string value)
        {
            obj.SetValue(PropertyNameProperty, value);
        }

        #endregion

        #region CommandProperty

        /// <summary>
        /// Adds the click handler when the command goes from null to set, and removes it when the
        /// command goes from set to null. Replacing one command with another keeps the single
        /// handler. Nothing changes while AutoSort is on, because AutoSort already registered the
        /// handler.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(GridViewSort),
                new UIPropertyMetadata(null, (o, e) =>
                {
                    var listView = o as ItemsControl;
                    if (listView == null) return;

                    if (GetAutoSort(listView)) // Don't change click handler if AutoSort enabled
                        return;

                    if (e.OldValue != null && e.NewValue == null)
                    {
                        listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
                    }

                    if (e.OldValue == null && e.NewValue != null)
                    {
                        listView.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
                    }
                }));

        #endregion

        #region AutoSort Property

        /// <summary>
        /// Mirrors the Command callback: the handler is added when AutoSort goes from false to true
        /// and removed when it goes from true to false, unless a command is set.
        /// </summary>
        public static readonly DependencyProperty AutoSortProperty =
            DependencyProperty.RegisterAttached("AutoSort", typeof(bool), typeof(GridViewSort),
                new UIPropertyMetadata(false, (o, e) =>
                {
                    var listView = o as ListView;
                    if (listView == null) return;

                    if (GetCommand(listView) != null) // If a command is set, don't overwrite it
                        return;

                    var oldValue = (bool) e.OldValue;
                    var newValue = (bool) e.NewValue;

                    if (oldValue && !newValue)
                    {
                        listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
                    }

                    if (!oldValue && newValue)
                    {
                        listView.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
                    }
                }));

        #endregion

        #region PropertyName Property

        /// <summary>
        /// Set on each GridViewColumn; a column without it is not sortable.
        /// </summary>
        public static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.RegisterAttached("PropertyName", typeof(string), typeof(GridViewSort),
                new UIPropertyMetadata(null));

        #endregion

        #region Helper Methods

        /// <summary>
        /// Walks up the visual parents until one is of type T; the click handler uses it to find
        /// the ListView that owns a clicked header.
        /// </summary>
        public static T GetAncestor<T>(DependencyObject reference) where T : DependencyObject
        {
            var parent = VisualTreeHelper.GetParent(reference);

            while (!(parent is T))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            return parent as T;
        }

        /// <summary>
        /// Keeps one sort description at a time. If the current primary sort is on the same
        /// property, its direction flips; otherwise sorting starts ascending. Example: with Name
        /// sorted ascending, clicking Name gives Name descending, and then clicking Date gives Date
        /// ascending.
        /// </summary>
        public static void ApplySort(ICollectionView view, string propertyName, ListView listView)
        {
            var dir = ListSortDirection.Ascending;
            if (view.SortDescriptions.Count > 0)
            {
                var currentSort = view.SortDescriptions[0];
                if (currentSort.PropertyName == propertyName)
                    dir = currentSort.Direction == ListSortDirection.Ascending
                        ? ListSortDirection.Descending
                        : ListSortDirection.Ascending;

                view.SortDescriptions.Clear();
            }

            // Depends on _headerColumn, which ColumnHeader_Click sets, to know where to draw the
            // new-style arrow.
            _curAdorner = new SortAdorner(_headerColumn, dir, true);
            AdornerLayer.GetAdornerLayer(_headerColumn).Add(_curAdorner);
            if (string.IsNullOrEmpty(propertyName)) return;

            view.SortDescriptions.Add(new SortDescription(propertyName, dir));
        }

        #endregion
    }

    /// <summary>
    /// Draws a sort-direction arrow over a column header, in one of two styles chosen at
    /// construction.
    /// </summary>
    public class SortAdorner : Adorner
    {
        private static readonly Geometry AscGeometryNew =
            Geometry.Parse("M0,5.3L0.9,6.2 4.6,2.5 4.6,10.6 6,10.6 6,2.5 9.7,6.2 10.6,5.3 5.3,0 0,5.3z");

        private static readonly Geometry DescGeometryNew =
            Geometry.Parse("M10.7,5.3L9.7,4.4 6,8.1 6,0 4.7,0 4.7,8.1 0.9,4.4 0,5.3 5.3,10.6 10.7,5.3z");

        private static readonly Geometry AscGeometry =
            Geometry.Parse("M 0,0 L 10,0 L 5,5 Z");

        private static readonly Geometry DescGeometry =
            Geometry.Parse("M 0,5 L 10,5 L 5,0 Z");

        private static readonly Geometry Square = Geometry.Parse("M0,0L12,0 12,12 0,12 0,0z");

        private readonly bool _newStyle;

        public SortAdorner(UIElement element, ListSortDirection dir, bool newStyle = false)
            : base(element)
        {
            Direction = dir;
            _newStyle = newStyle;
        }

        public ListSortDirection Direction { get; }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // Headers narrower than 20 units get no arrow.
            if (AdornedElement.RenderSize.Width < 20) return;

            if (_newStyle)
            {
                // New style: at a fixed offset from the header's top-left, a white Square is drawn
                // behind a black arrow.
                drawingContext.PushTransform(new TranslateTransform(8, 10));
                drawingContext.DrawGeometry(Brushes.White, null, Square);
                drawingContext.DrawGeometry(Brushes.Black, null,
                    Direction == ListSortDirection.Ascending ? AscGeometryNew : DescGeometryNew);
            }
            else
            {
                // Old style: a white triangle near the right edge, centred vertically. Example: a
                // 100 by 25 header places it at (85, 10).
                drawingContext.PushTransform(new TranslateTransform(AdornedElement.RenderSize.Width - 15,
                    (AdornedElement.RenderSize.Height - 5) / 2));
                drawingContext.DrawGeometry(Brushes.White, null,
                    Direction == ListSortDirection.Ascending ? AscGeometry : DescGeometry);
            }

            // Pops the one transform pushed by whichever branch ran.
            drawingContext.Pop();
        }
    }
}
