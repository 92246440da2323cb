/*
 * Keeps the list of managed folders stored through DbAccess. The grid is loaded from GetFolder,
 * and selecting a row copies its path and child-folder flag into the editor. Add, update and
 * delete each write through a short-lived DbAccess and then reload the grid. Add and update refuse
 * a path that does not exist on disk, while delete needs only a selected row. Each successful
 * write sets m_isChanged, and FormClosing turns that flag into DialogResult OK or Cancel so the
 * opener can tell whether the list changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using MovieManager.DbObject;

namespace MovieManager
{
    /// <summary>
    /// フォルダ管理画面
    /// </summary>
    public partial class frmFolder : Form
    {
        #region プライベート変数

        /// <summary>
        /// フォルダを変更したか
        /// </summary>
        private bool m_isChanged = false;

        #endregion プライベート変数

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmFolder()
        {
            InitializeComponent();
            // Only the columns defined for the grid are shown; without this the binding would add
            // a column for every public property of recFolder.
            gvFolder.AutoGenerateColumns = false;
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// 画面表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFolder_Load(object sender, EventArgs e)
        {
            InitFolder();
        }

        /// <summary>
        /// フォルダ選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvFolder_SelectionChanged(object sender, EventArgs e)
        {
            recFolder folder = GetSelectFolder();
            // When no row is selected, for example while the grid is empty, the editor keeps
            // whatever it already holds.
            if (folder == null)
            {
                return;
            }

            txtFolderPath.Text = folder.FolderPath;
            chkIncludeChildFolder.Checked = folder.IsIncludeChildFolder;
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only existence on disk is checked here; an empty box fails because the trimmed text
            // names no directory.
            if (!CheckFolderPath())
            {
                return;
            }

            using (DbAccess dbaccess = new DbAccess())
            {
                dbaccess.InsertFolderData(new List<recFolder>
                {
                    new recFolder
                    {
                        // The path is trimmed the same way CheckFolderPath trims it, so the stored
                        // path is the one just checked.
                        FolderPath = txtFolderPath.Text.Trim(),
                        IsIncludeChildFolder = chkIncludeChildFolder.Checked
                    }
                });
            }

            // The flag is set only after the write returns, so an insert that throws leaves the
            // dialog reporting no change.
            m_isChanged = true;
            InitFolder();
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            recFolder folder = GetSelectFolder();
            // The selection check comes first, so with no row selected the path is not checked and
            // no message appears.
            if (folder == null || !CheckFolderPath())
            {
                return;
            }

            // The bound record is changed in place and then written, so it keeps its FolderId for
            // UpdateFolder.
            folder.FolderPath = txtFolderPath.Text.Trim();
            folder.IsIncludeChildFolder = chkIncludeChildFolder.Checked;

            using (DbAccess dbaccess = new DbAccess())
            {
                dbaccess.UpdateFolder(folder);
            }

            m_isChanged = true;
            InitFolder();
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            recFolder folder = GetSelectFolder();
            if (folder == null)
            {
                return;
            }

            using (DbAccess dbaccess = new DbAccess())
            {
                // The folder is deleted by its id, with no confirmation prompt.
                dbaccess.DeleteFolderData(folder.FolderId);
            }

            m_isChanged = true;
            InitFolder();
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
        /// 画面を閉じる時、変更があればOKを返す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFolder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every way of closing, including the title bar, so the result is OK
            // exactly when an add, update or delete has succeeded.
            DialogResult = m_isChanged ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion イベント

        #region プライベートメソッド

        /// <summary>
        /// 管理フォルダ一覧を表示
        /// </summary>
        private void InitFolder()
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                // The whole list is reread after each write, so the grid and GetSelectFolder both
                // match the database.
                gvFolder.DataSource = dbaccess.GetFolder();
            }
        }

        /// <summary>
        /// 選択中のフォルダを取得
        /// </summary>
        /// <returns>フォルダ情報(未選択の場合はnull)</returns>
        private recFolder GetSelectFolder()
        {
            // DataBoundItem is a recFolder because InitFolder sets DataSource from GetFolder.
            return gvFolder.SelectedRows.Count == 0 ? null : (recFolder)gvFolder.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// 入力されたフォルダの存在チェック
        /// </summary>
        /// <returns>存在する場合true</returns>
        private bool CheckFolderPath()
        {
            if (!Directory.Exists(txtFolderPath.Text.Trim()))
            {
                MessageBox.Show("存在するフォルダを入力してください。");
                return false;
            }

            return true;
        }

        #endregion プライベートメソッド
    }
}
