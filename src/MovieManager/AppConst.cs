namespace MovieManager
{
    /// <summary>
    /// 定数クラス
    /// </summary>
    public static class AppConst
    {
        #region 画像

        /// <summary>
        /// 画像ファイル検索エラーの場合のファイルロケーション
        /// </summary>
        public static string MOVIE_FILE_ERROR_NOT_FOUND = "D";

        #endregion 画像
    }
}
