/*
 * Lists tags by name and adds new ones. An empty or whitespace-only name is refused before any
 * write, and a LiteException from the insert is shown as a duplicate-name message. The designer
 * sets the close button's DialogResult to Cancel, so the dialog never reports OK.
 */
using System;
using System.Windows.Forms;

using LiteDB;
using MovieManager.DbObject;

namespace MovieManager
{
    /// <summary>
    /// タグ管理画面
    /// </summary>
    public partial class frmTag : Form
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmTag()
        {
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// 画面表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTag_Load(object sender, EventArgs e)
        {
            InitTag();
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string tagName = txtTagName.Text.Trim();
            // The text is trimmed first, so a name made only of spaces counts as empty.
            if (tagName == string.Empty)
            {
                MessageBox.Show("タグ名を入力してください。");
                return;
            }

            using (DbAccess dbaccess = new DbAccess())
            {
                // Every LiteException from the insert is reported the same way; the box keeps its
                // text and the list is not reloaded.
                try
                {
                    dbaccess.InsertTagData(new recTag() { TagName = tagName });
                }
                catch (LiteException)
                {
                    // タグ名の一意インデックス違反
                    MessageBox.Show("既に登録されているタグです。");
                    return;
                }
            }

            txtTagName.Text = string.Empty;
            InitTag();
        }

        #endregion イベント

        #region プライベートメソッド

        /// <summary>
        /// タグ一覧を表示
        /// </summary>
        private void InitTag()
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                // Each recTag item is shown by its TagName.
                lstTag.DataSource = dbaccess.GetTag();
                lstTag.DisplayMember = "TagName";
            }
        }

        #endregion プライベートメソッド
    }
}
