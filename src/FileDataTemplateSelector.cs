/*
 * Picks a tree item template for a DirectoryFile from its IsRoot and IsDirectory flags, returning
 * one of the three templates set through the public properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace FileExplorerExample
{
    public class FileDataTemplateSelector : DataTemplateSelector
    {   /// <summary>
        /// Темплейт для корневой папки.
        /// </summary>
        private HierarchicalDataTemplate directoryTemplate;
        /// <summary>
        /// Шаблон для любой папки кроме корневой.
        /// </summary>
        private HierarchicalDataTemplate directoryInnerTemplate;
        /// <summary>
        /// Шаблон для файлов.
        /// </summary>
        private DataTemplate fileTemplate;

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The tests run in order and at most one matches a DirectoryFile; anything else,
            // including null, falls through to return null.
            if (item is DirectoryFile && (item as DirectoryFile).IsRoot && (item as DirectoryFile).IsDirectory)
                return directoryTemplate;
            if (item is DirectoryFile && !(item as DirectoryFile).IsRoot && (item as DirectoryFile).IsDirectory)
                return directoryInnerTemplate;
            // Any non-directory lands here whatever IsRoot says, so a root-flagged file still gets
            // fileTemplate.
            if (item is DirectoryFile && !(item as DirectoryFile).IsDirectory)
                return fileTemplate;
            return null;

        }

        /// <summary>
        /// An unset template property makes the matching case return null as well.
        /// </summary>
        public HierarchicalDataTemplate DirectoryTemplate
        {
            get { return directoryTemplate; }
            set { directoryTemplate = value; }
        }
        public HierarchicalDataTemplate DirectoryInnerTemplate
        {
            get { return directoryInnerTemplate; }
            set { directoryInnerTemplate = value; }
        }
        public DataTemplate FileTemplate
        {
            get { return fileTemplate; }
            set { fileTemplate = value; }
        }

    }
}
