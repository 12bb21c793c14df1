using System.Collections.ObjectModel;
using System.IO;
using System.Windows;

namespace FileExplorerExample
{
    /// <summary>
    /// Builds the tree once, when the data source is created; later changes on disk are not picked
    /// up.
    /// </summary>
    public class FileModel
    { 
        /// <summary>
        /// Имитация получения данных из БД.
        /// </summary>
        public FileModel()
        {
            
            FileModelDataSource = new ObservableCollection<DirectoryFile>();
            // The root is the only node made with isRoot true and a null parent, so it ends the
            // GetFullPath chain.
            DirectoryInfo mainDir = new DirectoryInfo(@"C:\foo");
            _main = new DirectoryFile(mainDir.FullName, mainDir.Name, true, true, null);
            FileModelDataSource.Add(_main);
            foreach (var item in Directory.GetDirectories(@"C:\foo"))
            {
                DirectoryInfo inDir = new DirectoryInfo(item);
                DirectoryFile t = new DirectoryFile(item, inDir.Name, false, true, _main);
                // A first-level folder goes under the root by the same rule that LoadChilds uses
                // below it.
                if (Directory.GetFiles(item, "*.txt", SearchOption.AllDirectories).Length > 0)
                    _main.Childs.Add(t);
                LoadChilds(t);     
            }
            // Only .txt files directly in the root are listed here; deeper files come from
            // LoadChilds.
            foreach (var item in Directory.GetFiles(@"C:\foo", "*.txt", SearchOption.TopDirectoryOnly))
            {
                FileInfo fi = new FileInfo(item);
                _main.Childs.Add(new DirectoryFile(item, fi.Name, false, false, _main));
            } 
            
        }
        private DirectoryFile _main;
        /// <summary>
        /// Рекурсивное добавление до последней папки
        /// или до файла
        /// </summary>
        /// <param name="d">Класс для хранения информация о директории.</param>
        public void LoadChilds(DirectoryFile d)
        {
            // Walks every level below d; a folder that can't be read makes the whole constructor
            // throw.
            foreach (var item in Directory.GetDirectories(d.FullPath))
            {
                DirectoryInfo inDir = new DirectoryInfo(item);
                DirectoryFile t = new DirectoryFile(item, inDir.Name, false, true, d);
                // A subfolder is attached to d only if it holds .txt files at some depth; its own
                // descendants are still scanned either way.
                var textFiles = Directory.GetFiles(t.FullPath, "*.txt", SearchOption.AllDirectories);
                if (textFiles.Length > 0)
                {
                    d.Childs.Add(t);
                }
                LoadChilds(t);    
            }
            // Files are added after the subfolders, so in each node's list folders come before
            // files.
            foreach (var item in Directory.GetFiles(d.FullPath, "*.txt",SearchOption.TopDirectoryOnly))
            {
                FileInfo fi = new FileInfo(item);
                d.Childs.Add(new DirectoryFile(item, fi.Name, false, false, d));
            }
        }

        /// <summary>
        /// Static, so every FileModel instance replaces the same shared collection.
        /// </summary>
        public static ObservableCollection<DirectoryFile> FileModelDataSource { get; set; }
    }
}
