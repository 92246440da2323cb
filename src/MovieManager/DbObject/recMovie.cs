using System;
using System.Collections.Generic;

namespace MovieManager.DbObject
{
    /// <summary>
    /// 動画情報
    /// </summary>
    /// <remarks>
    /// プロパティの順序はグリッドの列番号(frmMain.eCol)と一致させること
    /// </remarks>
    public class recMovie
    {
        #region プロパティ

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 再生回数
        /// </summary>
        public int PlayCount { get; set; }

        /// <summary>
        /// 最終再生日
        /// </summary>
        public DateTime? LastPlayDate { get; set; }

        /// <summary>
        /// ファイル作成日
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 登録日
        /// </summary>
        public DateTime RegistDate { get; set; }

        /// <summary>
        /// フォルダID
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// ランク
        /// </summary>
        public string FavoriteRank { get; set; }

        /// <summary>
        /// タグ(未登録の場合は空のリスト)
        /// </summary>
        public List<recTag> Tags { get; set; } = new List<recTag>();

        /// <summary>
        /// エラー種別
        /// </summary>
        public string ErrorType { get; set; }

        #endregion プロパティ
    }
}
