/*
 * Each test gets a fresh folder tree: the constructor writes GG/AA with a .txt and a .md file,
 * GG/BB with one .txt, Empty with only readme.md, and root.txt. The test then constructs a
 * FileModel and inspects the static FileModelDataSource. Dispose restores the current directory
 * and deletes the tree.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace FileExplorerExample.Tests
{
    /// <summary>
    /// FileModel reads the fixed path C:\foo, which is relative on Linux, so each test makes that
    /// folder tree in a temporary current directory. All FileModel tests stay in this class, since
    /// the current directory and FileModel.FileModelDataSource are shared by the whole process.
    /// </summary>
    public class FileModelTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put the process's current directory back.
        /// </summary>
        private readonly string previousDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// A random name under the temp folder keeps each test's tree apart from those of earlier
        /// runs.
        /// </summary>
        private readonly string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FileModelTests()
        {
            Directory.CreateDirectory(this.workDirectory);
            // Must come before the MakeFile calls, since their C:\foo paths are resolved against
            // the current directory.
            Directory.SetCurrentDirectory(this.workDirectory);
            this.MakeFile("GG", "AA", "OurTestFile8.txt");
            this.MakeFile("GG", "AA", "readme.md");
            this.MakeFile("GG", "BB", "b.txt");
            this.MakeFile("Empty", "readme.md");
            this.MakeFile("root.txt");
        }

        public void Dispose()
        {
            // Moves out of the temporary tree before deleting it, since the tree contains the
            // current directory.
            Directory.SetCurrentDirectory(this.previousDirectory);
            Directory.Delete(this.workDirectory, true);
        }

        private void MakeFile(params string[] parts)
        {
            // Prefixes C:\foo to the parts, so MakeFile("root.txt") writes root.txt directly in
            // that folder.
            string path = Path.Combine(new[] { @"C:\foo" }.Concat(parts).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "text");
        }

        [Fact]
        public void BuildsTheTreeOfTheRootFolder()
        {
            // The constructor alone fills the static data source; the instance is not kept.
            new FileModel();

            DirectoryFile root = Assert.Single(FileModel.FileModelDataSource);
            Assert.True(root.IsRoot && root.IsDirectory);
            Assert.Null(root.Parent);
            DirectoryFile gg = root.Childs[0];
            Assert.True(!gg.IsRoot && gg.IsDirectory);
            Assert.Same(root, gg.Parent);
            DirectoryFile aa = gg.Childs.Single(c => c.Name == "AA");
            Assert.Same(gg, aa.Parent);
            DirectoryFile file = Assert.Single(aa.Childs);
            Assert.Equal("OurTestFile8.txt", file.Name);
            Assert.True(!file.IsRoot && !file.IsDirectory);
            Assert.Same(aa, file.Parent);
        }

        [Fact]
        public void ListsEachFolderOnceWithOnlyTheTextFiles()
        {
            new FileModel();

            DirectoryFile root = FileModel.FileModelDataSource[0];
            // Empty and the .md files are absent: Empty holds only readme.md, and AA keeps only
            // its .txt file.
            Assert.Equal(new[] { "GG", "root.txt" }, root.Childs.Select(c => c.Name));
            // The order of subfolders is the file system's.
            Assert.Equal(new[] { "AA", "BB" }, root.Childs[0].Childs.Select(c => c.Name).OrderBy(n => n));
            DirectoryFile aa = root.Childs[0].Childs.Single(c => c.Name == "AA");
            Assert.Equal(new[] { "OurTestFile8.txt" }, aa.Childs.Select(c => c.Name));
        }

        [Fact]
        public void ListsEachFolderWithTextFilesAtAnyDepthUnderItsOwnParent()
        {
            // Direct holds a text file directly; deep.txt sits under CC and DD, neither of which
            // has a file of its own.
            this.MakeFile("Direct", "d.txt");
            this.MakeFile("GG", "BB", "CC", "DD", "deep.txt");
            new FileModel();

            DirectoryFile root = FileModel.FileModelDataSource[0];
            Assert.Equal(new[] { "Direct", "GG" }, root.Childs.Where(c => c.IsDirectory).Select(c => c.Name).OrderBy(n => n));
            DirectoryFile bb = root.Childs.Single(c => c.Name == "GG").Childs.Single(c => c.Name == "BB");
            Assert.Equal(new[] { "CC", "b.txt" }, bb.Childs.Select(c => c.Name));
            Assert.Equal("deep.txt", bb.Childs[0].Childs.Single().Childs.Single().Name);
        }

        [Fact]
        public void FindsTheFileThatWindow2SelectsOnLoad()
        {
            new FileModel();

            string path = Path.Combine(@"C:\foo", "GG", "AA", "OurTestFile8.txt");
            // Searches the whole tree for the node whose FullPath matches.
            DirectoryFile check = FileModel.FileModelDataSource.FirstOrDefaultFromMany(p => p.Childs, p => p.FullPath == path);
            Assert.NotNull(check);
            // GetFullPath joins the names with bars, from the root folder's name down.
            Assert.Equal(new DirectoryInfo(@"C:\foo").Name + "|GG|AA|OurTestFile8.txt", check.GetFullPath());
            // A path that matches no node gives null.
            Assert.Null(FileModel.FileModelDataSource.FirstOrDefaultFromMany(p => p.Childs, p => p.FullPath == path + "x"));
        }
    }
}
