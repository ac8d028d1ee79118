/*
 * Each test seeds the test's own database with SQL, drives the main form as a user would (tab,
 * grid row, button), answers the dialog that opens, and then checks the rows left in the database
 * or the files written to the test's folder. Refused is the shared check for a Confirm click that
 * must be turned down. Questions parses a written exam copy into its question ids and answers, so
 * the build tests can compare copies against the stored questions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace uniquestion.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests : Ui
    {
        /// <summary>Confirm shows a message box and the dialog stays open.</summary>
        static void Refused(Form dialog)
        {
            // Answer fails unless a new form opens during the click, and Press("OK") closes it, so
            // this passes only when a message box appeared.
            Assert.Equal("MessageBoxForm", Answer(() => Click(dialog, "button_Confirm"), Press("OK")));
            // A dialog that is still visible shows that Confirm did not accept the input and close
            // it.
            Assert.True(dialog.Visible);
        }

        [Fact]
        public void ExamDialogChecks_RefuseAndLeaveTheDatabaseAsItWas()
        {
            SeedQuestions();
            // Questions 4 to 501 are added to the three seeded ones, 501 in all, so that ticking
            // every item can be told apart from ticking 500.
            Sql("with recursive n(i) as (select 4 union all select i + 1 from n where i < 501) insert into qquestions(qtypes_id, qquestions_question, qquestions_answer) select 1, 'Q' || i, 'A' from n");
            SeedExam("Midterm", 1);
            SeedExam("Final", 2);
            Tab(2);
            // Each case changes one input from the case before and expects a refusal: name "abc"
            // with one tick, then no tick, then 501 ticks, then 500 ticks with the existing name
            // "Midterm".
            Answer(() => Click(main, "button_exams_New"), f =>
            {
                TextBox name = Find<TextBox>(f, "textBox_exams_name");
                CheckedListBox list = Find<CheckedListBox>(f, "checkedListBox_qquestions");
                name.Text = "abc";
                list.SetItemChecked(0, true);
                Refused(f);
                name.Text = "Quiz";
                list.SetItemChecked(0, false);
                Refused(f);
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, true);
                Assert.Equal(501, list.CheckedItems.Count);
                Refused(f);
                list.SetItemChecked(0, false);
                Assert.Equal(500, list.CheckedItems.Count);
                name.Text = "Midterm";
                Refused(f);
                // Undo closes the dialog, so the checks below see the database as seeded.
                Click(f, "button_Undo");
            });
            // Row 1 is "Final", and renaming it to the other exam's name must be refused as well.
            Select("dataGrid_exams", 1);
            Answer(() => Click(main, "button_exams_Edit"), f =>
            {
                Find<TextBox>(f, "textBox_exams_name").Text = "Midterm";
                Refused(f);
                Click(f, "button_Undo");
            });
            Assert.Equal(new[] { "Midterm", "Final" }, Sql("select exams_name from exams order by exams_id"));
            Assert.Equal(new[] { "1:1", "2:2" }, Sql("select exams_id || ':' || qquestions_id from qtoe order by exams_id"));
        }

        [Fact]
        public void Delete_OfATypeThatAQuestionUses_OrOfAQuestionThatAnExamHolds_IsRefused()
        {
            SeedQuestions();
            // Midterm holds question 2, and rows 0 and 1 of the grids pick type Math (used by
            // questions 1 and 3) and question 2.
            SeedExam("Midterm", 2);
            Tab(0);
            Select("dataGrid_qtypes", 0);
            Assert.Equal("MessageBoxForm", Answer(() => Click(main, "button_qtypes_Delete"), Press("OK")));
            Tab(1);
            Select("dataGrid_qquestions", 1);
            Assert.Equal("MessageBoxForm", Answer(() => Click(main, "button_qquestions_Delete"), Press("OK")));
            Assert.Equal(new[] { "1", "2" }, Sql("select qtypes_id from qtypes"));
            Assert.Equal(new[] { "1", "2", "3" }, Sql("select qquestions_id from qquestions"));
        }

        [Fact]
        public void ExamEdit_ReplacesItsTickedQuestions()
        {
            SeedQuestions();
            SeedExam("Midterm", 1, 2);
            Tab(2);
            Select("dataGrid_exams", 0);
            Answer(() => Click(main, "button_exams_Edit"), f =>
            {
                CheckedListBox list = Find<CheckedListBox>(f, "checkedListBox_qquestions");
                // Items read "type  |  question", so this unticks question 1 and ticks question 3.
                list.SetItemChecked(list.FindStringExact("Math  |  What is 2+2?"), false);
                list.SetItemChecked(list.FindStringExact("Math  |  What is 3*3?"), true);
                Find<TextBox>(f, "textBox_exams_name").Text = "Midterm B";
                Click(f, "button_Confirm");
            });
            Assert.Equal(new[] { "Midterm B" }, Sql("select exams_name from exams"));
            // The exam's links are replaced, not added to: question 1 is gone and 3 is new.
            Assert.Equal(new[] { "2", "3" }, Sql("select qquestions_id from qtoe where exams_id = 1 order by qquestions_id"));
        }

        /// <summary>Each question of a written copy: its id and its answers, the keyed one first.</summary>
        static List<string[]> Questions(string file)
        {
            List<string[]> questions = new List<string[]>();
            List<string> answers = null;
            string key = null;
            foreach (string line in File.ReadAllLines(file))
            {
                // Text starts at index 13, so on an answer line such as " -- A     |       A] yes"
                // the letter is at right[5], ']' at right[6], and the answer from right[8].
                string left = line.Substring(0, 10), right = line.Substring(13);
                if (left.StartsWith("==> "))
                {
                    // Slot 1 is kept for the keyed answer, and the null entry is filled once the
                    // question's first answer line arrives.
                    answers = new List<string> { left.Substring(4).Trim(), null };
                    questions.Add(null);
                }
                // The key marker sits on the same line as its answer, and key is cleared after
                // every line, so it marks that line only.
                if (left.StartsWith(" -- ")) key = left.Substring(4, 1);
                if (right.Length > 8 && right[6] == ']')
                {
                    // Letters must run A, B, C in order: the first answer sees Count 2, giving
                    // 'A'.
                    Assert.Equal((char)('A' + answers.Count - 2), right[5]);
                    // Only one answer per question may carry the key.
                    if (key == right.Substring(5, 1)) { Assert.Null(answers[1]); answers[1] = right.Substring(8); }
                    answers.Add(right.Substring(8));
                    // The array is rebuilt after each answer, so the entry ends as id, keyed
                    // answer, then every answer in written order.
                    questions[questions.Count - 1] = answers.ToArray();
                }
                key = null;
            }
            return questions;
        }

        [Fact]
        public void BuildAnExam_MasterKeepsTheStoredOrder_AndEveryCopyKeysTheCorrectAnswer()
        {
            SeedQuestions();
            SeedExam("Midterm", 1, 2, 3);
            Tab(2);
            Select("dataGrid_exams", 0);
            // Five copies are asked for; the files are named c_1_00000000 for the master and
            // c_1_00000001 to c_1_00000005 for the copies.
            Find<TextBox>(main, "textBox_exams_makenum").Text = "5";
            Answer(() => Click(main, "button_exams_Make"), Press("OK"));

            // master: id, keyed answer, then the answers in stored order with the correct one as A
            Assert.Equal(new[]
            {
                new[] { "1", "4", "4", "5", "22" },
                new[] { "2", "Augustus", "Augustus", "Nero", "Julius Caesar" },
                new[] { "3", "9", "9", "6", "33" },
            }, Questions(Path.Combine(dir, "c_1_00000000.txt")));
            Assert.Contains("          |       B] 5", File.ReadAllLines(Path.Combine(dir, "c_1_00000000.txt")));
            Assert.Contains(" -- A     |       A] 4", File.ReadAllLines(Path.Combine(dir, "c_1_00000000.txt")));

            for (int n = 1; n <= 5; n++)
            {
                List<string[]> copy = Questions(Path.Combine(dir, "c_1_0000000" + n + ".txt"));
                // A copy may reorder its questions, but it must hold each one exactly once.
                Assert.Equal(new[] { "1", "2", "3" }, copy.Select(q => q[0]).OrderBy(id => id));
                foreach (string[] q in copy)
                {
                    // The seeded answers keep the correct one on the first line.
                    string[] stored = Sql("select qquestions_answer from qquestions where qquestions_id = @p0", q[0]).Single().Split('\n');
                    Assert.Equal(stored[0], q[1]);
                    // Answers may be shuffled, but none may be lost or added.
                    Assert.Equal(stored.OrderBy(a => a), q.Skip(2).OrderBy(a => a));
                }
            }
        }

        [Fact]
        public void BuildAnExam_WritesTheLeftColumnThenTheTextWrappedAt60_SplittingALongWord()
        {
            Sql("insert into qtypes(qtypes_name) values('Words')");
            // The 70-letter word cannot fit a 60-character line, so it must be split.
            Sql("insert into qquestions(qtypes_id, qquestions_question, qquestions_answer) values(1, @p0, 'yes')", "Which well-known word of this long question is written on the next line? " + new string('x', 70));
            SeedExam("Layout", 1);
            Tab(2);
            Select("dataGrid_exams", 0);
            Find<TextBox>(main, "textBox_exams_makenum").Text = "1";
            Answer(() => Click(main, "button_exams_Make"), Press("OK"));

            // After the first seven lines, the word is cut into 59 letters plus a hyphen and then
            // the remaining 11, and blank lines follow the question and the answers.
            Assert.Equal(new[]
            {
                "==> 1     |  001) Which well-known word of this long question is written ",
                "          |       on the next line? ",
                "          |       " + new string('x', 59) + "-",
                "          |       " + new string('x', 11),
                "          |  ",
                " -- A     |       A] yes",
                "          |  ",
            }, File.ReadAllLines(Path.Combine(dir, "c_1_00000000.txt")).Skip(7));
        }

        [Fact]
        public void BuildAnExam_OfZeroCopies_AsksForTheNumberAndWritesNoFile()
        {
            SeedQuestions();
            SeedExam("Midterm", 1);
            Tab(2);
            Select("dataGrid_exams", 0);
            Find<TextBox>(main, "textBox_exams_makenum").Text = "0";
            // With "0" the build is refused by a message box, and no c_*.txt file is left.
            Assert.Equal("MessageBoxForm", Answer(() => Click(main, "button_exams_Make"), Press("OK")));
            Assert.Empty(Directory.GetFiles(dir, "c_*.txt"));
        }
    }
}
