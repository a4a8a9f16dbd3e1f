/*
 * Describes how the PHP server is reached: host, port, document root, and whether a browser opens
 * after start. GetServerUrl combines Host and Port into an http address. Validate throws
 * InvalidOperationException when the port is outside 1 to 65535 or the root or host is blank.
 */
using System;

namespace Supportool.Models
{
    /// <summary>
    /// サーバー設定のモデルクラス
    /// </summary>
    public class ServerConfig
    {
        /// <summary>
        /// PHPサーバーのポート番号
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// ドキュメントルートのパス
        /// </summary>
        public string DocumentRoot { get; set; }

        /// <summary>
        /// ホスト名
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// サーバー起動後にブラウザを自動で開くかどうか
        /// </summary>
        public bool OpenBrowser { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ServerConfig()
        {
            Port = 8080;
            // This relative path resolves against the current working directory.
            DocumentRoot = @".\public";
            Host = "localhost";
            OpenBrowser = true;
        }

        /// <summary>
        /// PHPサーバーのURLを取得する
        /// </summary>
        /// <returns>サーバーURL</returns>
        public string GetServerUrl()
        {
            // The scheme is always http and no trailing slash is added. Host is inserted
            // unchanged, so its format is not checked here.
            return $"http://{Host}:{Port}";
        }

        /// <summary>
        /// 設定値の検証
        /// </summary>
        public void Validate()
        {
            // Port 0 is rejected, so a system-assigned port cannot be requested. 65535 is the
            // highest TCP port number.
            if (Port < 1 || Port > 65535)
            {
                throw new InvalidOperationException($"無効なポート番号です: {Port}（1～65535の範囲で指定してください）");
            }

            if (string.IsNullOrWhiteSpace(DocumentRoot))
            {
                throw new InvalidOperationException("ドキュメントルートが指定されていません。");
            }

            if (string.IsNullOrWhiteSpace(Host))
            {
                throw new InvalidOperationException("ホスト名が指定されていません。");
            }
        }
    }
}
