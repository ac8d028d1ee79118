namespace uniquestion
{
    partial class FormQQuestions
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
            this.button_Undo = new System.Windows.Forms.Button();
            this.button_Confirm = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_qquestions_answer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_qquestions_question = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_qtypes = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Undo
            // 
            this.button_Undo.Location = new System.Drawing.Point(768, 459);
            this.button_Undo.Name = "button_Undo";
            this.button_Undo.Size = new System.Drawing.Size(71, 32);
            this.button_Undo.TabIndex = 3;
            this.button_Undo.Text = "Undo";
            this.button_Undo.UseVisualStyleBackColor = true;
            this.button_Undo.Click += new System.EventHandler(this.button_Undo_Click);
            // 
            // button_Confirm
            // 
            this.button_Confirm.Location = new System.Drawing.Point(691, 459);
            this.button_Confirm.Name = "button_Confirm";
            this.button_Confirm.Size = new System.Drawing.Size(71, 32);
            this.button_Confirm.TabIndex = 2;
            this.button_Confirm.Text = "Confirm";
            this.button_Confirm.UseVisualStyleBackColor = true;
            this.button_Confirm.Click += new System.EventHandler(this.button_Confirm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_qquestions_answer);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_qquestions_question);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_qtypes);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 441);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data";
            // 
            // textBox_qquestions_answer
            // 
            this.textBox_qquestions_answer.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_qquestions_answer.Location = new System.Drawing.Point(13, 208);
            this.textBox_qquestions_answer.Multiline = true;
            this.textBox_qquestions_answer.Name = "textBox_qquestions_answer";
            this.textBox_qquestions_answer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_qquestions_answer.Size = new System.Drawing.Size(807, 220);
            this.textBox_qquestions_answer.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Answers (one a line, the first line is the correct one)";
            // 
            // textBox_qquestions_question
            // 
            this.textBox_qquestions_question.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_qquestions_question.Location = new System.Drawing.Point(13, 79);
            this.textBox_qquestions_question.Multiline = true;
            this.textBox_qquestions_question.Name = "textBox_qquestions_question";
            this.textBox_qquestions_question.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_qquestions_question.Size = new System.Drawing.Size(807, 110);
            this.textBox_qquestions_question.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Question";
            // 
            // comboBox_qtypes
            // 
            this.comboBox_qtypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_qtypes.Location = new System.Drawing.Point(13, 40);
            this.comboBox_qtypes.Name = "comboBox_qtypes";
            this.comboBox_qtypes.Size = new System.Drawing.Size(304, 21);
            this.comboBox_qtypes.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type";
            // 
            // FormQQuestions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 503);
            this.Controls.Add(this.button_Undo);
            this.Controls.Add(this.button_Confirm);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormQQuestions";
            this.Text = "Questions";
            this.Load += new System.EventHandler(this.FormQQuestions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Undo;
        private System.Windows.Forms.Button button_Confirm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_qquestions_answer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_qquestions_question;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_qtypes;
        private System.Windows.Forms.Label label1;
    }
}
