namespace MovieManager
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnCreate = new System.Windows.Forms.Button();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.cmbSearchTag = new System.Windows.Forms.ComboBox();
            this.lblSearchTag = new System.Windows.Forms.Label();
            this.cmbSearchRank = new System.Windows.Forms.ComboBox();
            this.lblSearchRank = new System.Windows.Forms.Label();
            this.lblSearchText = new System.Windows.Forms.Label();
            this.cmbSearchText = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タグ管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索履歴FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.管理フォルダFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.リスト更新toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョンVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvMovie = new System.Windows.Forms.DataGridView();
            this.btnLoad = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tslblMovieCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsRankItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRankNone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRank1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRank2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRank3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRank4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRank5 = new System.Windows.Forms.ToolStripMenuItem();
            this.エクスプローラで開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTag = new System.Windows.Forms.Button();
            this.gbSearch.SuspendLayout();
            this.menuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovie)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.contextMenuRightClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(712, 44);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(67, 26);
            this.btnCreate.TabIndex = 4;
            this.btnCreate.Text = "DB作成";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Visible = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.cmbSearchTag);
            this.gbSearch.Controls.Add(this.lblSearchTag);
            this.gbSearch.Controls.Add(this.cmbSearchRank);
            this.gbSearch.Controls.Add(this.lblSearchRank);
            this.gbSearch.Controls.Add(this.lblSearchText);
            this.gbSearch.Controls.Add(this.cmbSearchText);
            this.gbSearch.Controls.Add(this.btnClear);
            this.gbSearch.Controls.Add(this.btnSearch);
            this.gbSearch.Location = new System.Drawing.Point(12, 35);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(627, 107);
            this.gbSearch.TabIndex = 1;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "検索";
            // 
            // cmbSearchTag
            // 
            this.cmbSearchTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchTag.FormattingEnabled = true;
            this.cmbSearchTag.Location = new System.Drawing.Point(120, 51);
            this.cmbSearchTag.Name = "cmbSearchTag";
            this.cmbSearchTag.Size = new System.Drawing.Size(221, 21);
            this.cmbSearchTag.TabIndex = 3;
            // 
            // lblSearchTag
            // 
            this.lblSearchTag.AutoSize = true;
            this.lblSearchTag.Location = new System.Drawing.Point(20, 54);
            this.lblSearchTag.Name = "lblSearchTag";
            this.lblSearchTag.Size = new System.Drawing.Size(35, 14);
            this.lblSearchTag.TabIndex = 2;
            this.lblSearchTag.Text = "タグ：";
            // 
            // cmbSearchRank
            // 
            this.cmbSearchRank.FormattingEnabled = true;
            this.cmbSearchRank.Items.AddRange(new object[] {
            "",
            "★☆☆☆☆",
            "★★☆☆☆",
            "★★★☆☆",
            "★★★★☆",
            "★★★★★"});
            this.cmbSearchRank.Location = new System.Drawing.Point(120, 78);
            this.cmbSearchRank.Name = "cmbSearchRank";
            this.cmbSearchRank.Size = new System.Drawing.Size(121, 21);
            this.cmbSearchRank.TabIndex = 5;
            // 
            // lblSearchRank
            // 
            this.lblSearchRank.AutoSize = true;
            this.lblSearchRank.Location = new System.Drawing.Point(20, 81);
            this.lblSearchRank.Name = "lblSearchRank";
            this.lblSearchRank.Size = new System.Drawing.Size(44, 14);
            this.lblSearchRank.TabIndex = 4;
            this.lblSearchRank.Text = "ランク：";
            // 
            // lblSearchText
            // 
            this.lblSearchText.AutoSize = true;
            this.lblSearchText.Location = new System.Drawing.Point(20, 26);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.Size = new System.Drawing.Size(66, 14);
            this.lblSearchText.TabIndex = 0;
            this.lblSearchText.Text = "ファイル名：";
            // 
            // cmbSearchText
            // 
            this.cmbSearchText.FormattingEnabled = true;
            this.cmbSearchText.Location = new System.Drawing.Point(120, 23);
            this.cmbSearchText.Name = "cmbSearchText";
            this.cmbSearchText.Size = new System.Drawing.Size(415, 21);
            this.cmbSearchText.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(541, 51);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(541, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // menuMain
            // 
            this.menuMain.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.設定SToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(779, 27);
            this.menuMain.TabIndex = 0;
            this.menuMain.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.タグ管理ToolStripMenuItem,
            this.検索履歴FToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了QToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(77, 23);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // タグ管理ToolStripMenuItem
            // 
            this.タグ管理ToolStripMenuItem.Name = "タグ管理ToolStripMenuItem";
            this.タグ管理ToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.タグ管理ToolStripMenuItem.Text = "タグ管理(&T)...";
            this.タグ管理ToolStripMenuItem.Click += new System.EventHandler(this.タグ管理ToolStripMenuItem_Click);
            // 
            // 検索履歴FToolStripMenuItem
            // 
            this.検索履歴FToolStripMenuItem.Name = "検索履歴FToolStripMenuItem";
            this.検索履歴FToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.検索履歴FToolStripMenuItem.Text = "検索履歴(&F)...";
            this.検索履歴FToolStripMenuItem.Click += new System.EventHandler(this.検索履歴FToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
            // 
            // 終了QToolStripMenuItem
            // 
            this.終了QToolStripMenuItem.Name = "終了QToolStripMenuItem";
            this.終了QToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.終了QToolStripMenuItem.Text = "終了(&Q)";
            this.終了QToolStripMenuItem.Click += new System.EventHandler(this.終了QToolStripMenuItem_Click);
            // 
            // 設定SToolStripMenuItem
            // 
            this.設定SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定CToolStripMenuItem,
            this.管理フォルダFToolStripMenuItem,
            this.toolStripSeparator2,
            this.リスト更新toolStripMenuItem});
            this.設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
            this.設定SToolStripMenuItem.Size = new System.Drawing.Size(64, 23);
            this.設定SToolStripMenuItem.Text = "設定(&S)";
            // 
            // 設定CToolStripMenuItem
            // 
            this.設定CToolStripMenuItem.Name = "設定CToolStripMenuItem";
            this.設定CToolStripMenuItem.Size = new System.Drawing.Size(216, 24);
            this.設定CToolStripMenuItem.Text = "アプリケーション設定(&C)...";
            this.設定CToolStripMenuItem.Click += new System.EventHandler(this.設定CToolStripMenuItem_Click);
            // 
            // 管理フォルダFToolStripMenuItem
            // 
            this.管理フォルダFToolStripMenuItem.Name = "管理フォルダFToolStripMenuItem";
            this.管理フォルダFToolStripMenuItem.Size = new System.Drawing.Size(216, 24);
            this.管理フォルダFToolStripMenuItem.Text = "フォルダ管理(&F)...";
            this.管理フォルダFToolStripMenuItem.Click += new System.EventHandler(this.管理フォルダFToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // リスト更新toolStripMenuItem
            // 
            this.リスト更新toolStripMenuItem.Name = "リスト更新toolStripMenuItem";
            this.リスト更新toolStripMenuItem.Size = new System.Drawing.Size(216, 24);
            this.リスト更新toolStripMenuItem.Text = "リスト更新";
            this.リスト更新toolStripMenuItem.Click += new System.EventHandler(this.リスト更新toolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョンVToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(73, 23);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョンVToolStripMenuItem
            // 
            this.バージョンVToolStripMenuItem.Name = "バージョンVToolStripMenuItem";
            this.バージョンVToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.バージョンVToolStripMenuItem.Text = "バージョン(&V)...";
            this.バージョンVToolStripMenuItem.Click += new System.EventHandler(this.バージョンVToolStripMenuItem_Click);
            // 
            // gvMovie
            // 
            this.gvMovie.AllowUserToAddRows = false;
            this.gvMovie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvMovie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMovie.Location = new System.Drawing.Point(12, 148);
            this.gvMovie.MultiSelect = false;
            this.gvMovie.Name = "gvMovie";
            this.gvMovie.ReadOnly = true;
            this.gvMovie.RowHeadersVisible = false;
            this.gvMovie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMovie.Size = new System.Drawing.Size(755, 317);
            this.gvMovie.TabIndex = 2;
            this.gvMovie.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.gvMovie_CellContextMenuStripNeeded);
            this.gvMovie.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvMovie_CellDoubleClick);
            this.gvMovie.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvMovie_CellMouseDown);
            this.gvMovie.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gvMovie_ColumnWidthChanged);
            this.gvMovie.SelectionChanged += new System.EventHandler(this.gvMovie_SelectionChanged);
            this.gvMovie.Sorted += new System.EventHandler(this.gvMovie_Sorted);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(712, 70);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(67, 26);
            this.btnLoad.TabIndex = 5;
            this.btnLoad.Text = "DB読み込み";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblMovieCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 468);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(779, 24);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tslblMovieCount
            // 
            this.tslblMovieCount.Name = "tslblMovieCount";
            this.tslblMovieCount.Size = new System.Drawing.Size(51, 19);
            this.tslblMovieCount.Text = "件数：";
            // 
            // contextMenuRightClick
            // 
            this.contextMenuRightClick.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.contextMenuRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRankItem,
            this.エクスプローラで開くToolStripMenuItem});
            this.contextMenuRightClick.Name = "contextMenuRightClick";
            this.contextMenuRightClick.Size = new System.Drawing.Size(194, 52);
            // 
            // tsRankItem
            // 
            this.tsRankItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRankNone,
            this.tsRank1,
            this.tsRank2,
            this.tsRank3,
            this.tsRank4,
            this.tsRank5});
            this.tsRankItem.Name = "tsRankItem";
            this.tsRankItem.Size = new System.Drawing.Size(193, 24);
            this.tsRankItem.Text = "ランク";
            // 
            // tsRankNone
            // 
            this.tsRankNone.Name = "tsRankNone";
            this.tsRankNone.Size = new System.Drawing.Size(150, 24);
            this.tsRankNone.Text = "(なし)";
            this.tsRankNone.Click += new System.EventHandler(this.tsRankNone_Click);
            // 
            // tsRank1
            // 
            this.tsRank1.Name = "tsRank1";
            this.tsRank1.Size = new System.Drawing.Size(150, 24);
            this.tsRank1.Text = "★☆☆☆☆";
            this.tsRank1.Click += new System.EventHandler(this.tsRank1_Click);
            // 
            // tsRank2
            // 
            this.tsRank2.Name = "tsRank2";
            this.tsRank2.Size = new System.Drawing.Size(150, 24);
            this.tsRank2.Text = "★★☆☆☆";
            this.tsRank2.Click += new System.EventHandler(this.tsRank2_Click);
            // 
            // tsRank3
            // 
            this.tsRank3.Name = "tsRank3";
            this.tsRank3.Size = new System.Drawing.Size(150, 24);
            this.tsRank3.Text = "★★★☆☆";
            this.tsRank3.Click += new System.EventHandler(this.tsRank3_Click);
            // 
            // tsRank4
            // 
            this.tsRank4.Name = "tsRank4";
            this.tsRank4.Size = new System.Drawing.Size(150, 24);
            this.tsRank4.Text = "★★★★☆";
            this.tsRank4.Click += new System.EventHandler(this.tsRank4_Click);
            // 
            // tsRank5
            // 
            this.tsRank5.Name = "tsRank5";
            this.tsRank5.Size = new System.Drawing.Size(150, 24);
            this.tsRank5.Text = "★★★★★";
            this.tsRank5.Click += new System.EventHandler(this.tsRank5_Click);
            // 
            // エクスプローラで開くToolStripMenuItem
            // 
            this.エクスプローラで開くToolStripMenuItem.Name = "エクスプローラで開くToolStripMenuItem";
            this.エクスプローラで開くToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.エクスプローラで開くToolStripMenuItem.Text = "エクスプローラで開く...";
            this.エクスプローラで開くToolStripMenuItem.Click += new System.EventHandler(this.エクスプローラで開くToolStripMenuItem_Click);
            // 
            // btnTag
            // 
            this.btnTag.Location = new System.Drawing.Point(692, 116);
            this.btnTag.Name = "btnTag";
            this.btnTag.Size = new System.Drawing.Size(75, 23);
            this.btnTag.TabIndex = 6;
            this.btnTag.Text = "タグ";
            this.btnTag.UseVisualStyleBackColor = true;
            this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 492);
            this.Controls.Add(this.btnTag);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.gvMovie);
            this.Controls.Add(this.gbSearch);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.menuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuMain;
            this.Name = "frmMain";
            this.Text = "動画管理";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovie)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuRightClick.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.DataGridView gvMovie;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem タグ管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 終了QToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョンVToolStripMenuItem;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tslblMovieCount;
        private System.Windows.Forms.Label lblSearchText;
        private System.Windows.Forms.ComboBox cmbSearchText;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStripMenuItem 検索履歴FToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuRightClick;
        private System.Windows.Forms.ToolStripMenuItem tsRankItem;
        private System.Windows.Forms.ToolStripMenuItem tsRank1;
        private System.Windows.Forms.ToolStripMenuItem tsRank2;
        private System.Windows.Forms.ToolStripMenuItem tsRank3;
        private System.Windows.Forms.ToolStripMenuItem tsRank4;
        private System.Windows.Forms.ToolStripMenuItem tsRank5;
        private System.Windows.Forms.ComboBox cmbSearchRank;
        private System.Windows.Forms.Label lblSearchRank;
        private System.Windows.Forms.ToolStripMenuItem tsRankNone;
        private System.Windows.Forms.ToolStripMenuItem エクスプローラで開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 管理フォルダFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem リスト更新toolStripMenuItem;
        private System.Windows.Forms.Button btnTag;
        private System.Windows.Forms.ComboBox cmbSearchTag;
        private System.Windows.Forms.Label lblSearchTag;
    }
}
