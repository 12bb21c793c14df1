using System.Collections.ObjectModel;
using System.ComponentModel;

namespace FileExplorerExample
{
    /// <summary>
    /// A tree node for either a folder or a .txt file; IsDirectory tells which one.
    /// </summary>
    public class DirectoryFile : INotifyPropertyChanged, IPath
    {
        private bool isChecked;
        private bool isSelected;
        private bool isExpanded;
        /// <summary>
        /// Событие на которое будет подписан вызывающий объект.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Метод вызывается при обновлении любого из 3 полей:
        /// isExpanded, isChecked, isSelected
        /// Вызывает событие PropertyChanged вызывающий  метод
        /// </summary>
        /// <param name="propertyName">Имя свойства, которое обновляется.</param>
        private void OnNotifyPropertyChanged(string propertyName)
        {
            // A local copy isn't taken, so this check and the call rely on handlers being changed
            // only on the UI thread.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Parent is null only for the root; Childs always starts empty and is never null after
        /// construction.
        /// </summary>
        public DirectoryFile(string fullPath, string name, bool isRoot, bool isDirectory, IPath parent)
        {
            this.FullPath = fullPath;
            this.Name = name;
            this.IsRoot = isRoot;
            this.IsDirectory = isDirectory;
            this.Parent = parent;
            this.Childs = new ObservableCollection<DirectoryFile>();
        }
        /// <summary>
        /// Метод получения полного пути, начиная с корня.
        /// Элементы разделены |
        /// </summary>
        public string GetFullPath()
        {
            // Recurses up through Parent, so the depth of the node sets the number of segments,
            // for example root "foo", folder "GG", file "x.txt" give "foo|GG|x.txt".
            if (Parent != null)
                return Parent.GetFullPath() + "|" + this.ToString();
            else return this.ToString();
        }
        /// <summary>
        /// Метод нужен для того, чтобы наш класс правильно представлялся в Treeview
        /// Иначе будет выведено имя класса.
        /// </summary>
        public override string ToString()
        {
            // GetFullPath is built from this, so changing Name or this method changes the paths
            // used to find items in the tree.
            return Name;
        }


        /// <summary>
        /// Проверка срабатывает при раскрытии дерева.
        /// Вызывает событий обновления состояния IsExpanded
        /// </summary> 
        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                // An event is raised only on a real change, so setting the same value again does
                // not reach the bindings.
                if (isExpanded != value)
                {
                    isExpanded = value;
                    this.OnNotifyPropertyChanged("IsExpanded");
                }
            }
        }
        
        /// <summary>
        /// Проверка срабатывает при "Чекании" в дереве.
        /// Вызывает событие обновления состояния IsChecked
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    this.OnNotifyPropertyChanged("IsChecked");
                }
            }
        }

        /// <summary>
        /// Проверка срабатывает при выделении в дереве.
        /// Вызывает событие обновления состояния IsSelected
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    this.OnNotifyPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Typed as IPath, so GetFullPath can walk parents of any type that implements it.
        /// </summary>
        public IPath Parent
        {
            get;
            set;
        }
        /// <summary>
        /// Полный путь к директории.
        /// </summary>
        public string FullPath
        {
            get;
            set;
        }
        /// <summary>
        /// Отображаемое имя.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Является ли директория корневой
        /// или внутренней (в пределах корневой).
        /// </summary>
        public bool IsRoot
        {
            get;
            set;
        }
        /// <summary>
        /// Является ли объект директорией (папкой)
        /// Или файлом.
        /// Если false, значит это файл
        /// </summary>
        public bool IsDirectory
        {
            get;
            set;
        }
        public ObservableCollection<DirectoryFile> Childs
        {
            get;
            set;
        }

    }
}
