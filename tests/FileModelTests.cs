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
        private readonly string previousDirectory = Directory.GetCurrentDirectory();
        private readonly string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FileModelTests()
        {
            Directory.CreateDirectory(this.workDirectory);
            Directory.SetCurrentDirectory(this.workDirectory);
            this.MakeFile("GG", "AA", "OurTestFile8.txt");
            this.MakeFile("root.txt");
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(this.previousDirectory);
            Directory.Delete(this.workDirectory, true);
        }

        private void MakeFile(params string[] parts)
        {
            string path = Path.Combine(new[] { @"C:\foo" }.Concat(parts).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "text");
        }

        [Fact]
        public void BuildsTheTreeOfTheRootFolder()
        {
            new FileModel();

            DirectoryFile root = Assert.Single(FileModel.FileModelDataSource);
            Assert.True(root.IsRoot && root.IsDirectory);
            Assert.Null(root.Parent);
            Assert.Equal(new[] { "GG", "root.txt" }, root.Childs.Select(c => c.Name));
            DirectoryFile gg = root.Childs[0];
            Assert.True(!gg.IsRoot && gg.IsDirectory);
            Assert.Same(root, gg.Parent);
            DirectoryFile aa = Assert.Single(gg.Childs);
            DirectoryFile file = Assert.Single(aa.Childs);
            Assert.Equal("OurTestFile8.txt", file.Name);
            Assert.False(file.IsDirectory);
            Assert.Same(aa, file.Parent);
            Assert.False(root.Childs[1].IsDirectory);
        }
    }
}
