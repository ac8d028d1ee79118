namespace uniquestion
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Qtypes = new System.Windows.Forms.TabPage();
            this.groupBox_qtypes = new System.Windows.Forms.GroupBox();
            this.button_qtypes_Edit = new System.Windows.Forms.Button();
            this.textBox_qtypes_TotalRows = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button_qtypes_Delete = new System.Windows.Forms.Button();
            this.button_qtypes_View = new System.Windows.Forms.Button();
            this.button_qtypes_New = new System.Windows.Forms.Button();
            this.dataGrid_qtypes = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Qquestions = new System.Windows.Forms.TabPage();
            this.groupBox_qquestions = new System.Windows.Forms.GroupBox();
            this.button_qquestions_Edit = new System.Windows.Forms.Button();
            this.textBox_qquestions_TotalRows = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_qquestions_Delete = new System.Windows.Forms.Button();
            this.button_qquestions_View = new System.Windows.Forms.Button();
            this.button_qquestions_New = new System.Windows.Forms.Button();
            this.dataGrid_qquestions = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_Exams = new System.Windows.Forms.TabPage();
            this.groupBox_exams = new System.Windows.Forms.GroupBox();
            this.textBox_exams_makenum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_exams_Make = new System.Windows.Forms.Button();
            this.button_exams_Edit = new System.Windows.Forms.Button();
            this.textBox_exams_TotalRows = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_exams_Delete = new System.Windows.Forms.Button();
            this.button_exams_View = new System.Windows.Forms.Button();
            this.button_exams_New = new System.Windows.Forms.Button();
            this.dataGrid_exams = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStripMain.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_Qtypes.SuspendLayout();
            this.groupBox_qtypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_qtypes)).BeginInit();
            this.tabPage_Qquestions.SuspendLayout();
            this.groupBox_qquestions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_qquestions)).BeginInit();
            this.tabPage_Exams.SuspendLayout();
            this.groupBox_exams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_exams)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(813, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_Qtypes);
            this.tabControl_Main.Controls.Add(this.tabPage_Qquestions);
            this.tabControl_Main.Controls.Add(this.tabPage_Exams);
            this.tabControl_Main.Location = new System.Drawing.Point(12, 27);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(792, 464);
            this.tabControl_Main.TabIndex = 1;
            this.tabControl_Main.SelectedIndexChanged += new System.EventHandler(this.tabControl_Main_SelectedIndexChanged);
            // 
            // tabPage_Qtypes
            // 
            this.tabPage_Qtypes.Controls.Add(this.groupBox_qtypes);
            this.tabPage_Qtypes.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Qtypes.Name = "tabPage_Qtypes";
            this.tabPage_Qtypes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Qtypes.Size = new System.Drawing.Size(784, 438);
            this.tabPage_Qtypes.TabIndex = 0;
            this.tabPage_Qtypes.Text = "Types";
            this.tabPage_Qtypes.UseVisualStyleBackColor = true;
            // 
            // groupBox_qtypes
            // 
            this.groupBox_qtypes.Controls.Add(this.button_qtypes_Edit);
            this.groupBox_qtypes.Controls.Add(this.textBox_qtypes_TotalRows);
            this.groupBox_qtypes.Controls.Add(this.label10);
            this.groupBox_qtypes.Controls.Add(this.button_qtypes_Delete);
            this.groupBox_qtypes.Controls.Add(this.button_qtypes_View);
            this.groupBox_qtypes.Controls.Add(this.button_qtypes_New);
            this.groupBox_qtypes.Controls.Add(this.dataGrid_qtypes);
            this.groupBox_qtypes.Location = new System.Drawing.Point(6, 6);
            this.groupBox_qtypes.Name = "groupBox_qtypes";
            this.groupBox_qtypes.Size = new System.Drawing.Size(774, 426);
            this.groupBox_qtypes.TabIndex = 22;
            this.groupBox_qtypes.TabStop = false;
            this.groupBox_qtypes.Text = "Types";
            // 
            // button_qtypes_Edit
            // 
            this.button_qtypes_Edit.Location = new System.Drawing.Point(688, 53);
            this.button_qtypes_Edit.Name = "button_qtypes_Edit";
            this.button_qtypes_Edit.Size = new System.Drawing.Size(80, 28);
            this.button_qtypes_Edit.TabIndex = 19;
            this.button_qtypes_Edit.Text = "Edit";
            this.button_qtypes_Edit.UseVisualStyleBackColor = true;
            this.button_qtypes_Edit.Click += new System.EventHandler(this.button_qtypes_Edit_Click);
            // 
            // textBox_qtypes_TotalRows
            // 
            this.textBox_qtypes_TotalRows.Location = new System.Drawing.Point(613, 400);
            this.textBox_qtypes_TotalRows.Name = "textBox_qtypes_TotalRows";
            this.textBox_qtypes_TotalRows.ReadOnly = true;
            this.textBox_qtypes_TotalRows.Size = new System.Drawing.Size(69, 20);
            this.textBox_qtypes_TotalRows.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(557, 403);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "# record:";
            // 
            // button_qtypes_Delete
            // 
            this.button_qtypes_Delete.Location = new System.Drawing.Point(688, 87);
            this.button_qtypes_Delete.Name = "button_qtypes_Delete";
            this.button_qtypes_Delete.Size = new System.Drawing.Size(80, 28);
            this.button_qtypes_Delete.TabIndex = 3;
            this.button_qtypes_Delete.Text = "Delete";
            this.button_qtypes_Delete.UseVisualStyleBackColor = true;
            this.button_qtypes_Delete.Click += new System.EventHandler(this.button_qtypes_Delete_Click);
            // 
            // button_qtypes_View
            // 
            this.button_qtypes_View.Location = new System.Drawing.Point(688, 121);
            this.button_qtypes_View.Name = "button_qtypes_View";
            this.button_qtypes_View.Size = new System.Drawing.Size(80, 28);
            this.button_qtypes_View.TabIndex = 2;
            this.button_qtypes_View.Text = "View";
            this.button_qtypes_View.UseVisualStyleBackColor = true;
            this.button_qtypes_View.Click += new System.EventHandler(this.button_qtypes_View_Click);
            // 
            // button_qtypes_New
            // 
            this.button_qtypes_New.Location = new System.Drawing.Point(688, 19);
            this.button_qtypes_New.Name = "button_qtypes_New";
            this.button_qtypes_New.Size = new System.Drawing.Size(80, 28);
            this.button_qtypes_New.TabIndex = 1;
            this.button_qtypes_New.Text = "New";
            this.button_qtypes_New.UseVisualStyleBackColor = true;
            this.button_qtypes_New.Click += new System.EventHandler(this.button_qtypes_New_Click);
            // 
            // dataGrid_qtypes
            // 
            this.dataGrid_qtypes.AllowUserToAddRows = false;
            this.dataGrid_qtypes.AllowUserToDeleteRows = false;
            this.dataGrid_qtypes.AllowUserToResizeColumns = false;
            this.dataGrid_qtypes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGrid_qtypes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid_qtypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_qtypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGrid_qtypes.Location = new System.Drawing.Point(6, 19);
            this.dataGrid_qtypes.MultiSelect = false;
            this.dataGrid_qtypes.Name = "dataGrid_qtypes";
            this.dataGrid_qtypes.ReadOnly = true;
            this.dataGrid_qtypes.RowHeadersVisible = false;
            this.dataGrid_qtypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_qtypes.ShowCellToolTips = false;
            this.dataGrid_qtypes.ShowEditingIcon = false;
            this.dataGrid_qtypes.Size = new System.Drawing.Size(676, 375);
            this.dataGrid_qtypes.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "qtypes_id";
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "qtypes_name";
            this.Column2.HeaderText = "Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // tabPage_Qquestions
            // 
            this.tabPage_Qquestions.Controls.Add(this.groupBox_qquestions);
            this.tabPage_Qquestions.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Qquestions.Name = "tabPage_Qquestions";
            this.tabPage_Qquestions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Qquestions.Size = new System.Drawing.Size(784, 438);
            this.tabPage_Qquestions.TabIndex = 1;
            this.tabPage_Qquestions.Text = "Questions";
            this.tabPage_Qquestions.UseVisualStyleBackColor = true;
            // 
            // groupBox_qquestions
            // 
            this.groupBox_qquestions.Controls.Add(this.button_qquestions_Edit);
            this.groupBox_qquestions.Controls.Add(this.textBox_qquestions_TotalRows);
            this.groupBox_qquestions.Controls.Add(this.label1);
            this.groupBox_qquestions.Controls.Add(this.button_qquestions_Delete);
            this.groupBox_qquestions.Controls.Add(this.button_qquestions_View);
            this.groupBox_qquestions.Controls.Add(this.button_qquestions_New);
            this.groupBox_qquestions.Controls.Add(this.dataGrid_qquestions);
            this.groupBox_qquestions.Location = new System.Drawing.Point(6, 6);
            this.groupBox_qquestions.Name = "groupBox_qquestions";
            this.groupBox_qquestions.Size = new System.Drawing.Size(774, 426);
            this.groupBox_qquestions.TabIndex = 23;
            this.groupBox_qquestions.TabStop = false;
            this.groupBox_qquestions.Text = "Questions";
            // 
            // button_qquestions_Edit
            // 
            this.button_qquestions_Edit.Location = new System.Drawing.Point(688, 53);
            this.button_qquestions_Edit.Name = "button_qquestions_Edit";
            this.button_qquestions_Edit.Size = new System.Drawing.Size(80, 28);
            this.button_qquestions_Edit.TabIndex = 19;
            this.button_qquestions_Edit.Text = "Edit";
            this.button_qquestions_Edit.UseVisualStyleBackColor = true;
            this.button_qquestions_Edit.Click += new System.EventHandler(this.button_qquestions_Edit_Click);
            // 
            // textBox_qquestions_TotalRows
            // 
            this.textBox_qquestions_TotalRows.Location = new System.Drawing.Point(613, 400);
            this.textBox_qquestions_TotalRows.Name = "textBox_qquestions_TotalRows";
            this.textBox_qquestions_TotalRows.ReadOnly = true;
            this.textBox_qquestions_TotalRows.Size = new System.Drawing.Size(69, 20);
            this.textBox_qquestions_TotalRows.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(557, 403);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "# record:";
            // 
            // button_qquestions_Delete
            // 
            this.button_qquestions_Delete.Location = new System.Drawing.Point(688, 87);
            this.button_qquestions_Delete.Name = "button_qquestions_Delete";
            this.button_qquestions_Delete.Size = new System.Drawing.Size(80, 28);
            this.button_qquestions_Delete.TabIndex = 3;
            this.button_qquestions_Delete.Text = "Delete";
            this.button_qquestions_Delete.UseVisualStyleBackColor = true;
            this.button_qquestions_Delete.Click += new System.EventHandler(this.button_qquestions_Delete_Click);
            // 
            // button_qquestions_View
            // 
            this.button_qquestions_View.Location = new System.Drawing.Point(688, 121);
            this.button_qquestions_View.Name = "button_qquestions_View";
            this.button_qquestions_View.Size = new System.Drawing.Size(80, 28);
            this.button_qquestions_View.TabIndex = 2;
            this.button_qquestions_View.Text = "View";
            this.button_qquestions_View.UseVisualStyleBackColor = true;
            this.button_qquestions_View.Click += new System.EventHandler(this.button_qquestions_View_Click);
            // 
            // button_qquestions_New
            // 
            this.button_qquestions_New.Location = new System.Drawing.Point(688, 19);
            this.button_qquestions_New.Name = "button_qquestions_New";
            this.button_qquestions_New.Size = new System.Drawing.Size(80, 28);
            this.button_qquestions_New.TabIndex = 1;
            this.button_qquestions_New.Text = "New";
            this.button_qquestions_New.UseVisualStyleBackColor = true;
            this.button_qquestions_New.Click += new System.EventHandler(this.button_qquestions_New_Click);
            // 
            // dataGrid_qquestions
            // 
            this.dataGrid_qquestions.AllowUserToAddRows = false;
            this.dataGrid_qquestions.AllowUserToDeleteRows = false;
            this.dataGrid_qquestions.AllowUserToResizeColumns = false;
            this.dataGrid_qquestions.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGrid_qquestions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid_qquestions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_qquestions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGrid_qquestions.Location = new System.Drawing.Point(6, 19);
            this.dataGrid_qquestions.MultiSelect = false;
            this.dataGrid_qquestions.Name = "dataGrid_qquestions";
            this.dataGrid_qquestions.ReadOnly = true;
            this.dataGrid_qquestions.RowHeadersVisible = false;
            this.dataGrid_qquestions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_qquestions.ShowCellToolTips = false;
            this.dataGrid_qquestions.ShowEditingIcon = false;
            this.dataGrid_qquestions.Size = new System.Drawing.Size(676, 375);
            this.dataGrid_qquestions.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "qquestions_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "qquestions_question";
            this.dataGridViewTextBoxColumn2.HeaderText = "Questions";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // tabPage_Exams
            // 
            this.tabPage_Exams.Controls.Add(this.groupBox_exams);
            this.tabPage_Exams.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Exams.Name = "tabPage_Exams";
            this.tabPage_Exams.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Exams.Size = new System.Drawing.Size(784, 438);
            this.tabPage_Exams.TabIndex = 2;
            this.tabPage_Exams.Text = "Exams";
            this.tabPage_Exams.UseVisualStyleBackColor = true;
            // 
            // groupBox_exams
            // 
            this.groupBox_exams.Controls.Add(this.textBox_exams_makenum);
            this.groupBox_exams.Controls.Add(this.label2);
            this.groupBox_exams.Controls.Add(this.button_exams_Make);
            this.groupBox_exams.Controls.Add(this.button_exams_Edit);
            this.groupBox_exams.Controls.Add(this.textBox_exams_TotalRows);
            this.groupBox_exams.Controls.Add(this.label3);
            this.groupBox_exams.Controls.Add(this.button_exams_Delete);
            this.groupBox_exams.Controls.Add(this.button_exams_View);
            this.groupBox_exams.Controls.Add(this.button_exams_New);
            this.groupBox_exams.Controls.Add(this.dataGrid_exams);
            this.groupBox_exams.Location = new System.Drawing.Point(6, 6);
            this.groupBox_exams.Name = "groupBox_exams";
            this.groupBox_exams.Size = new System.Drawing.Size(774, 426);
            this.groupBox_exams.TabIndex = 23;
            this.groupBox_exams.TabStop = false;
            this.groupBox_exams.Text = "Exams";
            // 
            // textBox_exams_makenum
            // 
            this.textBox_exams_makenum.Location = new System.Drawing.Point(688, 207);
            this.textBox_exams_makenum.MaxLength = 4;
            this.textBox_exams_makenum.Name = "textBox_exams_makenum";
            this.textBox_exams_makenum.Size = new System.Drawing.Size(80, 20);
            this.textBox_exams_makenum.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(685, 191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Number";
            // 
            // button_exams_Make
            // 
            this.button_exams_Make.Location = new System.Drawing.Point(688, 233);
            this.button_exams_Make.Name = "button_exams_Make";
            this.button_exams_Make.Size = new System.Drawing.Size(80, 50);
            this.button_exams_Make.TabIndex = 20;
            this.button_exams_Make.Text = "Build an Exam!";
            this.button_exams_Make.UseVisualStyleBackColor = true;
            this.button_exams_Make.Click += new System.EventHandler(this.button_exams_Make_Click);
            // 
            // button_exams_Edit
            // 
            this.button_exams_Edit.Location = new System.Drawing.Point(688, 53);
            this.button_exams_Edit.Name = "button_exams_Edit";
            this.button_exams_Edit.Size = new System.Drawing.Size(80, 28);
            this.button_exams_Edit.TabIndex = 19;
            this.button_exams_Edit.Text = "Edit";
            this.button_exams_Edit.UseVisualStyleBackColor = true;
            this.button_exams_Edit.Click += new System.EventHandler(this.button_exams_Edit_Click);
            // 
            // textBox_exams_TotalRows
            // 
            this.textBox_exams_TotalRows.Location = new System.Drawing.Point(613, 400);
            this.textBox_exams_TotalRows.Name = "textBox_exams_TotalRows";
            this.textBox_exams_TotalRows.ReadOnly = true;
            this.textBox_exams_TotalRows.Size = new System.Drawing.Size(69, 20);
            this.textBox_exams_TotalRows.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(557, 403);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "# record:";
            // 
            // button_exams_Delete
            // 
            this.button_exams_Delete.Location = new System.Drawing.Point(688, 87);
            this.button_exams_Delete.Name = "button_exams_Delete";
            this.button_exams_Delete.Size = new System.Drawing.Size(80, 28);
            this.button_exams_Delete.TabIndex = 3;
            this.button_exams_Delete.Text = "Delete";
            this.button_exams_Delete.UseVisualStyleBackColor = true;
            this.button_exams_Delete.Click += new System.EventHandler(this.button_exams_Delete_Click);
            // 
            // button_exams_View
            // 
            this.button_exams_View.Location = new System.Drawing.Point(688, 121);
            this.button_exams_View.Name = "button_exams_View";
            this.button_exams_View.Size = new System.Drawing.Size(80, 28);
            this.button_exams_View.TabIndex = 2;
            this.button_exams_View.Text = "View";
            this.button_exams_View.UseVisualStyleBackColor = true;
            this.button_exams_View.Click += new System.EventHandler(this.button_exams_View_Click);
            // 
            // button_exams_New
            // 
            this.button_exams_New.Location = new System.Drawing.Point(688, 19);
            this.button_exams_New.Name = "button_exams_New";
            this.button_exams_New.Size = new System.Drawing.Size(80, 28);
            this.button_exams_New.TabIndex = 1;
            this.button_exams_New.Text = "New";
            this.button_exams_New.UseVisualStyleBackColor = true;
            this.button_exams_New.Click += new System.EventHandler(this.button_exams_New_Click);
            // 
            // dataGrid_exams
            // 
            this.dataGrid_exams.AllowUserToAddRows = false;
            this.dataGrid_exams.AllowUserToDeleteRows = false;
            this.dataGrid_exams.AllowUserToResizeColumns = false;
            this.dataGrid_exams.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGrid_exams.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid_exams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_exams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dataGrid_exams.Location = new System.Drawing.Point(6, 19);
            this.dataGrid_exams.MultiSelect = false;
            this.dataGrid_exams.Name = "dataGrid_exams";
            this.dataGrid_exams.ReadOnly = true;
            this.dataGrid_exams.RowHeadersVisible = false;
            this.dataGrid_exams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid_exams.ShowCellToolTips = false;
            this.dataGrid_exams.ShowEditingIcon = false;
            this.dataGrid_exams.Size = new System.Drawing.Size(676, 375);
            this.dataGrid_exams.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "exams_id";
            this.dataGridViewTextBoxColumn5.HeaderText = "ID";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "exams_name";
            this.dataGridViewTextBoxColumn6.HeaderText = "Name";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 426);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Types";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(688, 53);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(80, 28);
            this.button5.TabIndex = 19;
            this.button5.Text = "Edit";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(688, 87);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 28);
            this.button6.TabIndex = 3;
            this.button6.Text = "Delete";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(688, 121);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(80, 28);
            this.button7.TabIndex = 2;
            this.button7.Text = "View";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(688, 19);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 28);
            this.button8.TabIndex = 1;
            this.button8.Text = "New";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dataGridView1.Location = new System.Drawing.Point(6, 19);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(676, 375);
            this.dataGridView1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "qtypes_id";
            this.dataGridViewTextBoxColumn3.HeaderText = "ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "qtypes_name";
            this.dataGridViewTextBoxColumn4.HeaderText = "Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(536, 499);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(264, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Copyright (c) Sample Author, 2009 - www.sampleauthor.example";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 521);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "uniquestion";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_Qtypes.ResumeLayout(false);
            this.groupBox_qtypes.ResumeLayout(false);
            this.groupBox_qtypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_qtypes)).EndInit();
            this.tabPage_Qquestions.ResumeLayout(false);
            this.groupBox_qquestions.ResumeLayout(false);
            this.groupBox_qquestions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_qquestions)).EndInit();
            this.tabPage_Exams.ResumeLayout(false);
            this.groupBox_exams.ResumeLayout(false);
            this.groupBox_exams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_exams)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_Qtypes;
        private System.Windows.Forms.TabPage tabPage_Qquestions;
        private System.Windows.Forms.TabPage tabPage_Exams;
        private System.Windows.Forms.GroupBox groupBox_qtypes;
        private System.Windows.Forms.Button button_qtypes_Edit;
        private System.Windows.Forms.TextBox textBox_qtypes_TotalRows;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_qtypes_Delete;
        private System.Windows.Forms.Button button_qtypes_View;
        private System.Windows.Forms.Button button_qtypes_New;
        private System.Windows.Forms.DataGridView dataGrid_qtypes;
        private System.Windows.Forms.GroupBox groupBox_qquestions;
        private System.Windows.Forms.Button button_qquestions_Edit;
        private System.Windows.Forms.TextBox textBox_qquestions_TotalRows;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_qquestions_Delete;
        private System.Windows.Forms.Button button_qquestions_View;
        private System.Windows.Forms.Button button_qquestions_New;
        private System.Windows.Forms.DataGridView dataGrid_qquestions;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.GroupBox groupBox_exams;
        private System.Windows.Forms.Button button_exams_Edit;
        private System.Windows.Forms.TextBox textBox_exams_TotalRows;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_exams_Delete;
        private System.Windows.Forms.Button button_exams_View;
        private System.Windows.Forms.Button button_exams_New;
        private System.Windows.Forms.DataGridView dataGrid_exams;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Button button_exams_Make;
        private System.Windows.Forms.TextBox textBox_exams_makenum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
    }
}
