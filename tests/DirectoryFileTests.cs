/*
 * Checks that DirectoryFile raises PropertyChanged once per state property when its value changes,
 * and not when the same value is set again.
 */
using System.Collections.Generic;
using Xunit;

namespace FileExplorerExample.Tests
{
    public class DirectoryFileTests
    {
        [Fact]
        public void StateChangesRaisePropertyChangedOnlyOnARealChange()
        {
            var node = new DirectoryFile("path", "name", false, true, null);
            var raised = new List<string>();
            node.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // The second pass repeats the same values.
            for (int i = 0; i < 2; i++)
            {
                node.IsExpanded = true;
                node.IsChecked = true;
                node.IsSelected = true;
            }

            Assert.Equal(new[] { "IsExpanded", "IsChecked", "IsSelected" }, raised);
        }
    }
}
