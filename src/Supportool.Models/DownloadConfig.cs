/*
 * Holds the settings for downloading PHP: the server base address, a local save folder, and
 * whether the zip is deleted after extraction. The constructor fills in defaults and callers may
 * overwrite them. Validate throws InvalidOperationException at the first blank or malformed value,
 * so it belongs after all properties are set.
 */
using System;

namespace Supportool.Models
{
    /// <summary>
    /// PHPダウンロード設定のモデルクラス
    /// </summary>
    public class DownloadConfig
    {
        /// <summary>
        /// PHPダウンロードサーバーのベースURL
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// ダウンロードしたPHPを保存するパス
        /// </summary>
        public string DownloadPath { get; set; }

        /// <summary>
        /// ダウンロード後にzipファイルを削除するかどうか
        /// </summary>
        public bool DeleteAfterExtract { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DownloadConfig()
        {
            // デフォルト値の設定
            BaseUrl = "https://downloads.php.net/~windows/releases/archives/";
            // This is a relative path, so it resolves against the process's current working
            // directory, not the executable's folder.
            DownloadPath = @".\downloads";
            DeleteAfterExtract = false;
        }

        /// <summary>
        /// 設定値の検証
        /// </summary>
        public void Validate()
        {
            if (string.IsNullOrWhiteSpace(BaseUrl))
            {
                throw new InvalidOperationException("ダウンロード元URLが指定されていません。");
            }

            // The address must be absolute: a relative value such as "releases/" fails here even
            // though it is not blank.
            if (!Uri.IsWellFormedUriString(BaseUrl, UriKind.Absolute))
            {
                throw new InvalidOperationException($"無効なURLです: {BaseUrl}");
            }

            if (string.IsNullOrWhiteSpace(DownloadPath))
            {
                throw new InvalidOperationException("ダウンロードパスが指定されていません。");
            }
        }
    }
}
