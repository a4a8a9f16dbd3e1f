/*
 * Keeps the PHP extension names to enable, starting from a default set of eight.
 * SetFromCommaSeparated replaces the whole list from one text value, and ToCommaSeparated joins it
 * back. Validate only prints a console warning when the list is null or empty, and never throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Supportool.Models
{
    /// <summary>
    /// 拡張機能設定のモデルクラス
    /// </summary>
    public class ExtensionsConfig
    {
        /// <summary>
        /// 有効にする拡張機能のリスト
        /// </summary>
        public List<string> EnabledExtensions { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ExtensionsConfig()
        {
            // デフォルトの拡張機能
            EnabledExtensions = new List<string>
            {
                "curl", "mbstring", "openssl", "pdo_mysql",
                "pdo_sqlite", "gd", "fileinfo", "zip"
            };
        }

        /// <summary>
        /// カンマ区切りの拡張機能リストを設定する
        /// </summary>
        /// <param name="commaSeparatedExtensions">カンマ区切りの拡張機能リスト</param>
        public void SetFromCommaSeparated(string commaSeparatedExtensions)
        {
            // Blank or null input clears the list rather than keeping the defaults.
            if (string.IsNullOrWhiteSpace(commaSeparatedExtensions))
            {
                EnabledExtensions = new List<string>();
                return;
            }

            // Each piece is trimmed and empty pieces are dropped, so " curl,, gd " becomes [curl,
            // gd]. Duplicates and letter case are kept as given.
            EnabledExtensions = commaSeparatedExtensions
                .Split(',')
                .Select(ext => ext.Trim())
                .Where(ext => !string.IsNullOrWhiteSpace(ext))
                .ToList();
        }

        /// <summary>
        /// カンマ区切りの文字列に変換する
        /// </summary>
        /// <returns>カンマ区切りの拡張機能リスト</returns>
        public string ToCommaSeparated()
        {
            // Joins without spaces, giving "curl,gd". It throws ArgumentNullException if the list
            // was set to null.
            return string.Join(",", EnabledExtensions);
        }

        /// <summary>
        /// 設定値の検証
        /// </summary>
        public void Validate()
        {
            if (EnabledExtensions == null || EnabledExtensions.Count == 0)
            {
                Console.WriteLine("警告: 有効な拡張機能が指定されていません。");
            }
        }
    }
}
