/*
 * Checks that ServerConfig builds its URL from Host and Port and that a default instance
 * validates. It also expects Validate to throw InvalidOperationException for port 0 or 65536, a
 * blank document root, or a blank host.
 */
using System;
using Supportool.Models;
using Xunit;

namespace Supportool.Models.Tests
{
    /// <summary>
    /// ServerConfig のテスト
    /// </summary>
    public class ServerConfigTests
    {
        [Fact]
        public void GetServerUrl_UsesHostAndPort()
        {
            var config = new ServerConfig { Host = "127.0.0.1", Port = 9000 };

            Assert.Equal("http://127.0.0.1:9000", config.GetServerUrl());
        }

        [Fact]
        public void Validate_DefaultsPass()
        {
            new ServerConfig().Validate();
        }

        /// <summary>
        /// 0 and 65536 lie just outside the TCP port range of 1 to 65535, so these rows test both
        /// ends of that range.
        /// </summary>
        [Theory]
        [InlineData(0, @".\public", "localhost")]
        [InlineData(65536, @".\public", "localhost")]
        [InlineData(8080, " ", "localhost")]
        [InlineData(8080, @".\public", " ")]
        public void Validate_InvalidSettingsThrow(int port, string documentRoot, string host)
        {
            var config = new ServerConfig { Port = port, DocumentRoot = documentRoot, Host = host };

            Assert.Throws<InvalidOperationException>(() => config.Validate());
        }
    }
}
