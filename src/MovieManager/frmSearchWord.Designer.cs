namespace MovieManager
{
    partial class frmSearchWord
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
            this.gvSearch = new System.Windows.Forms.DataGridView();
            this.colSearchWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSearchDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSearchCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // gvSearch
            // 
            this.gvSearch.AllowUserToAddRows = false;
            this.gvSearch.AllowUserToDeleteRows = false;
            this.gvSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSearchWord,
            this.colSearchDate,
            this.colSearchCount});
            this.gvSearch.Location = new System.Drawing.Point(12, 12);
            this.gvSearch.MultiSelect = false;
            this.gvSearch.Name = "gvSearch";
            this.gvSearch.ReadOnly = true;
            this.gvSearch.RowHeadersVisible = false;
            this.gvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSearch.Size = new System.Drawing.Size(456, 240);
            this.gvSearch.TabIndex = 0;
            // 
            // colSearchWord
            // 
            this.colSearchWord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSearchWord.DataPropertyName = "SearchWord";
            this.colSearchWord.HeaderText = "検索ワード";
            this.colSearchWord.Name = "colSearchWord";
            this.colSearchWord.ReadOnly = true;
            // 
            // colSearchDate
            // 
            this.colSearchDate.DataPropertyName = "SearchDate";
            this.colSearchDate.HeaderText = "検索日時";
            this.colSearchDate.Name = "colSearchDate";
            this.colSearchDate.ReadOnly = true;
            this.colSearchDate.Width = 130;
            // 
            // colSearchCount
            // 
            this.colSearchCount.DataPropertyName = "SearchCount";
            this.colSearchCount.HeaderText = "検索回数";
            this.colSearchCount.Name = "colSearchCount";
            this.colSearchCount.ReadOnly = true;
            this.colSearchCount.Width = 70;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(312, 262);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(393, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSearchWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.gvSearch);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchWord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索履歴";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearchWord_FormClosing);
            this.Load += new System.EventHandler(this.frmSearchWord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gvSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSearchWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSearchDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSearchCount;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
