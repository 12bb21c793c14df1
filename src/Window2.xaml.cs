/*
 * Once the FileExplorer tree has loaded, finds one fixed .txt node in its bound data, expands the
 * tree along that node's |-separated name path and selects it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;

namespace FileExplorerExample
{
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            fileExplorer.Loaded += new RoutedEventHandler(fileExplorer_Loaded);
        }
        private void fileExplorer_Loaded(object sender, EventArgs e)
        {
            // If ItemsSource is another type, dsource is null and FirstOrDefaultFromMany returns
            // null, so the handler exits.
            ObservableCollection<DirectoryFile> dsource = fileExplorer.ItemsSource as ObservableCollection<DirectoryFile>;
            var check = dsource.FirstOrDefaultFromMany(p => p.Childs, p => p.FullPath == @"C:\foo\GG\AA\OurTestFile8.txt");
            if (check == null) return;
            
            // GetFullPath joins Name values from the root down with |, matching the separator
            // passed below.
            string path = check.GetFullPath();
            fileExplorer.ExpandItemByPath(path, "|");
            RadTreeViewItem item = fileExplorer.GetItemByPath(path, "|");
            if (item == null) return;
            item.IsSelected = true;
            item.BringIntoView();
            item.Focus();
            item.UpdateLayout();
        }

        private void fileExplorer_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {

        }

    }
        
    
}
