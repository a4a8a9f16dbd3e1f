/*
 * Tests how ExtensionsConfig parses comma-separated extension names and when its Validate prints a
 * warning. The parsing tests expect each item to be trimmed and blank items to be dropped. The
 * Validate test captures console output and expects the warning text only for an empty list.
 */
using System;
using System.IO;
using Supportool.Models;
using Xunit;

namespace Supportool.Models.Tests
{
    /// <summary>
    /// ExtensionsConfig のテスト
    /// </summary>
    public class ExtensionsConfigTests
    {
        [Fact]
        public void SetFromCommaSeparated_TrimsAndSkipsBlanks()
        {
            var config = new ExtensionsConfig();

            config.SetFromCommaSeparated(" curl, ,gd ,");

            // " curl, ,gd ," splits into " curl", " ", "gd " and "", and only "curl" and "gd" are
            // expected to remain, in input order.
            Assert.Equal(new[] { "curl", "gd" }, config.EnabledExtensions);
            Assert.Equal("curl,gd", config.ToCommaSeparated());
        }

        [Fact]
        public void SetFromCommaSeparated_BlankGivesEmptyList()
        {
            var config = new ExtensionsConfig();

            config.SetFromCommaSeparated(" ");

            Assert.Empty(config.EnabledExtensions);
        }

        [Theory]
        [InlineData("", true)]
        [InlineData("curl", false)]
        public void Validate_WarnsOnlyForEmptyList(string extensions, bool warns)
        {
            var config = new ExtensionsConfig();
            config.SetFromCommaSeparated(extensions);
            var output = new StringWriter();
            var original = Console.Out;
            // Console.Out is shared by the whole process, so the finally block restores it even if
            // Validate throws, and later output is not lost into this writer.
            Console.SetOut(output);
            try
            {
                config.Validate();
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.Equal(warns, output.ToString().Contains("警告"));
        }
    }
}
