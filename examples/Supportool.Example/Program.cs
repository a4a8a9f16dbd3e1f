/*
 * Builds download, extension and server settings from up to three positional arguments, keeping
 * each object's defaults for any argument left out. It then validates the three in that order and
 * prints the resulting values. The first InvalidOperationException from a Validate call is written
 * to standard error, and the program returns exit code 1. Otherwise it returns 0.
 */
using System;
using Supportool.Models;

namespace Supportool.Example
{
    /// <summary>
    /// 設定モデルの使用例
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 引数: [拡張機能リスト(カンマ区切り)] [ポート番号] [PHPダウンロード元URL]
        /// </summary>
        /// <param name="args">コマンドライン引数</param>
        /// <returns>終了コード</returns>
        public static int Main(string[] args)
        {
            var download = new DownloadConfig();
            var extensions = new ExtensionsConfig();
            var server = new ServerConfig();

            if (args.Length > 0)
            {
                extensions.SetFromCommaSeparated(args[0]);
            }

            if (args.Length > 1)
            {
                // int.Parse runs outside the try block, so a non-numeric port such as "abc" ends
                // with a FormatException instead of exit code 1.
                server.Port = int.Parse(args[1]);
            }

            if (args.Length > 2)
            {
                download.BaseUrl = args[2];
            }

            try
            {
                download.Validate();
                extensions.Validate();
                server.Validate();
            }
            catch (InvalidOperationException ex)
            {
                Console.Error.WriteLine($"エラー: {ex.Message}");
                return 1;
            }

            Console.WriteLine($"ダウンロード元URL: {download.BaseUrl}");
            Console.WriteLine($"ダウンロードパス: {download.DownloadPath}");
            Console.WriteLine($"拡張機能: {extensions.ToCommaSeparated()}");
            Console.WriteLine($"サーバーURL: {server.GetServerUrl()}");
            return 0;
        }
    }
}
