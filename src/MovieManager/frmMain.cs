/*
 * Keeps a database of movie files in step with the folders the user manages, and lets the user
 * browse, search, play, rank and tag those movies in a grid. On load it restores the saved window
 * size and fills the search choices. When the InitFolderCheck setting is on, it also rescans the
 * folders through CreateMovieData, which walks a sorted disk scan and the sorted DB rows side by
 * side, inserting new paths and flagging vanished ones. Grid content comes from DbAccess through
 * AppUtil.ToDataTable and is then styled by SetGridFormat, which relies on the column positions in
 * eCol and restores sort and widths from Properties.Settings. Play, rank and tag-window actions
 * reload the row's record by its hidden ID before writing changes back, then patch the visible
 * cells. One modeless tag window is created on first use, kept in m_frmModalTag, and follows the
 * grid selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using MovieManager.DbObject;
using System.Diagnostics;
using System.Collections.Specialized;
using MovieManager.UserCtrl;

namespace MovieManager
{
    /// <summary>
    /// 動画管理メイン画面
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// grid column number
        /// </summary>
        enum eCol
        {
            /// <summary>
            /// Zero-based grid column positions that SetGridFormat and every cell lookup use
            /// instead of column names. They must match the order of the columns in the DataTable
            /// built from recMovie; if they don't, the hidden columns, headers and cell reads land
            /// on the wrong data.
            /// </summary>
            ID = 0,
            FileName = 1,
            FilePath = 2,
            PlayCount = 3,
            LastPlayDate = 4,
            CreateDate = 5,
            RegistDate = 6,
            FolderId = 7,
            FavoriteRank = 8,
            Tag = 9,
            ErrorType = 10

        }
        /// <summary>
        /// Modeless tag window
        /// </summary>
        frmModalTag m_frmModalTag = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// on form load
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Settings are written to disk once more when the application exits, through
            // SaveApplicationSetting.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            // The search combo boxes are filled before the early return below, so they are ready
            // even when no scan runs.
            InitSearchCondition();

            // A stored width or height of zero or less leaves the size set by InitializeComponent
            // in place.
            int width = Properties.Settings.Default.MainFormWidth;
            int height = Properties.Settings.Default.MainFormHeight;

            if( width > 0 && height > 0)
            {
                // Each assignment raises Resize, and frmMain_Resize writes the current size
                // straight back to the settings.
                this.Width = width;
                this.Height = height;
            }

            if( !Properties.Settings.Default.InitFolderCheck)
            {
                return;
            }

            // CreateMovieData shows a message box on both of its paths (no folders set, or list
            // updated), so with this setting on a dialog appears at every start.
            CreateMovieData();
        }
        /// <summary>
        /// display movie Data
        /// </summary>
        private void InitMovie()
        {
            // Binds the whole movie table to the grid, replacing any search result, and shows the
            // row count.
            using (DbAccess dbaccess = new DbAccess())
            {
                DataTable dtMovie = AppUtil.ToDataTable<recMovie>(dbaccess.GetMovie());

                gvMovie.DataSource = dtMovie;

                // The count gets thousands separators, for example 12345 rows shows as 件数：12,345.
                tslblMovieCount.Text = string.Format("件数：{0}", dtMovie.Rows.Count.ToString("#,##0"));
            }

            // This must follow every rebind, because a new DataSource brings generated columns
            // with default headers and widths.
            SetGridFormat();
        }
        /// <summary>
        /// DBより検索条件の初期化
        /// </summary>
        private void InitSearchCondition()
        {
            // Also called again after the search-history dialog closes with OK, so history edits
            // show up here.
            using (DbAccess dbaccess = new DbAccess())
            {
                List<recSearch> lstSearch = dbaccess.GetSearch();

                cmbSearchText.DataSource = lstSearch;
                cmbSearchText.DisplayMember = "SearchWord";

                List<recTag> lstTag = dbaccess.GetTag();
                // A blank entry with Id -1 goes first and means "no tag filter". btnSearch_Click
                // spots it by its empty text and sends an empty tag instead of -1.
                lstTag.Insert(0, new recTag() { Id = -1, TagName = string.Empty });

                cmbSearchTag.DataSource = lstTag;
                cmbSearchTag.DisplayMember = "TagName";
                cmbSearchTag.ValueMember = "Id";
            }

            // Binding the list can put its first history entry into the text box; clearing it
            // starts the keyword box empty.
            cmbSearchText.Text = string.Empty;
        }
        /// <summary>
        /// 動画ファイルの存在チェック
        /// </summary>
        private void CheckMovieFiles()
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                List<recMovie> lstDbMovie = dbaccess.GetMovie();
                lstDbMovie.Sort(delegate(recMovie x, recMovie y) { return String.Compare(x.FilePath, y.FilePath); });

            }
        }
        /// <summary>
        /// set grid format
        /// </summary>
        private void SetGridFormat()
        {
            //非表示
            gvMovie.Columns[(int)eCol.ID].Visible = false;
            // Hidden columns still hold their values. FilePath is read for playing and for
            // Explorer, ID for DB lookups, and ErrorType for row shading.
            gvMovie.Columns[(int)eCol.FilePath].Visible = false;
            gvMovie.Columns[(int)eCol.FolderId].Visible = false;
            gvMovie.Columns[(int)eCol.ErrorType].Visible = false;

            gvMovie.Columns[(int)eCol.ID].HeaderText = "ID";
            gvMovie.Columns[(int)eCol.FileName].HeaderText = "ファイル名";
            gvMovie.Columns[(int)eCol.FilePath].HeaderText = "パス";
            gvMovie.Columns[(int)eCol.PlayCount].HeaderText = "再生回数";
            gvMovie.Columns[(int)eCol.LastPlayDate].HeaderText = "最終再生日";
            gvMovie.Columns[(int)eCol.CreateDate].HeaderText = "ファイル更新日";
            gvMovie.Columns[(int)eCol.RegistDate].HeaderText = "登録日";
            gvMovie.Columns[(int)eCol.FolderId].HeaderText = "フォルダID";
            gvMovie.Columns[(int)eCol.FavoriteRank].HeaderText = "ランク";
            gvMovie.Columns[(int)eCol.Tag].HeaderText = "タグ";
            gvMovie.Columns[(int)eCol.ErrorType].HeaderText = "エラー";


            // 再生回数セルの配置を変更
            gvMovie.Columns[(int)eCol.PlayCount].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // 行の高さ変更不可
            gvMovie.AllowUserToResizeRows = false;

            //ソート状態設定
            string strGridSortCondition = Properties.Settings.Default.MovieGridSortCondition;
            // Ascending is the fallback when no direction has been saved, which is the empty
            // string.
            System.ComponentModel.ListSortDirection sortOrder = System.ComponentModel.ListSortDirection.Ascending;
            // A column position saved by SaveSortOrder; the column at this position is sorted
            // below.
            int intSortIndex = Properties.Settings.Default.MovieGridSortIndex;

            if (strGridSortCondition != string.Empty)
            { 
                // The saved text is a SortOrder name written by SaveSortOrder. Only an exact
                // "Ascending" gives ascending; any other saved text gives descending.
                sortOrder = strGridSortCondition == System.ComponentModel.ListSortDirection.Ascending.ToString() ?
                                System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;
            }

            // Sort raises the Sorted event, so gvMovie_Sorted saves this same order back on every
            // format pass.
            gvMovie.Sort(gvMovie.Columns[intSortIndex], sortOrder);

            //カラムサイズ設定
            StringCollection strColumnWidth = Properties.Settings.Default.MovieGridColWidth;
            // When the setting is null, the generated widths stay. Otherwise entry 0 sets column
            // 0, and so on. Each width assignment raises ColumnWidthChanged, which stores a new
            // collection, but this loop keeps reading the one it fetched first.
            if( strColumnWidth != null )
            {
                for( int col = 0;col < gvMovie.ColumnCount;col++)
                {
                    gvMovie.Columns[col].Width = Convert.ToInt32(strColumnWidth[col]);
                }
            }

            //エラー行
            for ( int row = 0;row < gvMovie.Rows.Count ; row ++ )
            {
                DataGridViewRow gvRow = gvMovie.Rows[row];

                // Rows that CreateMovieData flagged as missing are shaded gray. The shading is
                // redone after every rebind, because row styles are built fresh with the new rows.
                if (gvRow.Cells[(int)eCol.ErrorType].Value.ToString() == AppConst.MOVIE_FILE_ERROR_NOT_FOUND)
                {
                    gvRow.DefaultCellStyle.BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// create movie data
        /// </summary>
        private void CreateMovieData()
        {
            //configurationから拡張子を取得
            string[] Extensions = Properties.Settings.Default.Extensions.Split(';');

            //ファイルから読み込んだ動画リスト
            List<recMovie> lstMovieFromFile = new List<recMovie>();
            // Holds the full path of every file already listed. A file reached through two folders
            // counts once, for example a parent folder scanned with its subfolders plus one of
            // those subfolders listed on its own. The first folder in GetFolder order then
            // supplies its FolderId.
            HashSet<string> setFilePath = new HashSet<string>();

            using (DbAccess dbaccess = new DbAccess())
            {
                //管理フォルダ取得
                List<recFolder> lstFolder = dbaccess.GetFolder();
                // With no folders the method stops right after the message and before any
                // comparison, so no DB record is flagged as missing.
                if (lstFolder.Count == 0)
                {
                    MessageBox.Show("先に対象フォルダを設定してください。");
                    return;
                }

                //フォルダ内ファイル取得
                foreach (recFolder f in lstFolder)
                {
                    // A folder path that no longer exists (deleted, or its drive not connected) is
                    // skipped, so its files count as vanished and are flagged below.
                    DirectoryInfo di = new DirectoryInfo(f.FolderPath);
                    if (!di.Exists)
                    {
                        continue;
                    }

                    //拡張子ごとに検索
                    for (int i = 0; i < Extensions.Length; i++)
                    {
                        // One GetFiles call per extension, so a file that two configured
                        // extensions both match is listed twice; only its first listing is kept.
                        // The pattern is "*." plus the extension, so entries in the setting have
                        // no leading dot.
                        FileInfo[] files 
                            = di.GetFiles("*." + Extensions[i],
                                f.IsIncludeChildFolder ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

                        foreach (FileInfo file in files)
                        {
                            if (!setFilePath.Add(file.FullName))
                            {
                                continue;
                            }

                            //ファイル情報保存
                            var movie = new recMovie
                            {
                                FileName = file.Name,
                                FilePath = file.FullName,
                                RegistDate = DateTime.Now,
                                CreateDate = file.CreationTime,
                                Tags = null,
                                FolderId = f.FolderId
                            };

                            lstMovieFromFile.Add(movie);
                        }
                    }
                }

                //並び替え
                lstMovieFromFile.Sort(delegate (recMovie x, recMovie y) { return String.Compare(x.FilePath, y.FilePath); });


                //既存の動画リストを取得
                List<recMovie>lstMovieFromDB = dbaccess.GetMovie();
                // Both lists are sorted with the same String.Compare that the loop below uses. The
                // side-by-side walk depends on this, since each step assumes both sides are in
                // that order.
                lstMovieFromDB.Sort(delegate (recMovie x, recMovie y) { return String.Compare(x.FilePath, y.FilePath); });

                //差分チェック
                int FileIndex = 0;
                // Two cursors, one per sorted list. Each pass advances the list whose current path
                // is smaller, or both lists on a match, like the merge step of a merge sort.
                int DbIndex = 0;

                List<recMovie> lstInsert = new List<recMovie>();

                // Example trace with file paths [A, C] and DB paths [B, C]: A<B, so A is queued
                // for insert; then C>B, so B is flagged as missing; then C=C, so C is a match. The
                // loop ends when both cursors are past their ends.
                while (FileIndex < lstMovieFromFile.Count || DbIndex < lstMovieFromDB.Count)
                {
                    //比較結果
                    int nResult = 0;

                    // Once one side is used up, every remaining file is new, and every remaining
                    // DB row is missing.
                    if (DbIndex >= lstMovieFromDB.Count)
                    {
                        //DBの残りがなければ、ファイル優先
                        nResult = -1;
                    }
                    else if (FileIndex >= lstMovieFromFile.Count)
                    {
                        //ファイルの残りがなければ、DB優先
                        nResult = 1;
                    }
                    else
                    { 
                        // String.Compare with two strings is culture-sensitive and case-sensitive.
                        // A path whose letter case changed on disk therefore counts as a new file,
                        // and its old row is flagged as missing.
                        nResult = string.Compare(lstMovieFromFile[FileIndex].FilePath, lstMovieFromDB[DbIndex].FilePath);
                    }

                    //完全一致
                    if ( nResult == 0)
                    {
                        // A matched path keeps the DB record; RegistDate and CreateDate from this
                        // scan are thrown away, and only a not-found flag is cleared.
                        if (lstMovieFromDB[DbIndex].ErrorType == AppConst.MOVIE_FILE_ERROR_NOT_FOUND)
                        {
                            lstMovieFromDB[DbIndex].ErrorType = null;
                            // Updates are written at once, one record at a time, while inserts are
                            // collected and written in one call after the loop.
                            dbaccess.UpdateMovieData(lstMovieFromDB[DbIndex]);
                        }
                        FileIndex++;
                        DbIndex++;
                        continue;
                    }

                    //登録対象
                    if (nResult < 0)
                    {
                        // Only the file cursor moves, so the same DB row is compared with the next
                        // file.
                        lstInsert.Add(lstMovieFromFile[FileIndex]);
                        FileIndex++;
                        continue;
                    }

                    //ファイル消失
                    var dbRec = lstMovieFromDB[DbIndex];

                    // A vanished file is only flagged, never deleted, so its play count, rank and
                    // tags stay in the DB. A flagged record that is found on disk again matches by
                    // path and the match branch clears its flag.
                    dbRec.ErrorType = AppConst.MOVIE_FILE_ERROR_NOT_FOUND;

                    //レコード更新
                    dbaccess.UpdateMovieData(dbRec);

                    // Only the DB cursor moves, so the same file is compared with the next DB row.
                    DbIndex++;

                }

                //新規動画を登録
                if (lstInsert.Count > 0)
                {
                    // The grid is not refreshed here. Callers that need the new rows shown, such
                    // as btnCreate_Click, call InitMovie afterwards.
                    dbaccess.InsertMovieData(lstInsert);

                }
            }

            //完了メッセージ表示
            MessageBox.Show("動画リストを更新しました。", "情報"
                , MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// 動画グリッドダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMovie_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header gives RowIndex -1, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            //再生回数加算
            using (DbAccess dbaccess = new DbAccess())
            {
                DataGridViewRow selRow = gvMovie.Rows[e.RowIndex];
                // The record is read again from the DB by the row's ID, so the count is increased
                // from the stored value and not from the grid cell.
                var movie = GetGridSelectRowMovie(e.RowIndex);

                // A file flagged as missing is refused before anything is counted or started.
                if( movie.ErrorType == AppConst.MOVIE_FILE_ERROR_NOT_FOUND)
                {
                    MessageBox.Show("ファイルが削除されています。");
                    return;
                }

                // The count and date are saved before the file is started, so a play still counts
                // even if starting it fails below.
                movie.PlayCount++;
                movie.LastPlayDate = DateTime.Now;
                dbaccess.UpdateMovieData(movie);

                // The grid shows the same play date that is stored on the record.
                selRow.Cells[(int)eCol.LastPlayDate].Value = movie.LastPlayDate;
                selRow.Cells[(int)eCol.PlayCount].Value = movie.PlayCount;
            }

            try
            {
                // Passing a file path lets Windows open it with the program tied to its file type.
                Process.Start(gvMovie.Rows[e.RowIndex].Cells[(int)eCol.FilePath].Value.ToString());
            }
            catch(Exception e2)
            {
                MessageBox.Show(string.Format("ファイルを開けませんでした。{0}", e2.Message));
            }
        }
        /// <summary>
        /// フォルダ設定 - 検索フォルダ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 管理フォルダFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmFolder();
            // Any result other than Cancel counts as a folder change.
            if( frm.ShowDialog() == DialogResult.Cancel )
            {
                return;
            }

            if( MessageBox.Show("フォルダが変更されました。ファイルリストを更新しますか？","確認"
                , MessageBoxButtons.OKCancel) == DialogResult.Cancel )
            {
                return;
            }

            // Only the DB is updated. The grid keeps its old rows until it is loaded or searched
            // again.
            CreateMovieData();

        }
        /// <summary>
        /// 設定 - アプリケーション
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 設定CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmConfig();

            frm.ShowDialog();
        }

        /// <summary>
        /// 動画リスト作成ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Scans first, then reloads the grid, so new rows and rows flagged as missing show at
            // once.
            CreateMovieData();
            InitMovie();
        }
        /// <summary>
        /// 動画リスト表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            InitMovie();
        }
        /// <summary>
        /// on exit application
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Most handlers below save at each change already; this catches anything set since
            // then.
            SaveApplicationSetting();
        }
        /// <summary>
        /// save application setting
        /// </summary>
        private void SaveApplicationSetting()
        { 
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// save sort direction
        /// </summary>
        private void SaveSortOrder()
        {
            // Stores the name of the current SortOrder value, which SetGridFormat reads back.
            // SortedColumn is set here because this runs from the Sorted event.
            Properties.Settings.Default.MovieGridSortCondition = gvMovie.SortOrder.ToString();
            Properties.Settings.Default.MovieGridSortIndex = gvMovie.SortedColumn.Index;

            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// update movied favorite rank
        /// </summary>
        /// <param name="rank">rank of favoritism</param>
        /// <returns>is success</returns>
        private bool UpdateMovieRank( string rank )
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                // Acts on the first selected row. MultiSelect is off in the designer, so there is
                // at most one, and right-clicking a cell selects its row first.
                DataGridViewSelectedRowCollection selRows = gvMovie.SelectedRows;
                // The record is read again by ID, so only FavoriteRank changes and every other
                // field keeps its DB value.
                var movie = GetGridSelectRowMovie(selRows[0].Index);
                movie.FavoriteRank = rank;

                // Returns the result of UpdateMovieData; the rank menu handlers call
                // UpdateMovieRankGridRow whatever it returns.
                return dbaccess.UpdateMovieData(movie);
            }

        }
        /// <summary>
        /// update grid rank value
        /// </summary>
        /// <param name="rank">rank of favoritism</param>
        private void UpdateMovieRankGridRow(string rank)
        {
            // Sets only the visible cell to match what was just stored; nothing is read again.
            gvMovie.SelectedRows[0].Cells[(int)eCol.FavoriteRank].Value = rank;
        }
        /// <summary>
        /// get recMovie from DataGridView
        /// </summary>
        /// <param name="rowIndex">row index</param>
        /// <returns>DataGridView's row</returns>
        private recMovie GetGridSelectRowMovie( int rowIndex )
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                DataGridViewRow gvRow = gvMovie.Rows[rowIndex];
                // Looks up the record by the hidden ID cell. A new DbAccess is opened and disposed
                // on each call, even when the caller already holds one.
                return dbaccess.GetMovie(Convert.ToInt32(gvRow.Cells[(int)eCol.ID].Value));
            }
        }


        /// <summary>
        /// search button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            using (DbAccess dbaccess = new DbAccess())
            {
                // The keyword is trimmed. An empty keyword is not added to the history but is
                // still passed to SearchMovie.
                string searchKeyword = cmbSearchText.Text.Trim();
                if( searchKeyword != string.Empty)
                {
                    // Each search with a keyword adds a history entry with count 1, stamped with
                    // the current time.
                    dbaccess.InsertSearchData(
                        new recSearch()
                        {
                            SearchWord = searchKeyword,
                            SearchDate = DateTime.Now,
                            SearchCount = 1
                        });
                }

                // The tag filter is the selected tag's Id as text, for example "3", or empty for
                // the blank first entry. The rank filter is the star text of the rank box, which
                // is empty for its blank first item.
                DataTable dtMovie 
                    = AppUtil.ToDataTable<recMovie>(
                        dbaccess.SearchMovie( searchKeyword, 
                                              cmbSearchTag.Text == string.Empty ? string.Empty : cmbSearchTag.SelectedValue.ToString(),
                                              cmbSearchRank.Text ) );

                gvMovie.DataSource = dtMovie;

                tslblMovieCount.Text = string.Format("件数：{0}", dtMovie.Rows.Count.ToString("#,##0"));
            }

            // Reapplies hidden columns, headers, the saved sort, widths and row shading to the new
            // table.
            SetGridFormat();
        }

        /// <summary>
        /// クリアボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cmbSearchText.Text = string.Empty;
            // Resets the keyword and the rank to the blank first item; the tag filter keeps its
            // choice.
            cmbSearchRank.SelectedIndex = 0;
        }
        /// <summary>
        /// 動画リストソート時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMovie_Sorted(object sender, EventArgs e)
        {
            // Runs for header clicks and also for the Sort call inside SetGridFormat.
            SaveSortOrder();
        }

        /// <summary>
        /// 動画リストカラムサイズ変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMovie_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves every column's width, hidden ones included, in column order. SetGridFormat
            // reads them back in the same order.
            StringCollection strColumnWidth = new StringCollection();

            for (int col = 0; col < gvMovie.ColumnCount; col++)
            {
                strColumnWidth.Add(gvMovie.Columns[col].Width.ToString());
            }

            Properties.Settings.Default.MovieGridColWidth = strColumnWidth;
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// 画面サイズ変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // 画面作成前(自動スケーリング中)と最小化中のサイズで保存済みのサイズを上書きしない
            if (!IsHandleCreated || WindowState == FormWindowState.Minimized)
            {
                return;
            }

            // Width and Height are the outer size including borders, the same properties
            // frmMain_Load sets from these values.
            Properties.Settings.Default.MainFormWidth = this.Width;
            Properties.Settings.Default.MainFormHeight = this.Height;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// 設定 - 検索履歴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 検索履歴FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmSearchWord frm = new frmSearchWord())
            {
                // Only OK reloads the search choices, because history may have changed.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    InitSearchCondition();
                }
            }
        }
        /// <summary>
        /// grid mouse down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMovie_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ( e.Button != MouseButtons.Right )
            {
                return;
            }

            // The menu is shown first and then moved to the cursor. There is no row check here, so
            // a right-click on a header also opens it, and its items then act on whichever row is
            // selected.
            contextMenuRightClick.Show();
            Point p = Control.MousePosition;
            contextMenuRightClick.Top = p.Y;
            contextMenuRightClick.Left = p.X;

        }
        /// <summary>
        /// 右クリックされた行を選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMovie_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header cells have RowIndex -1 and select nothing.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Makes the right-clicked row SelectedRows[0], which the menu items act on. With
            // MultiSelect off, this replaces the earlier selection.
            gvMovie.Rows[e.RowIndex].Selected = true;
        }
        /// <summary>
        /// on rank 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRank1_Click(object sender, EventArgs e)
        {
            // Ranks are stored as the same star text that the rank search box lists.
            string strRank = "★☆☆☆☆";
            // Writes the rank to the DB first, then sets the grid cell to match.
            UpdateMovieRank(strRank);
            UpdateMovieRankGridRow(strRank);
        }

        /// <summary>
        /// on rank 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRank2_Click(object sender, EventArgs e)
        {
            string strRank = "★★☆☆☆";
            // Same steps as rank 1, with two stars.
            UpdateMovieRank(strRank);
            UpdateMovieRankGridRow(strRank);

        }

        /// <summary>
        /// on rank 3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRank3_Click(object sender, EventArgs e)
        {
            string strRank = "★★★☆☆";
            // Same steps as rank 1, with three stars.
            UpdateMovieRank(strRank);
            UpdateMovieRankGridRow(strRank);

        }

        /// <summary>
        /// on rank 4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRank4_Click(object sender, EventArgs e)
        {
            string strRank = "★★★★☆";
            // Same steps as rank 1, with four stars.
            UpdateMovieRank(strRank);
            UpdateMovieRankGridRow(strRank);

        }

        /// <summary>
        /// on rank5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRank5_Click(object sender, EventArgs e)
        {
            string strRank = "★★★★★";
            // Same steps as rank 1, with five stars.
            UpdateMovieRank(strRank);
            UpdateMovieRankGridRow(strRank);

        }

        /// <summary>
        /// on rank none
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRankNone_Click(object sender, EventArgs e)
        {
            // "No rank" is stored as the empty string, which matches the blank first item of the
            // rank search box.
            UpdateMovieRank(string.Empty);
            UpdateMovieRankGridRow(string.Empty);

        }

        /// <summary>
        /// open explorer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void エクスプローラで開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selRows = gvMovie.SelectedRows;
            DataGridViewRow gvRow = gvMovie.Rows[selRows[0].Index];

            try
            {
                // Explorer's /select switch opens the folder that holds the file, with the file
                // highlighted.
                Process.Start("EXPLORER.EXE", string.Format("/select, {0}", gvRow.Cells[(int)eCol.FilePath].Value));
            }
            catch
            {
                MessageBox.Show("ファイルが開けませんでした。");
            }
        }

        /// <summary>
        /// タグ管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void タグ管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmTag frm = new frmTag())
            {
                // The tag search box on this form is filled only by InitSearchCondition, which
                // this handler does not call.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// リスト更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void リスト更新toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation only the DB is updated; the grid is not reloaded here.
            if (MessageBox.Show("動画リストを更新します。よろしいですか？", "確認"
                , MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            CreateMovieData();
        }

        /// <summary>
        /// タグ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTag_Click(object sender, EventArgs e)
        {
            // The tag window needs a selected movie to show.
            if (gvMovie.SelectedRows.Count == 0)
            {
                return;
            }

            if (m_frmModalTag == null)
            { 
                // The window is created once and then reused, so RefreshTag is subscribed only
                // once.
                m_frmModalTag = new frmModalTag();
                m_frmModalTag.RefreshTag += M_frmModalTag_RefreshTag;
            }
            else if (!m_frmModalTag.Visible)
            {
                // A window that exists but is not visible is shown again.
                m_frmModalTag.Visible = true;
            }

            // An owned form stays in front of this form and is minimized along with it.
            AddOwnedForm(m_frmModalTag);

            //選択中の動画をタグ画面に設定
            DataGridViewSelectedRowCollection selRows = gvMovie.SelectedRows;
            DataGridViewRow gvRow = gvMovie.Rows[selRows[0].Index];
            // The movie's ID and file name are taken from the grid cells, and then the window
            // loads that movie's tags.
            m_frmModalTag.InitFrom(Convert.ToInt32( gvRow.Cells[(int)eCol.ID].Value),gvRow.Cells[(int)eCol.FileName].Value.ToString());
            m_frmModalTag.InitMovieTag();

            m_frmModalTag.Show();
        }

        /// <summary>
        /// モーダルレス画面でタグが変更された場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void M_frmModalTag_RefreshTag(object sender, EventArgs e)
        {
            // RefreshTag must be raised with the ucCurrentMovieTag control as its sender; any
            // other sender type makes this cast throw InvalidCastException.
            ucCurrentMovieTag tagCtrl = (ucCurrentMovieTag)sender;

            using (DbAccess dbAccess = new DbAccess())
            {
                // The movie's tags are read fresh from the DB, so the cell shows what is stored
                // and not what the window holds.
                recMovie movie = dbAccess.GetMovie(tagCtrl.MovieId);

                StringBuilder tagList = new StringBuilder();

                foreach (recTag t in movie.Tags)
                {
                    tagList.Append(t.TagName + " ");
                }

                // The movie may be missing from the current grid after a search; then no row is
                // changed. Tags are joined with single spaces, for example "a b".
                DataGridViewRow gvRow = gvMovie.Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(r => r.Cells[(int)eCol.ID].Value.ToString() == tagCtrl.MovieId.ToString());
                if (gvRow != null)
                {
                    gvRow.Cells[(int)eCol.Tag].Value = tagList.ToString().Trim();
                }

            }
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void バージョンVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmAbout frm = new frmAbout())
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 動画リストの動画が選択された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMovie_SelectionChanged(object sender, EventArgs e)
        {
            // The tag window follows the selection only while it is open and a row is selected
            // (rebinding the grid on a search clears the selection first).
            if (m_frmModalTag == null || !m_frmModalTag.Visible || gvMovie.SelectedRows.Count == 0)
            {
                return;
            }

            DataGridViewSelectedRowCollection selRows = gvMovie.SelectedRows;

            // The record is read again by ID, so the window gets the DB's ID and file name for the
            // newly selected row.
            var movie = GetGridSelectRowMovie(selRows[0].Index);

            m_frmModalTag.InitFrom(movie.Id, movie.FileName);
            m_frmModalTag.InitMovieTag();


        }
        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 終了QToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes this main window.
            Close();
        }
    }
}
