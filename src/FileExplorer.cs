using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;



namespace FileExplorerExample
{
    // http://www.codeproject.com/KB/WPF/Expand_Treeview_Items_and_.aspx
    public class FileExplorer : RadTreeView
    {
       

        private object newItem = null;

        /// <summary>
        /// Makes the control use a default style keyed to FileExplorer rather than to RadTreeView.
        /// </summary>
        static FileExplorer()
        {
            FileExplorer.DefaultStyleKeyProperty.OverrideMetadata(typeof(FileExplorer), new FrameworkPropertyMetadata(typeof(FileExplorer)));
        }
        /// <summary>
        /// После обновления слоя внешним объектом этот метод вызывается
        /// Устанавливая фокус на переданном объекте.
        /// </summary>
        private void SelectNewItem(object sender, EventArgs e)
        {
            ExpandAndSelectItem(newItem);
            this.LayoutUpdated -= new EventHandler(SelectNewItem);
            newItem = null;
        }
        /// <summary>
        /// Метод, который вызывается извне,
        /// до обновления слоя (процесса прорисовки)
        /// </summary>
        public void SelectNewAddedItem(object itemToSelect)
        {
            // Selection waits for layout because the item containers don't exist until the tree
            // has been drawn.
            this.LayoutUpdated += new EventHandler(SelectNewItem);
            newItem = itemToSelect;
        }
        /// <summary>
        /// Отвечает за экспэндинг и установку фокуса
        /// </summary>
        public bool ExpandAndSelectItem(object itemToSelect)
        {
            
            // Only top-level containers already generated are visited; ContainerFromIndex gives
            // null for the rest, and they are skipped.
            for (int i = 0; i < Items.Count; i++)
            {
                var item = ItemContainerGenerator.ContainerFromIndex(i) as RadTreeViewItem;
                if (item != null)
                {
                    item.IsSelected = false;
                    // At the top level, items are compared by reference.
                    if (item.Item == itemToSelect)
                    {
                        // Is selected item we are looking for?
                        item.IsSelected = true;
                        item.BringIntoView();
                        item.Focus();
                        item.UpdateLayout();
                        return true;
                    }
                    // Children get containers only after expansion and layout, so the deeper
                    // search is queued at ApplicationIdle instead of being run now.
                    item.IsExpanded = true;
                    Dispatcher.BeginInvoke(new Action(() =>
                    ExpandAndSelectItem(item, itemToSelect)), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                    
                }
            }
            
            // False only means no match at the top level; the queued searches may still select a
            // deeper item.
            return false;
        }
        public bool ExpandAndSelectItem(ItemsControl itemsControl, object itemToSelect)
        {
            for (int i = 0; i < itemsControl.Items.Count; i++)
            {
                var item = itemsControl.ItemContainerGenerator.ContainerFromIndex(i) as RadTreeViewItem;
                if (item != null)
                {
                    if (item.IsSelected)
                        item.IsSelected = false;

                    // Below the top level, items match by FullPath, so an equal but different
                    // DirectoryFile instance is found too.
                    if (item.Item is DirectoryFile && itemToSelect is DirectoryFile)
                    {
                        string itemString = (item.Item as DirectoryFile).FullPath;
                        string outerString = (itemToSelect as DirectoryFile).FullPath;
                        if (itemString == outerString)
                        {
                            // Is selected item we are looking for?
                            item.IsSelected = true;
                            item.BringIntoView();
                            item.Focus();
                            return true;
                        }
                    }
                    // Expands the item and lays it out first, so that its children have containers
                    // when it recurses; a match below ends the search, so no more folders open.
                    if(item.Items.Count > 0)
                    {
                        item.IsExpanded = true;
                        item.UpdateLayout();
                        if (ExpandAndSelectItem(item, itemToSelect))
                            return true;
                    }
                }
            }
            return false;
        }

    }
}
