// Stand-in for Telerik UI for WPF's Telerik.Windows.Controls assembly, which no package registry
// serves here. It holds only the members that FileExplorerExample uses, built on WPF's own
// TreeView, so that the project builds and its tree works; it is not Telerik's code.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tree whose item containers are RadTreeViewItems, with path look-ups over the items' text.
    /// </summary>
    public class RadTreeView : TreeView
    {
        /// <summary>
        /// Raised when the selected item changes, with the removed and the added item.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Expands, from the top level down, the item of each segment of the path, the segments
        /// being matched on the items' ToString(); stops where a segment is not found.
        /// </summary>
        public void ExpandItemByPath(string path, string separator)
        {
            this.WalkPath(path, separator, true);
        }

        /// <summary>
        /// Gives the container of the path's last segment, or null where a segment or its
        /// container is missing; expands nothing.
        /// </summary>
        public RadTreeViewItem GetItemByPath(string path, string separator)
        {
            return this.WalkPath(path, separator, false);
        }

        private RadTreeViewItem WalkPath(string path, string separator, bool expand)
        {
            ItemsControl parent = this;
            RadTreeViewItem container = null;
            foreach (string segment in path.Split(new[] { separator }, StringSplitOptions.None))
            {
                container = null;
                foreach (object item in parent.Items)
                {
                    if (item != null && item.ToString() == segment)
                    {
                        container = parent.ItemContainerGenerator.ContainerFromItem(item) as RadTreeViewItem;
                        break;
                    }
                }
                if (container == null)
                {
                    return null;
                }
                if (expand)
                {
                    // SetCurrentValue keeps a style's binding of IsExpanded; the children get their
                    // containers only when the expanded item is laid out.
                    container.SetCurrentValue(TreeViewItem.IsExpandedProperty, true);
                    container.UpdateLayout();
                }
                parent = container;
            }
            return container;
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            if (this.SelectionChanged != null)
            {
                object[] removed = e.OldValue == null ? new object[0] : new[] { e.OldValue };
                object[] added = e.NewValue == null ? new object[0] : new[] { e.NewValue };
                this.SelectionChanged(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent, removed, added));
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }
    }

    /// <summary>
    /// A tree node container that knows the data item it shows.
    /// </summary>
    public class RadTreeViewItem : TreeViewItem
    {
        /// <summary>
        /// The data item that this container shows, as its tree or parent item knows it.
        /// </summary>
        public object Item
        {
            get
            {
                ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(this);
                return owner == null ? null : owner.ItemContainerGenerator.ItemFromContainer(this);
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }
    }
}
