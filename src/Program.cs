/*
 * Starts the Windows Forms application around one shared SQLite connection to a database file
 * named after the product in the program's folder. If the connection is not open the program shows
 * a message and exits with code 1; otherwise it runs schema.sql against the database, runs
 * FormMain until it closes, then closes the connection. Forms reach the connection and the main
 * form through the static fields.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace uniquestion
{
    static class Program
    {
        /// <summary>
        /// Opened once in Main and reused by every query in the forms until the main form closes;
        /// formMain lets dialogs set its reload flags.
        /// </summary>
        public static SQLiteConnection configurationDB_c = null;
        public static FormMain formMain;

        /// <summary>
        /// Main method
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // connect to db
            configurationDB_c = new SQLiteConnection();
            configurationDB_c.ConnectionString = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + Application.ProductName + ".config.db;" +
                "Version=3;New=True;Compress=True;";
            try
            {
                configurationDB_c.Open();
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }
            // An exception from Open is only printed to the console, so this state check is what
            // turns a failed open into the message box and exit code 1.
            if(configurationDB_c.State != System.Data.ConnectionState.Open)
            {
                MessageBox.Show("Can't connect to database");
                Environment.Exit(1);
            }
            // create the tables that a new database lacks
            new SQLiteCommand(System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "schema.sql"), configurationDB_c).ExecuteNonQuery();

            formMain = new FormMain();
            Application.Run(formMain);

            // connection close
            configurationDB_c.Close();
        }
    }
}
