/*
 * A reusable tag window for one movie: InitFrom shows the file name and passes the movie ID to the
 * tag control, and InitMovieTag asks that control to display its tags. Tag changes from the
 * control are passed on through RefreshTag. A user close hides the form instead of disposing it,
 * so the same instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace MovieManager
{
    /// <summary>
    /// タグ画面(モードレス)
    /// </summary>
    public partial class frmModalTag : Form
    {
        #region イベント

        /// <summary>
        /// 動画のタグが変更された時(senderはucCurrentMovieTag)
        /// </summary>
        public event EventHandler RefreshTag;

        #endregion イベント

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmModalTag()
        {
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region パブリックメソッド

        /// <summary>
        /// 表示する動画を設定
        /// </summary>
        /// <param name="movieId">動画ID</param>
        /// <param name="fileName">ファイル名</param>
        public void InitFrom(int movieId, string fileName)
        {
            lblFileName.Text = fileName;
            // Only the ID is stored here; tags appear once InitMovieTag is called.
            ucMovieTag.MovieId = movieId;
        }

        /// <summary>
        /// 動画のタグを表示
        /// </summary>
        public void InitMovieTag()
        {
            ucMovieTag.InitMovieTag();
        }

        #endregion パブリックメソッド

        #region イベントハンドラ

        /// <summary>
        /// タグ変更を通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMovieTag_TagChanged(object sender, EventArgs e)
        {
            // The sender is passed on unchanged, so subscribers receive the tag control, not this
            // form.
            RefreshTag?.Invoke(sender, e);
        }

        /// <summary>
        /// 閉じるボタンでは破棄せず非表示にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmModalTag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit, proceed normally and dispose the
            // form.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            // Cancelling keeps the instance alive, and Hide leaves it ready to be shown again.
            e.Cancel = true;
            Hide();
        }

        #endregion イベントハンドラ
    }
}
