namespace uniquestion
{
    partial class FormExams
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExams));
            this.button_Undo = new System.Windows.Forms.Button();
            this.button_Confirm = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_exams_header = new System.Windows.Forms.TextBox();
            this.button_qquestions_View = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.checkedListBox_qquestions = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_exams_date = new System.Windows.Forms.DateTimePicker();
            this.textBox_exams_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Undo
            // 
            this.button_Undo.Location = new System.Drawing.Point(768, 559);
            this.button_Undo.Name = "button_Undo";
            this.button_Undo.Size = new System.Drawing.Size(71, 32);
            this.button_Undo.TabIndex = 15;
            this.button_Undo.Text = "Undo";
            this.button_Undo.UseVisualStyleBackColor = true;
            this.button_Undo.Click += new System.EventHandler(this.button_Undo_Click);
            // 
            // button_Confirm
            // 
            this.button_Confirm.Location = new System.Drawing.Point(691, 559);
            this.button_Confirm.Name = "button_Confirm";
            this.button_Confirm.Size = new System.Drawing.Size(71, 32);
            this.button_Confirm.TabIndex = 14;
            this.button_Confirm.Text = "Confirm";
            this.button_Confirm.UseVisualStyleBackColor = true;
            this.button_Confirm.Click += new System.EventHandler(this.button_Confirm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_exams_header);
            this.groupBox1.Controls.Add(this.button_qquestions_View);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkedListBox_qquestions);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker_exams_date);
            this.groupBox1.Controls.Add(this.textBox_exams_name);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 541);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data";
            // 
            // textBox_exams_header
            // 
            this.textBox_exams_header.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_exams_header.Location = new System.Drawing.Point(13, 79);
            this.textBox_exams_header.Multiline = true;
            this.textBox_exams_header.Name = "textBox_exams_header";
            this.textBox_exams_header.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_exams_header.Size = new System.Drawing.Size(807, 110);
            this.textBox_exams_header.TabIndex = 9;
            // 
            // button_qquestions_View
            // 
            this.button_qquestions_View.Location = new System.Drawing.Point(733, 506);
            this.button_qquestions_View.Name = "button_qquestions_View";
            this.button_qquestions_View.Size = new System.Drawing.Size(88, 29);
            this.button_qquestions_View.TabIndex = 8;
            this.button_qquestions_View.Text = "View";
            this.button_qquestions_View.UseVisualStyleBackColor = true;
            this.button_qquestions_View.Click += new System.EventHandler(this.button_qquestions_View_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Questions (select questions for this exam)";
            // 
            // checkedListBox_qquestions
            // 
            this.checkedListBox_qquestions.FormattingEnabled = true;
            this.checkedListBox_qquestions.Location = new System.Drawing.Point(13, 208);
            this.checkedListBox_qquestions.Name = "checkedListBox_qquestions";
            this.checkedListBox_qquestions.Size = new System.Drawing.Size(808, 289);
            this.checkedListBox_qquestions.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Header";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(355, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Date";
            // 
            // dateTimePicker_exams_date
            // 
            this.dateTimePicker_exams_date.Location = new System.Drawing.Point(358, 40);
            this.dateTimePicker_exams_date.Name = "dateTimePicker_exams_date";
            this.dateTimePicker_exams_date.Size = new System.Drawing.Size(182, 20);
            this.dateTimePicker_exams_date.TabIndex = 2;
            // 
            // textBox_exams_name
            // 
            this.textBox_exams_name.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_exams_name.Location = new System.Drawing.Point(13, 40);
            this.textBox_exams_name.MaxLength = 128;
            this.textBox_exams_name.Name = "textBox_exams_name";
            this.textBox_exams_name.Size = new System.Drawing.Size(304, 20);
            this.textBox_exams_name.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // FormExams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 603);
            this.Controls.Add(this.button_Undo);
            this.Controls.Add(this.button_Confirm);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExams";
            this.Text = "Exams";
            this.Load += new System.EventHandler(this.FormExams_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Undo;
        private System.Windows.Forms.Button button_Confirm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_exams_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_exams_date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox checkedListBox_qquestions;
        private System.Windows.Forms.Button button_qquestions_View;
        private System.Windows.Forms.TextBox textBox_exams_header;
    }
}
