// Stand-in for the grid library of Telerik UI for WPF, which no package registry here serves.
// It holds only what TextWrappingGridView's code and XAML use; a Windows build can swap it for
// the real package.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A grid that shows each item of its ItemsSource as a row.
    /// </summary>
    public class RadGridView : ItemsControl
    {
        /// <summary>
        /// The columns of the grid; each row holds one cell per column.
        /// </summary>
        public Collection<GridViewColumn> Columns { get; } = new Collection<GridViewColumn>();

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            StackPanel cells = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (GridViewColumn column in this.Columns)
            {
                cells.Children.Add(new GridViewCell { DataColumn = column, Content = item, ContentTemplate = column.CellTemplate, Width = column.Width });
            }

            ((GridViewRow)element).Content = cells;
        }
    }

    /// <summary>
    /// A column of the grid.
    /// </summary>
    public class GridViewColumn
    {
        /// <summary>
        /// The width of the column in pixels.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// The template that shows a row's item in the cell of this column.
        /// </summary>
        public DataTemplate CellTemplate { get; set; }

        internal double PixelWidth
        {
            get { return this.Width; }
        }
    }

    /// <summary>
    /// A column that shows the data of the row's item.
    /// </summary>
    public class GridViewDataColumn : GridViewColumn
    {
    }
}

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// The container of one item of the grid, holding its cells.
    /// </summary>
    public class GridViewRow : ContentControl
    {
    }

    /// <summary>
    /// One cell of a row, showing the row's item in the cell's column.
    /// </summary>
    public class GridViewCell : ContentControl
    {
        /// <summary>
        /// The column that the cell belongs to.
        /// </summary>
        public GridViewColumn DataColumn { get; set; }
    }
}
