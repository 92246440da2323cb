/*
 * Drives the menu-opened dialogs of frmMain end to end through FormDriver. Each test opens a
 * dialog from its menu item, fills controls found by field name and clicks buttons. It then checks
 * the database or Settings, together with the captions of every modal window that appeared, in
 * order. Modal windows beyond the given handlers are closed with OK, and the message boxes these
 * tests meet appear in the captions as empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MovieManager.DbObject;
using MovieManager.Properties;
using Xunit;

namespace MovieManager.Tests
{
    /// <summary>
    /// メニューから開くダイアログのテスト
    /// </summary>
    public class DialogTests : FormDriver
    {
        [Fact]
        public void Folder_AddedFolderIsSavedAndRescanned()
        {
            MakeFile("a.mp4");
            frmMain frm = StartMain();

            // The folder dialog returns OK after the add, so the test expects a confirmation box
            // and then an information box, both closed with OK by default, and it expects the
            // rescan to register a.mp4.
            List<string> captions = WithModals(() => Click(frm, "管理フォルダFToolStripMenuItem"), dlg =>
            {
                Get<TextBox>(dlg, "txtFolderPath").Text = TempDir;
                Get<CheckBox>(dlg, "chkIncludeChildFolder").Checked = true;
                Click(dlg, "btnAdd");
                Click(dlg, "btnClose");
            });

            Assert.Equal(new[] { "フォルダ管理", "確認", "情報" }, captions);
            using (DbAccess db = new DbAccess())
            {
                recFolder folder = db.GetFolder().Single();
                Assert.Equal(TempDir, folder.FolderPath);
                Assert.True(folder.IsIncludeChildFolder);
                Assert.Equal("a.mp4", db.GetMovie().Single().FileName);
            }
        }

        [Fact]
        public void Folder_SelectedFolderIsUpdatedAndDeleted()
        {
            // other is the folder created for x.txt; it is a real directory, so the update passes
            // CheckFolderPath.
            string other = System.IO.Path.GetDirectoryName(MakeFile(System.IO.Path.Combine("other", "x.txt")));
            using (DbAccess db = new DbAccess())
            {
                // Two saved folders let the update and the delete each act on a different row.
                db.InsertFolderData(new List<recFolder> { new recFolder { FolderPath = TempDir }, new recFolder { FolderPath = "/" } });
            }
            frmMain frm = StartMain();

            List<string> captions = WithModals(() => Click(frm, "管理フォルダFToolStripMenuItem"), dlg =>
            {
                DataGridView gv = Get<DataGridView>(dlg, "gvFolder");
                gv.Rows[1].Selected = true;
                Get<TextBox>(dlg, "txtFolderPath").Text = other;
                Click(dlg, "btnUpdate");
                gv.Rows[0].Selected = true;
                Click(dlg, "btnDelete");
                Click(dlg, "btnClose");
            }, confirm => confirm.DialogResult = DialogResult.Cancel);

            Assert.Equal(new[] { "フォルダ管理", "確認" }, captions);
            using (DbAccess db = new DbAccess())
            {
                Assert.Equal(new[] { other }, db.GetFolder().Select(f => f.FolderPath));
            }
        }

        [Fact]
        public void Folder_MissingPathIsRefusedAndNoRescanIsOffered()
        {
            frmMain frm = StartMain();

            List<string> captions = WithModals(() => Click(frm, "管理フォルダFToolStripMenuItem"), dlg =>
            {
                // This path under TempDir is never created, so CheckFolderPath refuses it with a
                // message box.
                Get<TextBox>(dlg, "txtFolderPath").Text = TempDir + "/missing";
                Click(dlg, "btnAdd");
                Click(dlg, "btnClose");
            });

            // With nothing saved, the folder dialog closes with Cancel, so no rescan confirmation
            // appears.
            Assert.Equal(new[] { "フォルダ管理", "" }, captions);
            using (DbAccess db = new DbAccess())
            {
                Assert.Empty(db.GetFolder());
            }
        }

        [Fact]
        public void Config_OkSavesExtensionsAndFolderCheck()
        {
            frmMain frm = StartMain();

            // The handler closes the dialog itself with btnOK; the test then reads the settings
            // that OK stored.
            WithModals(() => Click(frm, "設定CToolStripMenuItem"), dlg =>
            {
                Get<TextBox>(dlg, "txtExtensions").Text = "mkv;mov";
                Get<CheckBox>(dlg, "chkInitFolderCheck").Checked = true;
                Click(dlg, "btnOK");
            });

            Assert.Equal("mkv;mov", Settings.Default.Extensions);
            Assert.True(Settings.Default.InitFolderCheck);
        }

        [Fact]
        public void Config_EmptyExtensionsAreRefusedAndCancelKeepsSettings()
        {
            string before = Settings.Default.Extensions;
            frmMain frm = StartMain();

            List<string> captions = WithModals(() => Click(frm, "設定CToolStripMenuItem"), dlg =>
            {
                // A single space must be refused, which shows here as the empty-caption message
                // box; the cancel that follows must leave both settings as they were.
                Get<TextBox>(dlg, "txtExtensions").Text = " ";
                Get<CheckBox>(dlg, "chkInitFolderCheck").Checked = true;
                Click(dlg, "btnOK");
                Click(dlg, "btnCancel");
            });

            Assert.Equal(new[] { "アプリケーション設定", "" }, captions);
            Assert.Equal(before, Settings.Default.Extensions);
            // The checkbox was ticked before cancelling, so false shows that the cancel stored
            // nothing.
            Assert.False(Settings.Default.InitFolderCheck);
        }

        [Fact]
        public void SearchWord_DeletedEntryIsRemovedFromHistoryAndMainCombo()
        {
            using (DbAccess db = new DbAccess())
            {
                db.InsertSearchData(new recSearch { SearchWord = "old", SearchDate = DateTime.Now.AddDays(-1), SearchCount = 1 });
                db.InsertSearchData(new recSearch { SearchWord = "new", SearchDate = DateTime.Now, SearchCount = 1 });
            }
            frmMain frm = StartMain();

            WithModals(() => Click(frm, "検索履歴FToolStripMenuItem"), dlg =>
            {
                // Row 0 is expected to hold the newer entry, since deleting it must leave only
                // old.
                Get<DataGridView>(dlg, "gvSearch").Rows[0].Selected = true;
                Click(dlg, "btnDelete");
                Click(dlg, "btnClose");
            });

            using (DbAccess db = new DbAccess())
            {
                Assert.Equal(new[] { "old" }, db.GetSearch().Select(s => s.SearchWord));
            }
            // The main window's combo must also drop the entry, which follows from the dialog
            // returning OK after a delete.
            Assert.Equal(new[] { "old" }, Get<ComboBox>(frm, "cmbSearchText").Items.Cast<recSearch>().Select(s => s.SearchWord));
        }

        [Fact]
        public void Tag_AddedTagIsSaved()
        {
            frmMain frm = StartMain();

            WithModals(() => Click(frm, "タグ管理ToolStripMenuItem"), dlg =>
            {
                Get<TextBox>(dlg, "txtTagName").Text = "Action";
                Click(dlg, "btnAdd");
                Click(dlg, "btnClose");
            });

            using (DbAccess db = new DbAccess())
            {
                Assert.Equal(new[] { "Action" }, db.GetTag().Select(t => t.TagName));
            }
        }

        [Fact]
        public void Tag_EmptyAndDuplicateNamesAreRefused()
        {
            AddTag("Action");
            frmMain frm = StartMain();

            List<string> captions = WithModals(() => Click(frm, "タグ管理ToolStripMenuItem"), dlg =>
            {
                // The first click has an empty box and the second uses a name AddTag has already
                // saved, so two untitled message boxes follow the dialog caption.
                Click(dlg, "btnAdd");
                Get<TextBox>(dlg, "txtTagName").Text = "Action";
                Click(dlg, "btnAdd");
                Click(dlg, "btnClose");
            });

            Assert.Equal(new[] { "タグ管理", "", "" }, captions);
            using (DbAccess db = new DbAccess())
            {
                // Neither attempt wrote anything, so only the tag from AddTag remains.
                Assert.Single(db.GetTag());
            }
        }

        [Fact]
        public void About_ShowsProductNameAndVersion()
        {
            frmMain frm = StartMain();
            string product = null, version = null;

            // The handler reads both labels before btnOK closes the dialog.
            WithModals(() => Click(frm, "バージョンVToolStripMenuItem"), dlg =>
            {
                product = Get<Label>(dlg, "lblProductName").Text;
                version = Get<Label>(dlg, "lblVersion").Text;
                Click(dlg, "btnOK");
            });

            Assert.Equal("MovieManager", product);
            Assert.Equal("バージョン 1.0.0", version);
        }
    }
}
