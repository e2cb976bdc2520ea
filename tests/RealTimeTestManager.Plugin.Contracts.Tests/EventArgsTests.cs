/*
 * Unit tests checking that the two event argument types keep their constructor values.
 */
using System.IO;
using torneTec.RealTimeTesting.RealTimeTestManager.Core;
using Xunit;

namespace torneTec.RealTimeTesting.RealTimeTestManager.Plugin.Contracts.Tests
{
    public class EventArgsTests
    {
        [Fact]
        public void CodeCheckerMessageKeepsWhatItWasGivenAndItsFileName()
        {
            // Path.Combine inserts the platform's separator, so the expected path matches on any
            // OS.
            string fullPath = Path.Combine("boards", "BoardA", "main.c");
            var args = new CodeCheckerMessageEventArgs(
                CodeCheckerMessageIcon.Warning, "CC001", fullPath, "main", "Init", 12, "unused", "remove it", true);

            // Comparing two arrays in one assertion checks every property at once. File is
            // expected to hold only the last segment of the combined path, main.c.
            Assert.Equal(
                new object[] { CodeCheckerMessageIcon.Warning, "CC001", fullPath, "main.c", "main", "Init", 12, "unused", "remove it", true },
                new object[] { args.MessageIcon, args.Id, args.FullPath, args.File, args.Module, args.Scope, args.Line, args.Message, args.Description, args.Clear });
        }

        [Fact]
        public void LogMessageKeepsItsText()
        {
            Assert.Equal("Connected BoardA", new LogMessageEventArgs("Connected BoardA").Message);
        }
    }
}
