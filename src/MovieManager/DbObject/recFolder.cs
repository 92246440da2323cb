using LiteDB;

namespace MovieManager.DbObject
{
    /// <summary>
    /// 管理フォルダ情報
    /// </summary>
    public class recFolder
    {
        #region プロパティ

        /// <summary>
        /// フォルダID
        /// </summary>
        [BsonId]
        public int FolderId { get; set; }

        /// <summary>
        /// フォルダパス
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// サブフォルダを含む
        /// </summary>
        public bool IsIncludeChildFolder { get; set; }

        #endregion プロパティ
    }
}
