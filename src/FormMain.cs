/*
 * Runs the main window's three list tabs (question types, questions and exams), each with a
 * read-only grid filled by a SQLite query over the shared connection Program.configurationDB_c.
 * The New, Edit, Delete and View buttons open a modal dialog for the selected row's ID. After New,
 * Edit or Delete, a tab reloads its grid only if its public reload flag is true, then clears the
 * flag. Switching tabs also reloads that tab's grid. The build button writes plain-text exam
 * files: it reads the selected exam and its linked questions, shuffles questions and answers for
 * every copy after the first, and lays out each row through exams_s_write. That method uses
 * WordWrap and Explode to fit text into a 10-character left column and a 60-character right
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

namespace uniquestion
{
    public partial class FormMain : Form
    {
        //reload data flag
        public bool tabqtypes_reload = false;
        /// <summary>
        /// Each flag is public, so code outside this form can set it. After its dialog closes, a
        /// New, Edit or Delete handler reloads its grid only when the flag is true, then sets it
        /// back to false so the next dialog starts clear. This one serves the Questions tab.
        /// </summary>
        public bool tabqquestions_reload = false;
        /// <summary>
        /// Serves the Exams tab in the same way.
        /// </summary>
        public bool tabexams_reload = false;

        /// <summary>
        /// form
        /// </summary>
        public FormMain()
        {
            // The designer setup must run first, because the reload below writes into
            // dataGrid_qtypes and its total box.
            InitializeComponent();
            // Only the Types grid is filled here because tab 0 is selected at start; the other
            // grids are filled when their tab is first selected.
            tabqtypes_qtypes_ReLoad();
        }

        /// <summary>
        /// reload data when change tab
        /// </summary>
        void tabControl_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the order the pages were added to tabControl_Main: 0 Types, 1
            // Questions, 2 Exams. Any other index matches no case and reloads nothing.
            switch (tabControl_Main.SelectedIndex)
            {
                case 0:
                    tabqtypes_qtypes_ReLoad();
                    break;
                case 1:
                    tabqquestions_qquestions_ReLoad();
                    break;
                case 2:
                    tabexams_exams_ReLoad();
                    break;
            }
        }

        /// <summary>
        /// form load
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e) { }

        /// <summary>
        /// close the program
        /// </summary>
        void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter keeps the program open.
            if (MessageBox.Show("Do you really want to exit?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) 
            {
                Close();
            }
        }

        #region Qtypes
        /// <summary>
        /// reload dataGrid_qtypes
        /// </summary>
        void tabqtypes_qtypes_ReLoad()
        {
            // A new DataSet and adapter are made on every call, so the grid is rebound to a fresh
            // table each time rather than merging rows into the old one.
            DataSet DS1 = new DataSet();
            SQLiteDataAdapter DA1 = new SQLiteDataAdapter();
            //load qtypes
            DA1.SelectCommand = new SQLiteCommand();
            DA1.SelectCommand.Connection = Program.configurationDB_c;
            DA1.SelectCommand.CommandText = "select qtypes_id, qtypes_name from qtypes";
            // Fill puts the result into the first table of DS1, which is why Tables[0] is bound
            // below; the grid columns pick their fields by DataPropertyName qtypes_id and
            // qtypes_name.
            DA1.Fill(DS1);
            //view data
            dataGrid_qtypes.DataSource = DS1.Tables[0];
            // AllowUserToAddRows is off, so the grid has no extra new-row line and RowCount equals
            // the number of records loaded.
            textBox_qtypes_TotalRows.Text = dataGrid_qtypes.RowCount.ToString();
        }
        /// <summary>
        /// new button
        /// </summary>
        private void button_qtypes_New_Click(object sender, EventArgs e)
        {
            // IS_NEW is passed with id 0, since no existing row is involved when creating.
            FormQTypes formQtypes = new FormQTypes(FormQTypes.IS_NEW, 0);
            formQtypes.ShowDialog();
            // ShowDialog is modal, so this check runs only after the dialog closes.
            if (tabqtypes_reload)
            {
                tabqtypes_qtypes_ReLoad();
                tabqtypes_reload = false;
            }
        }

        /// <summary>
        /// edit button
        /// </summary>
        private void button_qtypes_Edit_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row to read an ID from, so the click does
            // nothing.
            if (dataGrid_qtypes.RowCount != 0)
            {
                // Cells[0] is the ID column; its formatted text is converted to Int16, so an ID
                // outside -32768..32767 throws OverflowException here.
                FormQTypes formQtypes = new FormQTypes(FormQTypes.IS_EDIT, Convert.ToInt16(dataGrid_qtypes.CurrentRow.Cells[0].FormattedValue));
                formQtypes.ShowDialog();
                if (tabqtypes_reload)
                {
                    tabqtypes_qtypes_ReLoad();
                    tabqtypes_reload = false;
                }
            }
        }

        /// <summary>
        /// delete button
        /// </summary>
        private void button_qtypes_Delete_Click(object sender, EventArgs e)
        {
            if (dataGrid_qtypes.RowCount != 0)
            {
                //check if type is used
                DataSet DS1 = new DataSet();
                SQLiteDataAdapter DA1 = new SQLiteDataAdapter();

                DA1.SelectCommand = new SQLiteCommand();
                DA1.SelectCommand.Connection = Program.configurationDB_c;
                // A type cannot be deleted while any question refers to it through
                // qquestions.qtypes_id; the delete dialog opens only when this lookup returns zero
                // rows.
                DA1.SelectCommand.CommandText = "select * from qquestions where qtypes_id = @qtypes_id";
                // The value is bound by name to @qtypes_id in the query text and typed Int16,
                // matching the conversion used for the ID elsewhere.
                DA1.SelectCommand.Parameters.Add("@qtypes_id", DbType.Int16, 11).Value = Convert.ToInt16(dataGrid_qtypes.CurrentRow.Cells[0].FormattedValue);
                DA1.SelectCommand.ExecuteNonQuery();
                DA1.Fill(DS1);

                if (DS1.Tables[0].Rows.Count > 0)
                {
                    // On refusal no dialog opens and the grid is left as it was.
                    MessageBox.Show("Can't delete this record");
                }
                else
                {
                    FormQTypes formQtypes = new FormQTypes(FormQTypes.IS_DELETE, Convert.ToInt16(dataGrid_qtypes.CurrentRow.Cells[0].FormattedValue));
                    formQtypes.ShowDialog();
                    if (tabqtypes_reload)
                    {
                        tabqtypes_qtypes_ReLoad();
                        tabqtypes_reload = false;
                    }
                }
            }
        }

        /// <summary>
        /// view button
        /// </summary>
        private void button_qtypes_View_Click(object sender, EventArgs e)
        {
            if (dataGrid_qtypes.RowCount != 0)
            {
                // View does not check any reload flag afterwards.
                FormQTypes formQtypes = new FormQTypes(FormQTypes.IS_VIEW, Convert.ToInt16(dataGrid_qtypes.CurrentRow.Cells[0].FormattedValue));
                formQtypes.ShowDialog();
            }
        }
        #endregion

        #region QQuestions
        /// <summary>
        /// reload dataGrid_qquestions
        /// </summary>
        void tabqquestions_qquestions_ReLoad()
        {
            // Same pattern as the Types reload, bound through the columns' qquestions_id and
            // qquestions_question names.
            DataSet DS1 = new DataSet();
            SQLiteDataAdapter DA1 = new SQLiteDataAdapter();
            //load qquestions
            DA1.SelectCommand = new SQLiteCommand();
            DA1.SelectCommand.Connection = Program.configurationDB_c;
            DA1.SelectCommand.CommandText = "select qquestions_id, qquestions_question from qquestions";
            DA1.Fill(DS1);
            //view data
            dataGrid_qquestions.DataSource = DS1.Tables[0];
            textBox_qquestions_TotalRows.Text = dataGrid_qquestions.RowCount.ToString();
        }

        /// <summary>
        /// new button
        /// </summary>
        private void button_qquestions_New_Click(object sender, EventArgs e)
        {
            FormQQuestions formQQuestions = new FormQQuestions(FormQQuestions.IS_NEW, 0);
            formQQuestions.ShowDialog();
            if (tabqquestions_reload)
            {
                tabqquestions_qquestions_ReLoad();
                tabqquestions_reload = false;
            }
        }

        /// <summary>
        /// edit button
        /// </summary>
        private void button_qquestions_Edit_Click(object sender, EventArgs e)
        {
            if (dataGrid_qquestions.RowCount != 0)
            {
                FormQQuestions formQQuestions = new FormQQuestions(FormQQuestions.IS_EDIT, Convert.ToInt16(dataGrid_qquestions.CurrentRow.Cells[0].FormattedValue));
                formQQuestions.ShowDialog();
                if (tabqquestions_reload)
                {
                    tabqquestions_qquestions_ReLoad();
                    tabqquestions_reload = false;
                }
            }
        }

        /// <summary>
        /// delete button
        /// </summary>
        private void button_qquestions_Delete_Click(object sender, EventArgs e)
        {
            if (dataGrid_qquestions.RowCount != 0)
            {
                //check if question is used
                DataSet DS1 = new DataSet();
                SQLiteDataAdapter DA1 = new SQLiteDataAdapter();

                DA1.SelectCommand = new SQLiteCommand();
                DA1.SelectCommand.Connection = Program.configurationDB_c;
                // A question linked to any exam through the qtoe table cannot be deleted; this
                // mirrors the type check above.
                DA1.SelectCommand.CommandText = "select * from qtoe where qquestions_id = @qquestions_id";
                DA1.SelectCommand.Parameters.Add("@qquestions_id", DbType.Int16, 11).Value = Convert.ToInt16(dataGrid_qquestions.CurrentRow.Cells[0].FormattedValue);
                DA1.SelectCommand.ExecuteNonQuery();
                DA1.Fill(DS1);

                if (DS1.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Can't delete this record");
                }
                else
                {
                    FormQQuestions formQQuestions = new FormQQuestions(FormQQuestions.IS_DELETE, Convert.ToInt16(dataGrid_qquestions.CurrentRow.Cells[0].FormattedValue));
                    formQQuestions.ShowDialog();
                    if (tabqquestions_reload)
                    {
                        tabqquestions_qquestions_ReLoad();
                        tabqquestions_reload = false;
                    }
                }
            }
        }

        /// <summary>
        /// view button
        /// </summary>
        private void button_qquestions_View_Click(object sender, EventArgs e)
        {
            if (dataGrid_qquestions.RowCount != 0)
            {
                FormQQuestions formQQuestions = new FormQQuestions(FormQQuestions.IS_VIEW, Convert.ToInt16(dataGrid_qquestions.CurrentRow.Cells[0].FormattedValue));
                formQQuestions.ShowDialog();
            }
        }
        #endregion

        #region Exams
        /// <summary>
        /// reload dataGrid_exams
        /// </summary>
        void tabexams_exams_ReLoad()
        {
            DataSet DS1 = new DataSet();
            SQLiteDataAdapter DA1 = new SQLiteDataAdapter();
            //load exams
            DA1.SelectCommand = new SQLiteCommand();
            DA1.SelectCommand.Connection = Program.configurationDB_c;
            DA1.SelectCommand.CommandText = "select exams_id, exams_name from exams";
            DA1.Fill(DS1);
            //view data
            dataGrid_exams.DataSource = DS1.Tables[0];
            textBox_exams_TotalRows.Text = dataGrid_exams.RowCount.ToString();
        }

        /// <summary>
        /// new button
        /// </summary>
        private void button_exams_New_Click(object sender, EventArgs e)
        {
            FormExams formExams = new FormExams(FormExams.IS_NEW, 0);
            formExams.ShowDialog();
            if (tabexams_reload)
            {
                tabexams_exams_ReLoad();
                tabexams_reload = false;
            }
        }

        /// <summary>
        /// edit button
        /// </summary>
        private void button_exams_Edit_Click(object sender, EventArgs e)
        {
            if (dataGrid_exams.RowCount != 0)
            {
                FormExams formExams = new FormExams(FormExams.IS_EDIT, Convert.ToInt16(dataGrid_exams.CurrentRow.Cells[0].FormattedValue));
                formExams.ShowDialog();
                if (tabexams_reload)
                {
                    tabexams_exams_ReLoad();
                    tabexams_reload = false;
                }
            }
        }

        /// <summary>
        /// delete button
        /// </summary>
        private void button_exams_Delete_Click(object sender, EventArgs e)
        {
            if (dataGrid_exams.RowCount != 0)
            {
                // Unlike types and questions, an exam goes to the delete dialog without a usage
                // check.
                FormExams formExams = new FormExams(FormExams.IS_DELETE, Convert.ToInt16(dataGrid_exams.CurrentRow.Cells[0].FormattedValue));
                formExams.ShowDialog();
                if (tabexams_reload)
                {
                    tabexams_exams_ReLoad();
                    tabexams_reload = false;
                }
            }
        }

        /// <summary>
        /// view button
        /// </summary>
        private void button_exams_View_Click(object sender, EventArgs e)
        {
            if (dataGrid_exams.RowCount != 0)
            {
                FormExams formExams = new FormExams(FormExams.IS_VIEW, Convert.ToInt16(dataGrid_exams.CurrentRow.Cells[0].FormattedValue));
                formExams.ShowDialog();
            }
        }

        //qquestions list item colections
        public class qItem
        {
            /// <summary>
            /// Holds one question row: its database id, the full question text and the answer text,
            /// both split on '\n' when the exam is written.
            /// </summary>
            public int id;
            public string question;
            public string answer;
            public qItem(int _id, string _question, string _answer)
            {
                this.id = _id;
                this.question = _question;
                this.answer = _answer;
            }
        }

        //qanswers list item colections
        public class aItem
        {
            /// <summary>
            /// One answer line; exact is true only for the line that came first in the stored
            /// answer text and decides which letter is marked correct in the left column.
            /// </summary>
            public string answer;
            public bool exact;
            public aItem(string _answer, bool _exact)
            {
                this.answer = _answer;
                this.exact = _exact;
            }
        }

        /// <summary>
        /// build an exam
        /// </summary>
        private void button_exams_Make_Click(object sender, EventArgs e)
        {
            // Number of extra copies requested; the loop below writes examsnum + 1 files in total.
            int examsnum = 0;

            if (dataGrid_exams.RowCount != 0)
            {
                try
                {
                    // Text that is not a number, or a number outside the Int16 range, throws here.
                    // The catch below then ends the click with its message. The text box MaxLength
                    // of 4 keeps entries at or below 9999.
                    examsnum = Convert.ToInt16(textBox_exams_makenum.Text);

                    // Zero or a negative number shows the prompt in the else branch instead of
                    // building anything.
                    if (examsnum > 0)
                    {
                        // rand_n shuffles question order, and rand_q, seeded from rand_n's first
                        // draw, shuffles answers, so answer shuffles never consume draws from the
                        // question sequence.
                        Random rand_n = new Random(DateTime.Now.Millisecond);
                        Random rand_q = new Random(rand_n.Next(0, 1000));

                        // MakeExam numbers the copies from 0. Copy 0 keeps database order for
                        // questions and answers because whr stays 0; every later copy is shuffled.
                        // Example: entering 3 writes copies 00000000 through 00000003, four files.
                        int MakeExam = 0;
                        do
                        {
                            //temp exams string
                            string exams = "";
                            //qquestions list
                            List<qItem> qquestions_w = new List<qItem>();
                            List<qItem> qquestions_r = new List<qItem>();
                            //qanswers list
                            List<aItem> qanswers_r = new List<aItem>();
                            //
                            string exams_date = "";
                            string exams_date_n = "";
                            string exams_header = "";
                            string exams_id = "";
                            // Eight-digit zero-padded copy number: MakeExam 7 gives 00000007. It
                            // heads the file and is part of the file name.
                            string exams_makenum = String.Format("{0:00000000}", MakeExam);

                            DataSet DS1 = new DataSet();
                            SQLiteDataAdapter DA1 = new SQLiteDataAdapter();

                            //read exams info
                            DA1.SelectCommand = new SQLiteCommand();
                            DA1.SelectCommand.Connection = Program.configurationDB_c;
                            DA1.SelectCommand.CommandText = "select exams_id, exams_date, exams_name, exams_header from exams where exams_id = @exams_id";
                            // The selected exam is read again on each pass; if the id matched no
                            // row, the Rows[0] reads below throw and the catch shows the message.
                            DA1.SelectCommand.Parameters.Add("@exams_id", DbType.Int16).Value = Convert.ToInt16(dataGrid_exams.CurrentRow.Cells[0].FormattedValue);
                            DA1.SelectCommand.ExecuteNonQuery();
                            DA1.Fill(DS1);

                            //set exams info
                            exams_date = String.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(DS1.Tables[0].Rows[0]["exams_date"].ToString()));
                            // The stored date is printed two ways. The 8-character ddMMyyyy form
                            // fits the 10-character left column, and the dd/MM/yyyy form goes on
                            // the right.
                            exams_date_n = String.Format("{0:ddMMyyyy}", Convert.ToDateTime(DS1.Tables[0].Rows[0]["exams_date"].ToString()));
                            exams_header = DS1.Tables[0].Rows[0]["exams_header"].ToString();
                            exams_id = DS1.Tables[0].Rows[0]["exams_id"].ToString();

                            //set head
                            exams_s_write(exams_date_n, exams_date, ref exams, "");
                            exams_s_write("", "", ref exams, "");
                            exams_s_write(exams_makenum, exams_makenum, ref exams, "");
                            exams_s_write("", "", ref exams, "");
                            // The header is split on '\n' so each stored line gets its own row
                            // with an empty left column.
                            foreach (var line in exams_header.Split('\n'))
                            {
                                exams_s_write("", line, ref exams, "");
                            }
                            exams_s_write("", "", ref exams, "");
                            exams_s_write("", "", ref exams, "");

                            //read questions for list
                            DS1 = new DataSet();
                            DA1.SelectCommand = new SQLiteCommand();
                            DA1.SelectCommand.Connection = Program.configurationDB_c;
                            // Joins qtoe, which links exams to questions, with qquestions to get
                            // every question of the selected exam together with its answer text.
                            DA1.SelectCommand.CommandText = "select q.qquestions_id, q.qquestions_question, q.qquestions_answer from qtoe qe, qquestions q where qe.qquestions_id = q.qquestions_id and qe.exams_id = @exams_id";
                            DA1.SelectCommand.Parameters.Add("@exams_id", DbType.Int16).Value = Convert.ToInt16(dataGrid_exams.CurrentRow.Cells[0].FormattedValue);
                            DA1.SelectCommand.ExecuteNonQuery();
                            DA1.Fill(DS1);
                            //write the list
                            for (int i = 0; i < DS1.Tables[0].Rows.Count; i++)
                            {
                                // Question and answer texts keep their '\n' breaks here; they are
                                // split only when written out.
                                qquestions_r.Add(new qItem(Convert.ToInt16(DS1.Tables[0].Rows[i]["qquestions_id"].ToString()), DS1.Tables[0].Rows[i]["qquestions_question"].ToString(), DS1.Tables[0].Rows[i]["qquestions_answer"].ToString()));
                            }

                            //get list random and write in a new list
                            while (qquestions_r.Count != 0)
                            {
                                // Draws without replacement: each pass picks one remaining item
                                // and removes it, so every question appears exactly once per copy.
                                int whr = 0;
                                if (MakeExam != 0) whr = rand_n.Next(0, qquestions_r.Count);
                                qquestions_w.Add(qquestions_r[whr]);
                                qquestions_r.RemoveAt(whr);
                            }

                            //write exams
                            int qquestions_n = 1;
                            // qquestions_n numbers questions in printed order from 1, independent
                            // of their database ids.
                            for (int i = 0; i < qquestions_w.Count; i++)
                            {
                                //write question
                                string[] question_lines = qquestions_w[i].question.Split('\n');
                                for (int l = 0; l < question_lines.Length; l++)
                                {
                                    // Only a question's first line carries the left marker '==>
                                    // id' and the 3-digit number, e.g. '==> 12    |  001) text'.
                                    // Later lines are indented by 5 spaces, and wrapped pieces get
                                    // 5 more through extraspace.
                                    if (l == 0)
                                        exams_s_write("==> " + qquestions_w[i].id.ToString(), String.Format("{0:000}", qquestions_n) + ") " + question_lines[l], ref exams, "     ");
                                    else
                                        exams_s_write("", "     " + question_lines[l], ref exams, "     ");
                                }
                                qquestions_n++;
                                exams_s_write("", "", ref exams, "");

                                //get answers for list in a list
                                qanswers_r.Clear();
                                // The first line of the stored answer is the correct one; every
                                // other line is a wrong choice.
                                string[] answer_lines = qquestions_w[i].answer.Split('\n');
                                for (int a = 0; a < answer_lines.Length; a++)
                                {
                                    if (a == 0) //first line answer is correct
                                        qanswers_r.Add(new aItem(answer_lines[a], true));
                                    else
                                        qanswers_r.Add(new aItem(answer_lines[a], false));
                                }

                                List<aItem> qanswers_w = new List<aItem>();
                                // Same draw without replacement as for questions, using rand_q. In
                                // copy 0 answers stay in stored order, so there the correct one is
                                // always A.
                                while (qanswers_r.Count != 0)
                                {
                                    int whr = 0;
                                    if (MakeExam != 0) whr = rand_q.Next(0, qanswers_r.Count);
                                    qanswers_w.Add(qanswers_r[whr]);
                                    qanswers_r.RemoveAt(whr);
                                }

                                // 65 is the character code of 'A', so answers are lettered A, B, C
                                // and on in printed order.
                                int ascii_c = 65;
                                for (int i2 = 0; i2 < qanswers_w.Count; i2++)
                                {
                                    // The correct answer also gets ' -- ' and its letter in the
                                    // left column, so each file carries its own answer key beside
                                    // the text.
                                    if (qanswers_w[i2].exact)
                                        exams_s_write(" -- " + Convert.ToChar(ascii_c), "     " + Convert.ToChar(ascii_c) + "] " + qanswers_w[i2].answer, ref exams, "        ");
                                    else
                                        exams_s_write("", "     " + Convert.ToChar(ascii_c) + "] " + qanswers_w[i2].answer, ref exams, "        ");

                                    ascii_c++;
                                }

                                exams_s_write("", "", ref exams, "");
                            }

                            //write file
                            TextWriter tw = new StreamWriter("c_" + exams_id + "_" + exams_makenum + ".txt");
                            tw.Write(exams);
                            tw.Close();

                            // Incremented after writing, so the condition MakeExam <= examsnum
                            // lets the last pass write copy number examsnum.
                            MakeExam++;
                        }
                        while (MakeExam <= examsnum);

                        // Shown once, after all copies are written.
                        MessageBox.Show("Made");
                    }
                    else
                    {
                        MessageBox.Show("Please insert the number of exams to build");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in parsing, database access or file writing stops the remaining
                    // copies and shows the exception text; files already written stay on disk.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Greedy wrap: parts from Explode are added to the current line until the next one would
        /// pass width, and then a new line is started. Example with width 60: a line holding 55
        /// characters followed by an 8-character word breaks before that word.
        /// </summary>
        private static string WordWrap(string str, int width)
        {
            string[] words = Explode(str, splitChars);

            int curLineLength = 0;
            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < words.Length; i += 1)
            {
                string word = words[i];
                // If adding the new word to the current line would be too long,
                // then put it on a new line (and split it up if it's too long).
                if (curLineLength + word.Length > width)
                {
                    // Only move down to a new line if we have text on the current line.
                    // Avoids situation where wrapped whitespace causes emptylines in text.
                    if (curLineLength > 0)
                    {
                        // Breaks with Environment.NewLine; exams_s_write later splits the result
                        // on '\n'.
                        strBuilder.Append(Environment.NewLine);
                        curLineLength = 0;
                    }

                    // If the current word is too long to fit on a line even on it's own then
                    // split the word up.
                    while (word.Length > width)
                    {
                        // A word too long for a line is cut into pieces of width - 1 characters
                        // plus a hyphen, each exactly width long. Example with width 60 and a
                        // 130-character word: 59 plus '-', 59 plus '-', then the last 12
                        // characters go on the next line.
                        strBuilder.Append(word.Substring(0, width - 1) + "-");
                        word = word.Substring(width - 1);

                        strBuilder.Append(Environment.NewLine);
                    }

                    // Remove leading whitespace from the word so the new line starts flush to the left.
                    word = word.TrimStart();
                }
                // A whitespace part that fits is appended as it is, so spaces between words are
                // kept, and curLineLength counts them too.
                strBuilder.Append(word);
                curLineLength += word.Length;
            }

            return strBuilder.ToString();
        }

        //split string without removing characters
        private static string[] Explode(string str, char[] splitChars)
        {
            // Cuts the text after each split character and keeps that character. A hyphen stays
            // attached to the word before it, while a space or tab becomes its own part. Example:
            // 'a-b c' gives 'a-', 'b', ' ', 'c'.
            List<string> parts = new List<string>();
            int startIndex = 0;
            while (true)
            {
                int index = str.IndexOfAny(splitChars, startIndex);

                // When no split character remains, the rest of the string, possibly empty, becomes
                // the last part and the array is returned.
                if (index == -1)
                {
                    parts.Add(str.Substring(startIndex));
                    return parts.ToArray();
                }

                // Consecutive split characters yield empty words: for two spaces, the second gives
                // '' followed by ' '.
                string word = str.Substring(startIndex, index - startIndex);
                char nextChar = str.Substring(index, 1)[0];
                // Dashes and the likes should stick to the word occuring before it. Whitespace doesn't have to.
                if (char.IsWhiteSpace(nextChar))
                {
                    parts.Add(word);
                    parts.Add(nextChar.ToString());
                }
                else
                {
                    parts.Add(word + nextChar);
                }

                startIndex = index + 1;
            }
        }

        /// <summary>
        /// Appends one layout row to exams: leftc in a 10-character column, then '|  ', then rightc
        /// wrapped at 60 characters. Continuation lines get a blank left column and extraspace
        /// before the text. The row always ends with '\n', so a call with two empty strings adds a
        /// blank row that still shows the '|' separator.
        /// </summary>
        private void exams_s_write(string leftc, string rightc, ref string exams, string extraspace)
        {
            // Longer left text is cut to its first 10 characters; '==> 1234567' keeps '==>
            // 123456'.
            if (leftc.Length >= 10)
            {
                leftc = leftc.Substring(0, 10);
            }

            // The 60-character width applies to rightc alone; extraspace is added after wrapping,
            // so indented continuation lines can run past 60.
            string rows = WordWrap(rightc, 60);
            string[] lines = rows.Split('\n');

            for (int l = 0; l < lines.Length; l++)
            {
                if (l == 0)
                {
                    exams += leftc;
                    // Pads short left text with spaces to 10 characters so the '|' separators line
                    // up down the file.
                    for (int d = leftc.Length; d < 10; d++)
                        exams += " ";
                    exams += "|  ";
                }
                else
                {
                    // Split removed the line break, so each continuation line starts its own.
                    exams += "\n";
                    for (int d = 0; d < 10; d++)
                        exams += " ";
                    exams += "|  ";
                    exams += extraspace;
                }
                exams += lines[l];
            }
            exams += "\n";
        }

        /// <summary>
        /// WordWrap breaks at space, hyphen and tab. Line breaks are not among them; the exam
        /// builder splits its text on '\n' before passing it in.
        /// </summary>
        private static char[] splitChars = { ' ', '-', '\t' };
        #endregion
    }
}
