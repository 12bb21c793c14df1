/*
 * Chooses a tree item style for a DirectoryFile using the same root-folder, inner-folder and file
 * cases as FileDataTemplateSelector.
 */
using System.Windows;
using System.Windows.Controls;

namespace FileExplorerExample
{
    public class ItemStyleSelector : StyleSelector
    {
        private Style directoryStyle;
        public Style DirectoryStyle
        {
            get { return directoryStyle; }
            set { directoryStyle = value; }
        }
        private Style directoryInnerStyle;
        public Style DirectoryInnerStyle
        {
            get { return directoryInnerStyle; }
            set { directoryInnerStyle = value; }
        }
        private Style fileStyle;
        public Style FileStyle
        {
            get { return fileStyle; }
            set { fileStyle = value; }
        }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is DirectoryFile && (item as DirectoryFile).IsRoot && (item as DirectoryFile).IsDirectory)
                return DirectoryStyle;
            if (item is DirectoryFile && !(item as DirectoryFile).IsRoot && (item as DirectoryFile).IsDirectory)
                return DirectoryInnerStyle;
            // As there, a file with IsRoot true still gets FileStyle, since only IsDirectory is
            // tested.
            if (item is DirectoryFile && !(item as DirectoryFile).IsDirectory)
                return FileStyle;

            // Items that are not DirectoryFile go to the base selector rather than straight to
            // null.
            return base.SelectStyle(item, container);

        }
    }
}
