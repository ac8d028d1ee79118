/*
 * End-to-end tests, each covering one job of the program. The first starts the built program as a
 * separate mono process and watches its windows with xdotool. The others work on main: they click
 * its buttons and menu items, fill in the dialogs that open through Answer, and check the SQLite
 * tables, the grid and the row counters. Types, questions and exams each get a full pass through
 * new, edit, view and delete. The last test builds an exam and checks the text files it writes
 * into dir.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace uniquestion.Tests
{
    /// <summary>One test for each job of the program, as its users start and use it.</summary>
    public class JobTests : Ui
    {
        /// <summary>
        /// Standard output is read to the end before WaitForExit, so a full pipe cannot block
        /// xdotool. A search that finds no window returns an empty string after Trim, and the waits
        /// and asserts test for that.
        /// </summary>
        static string Xdotool(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        static void WaitFor(Func<bool> condition)
        {
            // Polls up to 200 times at 100 ms apart, about 20 seconds, and then checks once more,
            // so a condition that never holds fails the test with "timed out".
            for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition(), "timed out");
        }

        [Fact]
        public void Start_CreatesTheDatabaseBesideTheProgram_AndExitsWith1WhenItCantBeOpened()
        {
            main.Dispose(); // so that the windows looked for are the started program's
            Application.DoEvents();
            // the program as it is installed, in a folder of its own
            string app = Path.Combine(dir, "app");
            Directory.CreateDirectory(app);
            // Every file in the test's base directory is copied, so the program and its libraries
            // run from app and its database lands in that folder.
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
            string db = Path.Combine(app, "uniquestion.config.db");
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(app, "uniquestion.exe")) { UseShellExecute = false };

            using (Process p = Process.Start(start))
            {
                // The ^ and $ anchors make xdotool match only windows whose name is exactly
                // uniquestion or Types. Once both are visible, the program is killed and the
                // database file it made is inspected.
                WaitFor(() => Xdotool("search --onlyvisible --name ^uniquestion$") != "" && Xdotool("search --onlyvisible --name ^Types$") != "");
                p.Kill();
                p.WaitForExit();
            }
            Assert.True(File.Exists(db));
            using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                // count(*) comes back from ExecuteScalar as a 64-bit integer, so the expected
                // value is written 4L; it is 4 only if all four tables exist.
                Assert.Equal(4L, new System.Data.SQLite.SQLiteCommand("select count(*) from sqlite_master where name in ('qtypes', 'qquestions', 'exams', 'qtoe')", c).ExecuteScalar());
            }

            // a folder where the database file should be can't be opened as one
            File.Delete(db);
            // A directory with the database's name cannot be opened as a database file. The
            // program should then show a box with an OK button, open no Types window, and exit
            // with code 1 once Return dismisses the box.
            Directory.CreateDirectory(db);
            using (Process p = Process.Start(start))
            {
                WaitFor(() => Xdotool("search --onlyvisible --name ^OK$") != "");
                Assert.Equal("", Xdotool("search --onlyvisible --name ^Types$"));
                Xdotool("key Return");
                // WaitForExit(20000) returns false if the process is still running after 20
                // seconds, which fails the test.
                Assert.True(p.WaitForExit(20000));
                Assert.Equal(1, p.ExitCode);
            }
        }

        [Fact]
        public void Close_AsksAndClosesOnlyOnYes()
        {
            ToolStripItem close = main.MainMenuStrip.Items["closeToolStripMenuItem"];
            // The callback gets the message box, checks that its title is Close and presses No, so
            // main must survive. The second click presses Yes, and main must then be disposed.
            Answer(() => close.PerformClick(), box =>
            {
                Assert.Equal("Close", box.Text);
                Press("No")(box);
            });
            Assert.False(main.IsDisposed);
            Answer(() => close.PerformClick(), Press("Yes"));
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void Types_NewEditViewDelete_AndTheGridReloads()
        {
            Answer(() => Click(main, "button_qtypes_New"), f =>
            {
                Find<TextBox>(f, "textBox_qtypes_name").Text = "Math";
                Click(f, "button_Confirm");
            });
            Assert.Equal(new[] { "Math" }, Sql("select qtypes_name from qtypes"));
            // The counter shows that the new row reached the grid without the tab being shown
            // again.
            Assert.Equal("1", Find<TextBox>(main, "textBox_qtypes_TotalRows").Text);

            // Edit, View and Delete act on the selected grid row, so row 0 is selected first.
            Select("dataGrid_qtypes", 0);
            Answer(() => Click(main, "button_qtypes_Edit"), f =>
            {
                TextBox name = Find<TextBox>(f, "textBox_qtypes_name");
                Assert.Equal("Math", name.Text);
                name.Text = "Algebra";
                Click(f, "button_Confirm");
            });
            Assert.Equal(new[] { "Algebra" }, Sql("select qtypes_name from qtypes"));
            // Column 1 of the grid holds the name, and it shows the rename without any other step.
            Assert.Equal("Algebra", Find<DataGridView>(main, "dataGrid_qtypes").Rows[0].Cells[1].Value);

            Answer(() => Click(main, "button_qtypes_View"), f =>
            {
                Assert.Equal("Algebra", Find<TextBox>(f, "textBox_qtypes_name").Text);
                // View mode makes the name read-only and hides Confirm, so Undo is the only way
                // out.
                Assert.True(Find<TextBox>(f, "textBox_qtypes_name").ReadOnly);
                Assert.False(Find<Button>(f, "button_Confirm").Visible);
                Click(f, "button_Undo");
            });

            Answer(() => Click(main, "button_qtypes_Delete"), f => Click(f, "button_Confirm"));
            Assert.Empty(Sql("select qtypes_name from qtypes"));
            Assert.Equal("0", Find<TextBox>(main, "textBox_qtypes_TotalRows").Text);

            // a row added elsewhere shows when the tab is shown again
            Sql("insert into qtypes(qtypes_name) values('History')");
            Tab(0);
            // The insert above bypasses the dialogs, so no reload flag is set; the count of 1
            // comes from showing the tab again.
            Assert.Equal("1", Find<TextBox>(main, "textBox_qtypes_TotalRows").Text);
        }

        [Fact]
        public void Questions_NewEditViewDelete()
        {
            // The two types get ids 1 and 2, as the later asserts on qtypes_id show.
            Sql("insert into qtypes(qtypes_name) values('Math'), ('History')");
            Tab(1);
            Answer(() => Click(main, "button_qquestions_New"), f =>
            {
                ComboBox type = Find<ComboBox>(f, "comboBox_qtypes");
                type.SelectedIndex = type.FindStringExact("Math");
                Find<TextBox>(f, "textBox_qquestions_question").Text = "What is 2+2?";
                // The answers are separated by "\n" and stored as one text; the label says the
                // first line, "4", is the correct one.
                Find<TextBox>(f, "textBox_qquestions_answer").Text = "4\n5\n22";
                Click(f, "button_Confirm");
            });
            // SQLite's || joins the type id, question and answers with | to check all three in one
            // string.
            Assert.Equal(new[] { "1|What is 2+2?|4\n5\n22" }, Sql("select qtypes_id || '|' || qquestions_question || '|' || qquestions_answer from qquestions"));
            Assert.Equal("1", Find<TextBox>(main, "textBox_qquestions_TotalRows").Text);

            Select("dataGrid_qquestions", 0);
            Answer(() => Click(main, "button_qquestions_Edit"), f =>
            {
                ComboBox type = Find<ComboBox>(f, "comboBox_qtypes");
                Assert.Equal("Math", type.Text);
                type.SelectedIndex = type.FindStringExact("History");
                Find<TextBox>(f, "textBox_qquestions_question").Text = "Who was the first Roman emperor?";
                Click(f, "button_Confirm");
            });
            // Only the type and question were changed, so the answers are stored as before.
            Assert.Equal(new[] { "2|Who was the first Roman emperor?|4\n5\n22" }, Sql("select qtypes_id || '|' || qquestions_question || '|' || qquestions_answer from qquestions"));

            Answer(() => Click(main, "button_qquestions_View"), f =>
            {
                Assert.Equal("History", Find<ComboBox>(f, "comboBox_qtypes").Text);
                Assert.Equal("4\n5\n22", Find<TextBox>(f, "textBox_qquestions_answer").Text);
                Assert.False(Find<Button>(f, "button_Confirm").Visible);
                Click(f, "button_Undo");
            });

            Answer(() => Click(main, "button_qquestions_Delete"), f => Click(f, "button_Confirm"));
            Assert.Empty(Sql("select qquestions_id from qquestions"));
            Assert.Equal("0", Find<TextBox>(main, "textBox_qquestions_TotalRows").Text);
        }

        [Fact]
        public void Exams_NewEditViewDelete_AndTheDialogViewsAQuestion()
        {
            SeedQuestions();
            Tab(2);
            Answer(() => Click(main, "button_exams_New"), f =>
            {
                Find<TextBox>(f, "textBox_exams_name").Text = "Midterm";
                Find<TextBox>(f, "textBox_exams_header").Text = "Class 3A";
                Find<DateTimePicker>(f, "dateTimePicker_exams_date").Value = new DateTime(2026, 12, 14);
                CheckedListBox list = Find<CheckedListBox>(f, "checkedListBox_qquestions");
                // List items read as the type name and question joined by two spaces, a bar and
                // two spaces.
                list.SetItemChecked(list.FindStringExact("Math  |  What is 2+2?"), true);
                list.SetItemChecked(list.FindStringExact("History  |  Who was the first Roman emperor?"), true);
                Click(f, "button_Confirm");
            });
            Assert.Equal(new[] { "Midterm" }, Sql("select exams_name from exams"));
            Assert.Equal(new[] { "1", "2" }, Sql("select qquestions_id from qtoe where exams_id = 1 order by qquestions_id"));
            Assert.Equal("1", Find<TextBox>(main, "textBox_exams_TotalRows").Text);

            Select("dataGrid_exams", 0);
            Answer(() => Click(main, "button_exams_Edit"), f =>
            {
                Assert.Equal("Midterm", Find<TextBox>(f, "textBox_exams_name").Text);
                Assert.Equal("Class 3A", Find<TextBox>(f, "textBox_exams_header").Text);
                Assert.Equal(new DateTime(2026, 12, 14), Find<DateTimePicker>(f, "dateTimePicker_exams_date").Value.Date);
                CheckedListBox list = Find<CheckedListBox>(f, "checkedListBox_qquestions");
                // Ordering by length makes the check independent of the order the list shows; the
                // Math item is the shorter.
                Assert.Equal(new[] { "Math  |  What is 2+2?", "History  |  Who was the first Roman emperor?" }, list.CheckedItems.Cast<object>().Select(i => i.ToString()).OrderBy(t => t.Length));
                // the dialog's View shows the selected question
                list.SelectedIndex = list.FindStringExact("History  |  Who was the first Roman emperor?");
                string opened = Answer(() => Click(f, "button_qquestions_View"), q =>
                {
                    Assert.Equal("Who was the first Roman emperor?", Find<TextBox>(q, "textBox_qquestions_question").Text);
                    Click(q, "button_Undo");
                });
                // Answer returns the name of the form that opened, proving that the dialog's View
                // button opened a question dialog.
                Assert.Equal("FormQQuestions", opened);
                Click(f, "button_Undo");
            });

            Answer(() => Click(main, "button_exams_View"), f =>
            {
                Assert.Equal("Midterm", Find<TextBox>(f, "textBox_exams_name").Text);
                Assert.False(Find<Button>(f, "button_Confirm").Visible);
                Click(f, "button_Undo");
            });

            Answer(() => Click(main, "button_exams_Delete"), f => Click(f, "button_Confirm"));
            Assert.Empty(Sql("select exams_id from exams"));
            // Deleting the exam must also remove its qtoe rows.
            Assert.Empty(Sql("select exams_id from qtoe"));
            Assert.Equal("0", Find<TextBox>(main, "textBox_exams_TotalRows").Text);
        }

        [Fact]
        public void BuildAnExam_WritesTheMasterAndTheCopies_AndSaysMade()
        {
            SeedQuestions();
            SeedExam("Midterm", 1, 2);
            Tab(2);
            Select("dataGrid_exams", 0);
            Find<TextBox>(main, "textBox_exams_makenum").Text = "2";
            // Answer returns the name of the box that appeared, here the message box that reports
            // the exam as made, and presses OK on it.
            Assert.Equal("MessageBoxForm", Answer(() => Click(main, "button_exams_Make"), Press("OK")));

            // A count of 2 gives three files, numbered 00000000 to 00000002, each named with exam
            // id 1.
            Assert.Equal(new[] { "c_1_00000000.txt", "c_1_00000001.txt", "c_1_00000002.txt" }, Directory.GetFiles(dir, "c_*.txt").Select(Path.GetFileName).OrderBy(n => n));
            for (int n = 0; n <= 2; n++)
            {
                string[] copy = File.ReadAllLines(Path.Combine(dir, "c_1_0000000" + n + ".txt"));
                // The first line shows the seeded date twice, once as eight digits and once with
                // slashes.
                Assert.Equal("14122026  |  14/12/2026", copy[0]);
                Assert.Equal("0000000" + n + "  |  0000000" + n, copy[2]);
                Assert.Equal("          |  Class 3A", copy[4]);
                // The question listed as 001 may differ from copy to copy, so either question is
                // accepted.
                Assert.Contains(copy, l => l.EndsWith("|  001) What is 2+2?") || l.EndsWith("|  001) Who was the first Roman emperor?"));
                Assert.Contains(copy, l => l.StartsWith("==> ") && l.Contains("|  002) "));
                Assert.Contains(copy, l => l.Contains("|       C] "));
                // Every copy must have exactly two lines that start with " -- ".
                Assert.Equal(2, copy.Count(l => l.StartsWith(" -- ")));
            }
        }
    }
}
