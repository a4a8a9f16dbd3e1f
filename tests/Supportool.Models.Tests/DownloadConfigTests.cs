/*
 * Checks that a default DownloadConfig validates, and that Validate throws
 * InvalidOperationException for a blank base URL, a relative path given as the base URL, or a
 * blank download path.
 */
using System;
using Supportool.Models;
using Xunit;

namespace Supportool.Models.Tests
{
    /// <summary>
    /// DownloadConfig のテスト
    /// </summary>
    public class DownloadConfigTests
    {
        [Fact]
        public void Validate_DefaultsPass()
        {
            new DownloadConfig().Validate();
        }

        /// <summary>
        /// Each row breaks one setting and leaves the other valid, so a throw can only come from
        /// that setting.
        /// </summary>
        [Theory]
        [InlineData(" ", @".\downloads")]
        [InlineData("downloads/php", @".\downloads")]
        [InlineData("https://downloads.php.net/", " ")]
        public void Validate_InvalidSettingsThrow(string baseUrl, string downloadPath)
        {
            var config = new DownloadConfig { BaseUrl = baseUrl, DownloadPath = downloadPath };

            Assert.Throws<InvalidOperationException>(() => config.Validate());
        }
    }
}
