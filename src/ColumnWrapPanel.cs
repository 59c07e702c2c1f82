/*
 * Lays out child elements against the width of the grid column that contains the panel, rather
 * than the width the layout pass offers, so content such as wrapping text fits the column. On each
 * measure it finds and caches the enclosing GridViewCell and GridViewRow. It then reads the
 * column's non-public PixelWidth through reflection and measures children at that width. Arrange
 * places every child over the full final rectangle, and when that size changes it requests another
 * measure so the column width is read again.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.GridView;

namespace TextWrappingGridView
{
    public class ColumnWrapPanel : Panel
    {
        /// <summary>
        /// These stay null until the visual parent is found; after that they are cached and never
        /// looked up again.
        /// </summary>
        GridViewCell parentCell = null;
        GridViewRow parentRow = null;
        Size lastFinalSize = Size.Empty;

        private void EnsureParents()
        {
            if (parentCell == null)
                parentCell = this.GetVisualParent<GridViewCell>();
            if (parentRow == null)
                parentRow = this.GetVisualParent<GridViewRow>();
        }

        private double GetActualAvailableWidth()
        {
            double width = 0;

            // If either parent is missing the width is 0, so children are measured with zero
            // width.
            if (parentCell == null || parentRow == null)
                return width;

            System.Reflection.PropertyInfo pixelWidthProperty = typeof(Telerik.Windows.Controls.GridViewColumn).GetProperty("PixelWidth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            width = (double)pixelWidthProperty.GetValue(this.parentCell.DataColumn, null);

            return width;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            this.EnsureParents();
            double width = this.GetActualAvailableWidth();

            // Only the width is replaced; the offered height passes through unchanged.
            Size sz = new Size(width, availableSize.Height);

            Size desiredSize = new Size();

            foreach (UIElement item in this.InternalChildren)
            {
                item.Measure(sz);
                // Children are arranged over one another, so the panel needs the largest of them.
                desiredSize.Width = System.Math.Max(desiredSize.Width, item.DesiredSize.Width);
                desiredSize.Height = System.Math.Max(desiredSize.Height, item.DesiredSize.Height);
            }

            return desiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // lastFinalSize starts as Size.Empty, which has negative-infinite dimensions, so the
            // first arrange always triggers a remeasure; later ones do so only when the size
            // changes.
            if (finalSize != this.lastFinalSize)
            {
                this.lastFinalSize = finalSize;
                this.InvalidateMeasure();
            }

            foreach (UIElement item in this.InternalChildren)
            {
                item.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
            }

            return finalSize;
        }
    }
}
