/*
 * Tests the Roots window, which keeps a root, its word forms, its verses and a description in the
 * roots table of the SQLite database. Its text boxes and click handlers are private, so field
 * reads a box and handler calls a handler by name the way a click would. open builds a window with
 * one stored root, and rows reads the table directly to check what a handler wrote. Each test
 * removes what it stored, by a delete or by clearing the table, so the next one starts empty.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpenQuran;
using OpenQuran.Classes;
using Xunit;

[Collection("App")]
public class RootsTests
{
    readonly AppFixture app;
    public RootsTests(AppFixture app) { this.app = app; }

    static T field<T>(Roots roots, string name)
    {
        return (T)typeof(Roots).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(roots);
    }

    static void handler(Roots roots, string name)
    {
        // The sender and event arguments are passed as null.
        typeof(Roots).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(roots, new object[] { null, null });
    }

    static DataTable rows(string root)
    {
        // Each call opens a new SQLiteDB, so it sees what the handler last wrote.
        return new SQLiteDB().LoadData("SELECT * FROM roots WHERE root = @r", new System.Data.SQLite.SQLiteParameter("@r", root));
    }

    Roots open()
    {
        Roots roots = new Roots();
        roots.Show();
        // Lets the window finish showing before its boxes are filled.
        App.pump();
        field<TextBox>(roots, "rootBox").Text = "كتب";
        // The repeated كتاب is dropped when saving, as the first test checks.
        field<TextBox>(roots, "wordsBox").Text = "كتب كتاب يكتبون كتاب";
        field<TextBox>(roots, "versesBox").Text = "2:2 2:79";
        field<TextBox>(roots, "descBox").Text = "to write";
        // Any message box the add step shows is answered so the test does not block.
        App.answerMessages(() => handler(roots, "button1_Click"));
        return roots;
    }

    [Fact]
    public void AddUpdateAndDeleteARoot()
    {
        app.run(() =>
        {
            Roots roots = open();
            Assert.Equal("كتب كتاب يكتبون", rows("كتب").Rows[0]["words"]);

            field<TextBox>(roots, "descBox").Text = "to write, a book";
            handler(roots, "saveToolStripMenuItem_Click");
            // Saving updates the existing row instead of adding a second one.
            Assert.Equal(1, rows("كتب").Rows.Count);
            Assert.Equal("to write, a book", rows("كتب").Rows[0]["description"]);

            // A bracket in a form is taken as written.
            field<TextBox>(roots, "wordsBox").Text = "كتب (كتاب كتب";
            handler(roots, "saveToolStripMenuItem_Click");
            // The repeated كتب is still dropped.
            Assert.Equal("كتب (كتاب", rows("كتب").Rows[0]["words"]);

            // Delete asks first: No keeps the row and Yes removes it.
            string[] asked = App.answerMessages(() => handler(roots, "deleteToolStripMenuItem_Click"), DialogResult.No);
            Assert.Single(asked);
            Assert.Equal(1, rows("كتب").Rows.Count);
            App.answerMessages(() => handler(roots, "deleteToolStripMenuItem_Click"), DialogResult.Yes);
            Assert.Equal(0, rows("كتب").Rows.Count);
            roots.Close();
        });
    }

    [Fact]
    public void SearchFindsTheRootOfAWordForm()
    {
        app.run(() =>
        {
            Roots roots = open();
            field<TextBox>(roots, "rootBox").Text = "يكتبون";
            handler(roots, "button2_Click");
            Assert.Equal("كتب", field<TextBox>(roots, "rootBox").Text);
            Assert.Equal("2:2 2:79", field<TextBox>(roots, "versesBox").Text);

            field<TextBox>(roots, "rootBox").Text = "قلم";
            // A root that is not stored is reported in a message naming it.
            string[] said = App.answerMessages(() => handler(roots, "button2_Click"));
            Assert.Contains(said, s => s.Contains("قلم"));
            App.answerMessages(() => handler(roots, "removeTableToolStripMenuItem_Click"), DialogResult.Yes);
            Assert.Equal(0, new SQLiteDB().LoadData("SELECT * FROM roots").Rows.Count);
            roots.Close();
        });
    }

    [Fact]
    public void SearchDeleteAndGetRootTakeTheFoundRootInAnyLetterShape()
    {
        app.run(() =>
        {
            Roots roots = open();
            TextBox rootBox = field<TextBox>(roots, "rootBox");
            rootBox.Text = "امن";
            field<TextBox>(roots, "wordsBox").Text = "يؤمنون امنوا المؤمنون";
            field<TextBox>(roots, "versesBox").Text = "2:3";
            App.answerMessages(() => handler(roots, "button1_Click"));

            // امن is the first row; the found root must be the only one selected.
            rootBox.Text = "يكتبون";
            handler(roots, "button2_Click");
            Assert.Equal("2:2 2:79", field<TextBox>(roots, "versesBox").Text);
            rootBox.Text = "يؤمنون";
            Assert.Empty(App.answerMessages(() => handler(roots, "button2_Click")));
            Assert.Equal("امن", rootBox.Text);
            Assert.Equal("2:3", field<TextBox>(roots, "versesBox").Text);

            rootBox.Text = "كتب";
            string[] asked = App.answerMessages(() => handler(roots, "deleteToolStripMenuItem_Click"), DialogResult.No);
            // The delete question quotes the root it would delete.
            Assert.Contains("'كتب'", asked.Single());

            // getRoot opens a window of its own, with no message, showing the verses of the root
            // that has this word form.
            Assert.Empty(App.answerMessages(() => app.form1.getRoot("كتاب")));
            Roots opened = Application.OpenForms.OfType<Roots>().Last();
            Assert.Equal("2:2 2:79", field<TextBox>(opened, "versesBox").Text);
            opened.Close();
            App.answerMessages(() => handler(roots, "removeTableToolStripMenuItem_Click"), DialogResult.Yes);
            roots.Close();
        });
    }

    [Fact]
    public void WordsToSearchFindsTheirVerses()
    {
        app.run(() =>
        {
            Roots roots = open();
            App.clearPages();
            // Searches the stored word forms and writes a page with the found words marked as
            // results.
            handler(roots, "wordsToSearchToolStripMenuItem_Click");
            string page = App.lastPage(app.form1);
            Assert.Contains("2:79", page);
            Assert.Contains("searchresult'>كتاب<", page);
            App.answerMessages(() => handler(roots, "removeTableToolStripMenuItem_Click"), DialogResult.Yes);
            roots.Close();
        });
    }
}
