/*
 * Edits one exam record in the SQLite database held by Program.configurationDB_c, in one of four
 * modes: new, edit, delete or view. The constructor only stores the mode and the exam id. On Load
 * the form lists every question with its type, checks those already linked to this exam in the
 * qtoe table, sets which controls can be changed, and, outside new mode, loads the exam's own
 * fields. Confirm validates the input, then inserts, updates or deletes rows in exams and qtoe
 * according to the mode, sets the main form's tabexams_reload flag and closes. View opens the
 * highlighted question read-only in FormQQuestions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace uniquestion
{
    public partial class FormExams : Form
    {
        /// <summary>
        /// Mode codes passed to the constructor; is_mode selects the branch in set_mode,
        /// FormExams_Load and button_Confirm_Click, and any other value matches no branch, so
        /// controls keep their designer state and Confirm only validates and closes.
        /// </summary>
        public const int IS_NEW = 1;
        public const int IS_EDIT = 2;
        public const int IS_DELETE = 3;
        public const int IS_VIEW = 4;

        /// <summary>
        /// The default 0 matches no mode code. id is the exams_id of the record being shown; in new
        /// mode it is still used by the qtoe lookup in FormExams_Load, so with id 0 every question
        /// starts unchecked unless qtoe holds rows for exams_id 0.
        /// </summary>
        private int is_mode = 0;
        private int id = 0;

        /// <summary>
        /// Only stores the arguments; nothing is read from the database until the Load event fires.
        /// </summary>
        public FormExams(int is_mode, int id)
        {
            InitializeComponent();
            this.id = id;
            this.is_mode = is_mode;
        }

        /// <summary>
        /// New and edit unlock every input. Delete and view make both text boxes read-only and
        /// disable the picker, the checklist and the View button, so the record shown is exactly
        /// what a delete will remove.
        /// </summary>
        private void set_mode()
        {
            switch (is_mode)
            {
                case IS_NEW: // add
                    textBox_exams_name.ReadOnly = false;
                    textBox_exams_header.ReadOnly = false;
                    dateTimePicker_exams_date.Enabled = true;
                    checkedListBox_qquestions.Enabled = true;
                    button_qquestions_View.Enabled = true;
                    break;
                case IS_EDIT: // edit
                    textBox_exams_name.ReadOnly = false;
                    textBox_exams_header.ReadOnly = false;
                    dateTimePicker_exams_date.Enabled = true;
                    checkedListBox_qquestions.Enabled = true;
                    button_qquestions_View.Enabled = true;
                    break;
                case IS_DELETE: // delete
                    textBox_exams_name.ReadOnly = true;
                    textBox_exams_header.ReadOnly = true;
                    dateTimePicker_exams_date.Enabled = false;
                    checkedListBox_qquestions.Enabled = false;
                    button_qquestions_View.Enabled = false;
                    break;
                case IS_VIEW: // view
                    textBox_exams_name.ReadOnly = true;
                    textBox_exams_header.ReadOnly = true;
                    dateTimePicker_exams_date.Enabled = false;
                    checkedListBox_qquestions.Enabled = false;
                    button_qquestions_View.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the single exams row for id and copies name, header and date into the controls.
        /// The row must exist, because Rows[0] on an empty result throws.
        /// </summary>
        private void loadData()
        {
            DataSet ds = new DataSet();
            System.Data.SQLite.SQLiteDataAdapter da;

            da = new System.Data.SQLite.SQLiteDataAdapter();
            da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
            da.SelectCommand.Connection = Program.configurationDB_c;
            da.SelectCommand.CommandText = "select exams_id, exams_name, exams_header, exams_date from exams where exams_id = @exams_id";
            da.SelectCommand.Parameters.Add("@exams_id", DbType.Int16, 11).Value = id;
            da.Fill(ds);

            // A NULL column arrives as DBNull, whose ToString gives an empty string, so a missing
            // name or header shows as a blank box.
            textBox_exams_name.Text = ds.Tables[0].Rows[0]["exams_name"].ToString();
            textBox_exams_header.Text = ds.Tables[0].Rows[0]["exams_header"].ToString();
            // The stored date is set as the picker's Value, not parsed from its display text.
            dateTimePicker_exams_date.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["exams_date"]);
        }

        /// <summary>
        /// Builds the checklist with one query for all questions, ordered by type id, and then one
        /// extra qtoe query per question to decide whether its box starts checked; with 200
        /// questions that is 201 queries.
        /// </summary>
        private void FormExams_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            System.Data.SQLite.SQLiteDataAdapter da;

            da = new System.Data.SQLite.SQLiteDataAdapter();
            da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
            da.SelectCommand.Connection = Program.configurationDB_c;
            da.SelectCommand.CommandText = "select q.qquestions_id, q.qquestions_question, qt.qtypes_name from qquestions q, qtypes qt where q.qtypes_id = qt.qtypes_id order by q.qtypes_id";
            da.Fill(ds);

            // Each pass rebuilds ds2 and the adapter so the checked test sees only the rows for
            // this question.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ds2 = new DataSet();
                da = new System.Data.SQLite.SQLiteDataAdapter();
                da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
                da.SelectCommand.Connection = Program.configurationDB_c;
                da.SelectCommand.CommandText = "select * from qtoe where exams_id = @exams_id and qquestions_id = @qquestions_id";
                da.SelectCommand.Parameters.Add("@exams_id", DbType.Int16).Value = id;
                da.SelectCommand.Parameters.Add("@qquestions_id", DbType.Int16).Value = Convert.ToInt16(ds.Tables[0].Rows[i]["qquestions_id"].ToString());
                da.SelectCommand.ExecuteNonQuery();
                da.Fill(ds2);

                if (ds2.Tables[0].Rows.Count > 0)
                {
                    // The true argument adds the item already checked. The item's text joins type
                    // and question with two spaces, a pipe and two spaces, for example "Essay  |
                    // Define entropy", while the numeric question id travels in the item.
                    checkedListBox_qquestions.Items.Add(new questionItem(Convert.ToInt16(ds.Tables[0].Rows[i]["qquestions_id"].ToString()), ds.Tables[0].Rows[i]["qtypes_name"].ToString() + "  |  " + ds.Tables[0].Rows[i]["qquestions_question"].ToString()), true);
                } else
                {
                    checkedListBox_qquestions.Items.Add(new questionItem(Convert.ToInt16(ds.Tables[0].Rows[i]["qquestions_id"].ToString()), ds.Tables[0].Rows[i]["qtypes_name"].ToString() + "  |  " + ds.Tables[0].Rows[i]["qquestions_question"].ToString()));
                }
            }

            // Runs after the list is filled, so the enabled state applies to the complete list.
            // New mode skips loadData because no exams row exists yet; the other modes need it to
            // show the stored values.
            set_mode();

            switch (is_mode)
            {
                case IS_NEW:
                    button_Confirm.Text = "Save";
                    break;
                case IS_EDIT:
                    button_Confirm.Text = "Save";
                    loadData();
                    break;
                case IS_DELETE:
                    button_Confirm.Text = "Delete";
                    loadData();
                    break;
                case IS_VIEW:
                    // Hiding and disabling Confirm means view mode can only be left through Undo
                    // or the window's close box.
                    button_Confirm.Visible = false;
                    button_Confirm.Enabled = false;

                    loadData();

                    break;

            }
        }

        /// <summary>
        /// The checks below apply in every mode, delete included, so deleting needs the loaded
        /// record to have a name of at least 4 characters and at least one checked question. A
        /// failed check returns early and leaves the form open for correction.
        /// </summary>
        private void button_Confirm_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter();

            // For example, "Quiz" (4 characters) passes and "Lab" (3) is rejected.
            if (textBox_exams_name.Text.Length < 4)
            {
                MessageBox.Show("Name should be at least 4 character");
                return;
            }

            if (checkedListBox_qquestions.CheckedItems.Count <= 0)
            {
                MessageBox.Show("Select at least one question");
                return;
            }

            // CheckedItems counts checked boxes only, so a list of 600 questions with 500 checked
            // still passes.
            if (checkedListBox_qquestions.CheckedItems.Count > 500)
            {
                MessageBox.Show("Max 500 questions for exam");
                return;
            }

            int last_insert_rowid;
            questionItem item;

            switch (is_mode)
            {
                // The duplicate test compares names exactly; only when no exam has this name is
                // the row inserted and its question links written.
                case IS_NEW: // add new

                    // check if already exists
                    ds = new DataSet();

                    da = new System.Data.SQLite.SQLiteDataAdapter();
                    da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
                    da.SelectCommand.Connection = Program.configurationDB_c;
                    da.SelectCommand.CommandText = "select * from exams where exams_name = @exams_name";
                    da.SelectCommand.Parameters.Add("@exams_name", DbType.String, 16).Value = textBox_exams_name.Text;
                    da.SelectCommand.ExecuteNonQuery();
                    da.Fill(ds);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Record already in db");
                        return;
                    }
                    
                    // The adapter's command properties are used as plain command holders and run
                    // directly with ExecuteNonQuery; no DataSet update is involved.
                    da.InsertCommand = new System.Data.SQLite.SQLiteCommand();
                    da.InsertCommand.Connection = Program.configurationDB_c;
                    da.InsertCommand.CommandText = "insert into exams(exams_name, exams_header, exams_date) values(@exams_name, @exams_header, @exams_date)";
                    da.InsertCommand.Parameters.Add("@exams_name", DbType.String, 16).Value = textBox_exams_name.Text;
                    da.InsertCommand.Parameters.Add("@exams_header", DbType.String).Value = textBox_exams_header.Text;
                    da.InsertCommand.Parameters.Add("@exams_date", DbType.Date).Value = dateTimePicker_exams_date.Value;
                    da.InsertCommand.ExecuteNonQuery();

                    ds = new DataSet();
                    
                    da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
                    da.SelectCommand.Connection = Program.configurationDB_c;
                    // SQLite's last_insert_rowid() reports the rowid of the most recent insert on
                    // this connection, so it must be read here, before the qtoe inserts below
                    // replace that value.
                    da.SelectCommand.CommandText = "select last_insert_rowid()";
                    da.SelectCommand.ExecuteNonQuery();
                    da.Fill(ds);

                    last_insert_rowid = Convert.ToInt16(ds.Tables[0].Rows[0][0].ToString());

                    // Every checked question becomes one qtoe row that links it to the new exam
                    // id.
                    foreach (object checkItem in checkedListBox_qquestions.CheckedItems)
                    {
                        item = (questionItem)checkItem;
                        da.InsertCommand = new System.Data.SQLite.SQLiteCommand();
                        da.InsertCommand.Connection = Program.configurationDB_c;
                        da.InsertCommand.CommandText = "insert into qtoe(exams_id, qquestions_id) values(@exams_id, @qquestions_id)";
                        da.InsertCommand.Parameters.Add("@exams_id", DbType.Int16).Value = last_insert_rowid;
                        da.InsertCommand.Parameters.Add("@qquestions_id", DbType.String).Value = item.id.ToString();
                        da.InsertCommand.ExecuteNonQuery();
                    }

                    // Set only after all writes, so the main form reloads its exams tab only when
                    // data changed; the early returns above leave it untouched.
                    Program.formMain.tabexams_reload = true;
                    break;
                case IS_EDIT: // edit

                    // check if already exists
                    ds = new DataSet();

                    da = new System.Data.SQLite.SQLiteDataAdapter();
                    da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
                    da.SelectCommand.Connection = Program.configurationDB_c;
                    // Excluding the record's own id lets an edit keep its current name while still
                    // rejecting a name used by another exam.
                    da.SelectCommand.CommandText = "select * from exams where exams_name = @exams_name and exams_id != @exams_id";
                    da.SelectCommand.Parameters.Add("@exams_name", DbType.String, 16).Value = textBox_exams_name.Text;
                    da.SelectCommand.Parameters.Add("@exams_id", DbType.Int16, 11).Value = id;
                    da.SelectCommand.ExecuteNonQuery();
                    da.Fill(ds);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Record already in db");
                        return;
                    }
                    
                    // modify
                    da.UpdateCommand = new System.Data.SQLite.SQLiteCommand();
                    da.UpdateCommand.Connection = Program.configurationDB_c;
                    da.UpdateCommand.CommandText = "update exams set exams_name = @exams_name, exams_header = @exams_header, exams_date = @exams_date where exams_id = @exams_id";
                    da.UpdateCommand.Parameters.Add("@exams_name", DbType.String, 16).Value = textBox_exams_name.Text;
                    da.UpdateCommand.Parameters.Add("@exams_header", DbType.String).Value = textBox_exams_header.Text;
                    da.UpdateCommand.Parameters.Add("@exams_date", DbType.Date).Value = dateTimePicker_exams_date.Value;
                    da.UpdateCommand.Parameters.Add("@exams_id", DbType.Int16, 11).Value = id;
                    da.UpdateCommand.ExecuteNonQuery();
                    
                    // Links are replaced rather than compared: all qtoe rows for this exam are
                    // removed and the checked ones written back, so unchecking a question drops
                    // its link and checking one adds it.
                    da.DeleteCommand = new System.Data.SQLite.SQLiteCommand();
                    da.DeleteCommand.Connection = Program.configurationDB_c;
                    da.DeleteCommand.CommandText = "delete from qtoe where exams_id = @exams_id";
                    da.DeleteCommand.Parameters.Add("@exams_id", DbType.Int16, 11).Value = id;
                    da.DeleteCommand.ExecuteNonQuery();

                    foreach (object checkItem in checkedListBox_qquestions.CheckedItems)
                    {
                        item = (questionItem)checkItem;
                        da.InsertCommand = new System.Data.SQLite.SQLiteCommand();
                        da.InsertCommand.Connection = Program.configurationDB_c;
                        da.InsertCommand.CommandText = "insert into qtoe(exams_id, qquestions_id) values(@exams_id, @qquestions_id)";
                        da.InsertCommand.Parameters.Add("@exams_id", DbType.Int16).Value = id;
                        da.InsertCommand.Parameters.Add("@qquestions_id", DbType.String).Value = item.id.ToString();
                        da.InsertCommand.ExecuteNonQuery();
                    }

                    Program.formMain.tabexams_reload = true;
                    break;
                // The qtoe links go first and the exams row second, so no link is left pointing at
                // the removed exam.
                case IS_DELETE: // delete
                    // remove from qtoe
                    da.DeleteCommand = new System.Data.SQLite.SQLiteCommand();
                    da.DeleteCommand.Connection = Program.configurationDB_c;
                    da.DeleteCommand.CommandText = "delete from qtoe where exams_id = @exams_id";
                    da.DeleteCommand.Parameters.Add("@exams_id", DbType.Int16, 11).Value = id;
                    da.DeleteCommand.ExecuteNonQuery();

                    da.DeleteCommand = new System.Data.SQLite.SQLiteCommand();
                    da.DeleteCommand.Connection = Program.configurationDB_c;
                    da.DeleteCommand.CommandText = "delete from exams where exams_id = @exams_id";
                    da.DeleteCommand.Parameters.Add("@exams_id", DbType.Int16, 11).Value = id;
                    da.DeleteCommand.ExecuteNonQuery();

                    Program.formMain.tabexams_reload = true;

                    break;
                // Unreachable through the hidden Confirm button; kept so view mode falls straight
                // through to Close.
                case IS_VIEW: // view
                    break;

            }

            // Reached only after a mode branch finishes; every validation or duplicate failure has
            // already returned with the form still open.
            Close();
        }

        private void button_Undo_Click(object sender, EventArgs e)
        {
            // Discards any edits; nothing is written to the database.
            Close();
        }

        private void button_qquestions_View_Click(object sender, EventArgs e)
        {
            // SelectedIndex is the highlighted row, not a checked box, and is -1 when no row is
            // highlighted, in which case nothing opens.
            if (checkedListBox_qquestions.SelectedIndex == -1) return;
            // Opens the highlighted question in FormQQuestions' own view mode, using the id stored
            // in the item, and blocks until that dialog closes.
            FormQQuestions formQQuestions = new FormQQuestions(FormQQuestions.IS_VIEW, ((questionItem)checkedListBox_qquestions.SelectedItem).id);
            formQQuestions.ShowDialog();
        }
    }
}
