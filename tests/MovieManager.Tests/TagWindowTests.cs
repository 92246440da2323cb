/*
 * Exercises the tag window opened from the main form: adding and removing tags on the selected
 * movie, following the grid selection, and reopening after a close. The window is found on the
 * main form by the name m_frmModalTag, and its tag control by ucMovieTag, whose buttons are
 * clicked directly.
 */
using System.Linq;
using System.Windows.Forms;

using MovieManager.DbObject;
using MovieManager.UserCtrl;
using Xunit;

namespace MovieManager.Tests
{
    /// <summary>
    /// タグ画面(モードレス)のテスト
    /// </summary>
    public class TagWindowTests : FormDriver
    {
        [Fact]
        public void TagWindow_AddsAndRemovesTagsOfSelectedMovieAndFollowsSelection()
        {
            AddTag("Action");
            int id = AddMovie(MakeFile("a.mp4"));
            AddMovie(MakeFile("b.mp4"));
            frmMain frm = StartMain();
            Click(frm, "btnSearch");
            DataGridView gv = Get<DataGridView>(frm, "gvMovie");
            gv.Rows[0].Selected = true;

            Click(frm, "btnTag");
            frmModalTag window = Get<frmModalTag>(frm, "m_frmModalTag");
            ucCurrentMovieTag tagCtrl = Get<ucCurrentMovieTag>(window, "ucMovieTag");
            Assert.True(window.Visible);
            Assert.Equal("a.mp4", Get<Label>(window, "lblFileName").Text);

            // A second Add of the same tag should still leave a single Action tag. The grid's Tags
            // column updates without a new search.
            Click(tagCtrl, "btnAdd");
            Click(tagCtrl, "btnAdd");
            using (DbAccess db = new DbAccess())
            {
                Assert.Equal(new[] { "Action" }, db.GetMovie(id).Tags.Select(t => t.TagName));
            }
            Assert.Equal(new[] { "Action", "" }, Column(frm, nameof(recMovie.Tags)));

            Click(tagCtrl, "btnDelete");
            using (DbAccess db = new DbAccess())
            {
                Assert.Empty(db.GetMovie(id).Tags);
            }
            Assert.Equal(new[] { "", "" }, Column(frm, nameof(recMovie.Tags)));

            gv.Rows[1].Selected = true;
            Assert.Equal("b.mp4", Get<Label>(window, "lblFileName").Text);

            // Closing only hides the window, and btnTag shows the same undisposed instance again.
            window.Close();
            Assert.False(window.Visible);
            Assert.False(window.IsDisposed);
            Click(frm, "btnTag");
            Assert.True(window.Visible);
            Click(frm, "btnSearch");
            frm.Close();
            Assert.True(frm.IsDisposed);
        }
    }
}
