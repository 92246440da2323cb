/*
 * Edits two application settings in a modal dialog. Load copies the stored extension list and the
 * start-up folder check flag into the controls. OK validates the input, stores it and saves it
 * before closing. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace MovieManager
{
    /// <summary>
    /// アプリケーション設定画面
    /// </summary>
    public partial class frmConfig : Form
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmConfig()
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
        private void frmConfig_Load(object sender, EventArgs e)
        {
            txtExtensions.Text = Properties.Settings.Default.Extensions;
            chkInitFolderCheck.Checked = Properties.Settings.Default.InitFolderCheck;
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so it is refused and the dialog stays open.
            if (txtExtensions.Text.Trim() == string.Empty)
            {
                MessageBox.Show("拡張子を入力してください。");
                return;
            }

            // Trimmed again so surrounding spaces never reach the stored value, for example "
            // mp4;avi " becomes "mp4;avi".
            Properties.Settings.Default.Extensions = txtExtensions.Text.Trim();
            Properties.Settings.Default.InitFolderCheck = chkInitFolderCheck.Checked;
            // Save raises SettingsSaving, where every value is reassigned before writing.
            Properties.Settings.Default.Save();

            // Setting DialogResult closes the modal form and returns OK, and this happens only
            // after the settings were saved.
            DialogResult = DialogResult.OK;
        }

        #endregion イベント
    }
}
