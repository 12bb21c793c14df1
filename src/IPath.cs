/*
 * Lets a node walk up its Parent chain to build a rooted path.
 */
namespace FileExplorerExample
{
    public interface IPath
    {
        string GetFullPath();
        IPath Parent { get; set; }

    }
}
