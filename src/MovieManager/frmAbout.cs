using System;
using System.Reflection;
using System.Windows.Forms;

namespace MovieManager
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class frmAbout : Form
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();

            lblProductName.Text = Application.ProductName;
            lblVersion.Text = string.Format("バージョン {0}", Application.ProductVersion);
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute))).Copyright;
        }

        #endregion コンストラクタ
    }
}
