namespace MovieManager.DbObject
{
    /// <summary>
    /// タグ
    /// </summary>
    public class recTag
    {
        #region プロパティ

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// タグ名
        /// </summary>
        public string TagName { get; set; }

        #endregion プロパティ
    }
}
