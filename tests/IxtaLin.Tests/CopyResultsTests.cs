/*
 * Checks clsCopyResults.Instance.copyDirectory. The method must copy a whole folder tree and
 * overwrite files already at the destination. It must return false with a message naming the
 * source when the source is missing, and return false with a non-empty message when a subfolder
 * cannot be created.
 */
using System;
using System.IO;
using Xunit;

namespace IxtaLin.Tests
{
    public class CopyResultsTests
    {
        /// <summary>
        /// Every call makes a fresh GUID-named folder under the temp path, so tests never share
        /// files.
        /// </summary>
        static string NewDir() { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName; }

        [Fact]
        public void CopiesTheTreeOverwritingWhatIsThere()
        {
            string src = NewDir(), dst = NewDir();
            Directory.CreateDirectory(Path.Combine(src, "run1"));
            File.WriteAllText(Path.Combine(src, "run.raw"), "new");
            File.WriteAllText(Path.Combine(src, "run1", "trace.txt"), "trace");
            File.WriteAllText(Path.Combine(dst, "run.raw"), "old");

            Assert.True(clsCopyResults.Instance.copyDirectory(src, dst));
            Assert.Equal("new", File.ReadAllText(Path.Combine(dst, "run.raw")));
            Assert.Equal("trace", File.ReadAllText(Path.Combine(dst, "run1", "trace.txt")));
        }

        [Fact]
        public void ReportsAMissingSource()
        {
            string src = Path.Combine(NewDir(), "missing");
            Assert.False(clsCopyResults.Instance.copyDirectory(src, NewDir()));
            Assert.Contains("missing", clsCopyResults.Instance.ErrorMsg);
        }

        [Fact]
        public void ReportsAFailureInASubfolder()
        {
            string src = NewDir(), dst = NewDir();
            Directory.CreateDirectory(Path.Combine(src, "run1"));
            File.WriteAllText(Path.Combine(src, "run1", "trace.txt"), "trace");
            // A file named run1 at the destination stands where the run1 subfolder must be
            // created, so the copy fails inside the tree.
            File.WriteAllText(Path.Combine(dst, "run1"), "a file where the folder goes");

            Assert.False(clsCopyResults.Instance.copyDirectory(src, dst));
            Assert.NotEqual("", clsCopyResults.Instance.ErrorMsg);
        }
    }
}
