/*
 * Shows the tags of the movie whose id is in MovieId and lets the user attach or detach tags. Each
 * button opens its own DbAccess, reads the movie again, edits its Tags list and writes the whole
 * record back. It then reloads both lists and raises TagChanged. MovieId must be set and
 * InitMovieTag called before either list holds anything.
 */
using System;
using System.Windows.Forms;

using MovieManager.DbObject;

namespace MovieManager.UserCtrl
{
    /// <summary>
    /// 選択中の動画のタグ
    /// </summary>
    public partial class ucCurrentMovieTag : UserControl
    {
        #region イベント

        /// <summary>
        /// 動画のタグが変更された時
        /// </summary>
        public event EventHandler TagChanged;

        #endregion イベント

        #region プロパティ

        /// <summary>
        /// 動画ID
        /// </summary>
        public int MovieId { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucCurrentMovieTag()
        {
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region パブリックメソッド

        /// <summary>
        /// 動画のタグとタグ一覧を表示
        /// </summary>
        public void InitMovieTag()
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                // The list binds recTag objects, which the delete handler relies on when it casts
                // SelectedItem.
                lstMovieTag.DataSource = dbaccess.GetMovie(MovieId).Tags;
                lstMovieTag.DisplayMember = "TagName";

                cmbTag.DataSource = dbaccess.GetTag();
                cmbTag.DisplayMember = "TagName";
                // With ValueMember set to Id, SelectedValue is the tag id that the add handler
                // casts to int.
                cmbTag.ValueMember = "Id";
            }
        }

        #endregion パブリックメソッド

        #region イベントハンドラ

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is selected when the tag list is empty, so there is nothing to add.
            if (cmbTag.SelectedValue == null)
            {
                return;
            }

            using (DbAccess dbaccess = new DbAccess())
            {
                recMovie movie = dbaccess.GetMovie(MovieId);
                recTag tag = dbaccess.GetTag((int)cmbTag.SelectedValue);

                // 設定済みのタグは追加しない
                if (movie.Tags.Exists(t => t.Id == tag.Id))
                {
                    // Returning here also skips OnTagChanged, so adding a duplicate neither
                    // reloads the lists nor notifies listeners.
                    return;
                }

                movie.Tags.Add(tag);
                dbaccess.UpdateMovieData(movie);
            }

            OnTagChanged();
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            recTag tag = (recTag)lstMovieTag.SelectedItem;
            // No selection, for example on a movie without tags, leaves the record untouched.
            if (tag == null)
            {
                return;
            }

            using (DbAccess dbaccess = new DbAccess())
            {
                recMovie movie = dbaccess.GetMovie(MovieId);
                // Matching by Id rather than by object lets the tag picked from the list match its
                // counterpart in the freshly read movie.
                movie.Tags.RemoveAll(t => t.Id == tag.Id);
                dbaccess.UpdateMovieData(movie);
            }

            OnTagChanged();
        }

        #endregion イベントハンドラ

        #region プライベートメソッド

        /// <summary>
        /// 再表示してタグの変更を通知
        /// </summary>
        private void OnTagChanged()
        {
            // The lists are reloaded first, so TagChanged listeners find the control already
            // showing the saved state.
            InitMovieTag();
            TagChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion プライベートメソッド
    }
}
