/*
 * A dialog that adds, edits, deletes or shows one row of the qquestions table, working on the
 * connection in Program.configurationDB_c in the mode and for the id given to the constructor. On
 * load it fills the type drop-down with every qtypes row sorted by name, locks or unlocks the
 * inputs through set_mode and, in every mode but new, reads the stored row into the controls with
 * loadData. Confirm checks that a type, a question and some answer text are present, then runs the
 * insert, update or delete for the mode and sets the main form's questions reload flag before
 * closing. Undo closes without writing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace uniquestion
{
    public partial class FormQQuestions : Form
    {
        /// <summary>
        /// Mode codes passed to the constructor, as in FormExams.
        /// </summary>
        public const int IS_NEW = 1;
        public const int IS_EDIT = 2;
        public const int IS_DELETE = 3;
        public const int IS_VIEW = 4;

        /// <summary>
        /// A mode outside 1 to 4 matches no case anywhere: set_mode leaves the designer defaults,
        /// Load loads nothing, and Confirm leaves CommandText unset, so it writes nothing and only
        /// closes.
        /// </summary>
        private int is_mode = 0;
        private int id = 0;

        /// <summary>
        /// id is the qquestions_id to load, update or delete; 0 in new mode.
        /// </summary>
        public FormQQuestions(int is_mode, int id)
        {
            InitializeComponent();
            this.id = id;
            this.is_mode = is_mode;
        }

        /// <summary>
        /// New and edit unlock every input; delete and view lock them.
        /// </summary>
        private void set_mode()
        {
            switch (is_mode)
            {
                case IS_NEW: // add
                case IS_EDIT: // edit
                    comboBox_qtypes.Enabled = true;
                    textBox_qquestions_question.ReadOnly = false;
                    textBox_qquestions_answer.ReadOnly = false;
                    break;
                case IS_DELETE: // delete
                case IS_VIEW: // view
                    comboBox_qtypes.Enabled = false;
                    textBox_qquestions_question.ReadOnly = true;
                    textBox_qquestions_answer.ReadOnly = true;
                    break;
            }
        }

        /// <summary>
        /// Fills the type, question and answers of question id.
        /// </summary>
        private void loadData()
        {
            DataSet ds = new DataSet();
            // The adapter opens no connection of its own; it uses the shared one.
            System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter();

            da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
            da.SelectCommand.Connection = Program.configurationDB_c;
            da.SelectCommand.CommandText = "select qquestions_id, qtypes_id, qquestions_question, qquestions_answer from qquestions where qquestions_id = @qquestions_id";
            da.SelectCommand.Parameters.Add("@qquestions_id", DbType.Int16, 11).Value = id;
            da.Fill(ds);

            // SelectedValue is matched against the ValueMember qtypes_id, so this selects an item
            // only because Load binds the DataSource before calling loadData. If the stored type
            // is no longer in qtypes, nothing is selected and the index stays -1. Rows[0] throws
            // when no row has this id.
            comboBox_qtypes.SelectedValue = ds.Tables[0].Rows[0]["qtypes_id"];
            textBox_qquestions_question.Text = ds.Tables[0].Rows[0]["qquestions_question"].ToString();
            textBox_qquestions_answer.Text = ds.Tables[0].Rows[0]["qquestions_answer"].ToString();
        }

        /// <summary>
        /// Lists the types to choose from, then loads the question.
        /// </summary>
        private void FormQQuestions_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter();

            da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
            da.SelectCommand.Connection = Program.configurationDB_c;
            da.SelectCommand.CommandText = "select qtypes_id, qtypes_name from qtypes order by qtypes_name";
            da.Fill(ds);

            comboBox_qtypes.DisplayMember = "qtypes_name";
            comboBox_qtypes.ValueMember = "qtypes_id";
            comboBox_qtypes.DataSource = ds.Tables[0];
            // Binding a DataSource selects the first item, so the index is reset here and new mode
            // starts with no type, which Confirm rejects until one is picked.
            comboBox_qtypes.SelectedIndex = -1;

            // set_mode runs before loadData, but it only changes Enabled and ReadOnly, so the
            // loaded text still shows in the locked modes.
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
                    button_Confirm.Visible = false;
                    button_Confirm.Enabled = false;
                    loadData();
                    break;
            }
        }

        /// <summary>
        /// Validation runs before any write; each accepted branch ends with Close.
        /// </summary>
        private void button_Confirm_Click(object sender, EventArgs e)
        {
            // These checks run in delete mode too, on the loaded values. A question whose stored
            // type was removed from qtypes loads with no selection, so its delete stops here with
            // "Select a type".
            if (comboBox_qtypes.SelectedIndex == -1)
            {
                MessageBox.Show("Select a type");
                return;
            }

            // Only an empty box is rejected; a question of spaces alone passes.
            if (textBox_qquestions_question.Text.Length < 1)
            {
                MessageBox.Show("Question should be at least 1 character");
                return;
            }

            // All answers share one box, so a single non-empty line, such as "4", is enough to
            // pass.
            if (textBox_qquestions_answer.Text.Length < 1)
            {
                MessageBox.Show("Insert at least one answer");
                return;
            }

            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.Connection = Program.configurationDB_c;
            // Every parameter is added whatever the mode, and each statement below names only the
            // ones it uses.
            cmd.Parameters.Add("@qtypes_id", DbType.Int16, 11).Value = comboBox_qtypes.SelectedValue;
            cmd.Parameters.Add("@qquestions_question", DbType.String).Value = textBox_qquestions_question.Text;
            // one answer a line, the first line being the correct answer
            cmd.Parameters.Add("@qquestions_answer", DbType.String).Value = textBox_qquestions_answer.Text;
            // In new mode id is 0, and the insert does not name qquestions_id.
            cmd.Parameters.Add("@qquestions_id", DbType.Int16, 11).Value = id;

            switch (is_mode)
            {
                case IS_NEW: // add new
                    cmd.CommandText = "insert into qquestions(qtypes_id, qquestions_question, qquestions_answer) values(@qtypes_id, @qquestions_question, @qquestions_answer)";
                    break;
                case IS_EDIT: // edit
                    cmd.CommandText = "update qquestions set qtypes_id = @qtypes_id, qquestions_question = @qquestions_question, qquestions_answer = @qquestions_answer where qquestions_id = @qquestions_id";
                    break;
                case IS_DELETE: // delete
                    cmd.CommandText = "delete from qquestions where qquestions_id = @qquestions_id";
                    break;
            }

            // View mode sets no statement, so nothing runs and the reload flag stays unset.
            if (!String.IsNullOrEmpty(cmd.CommandText))
            {
                cmd.ExecuteNonQuery();
                // Flags the main form to refresh its questions tab.
                Program.formMain.tabqquestions_reload = true;
            }

            // If ExecuteNonQuery throws, this Close and the reload flag above are both skipped and
            // the dialog stays open.
            Close();
        }

        private void button_Undo_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
