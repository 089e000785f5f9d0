// Stand-in for the vendor's Telerik.Windows.Controls.Navigation library, which can't be had here:
// WPF's own TreeView with the one member that this program calls.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tree view whose items can be found by the path of their displayed texts.
    /// </summary>
    public class RadTreeView : TreeView
    {
        /// <summary>
        /// Expands the items along a path of displayed texts, one segment per level separated by a
        /// backslash, and returns the container of the last one, or null where a segment matches
        /// no item.
        /// </summary>
        public TreeViewItem GetItemByPath(string path)
        {
            ItemsControl parent = this;
            TreeViewItem found = null;

            foreach (string segment in path.Split('\\'))
            {
                if (found != null)
                {
                    found.IsExpanded = true;
                    found.UpdateLayout();
                }

                found = null;

                foreach (object item in parent.Items)
                {
                    TreeViewItem container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;

                    if (container != null && GetHeaderText(container) == segment)
                    {
                        found = container;
                        break;
                    }
                }

                if (found == null)
                {
                    return null;
                }

                parent = found;
            }

            return found;
        }

        /// <summary>
        /// Gets the text of the TextBlock that the item template shows in the container's header.
        /// </summary>
        private static string GetHeaderText(TreeViewItem container)
        {
            TextBlock textBlock = FindTextBlock(container.Template.FindName("PART_Header", container) as DependencyObject);

            return textBlock != null ? textBlock.Text : null;
        }

        /// <summary>
        /// Finds the first TextBlock in the visual tree below the element, the element included.
        /// </summary>
        private static TextBlock FindTextBlock(DependencyObject element)
        {
            if (element == null || element is TextBlock)
            {
                return element as TextBlock;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                TextBlock textBlock = FindTextBlock(VisualTreeHelper.GetChild(element, i));

                if (textBlock != null)
                {
                    return textBlock;
                }
            }

            return null;
        }
    }
}
