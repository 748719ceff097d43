/*
 * A borderless dialog with two path fields, each filled from the shared folder browser, that
 * copies the first folder into the second through Program.CopyDirectories. Only a successful
 * Create click sets TextBody and closes with DialogResult.OK. The X button closes without setting
 * either, so the caller sees the default result and a null TextBody. Mouse presses on the form or
 * its title label go to Move.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CreateNpcStalker
{
    /// <summary>
    /// Makes a working gamedata: copies a chosen folder into a new one. CreateProject takes the
    /// new folder's path from TextBody.
    /// </summary>
    public class CreatorDataForm : Form
    {
        /// <summary>
        /// The path of the new folder, set when the copy is done and the dialog closes with OK.
        /// </summary>
        public string TextBody;

        /// <summary>
        /// As in the other forms, capture is dropped from the pressed control and a message for
        /// this window is handed to WndProc.
        /// </summary>
        void Move(Object sender)
        {
            ((Control)sender).Capture = false;
            Message msg = Message.Create(this.Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
            this.WndProc(ref msg);
        }

        public CreatorDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One FolderBrowserDialog serves both fields, so it opens on whichever folder was picked
        /// last.
        /// </summary>
        void ButtFrom_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        void ButtTo_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox2.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        void ButtCreate_Click(object sender, EventArgs e)
        {
            // With either field blank, the click does nothing, as in CreateProject.
            if (!string.IsNullOrWhiteSpace(textBox1.Text) && !string.IsNullOrWhiteSpace(textBox2.Text))
            {
                // If CopyDirectories throws, the lines after it are skipped, so TextBody stays
                // unset and the dialog stays open.
                Program.CopyDirectories(new DirectoryInfo(textBox1.Text), new DirectoryInfo(textBox2.Text));
                TextBody = textBox2.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        void CreatorDataForm_MouseDown(object sender, MouseEventArgs e)
        {
            Move(sender);
        }

        #region Designer

        private IContainer components = null;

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
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.ButtFrom = new Button();
            this.label3 = new Label();
            this.textBox2 = new TextBox();
            this.ButtTo = new Button();
            this.ButtCreate = new Button();
            this.button1 = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(129, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Создания gamedata";
            this.label1.MouseDown += new MouseEventHandler(this.CreatorDataForm_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Копировать из:";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.FromArgb(45, 45, 48);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Location = new Point(119, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(290, 20);
            this.textBox1.TabIndex = 2;
            // 
            // ButtFrom
            // 
            this.ButtFrom.FlatStyle = FlatStyle.Flat;
            this.ButtFrom.Location = new Point(415, 39);
            this.ButtFrom.Name = "ButtFrom";
            this.ButtFrom.Size = new Size(36, 23);
            this.ButtFrom.TabIndex = 3;
            this.ButtFrom.Text = "...";
            this.ButtFrom.UseVisualStyleBackColor = true;
            this.ButtFrom.Click += new EventHandler(this.ButtFrom_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(107, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Новая папка:";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = Color.FromArgb(45, 45, 48);
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            this.textBox2.ForeColor = Color.White;
            this.textBox2.Location = new Point(119, 72);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(290, 20);
            this.textBox2.TabIndex = 5;
            // 
            // ButtTo
            // 
            this.ButtTo.FlatStyle = FlatStyle.Flat;
            this.ButtTo.Location = new Point(415, 70);
            this.ButtTo.Name = "ButtTo";
            this.ButtTo.Size = new Size(36, 23);
            this.ButtTo.TabIndex = 6;
            this.ButtTo.Text = "...";
            this.ButtTo.UseVisualStyleBackColor = true;
            this.ButtTo.Click += new EventHandler(this.ButtTo_Click);
            // 
            // ButtCreate
            // 
            this.ButtCreate.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtCreate.FlatStyle = FlatStyle.Flat;
            this.ButtCreate.Location = new Point(376, 105);
            this.ButtCreate.Name = "ButtCreate";
            this.ButtCreate.Size = new Size(75, 23);
            this.ButtCreate.TabIndex = 7;
            this.ButtCreate.Text = "Создать";
            this.ButtCreate.UseVisualStyleBackColor = true;
            this.ButtCreate.Click += new EventHandler(this.ButtCreate_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(445, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(39, 33);
            this.button1.TabIndex = 8;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Выберите папку";
            // 
            // CreatorDataForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.ClientSize = new Size(484, 140);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ButtCreate);
            this.Controls.Add(this.ButtTo);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtFrom);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CreatorDataForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Создать gamedata";
            this.MouseDown += new MouseEventHandler(this.CreatorDataForm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private Button ButtFrom;
        private Label label3;
        private TextBox textBox2;
        private Button ButtTo;
        private Button ButtCreate;
        private Button button1;
        private FolderBrowserDialog folderBrowserDialog1;

        #endregion
    }
}
