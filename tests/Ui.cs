using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace uniquestion.Tests
{
    /// <summary>
    /// Drives the forms as a user would: a database of the test's own made from the shipped
    /// schema, the main form shown, buttons clicked, and the dialog that a click opens answered.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "uq_" + Guid.NewGuid().ToString("N"));
        protected FormMain main;

        protected Ui()
        {
            Directory.CreateDirectory(dir);
            // Build an Exam! writes in the working folder.
            Environment.CurrentDirectory = dir;
            // As Program.Main: open the database file, apply the schema, show the main form.
            Program.configurationDB_c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "test.config.db") + ";Version=3;New=True;");
            Program.configurationDB_c.Open();
            new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), Program.configurationDB_c).ExecuteNonQuery();
            Program.formMain = main = new FormMain();
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!main.IsDisposed) main.Dispose();
            Application.DoEvents();
            Program.configurationDB_c.Close();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(dir, true);
        }

        /// <summary>Runs SQL on the test's database and returns the first column of each row.</summary>
        protected static List<string> Sql(string sql, params object[] values)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, Program.configurationDB_c);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            List<string> rows = new List<string>();
            using (SQLiteDataReader r = cmd.ExecuteReader())
                while (r.Read()) rows.Add(r.IsDBNull(0) ? null : Convert.ToString(r.GetValue(0)));
            return rows;
        }

        /// <summary>
        /// Two types and three questions: 1 and 3 of type Math, 2 of type History, each with its
        /// correct answer on the first line.
        /// </summary>
        protected static void SeedQuestions()
        {
            Sql("insert into qtypes(qtypes_name) values('Math'), ('History')");
            Sql("insert into qquestions(qtypes_id, qquestions_question, qquestions_answer) values(1, 'What is 2+2?', @p0), (2, 'Who was the first Roman emperor?', @p1), (1, 'What is 3*3?', @p2)",
                "4\n5\n22", "Augustus\nNero\nJulius Caesar", "9\n6\n33");
        }

        /// <summary>An exam dated 14 December 2026 that holds the given questions, in that order.</summary>
        protected static string SeedExam(string name, params int[] questions)
        {
            string id = Sql("insert into exams(exams_name, exams_header, exams_date) values(@p0, 'Class 3A', @p1); select last_insert_rowid()", name, new DateTime(2026, 12, 14)).Single();
            foreach (int q in questions) Sql("insert into qtoe(exams_id, qquestions_id) values(@p0, @p1)", id, q);
            return id;
        }

        /// <summary>Shows a tab of the main form, as a click on it does.</summary>
        protected void Tab(int index)
        {
            TabControl tabs = Find<TabControl>(main, "tabControl_Main");
            if (tabs.SelectedIndex == index) tabs.SelectedIndex = (index + 1) % 3;
            tabs.SelectedIndex = index;
        }

        /// <summary>Selects a row of one of the main form's grids.</summary>
        protected void Select(string grid, int row)
        {
            DataGridView g = Find<DataGridView>(main, grid);
            g.CurrentCell = g.Rows[row].Cells[0];
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Starts click, and answers the first form that opens while it runs; fails when none
        /// opens. Returns the form's type name.
        /// </summary>
        protected static string Answer(Action click, Action<Form> answer)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            string opened = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !before.Contains(x) && x.Visible);
                if (f == null) return;
                timer.Stop();
                opened = f.GetType().Name;
                answer(f);
            };
            timer.Start();
            click();
            timer.Stop();
            timer.Dispose();
            Assert.True(opened != null, "no dialog opened");
            return opened;
        }

        /// <summary>Answers a message box by the text of one of its buttons.</summary>
        protected static Action<Form> Press(string button)
        {
            return box => box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }
    }
}
