/*
 * Base class for the UI tests. It points Mono's user settings at a temporary folder, clears the
 * database files and saved settings before each test, and gives each test its own temporary folder
 * that Dispose removes along with every open form. Helpers seed data through DbAccess and reach
 * private controls by reflection. WithModals runs an action while a timer answers each modal
 * window that opens during it, which lets tests get past ShowDialog calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using MovieManager;
using MovieManager.DbObject;
using MovieManager.Properties;
using Xunit;

// 画面とデータベースを共有するため、テストは順番に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MovieManager.Tests
{
    /// <summary>
    /// 画面を操作するテストの基底クラス(データベースと設定を初期化する)
    /// </summary>
    public abstract class FormDriver : IDisposable
    {
        /// <summary>
        /// テスト用の一時フォルダ
        /// </summary>
        protected readonly string TempDir = Path.Combine(Path.GetTempPath(), "mmtest-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// ユーザー設定の保存先(Mono は XDG_DATA_HOME の下に保存する)
        /// </summary>
        private static readonly string SettingsDir = Path.Combine(Path.GetTempPath(), "mmtest-settings");

        /// <summary>
        /// ユーザー設定の保存先をテスト用のフォルダにする
        /// </summary>
        static FormDriver()
        {
            // A static constructor runs before any test instance exists, so every Settings load in
            // the process uses the temporary folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SettingsDir);
        }

        /// <summary>
        /// データベースファイルと設定ファイルを削除する
        /// </summary>
        protected FormDriver()
        {
            // Every MovieManager*.db file in the folder holding the MovieManager assembly is
            // deleted, so data written by an earlier test there is gone.
            string dir = Path.GetDirectoryName(typeof(DbAccess).Assembly.Location);
            foreach (string file in Directory.GetFiles(dir, "MovieManager*.db"))
            {
                File.Delete(file);
            }
            // 設定ファイルのない新しい環境から始める
            if (Directory.Exists(SettingsDir))
            {
                Directory.Delete(SettingsDir, true);
            }
            // Settings are reloaded after the folder is deleted, so they drop values saved by an
            // earlier test and start from their defaults.
            Settings.Default.Reload();
            Directory.CreateDirectory(TempDir);
        }

        /// <summary>
        /// 開いている画面と一時フォルダを片付ける
        /// </summary>
        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Directory.Delete(TempDir, true);
        }

        /// <summary>
        /// 一時フォルダにファイルを作成してフルパスを返す
        /// </summary>
        protected string MakeFile(string name)
        {
            string path = Path.Combine(TempDir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "movie");
            return path;
        }

        /// <summary>
        /// 動画を登録して、ランクとタグを設定する
        /// </summary>
        protected static int AddMovie(string path, string rank = null, params recTag[] tags)
        {
            using (DbAccess db = new DbAccess())
            {
                var movie = new recMovie { FileName = Path.GetFileName(path), FilePath = path, FavoriteRank = rank, Tags = tags.ToList() };
                return db.InsertMovieData(movie);
            }
        }

        /// <summary>
        /// タグを登録する
        /// </summary>
        protected static recTag AddTag(string name)
        {
            using (DbAccess db = new DbAccess())
            {
                // The record is read back by the id the insert returns, so the caller gets the
                // stored tag.
                return db.GetTag(db.InsertTagData(new recTag { TagName = name }));
            }
        }

        /// <summary>
        /// メイン画面を表示する(起動時のメッセージは閉じる)
        /// </summary>
        protected static frmMain StartMain()
        {
            frmMain frm = null;
            // The form is shown inside WithModals with no handlers, so any message box frmMain
            // opens while loading is closed with OK.
            WithModals(() => { frm = new frmMain(); frm.Show(); });
            return frm;
        }

        /// <summary>
        /// 非公開のフィールドを取得する
        /// </summary>
        protected static T Get<T>(object owner, string name)
        {
            // Only non-public instance fields of the runtime type are searched; a wrong name gives
            // a null FieldInfo and a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// 非公開のメソッドを呼ぶ
        /// </summary>
        protected static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// ボタンまたはメニューをクリックする
        /// </summary>
        protected static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            // Menu items and buttons both go through PerformClick, which raises Click as a user
            // would; any other field type fails the Button cast.
            if (item is ToolStripItem menu)
            {
                menu.PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// グリッドの列の値を上から順に取得する
        /// </summary>
        protected static string[] Column(frmMain frm, string col)
        {
            return Get<DataGridView>(frm, "gvMovie").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToArray();
        }

        /// <summary>
        /// 処理を実行し、その間に開いたモーダル画面を順に handlers に渡す(残りはOKで閉じる)
        /// </summary>
        /// <returns>開いたモーダル画面のタイトル</returns>
        protected static List<string> WithModals(Action action, params Action<Form>[] handlers)
        {
            var queue = new Queue<Action<Form>>(handlers);
            var seen = new List<Form>();
            var captions = new List<string>();
            // A WinForms timer ticks on the UI thread, so it still fires inside the nested message
            // loop of a ShowDialog started by the action.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // This takes the newest visible modal not yet handled, so a message box opened
                // over a dialog is found after the dialog itself.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (modal == null)
                {
                    return;
                }
                seen.Add(modal);
                captions.Add(modal.Text);
                // Handlers are used in the order the modal windows appear; once they run out,
                // setting DialogResult to OK closes the window.
                Action<Form> handler = queue.Count > 0 ? queue.Dequeue() : (f => f.DialogResult = DialogResult.OK);
                // タイマーの外で実行し、入れ子のメッセージボックスも閉じられるようにする
                modal.BeginInvoke((Action)(() => handler(modal)));
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }
    }
}
