/*
 * A dialog that adds, renames, deletes or shows one row of the qtypes table on the shared
 * connection Program.configurationDB_c, in the mode and for the id given to the constructor. Load
 * locks or unlocks the name box through set_mode and, in every mode but new, fills it with
 * loadData. Confirm rejects an empty name and, when adding or renaming, a name that another row
 * already has, then runs the statement for the mode and sets the main form's types reload flag
 * before closing. Undo closes without writing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace uniquestion
{
    public partial class FormQTypes : Form
    {
        /// <summary>
        /// Mode codes passed to the constructor, as in FormExams.
        /// </summary>
        public const int IS_NEW = 1;
        public const int IS_EDIT = 2;
        public const int IS_DELETE = 3;
        public const int IS_VIEW = 4;

        /// <summary>
        /// A mode outside 1 to 4 matches no case, so Confirm writes nothing and only closes.
        /// </summary>
        private int is_mode = 0;
        private int id = 0;

        /// <summary>
        /// id is the qtypes_id to load, update or delete; 0 in new mode.
        /// </summary>
        public FormQTypes(int is_mode, int id)
        {
            InitializeComponent();
            this.id = id;
            this.is_mode = is_mode;
        }

        /// <summary>
        /// New and edit unlock the name; delete and view lock it.
        /// </summary>
        private void set_mode()
        {
            switch (is_mode)
            {
                case IS_NEW: // add
                case IS_EDIT: // edit
                    textBox_qtypes_name.ReadOnly = false;
                    break;
                case IS_DELETE: // delete
                case IS_VIEW: // view
                    textBox_qtypes_name.ReadOnly = true;
                    break;
            }
        }

        /// <summary>
        /// Fills the name of type id.
        /// </summary>
        private void loadData()
        {
            DataSet ds = new DataSet();
            System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter();

            da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
            da.SelectCommand.Connection = Program.configurationDB_c;
            da.SelectCommand.CommandText = "select qtypes_id, qtypes_name from qtypes where qtypes_id = @qtypes_id";
            da.SelectCommand.Parameters.Add("@qtypes_id", DbType.Int16, 11).Value = id;
            da.Fill(ds);

            // Rows[0] throws when no row has this id.
            textBox_qtypes_name.Text = ds.Tables[0].Rows[0]["qtypes_name"].ToString();
        }

        private void FormQTypes_Load(object sender, EventArgs e)
        {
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
            // The adapter and data set are used only by the duplicate check for new and edit.
            DataSet ds = new DataSet();
            System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter();

            // This runs in delete mode as well, on the loaded name, which a stored empty name
            // would fail.
            if (textBox_qtypes_name.Text.Length < 1)
            {
                MessageBox.Show("Name should be at least 1 character");
                return;
            }

            if (is_mode == IS_NEW || is_mode == IS_EDIT)
            {
                // check if already exists; the type itself is excluded so saving without renaming
                // is not a duplicate
                da.SelectCommand = new System.Data.SQLite.SQLiteCommand();
                da.SelectCommand.Connection = Program.configurationDB_c;
                // The row being edited is left out of the search. Renaming id 5 from "Math" back
                // to "Math" finds no other row and saves. In new mode id is 0, so the name is
                // compared with every row whose id isn't 0.
                da.SelectCommand.CommandText = "select * from qtypes where qtypes_name = @qtypes_name and qtypes_id != @qtypes_id";
                da.SelectCommand.Parameters.Add("@qtypes_name", DbType.String).Value = textBox_qtypes_name.Text;
                da.SelectCommand.Parameters.Add("@qtypes_id", DbType.Int16, 11).Value = id;
                da.Fill(ds);

                // Any matching row stops the save and leaves the dialog open for another name.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Record already in db");
                    return;
                }
            }

            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.Connection = Program.configurationDB_c;
            cmd.Parameters.Add("@qtypes_name", DbType.String).Value = textBox_qtypes_name.Text;
            // Each statement below names only the parameters it uses; the insert leaves qtypes_id
            // to the database.
            cmd.Parameters.Add("@qtypes_id", DbType.Int16, 11).Value = id;

            switch (is_mode)
            {
                case IS_NEW: // add new
                    cmd.CommandText = "insert into qtypes(qtypes_name) values(@qtypes_name)";
                    break;
                case IS_EDIT: // edit
                    cmd.CommandText = "update qtypes set qtypes_name = @qtypes_name where qtypes_id = @qtypes_id";
                    break;
                case IS_DELETE: // delete
                    // Only the qtypes row is deleted; this statement does not touch qquestions
                    // rows that point at this type.
                    cmd.CommandText = "delete from qtypes where qtypes_id = @qtypes_id";
                    break;
            }

            // View mode sets no statement, so nothing runs and the reload flag stays unset.
            if (!String.IsNullOrEmpty(cmd.CommandText))
            {
                cmd.ExecuteNonQuery();
                // Flags the main form to refresh its types tab.
                Program.formMain.tabqtypes_reload = true;
            }

            // If ExecuteNonQuery throws, this Close and the flag above are skipped.
            Close();
        }

        private void button_Undo_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
