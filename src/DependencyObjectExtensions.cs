using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace TextWrappingGridView
{
    /// <summary>
    /// Extensions for easier visual tree navigation
    /// </summary>
    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// Gets the visual parent of the given type, walking up the tree
        /// </summary>
        /// <typeparam name="TParent">The type of the parent to look for</typeparam>
        /// <param name="dependencyObject">The object to begin searching from</param>
        public static TParent GetVisualParent<TParent>(this DependencyObject dependencyObject) where TParent : DependencyObject
        {
            return dependencyObject.GetVisualParent<TParent>(false);
        }

        /// <summary>
        /// Grabs the visual parent of the given type, walking up the tree
        /// </summary>
        /// <typeparam name="TParent">The type of the parent to look for</typeparam>
        /// <param name="dependencyObject">The object to begin searching from</param>
        /// <param name="includeSelf">Whether to include the given dependency object in the search</param>
        public static TParent GetVisualParent<TParent>(this DependencyObject dependencyObject, bool includeSelf) where TParent : DependencyObject
        {
            // Only when includeSelf is set can the start object itself be the result; otherwise
            // the search begins at its parent.
            if (includeSelf && dependencyObject is TParent)
            {
                return dependencyObject as TParent;
            }

            return dependencyObject.GetVisualParent<TParent, TParent>();
        }

        /// <summary>
        /// Gets the visual parent of the given type, walking up the tree
        /// </summary>
        /// <typeparam name="TParent">The type of the parent to look for</typeparam>
        /// <param name="dependencyObject">The object to begin searching from</param>
        public static TParent GetVisualParent<TParent, TRestriction>(this DependencyObject dependencyObject)
            where TParent : DependencyObject
        {
            DependencyObject result = null;

            if (dependencyObject != null)
                result = VisualTreeHelper.GetParent(dependencyObject);
            
            // Climbs until an ancestor is both TParent and TRestriction; the one-type overloads
            // pass TParent twice, so only TParent matters there.
            while (result != null && (!(result is TParent) || !(result is TRestriction)))
            {
                result = VisualTreeHelper.GetParent(result);
            }

            // Returns null when no matching ancestor exists or the start object is null.
            return (TParent)result;
        }
    }
}
