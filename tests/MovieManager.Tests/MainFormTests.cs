/*
 * Drives the main movie-management window through its own controls against the test database and
 * settings, then checks form state, grid contents and stored records. Each test seeds files under
 * TempDir and rows through DbAccess before the form is opened, because loading reads them. Clicks,
 * direct handler calls and WithModals stand in for the user. The list WithModals returns is
 * checked against the dialog captions each action is expected to raise. Results are read back from
 * grid columns, so most actions are followed by a btnSearch click to refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using MovieManager.DbObject;
using MovieManager.Properties;
using Xunit;

namespace MovieManager.Tests
{
    /// <summary>
    /// 動画管理メイン画面のテスト
    /// </summary>
    public class MainFormTests : FormDriver
    {
        /// <summary>
        /// Rank strings as stored in FavoriteRank and typed into the rank box: R1 has one filled
        /// star of five, R5 has all five.
        /// </summary>
        private const string R1 = "★☆☆☆☆";
        private const string R5 = "★★★★★";

        /// <summary>
        /// The folder, search history and tag are stored before the form exists because startup
        /// loads them. With InitFolderCheck on, startup is expected to scan the folder, store a.mp4
        /// and show one dialog captioned 情報.
        /// </summary>
        [Fact]
        public void Start_RestoresSizeLoadsHistoryAndTagsAndScansFolders()
        {
            MakeFile("a.mp4");
            using (DbAccess db = new DbAccess())
            {
                db.InsertFolderData(new List<recFolder> { new recFolder { FolderPath = TempDir } });
                db.InsertSearchData(new recSearch { SearchWord = "abc", SearchDate = DateTime.Now, SearchCount = 1 });
            }
            AddTag("Action");
            Settings.Default.MainFormWidth = 900;
            Settings.Default.MainFormHeight = 600;
            Settings.Default.InitFolderCheck = true;

            frmMain frm = null;
            List<string> captions = WithModals(() => { frm = new frmMain(); frm.Show(); });

            Assert.Equal("動画管理", frm.Text);
            Assert.Equal(new Size(900, 600), frm.Size);
            Assert.Equal(new[] { "abc" }, Get<ComboBox>(frm, "cmbSearchText").Items.Cast<recSearch>().Select(s => s.SearchWord));
            // The tag box lists an empty entry before the stored tags, so index 0 means no tag and
            // index 1 is the first tag.
            Assert.Equal(new[] { "", "Action" }, Get<ComboBox>(frm, "cmbSearchTag").Items.Cast<recTag>().Select(t => t.TagName));
            Assert.Equal(new[] { "情報" }, captions);
            using (DbAccess db = new DbAccess())
            {
                Assert.Equal("a.mp4", db.GetMovie().Single().FileName);
            }
        }

        /// <summary>
        /// TempDir excludes child folders, so a.mp4 and b.avi are registered, c.txt is skipped by
        /// extension and sub/d.mp4 by the folder rule. gone/e.mp4 comes only from the second folder
        /// entry. After b.avi and the gone folder are deleted, their rows stay but get ErrorType D
        /// and a light grey background.
        /// </summary>
        [Fact]
        public void ListUpdate_RegistersConfiguredFilesAndFlagsVanishedOnesGrey()
        {
            MakeFile("a.mp4");
            string vanished = MakeFile("b.avi");
            MakeFile("c.txt");
            MakeFile(Path.Combine("sub", "d.mp4"));
            string removedFolder = Path.GetDirectoryName(MakeFile(Path.Combine("gone", "e.mp4")));
            using (DbAccess db = new DbAccess())
            {
                db.InsertFolderData(new List<recFolder> {
                    new recFolder { FolderPath = TempDir, IsIncludeChildFolder = false },
                    new recFolder { FolderPath = removedFolder } });
            }
            frmMain frm = StartMain();

            // Each update is expected to ask for confirmation (確認) and then report completion
            // (情報).
            Assert.Equal(new[] { "確認", "情報" }, WithModals(() => Click(frm, "リスト更新toolStripMenuItem")));
            File.Delete(vanished);
            Directory.Delete(removedFolder, true);
            Assert.Equal(new[] { "確認", "情報" }, WithModals(() => Click(frm, "リスト更新toolStripMenuItem")));
            Click(frm, "btnSearch");

            Assert.Equal(new[] { "a.mp4", "b.avi", "e.mp4" }, Column(frm, nameof(recMovie.FileName)));
            Assert.Equal(new[] { "", "D", "D" }, Column(frm, nameof(recMovie.ErrorType)));
            DataGridView gv = Get<DataGridView>(frm, "gvMovie");
            Assert.NotEqual(Color.LightGray, gv.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.LightGray, gv.Rows[1].DefaultCellStyle.BackColor);

            // Recreating b.avi clears its D flag on the next update, while e.mp4 stays flagged
            // because its folder is still missing.
            MakeFile("b.avi");
            WithModals(() => Click(frm, "リスト更新toolStripMenuItem"));
            Click(frm, "btnSearch");

            Assert.Equal(new[] { "", "", "D" }, Column(frm, nameof(recMovie.ErrorType)));
            Assert.NotEqual(Color.LightGray, gv.Rows[1].DefaultCellStyle.BackColor);
        }

        /// <summary>
        /// With no folders registered, the confirmation is followed by a dialog with an empty
        /// caption, and nothing is stored.
        /// </summary>
        [Fact]
        public void ListUpdate_WithoutFolders_AsksForFoldersAndRegistersNothing()
        {
            frmMain frm = StartMain();

            Assert.Equal(new[] { "確認", "" }, WithModals(() => Click(frm, "リスト更新toolStripMenuItem")));
            using (DbAccess db = new DbAccess())
            {
                Assert.Empty(db.GetMovie());
            }
        }

        /// <summary>
        /// The three filters combine, and an empty value turns a filter off. For example, "beta"
        /// with R1 drops beta1.mp4 (rank R5) and leaves beta2.mp4.
        /// </summary>
        [Theory]
        [InlineData("", "", "", "alpha1.mp4 alpha2.mp4 beta1.mp4 beta2.mp4")]
        [InlineData("alpha", "", "", "alpha1.mp4 alpha2.mp4")]
        [InlineData("", "Action", "", "alpha1.mp4 beta1.mp4 beta2.mp4")]
        [InlineData("", "", R1, "alpha1.mp4 alpha2.mp4 beta2.mp4")]
        [InlineData("alpha", "Action", "", "alpha1.mp4")]
        [InlineData("beta", "", R1, "beta2.mp4")]
        [InlineData("", "Action", R5, "beta1.mp4")]
        [InlineData("beta", "Action", R1, "beta2.mp4")]
        public void Search_ByNameTagAndRank_ShowsMatchesAndCount(string keyword, string tag, string rank, string expected)
        {
            recTag action = AddTag("Action");
            AddMovie(MakeFile("alpha1.mp4"), R1, action);
            AddMovie(MakeFile("alpha2.mp4"), R1);
            AddMovie(MakeFile("beta1.mp4"), R5, action);
            AddMovie(MakeFile("beta2.mp4"), R1, action);
            frmMain frm = StartMain();

            Get<ComboBox>(frm, "cmbSearchText").Text = keyword;
            ComboBox cmbTag = Get<ComboBox>(frm, "cmbSearchTag");
            // FindStringExact("") selects the leading empty entry, so an empty tag argument means
            // no tag filter.
            cmbTag.SelectedIndex = cmbTag.FindStringExact(tag);
            Get<ComboBox>(frm, "cmbSearchRank").Text = rank;
            Click(frm, "btnSearch");

            string[] files = expected.Split(' ');
            Assert.Equal(files, Column(frm, nameof(recMovie.FileName)));
            Assert.Equal("件数：" + files.Length, Get<StatusStrip>(frm, "statusStrip").Items[0].Text);
        }

        /// <summary>
        /// Text that matches no list entry is cleared by the search, so no tag filter applies and
        /// both movies are listed.
        /// </summary>
        [Fact]
        public void Search_TagBoxTakesNoTextOutsideTheTagList()
        {
            AddMovie(MakeFile("a.mp4"), null, AddTag("Action"));
            AddMovie(MakeFile("b.mp4"));
            frmMain frm = StartMain();

            Get<ComboBox>(frm, "cmbSearchTag").Text = "Act";
            Click(frm, "btnSearch");

            Assert.Equal("", Get<ComboBox>(frm, "cmbSearchTag").Text);
            Assert.Equal(new[] { "a.mp4", "b.mp4" }, Column(frm, nameof(recMovie.FileName)));
        }

        /// <summary>
        /// The keyword is trimmed before it is saved. Repeating it raises SearchCount to 2 instead
        /// of adding a row, and a blank keyword adds nothing. The Tags column joins tag names with
        /// single spaces.
        /// </summary>
        [Fact]
        public void Search_SavesKeywordHistoryAndJoinsTagNames()
        {
            AddMovie(MakeFile("alpha.mp4"), null, AddTag("Action"), AddTag("Drama"));
            frmMain frm = StartMain();

            Get<ComboBox>(frm, "cmbSearchText").Text = " alpha ";
            Click(frm, "btnSearch");
            Click(frm, "btnSearch");
            Get<ComboBox>(frm, "cmbSearchText").Text = " ";
            Click(frm, "btnSearch");

            using (DbAccess db = new DbAccess())
            {
                recSearch search = db.GetSearch().Single();
                Assert.Equal("alpha", search.SearchWord);
                Assert.Equal(2, search.SearchCount);
            }
            Assert.Equal(new[] { "Action Drama" }, Column(frm, nameof(recMovie.Tags)));
        }

        [Fact]
        public void Clear_EmptiesKeywordAndRankButKeepsTag()
        {
            AddTag("Action");
            frmMain frm = StartMain();
            Get<ComboBox>(frm, "cmbSearchText").Text = "alpha";
            Get<ComboBox>(frm, "cmbSearchTag").SelectedIndex = 1;
            Get<ComboBox>(frm, "cmbSearchRank").SelectedIndex = 2;

            Click(frm, "btnClear");

            Assert.Equal("", Get<ComboBox>(frm, "cmbSearchText").Text);
            Assert.Equal("", Get<ComboBox>(frm, "cmbSearchRank").Text);
            Assert.Equal("Action", Get<ComboBox>(frm, "cmbSearchTag").Text);
        }

        [Fact]
        public void Play_CountsUpInDatabaseAndGrid()
        {
            int id = AddMovie(MakeFile("a.mp4"));
            frmMain frm = StartMain();
            Click(frm, "btnSearch");

            // Calls the grid's double-click handler for column 1 of row 0, the only movie.
            // PlayCount should rise to 1 and LastPlayDate should be set, both in the database and
            // in the grid.
            WithModals(() => Call(frm, "gvMovie_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));

            using (DbAccess db = new DbAccess())
            {
                Assert.Equal(1, db.GetMovie(id).PlayCount);
                Assert.NotNull(db.GetMovie(id).LastPlayDate);
            }
            Assert.Equal(new[] { "1" }, Column(frm, nameof(recMovie.PlayCount)));
        }

        [Fact]
        public void Play_DeletedFile_IsRefusedAndNotCounted()
        {
            int id;
            using (DbAccess db = new DbAccess())
            {
                // The row has the not-found error type, so the double-click should show one dialog
                // with an empty caption and leave PlayCount at 0.
                id = db.InsertMovieData(new recMovie { FileName = "gone.mp4", FilePath = "/gone.mp4", ErrorType = AppConst.MOVIE_FILE_ERROR_NOT_FOUND });
            }
            frmMain frm = StartMain();
            Click(frm, "btnSearch");

            Assert.Equal(new[] { "" }, WithModals(() => Call(frm, "gvMovie_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0))));

            using (DbAccess db = new DbAccess())
            {
                Assert.Equal(0, db.GetMovie(id).PlayCount);
            }
        }

        [Fact]
        public void Rank_IsSavedAndShownThenCleared()
        {
            int id = AddMovie(MakeFile("a.mp4"));
            frmMain frm = StartMain();
            Click(frm, "btnSearch");
            Get<DataGridView>(frm, "gvMovie").Rows[0].Selected = true;

            // tsRank3 writes a three-star rank to the database and the grid row, and tsRankNone
            // then clears it to null or empty.
            Click(frm, "tsRank3");
            using (DbAccess db = new DbAccess())
            {
                Assert.Equal("★★★☆☆", db.GetMovie(id).FavoriteRank);
            }
            Assert.Equal(new[] { "★★★☆☆" }, Column(frm, nameof(recMovie.FavoriteRank)));

            Click(frm, "tsRankNone");
            using (DbAccess db = new DbAccess())
            {
                Assert.True(string.IsNullOrEmpty(db.GetMovie(id).FavoriteRank));
            }
            Assert.Equal(new[] { "" }, Column(frm, nameof(recMovie.FavoriteRank)));
        }

        [Fact]
        public void OpenInExplorer_StartsExplorerWithSelectSwitch()
        {
            string path = MakeFile("a.mp4");
            AddMovie(path);
            // PATH の先頭に、受け取った引数を書き出す EXPLORER.EXE を置く
            string bin = Path.Combine(TempDir, "bin");
            string output = Path.Combine(TempDir, "args.txt");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "EXPLORER.EXE"), "#!/bin/sh\necho \"$@\" > " + output + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "EXPLORER.EXE")).WaitForExit();
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            // PATH is process-wide, so it is restored in finally for the tests that run later.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + oldPath);
            try
            {
                frmMain frm = StartMain();
                Click(frm, "btnSearch");
                Get<DataGridView>(frm, "gvMovie").Rows[0].Selected = true;

                Assert.Empty(WithModals(() => Click(frm, "エクスプローラで開くToolStripMenuItem")));
                // The launched process runs on its own, so this polls for its output for at most
                // 50 × 100 ms, about five seconds.
                for (int i = 0; i < 50 && !File.Exists(output); i++)
                {
                    Thread.Sleep(100);
                }
                // echo joins the received arguments with spaces, giving /select, then a space,
                // then the full path.
                Assert.Equal("/select, " + path, File.ReadAllText(output).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
            }
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            frmMain frm = StartMain();

            Click(frm, "終了QToolStripMenuItem");

            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void Grid_RemembersSortAndColumnWidths()
        {
            // a.mp4 gets PlayCount 5 and b.mp4 keeps 0, so a descending sort on PlayCount puts
            // a.mp4 first.
            int first = AddMovie(MakeFile("a.mp4"));
            AddMovie(MakeFile("b.mp4"));
            using (DbAccess db = new DbAccess())
            {
                recMovie movie = db.GetMovie(first);
                movie.PlayCount = 5;
                db.UpdateMovieData(movie);
            }
            frmMain frm = StartMain();
            Click(frm, "btnSearch");
            DataGridView gv = Get<DataGridView>(frm, "gvMovie");
            gv.Sort(gv.Columns[nameof(recMovie.PlayCount)], System.ComponentModel.ListSortDirection.Descending);
            gv.Columns[nameof(recMovie.FileName)].Width = 222;
            // The sort and column width have to be saved when the form closes. Reload drops the
            // in-memory settings and rereads the stored ones, so the second form sees only what
            // was persisted.
            frm.Close();
            Settings.Default.Reload();

            Assert.Equal("mp4;avi;wmv;mkv", Settings.Default.Extensions);
            frm = StartMain();
            Click(frm, "btnSearch");

            gv = Get<DataGridView>(frm, "gvMovie");
            Assert.Equal(nameof(recMovie.PlayCount), gv.SortedColumn.Name);
            Assert.Equal(SortOrder.Descending, gv.SortOrder);
            Assert.Equal(new[] { "a.mp4", "b.mp4" }, Column(frm, nameof(recMovie.FileName)));
            Assert.Equal(222, gv.Columns[nameof(recMovie.FileName)].Width);
        }
    }
}
