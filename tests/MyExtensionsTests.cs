/*
 * Tests the tree helpers FirstOrDefaultFromMany, SelectRecursive and ForEach on a small string
 * tree whose children come from a switch.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FileExplorerExample.Tests
{
    public class MyExtensionsTests
    {
        /// <summary>
        /// Roots a and c; a has b, b has x1, c has x2: x1 comes first depth-first, x2 is shallower.
        /// </summary>
        private static readonly string[] Roots = { "a", "c" };

        private static IEnumerable<string> Children(string node)
        {
            switch (node)
            {
                case "a": return new[] { "b" };
                case "b": return new[] { "x1" };
                case "c": return new[] { "x2" };
                // Any other node, including the leaves x1 and x2, has no children.
                default: return new string[0];
            }
        }

        [Fact]
        public void FirstOrDefaultFromManySearchesBreadthFirst()
        {
            // x2 is at depth two and x1 at depth three, so the breadth-first search returns x2.
            Assert.Equal("x2", Roots.FirstOrDefaultFromMany(Children, n => n.StartsWith("x")));
            Assert.Null(Roots.FirstOrDefaultFromMany(Children, n => n == "none"));
            // A null or empty source yields null rather than throwing.
            Assert.Null(((string[])null).FirstOrDefaultFromMany(Children, n => true));
            Assert.Null(new string[0].FirstOrDefaultFromMany(Children, n => true));
        }

        [Fact]
        public void SelectRecursiveGivesParentsBeforeChildrenDepthFirst()
        {
            // Each node comes before its children, and a's whole subtree comes before c.
            Assert.Equal(new[] { "a", "b", "x1", "c", "x2" }, Roots.SelectRecursive(Children).ToArray());
        }

        [Fact]
        public void ForEachVisitsInOrder()
        {
            var visited = new List<string>();
            Roots.ForEach(visited.Add);
            Assert.Equal(Roots, visited);
        }
    }
}
