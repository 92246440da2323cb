using System;

namespace MovieManager.DbObject
{
    /// <summary>
    /// 検索履歴
    /// </summary>
    public class recSearch
    {
        #region プロパティ

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 検索ワード
        /// </summary>
        public string SearchWord { get; set; }

        /// <summary>
        /// 検索日時
        /// </summary>
        public DateTime SearchDate { get; set; }

        /// <summary>
        /// 検索回数
        /// </summary>
        public int SearchCount { get; set; }

        #endregion プロパティ
    }
}
