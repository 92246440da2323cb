/*
 * Shows the saved search history in a read-only grid and lets the user delete the selected entry.
 * Each delete goes through a short-lived DbAccess, reloads the grid and sets m_isDeleted.
 * FormClosing turns that flag into DialogResult OK or Cancel, so the opener knows whether history
 * entries were removed.
 */
using System;
using System.Windows.Forms;

using MovieManager.DbObject;

namespace MovieManager
{
    /// <summary>
    /// 検索履歴画面
    /// </summary>
    public partial class frmSearchWord : Form
    {
        #region プライベート変数

        /// <summary>
        /// 検索履歴を削除したか
        /// </summary>
        private bool m_isDeleted = false;

        #endregion プライベート変数

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSearchWord()
        {
            InitializeComponent();
            // The grid is kept to its designer columns, which are bound to SearchWord, SearchDate
            // and SearchCount.
            gvSearch.AutoGenerateColumns = false;
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// 画面表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSearchWord_Load(object sender, EventArgs e)
        {
            InitSearch();
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to delete, and no message is shown.
            if (gvSearch.SelectedRows.Count == 0)
            {
                return;
            }

            using (DbAccess dbaccess = new DbAccess())
            {
                // The row's bound item is a recSearch from GetSearch; it is deleted by its Id with
                // no confirmation.
                dbaccess.DeleteSearchData(((recSearch)gvSearch.SelectedRows[0].DataBoundItem).Id);
            }

            m_isDeleted = true;
            InitSearch();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 画面を閉じる時、削除があればOKを返す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSearchWord_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs for the title-bar close, so any successful delete during the session
            // yields OK.
            DialogResult = m_isDeleted ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion イベント

        #region プライベートメソッド

        /// <summary>
        /// 検索履歴を表示
        /// </summary>
        private void InitSearch()
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                gvSearch.DataSource = dbaccess.GetSearch();
            }
        }

        #endregion プライベートメソッド
    }
}
