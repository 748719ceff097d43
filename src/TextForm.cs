/*
 * A borderless one-line prompt: the constructor puts the given title on the label and the given
 * text in the box. OK, or Enter because ButtOk is the AcceptButton, copies the box into TextBody
 * and closes with DialogResult.OK. The X button closes without setting TextBody, which stays null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CreateNpcStalker
{
    /// <summary>
    /// Asks for one line of text. Main uses it to add and change supplies, dialogs and includes.
    /// </summary>
    public class TextForm : Form
    {
        /// <summary>
        /// The text of the box, set when the dialog closes with OK.
        /// </summary>
        public string TextBody;

        /// <summary>
        /// Drops capture from the pressed control and hands a message for this window to WndProc;
        /// MouseDown on the form and its title label comes here.
        /// </summary>
        void Move(Object sender)
        {
            ((Control)sender).Capture = false;
            Message msg = Message.Create(this.Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
            this.WndProc(ref msg);
        }

        public TextForm(string title, string text)
        {
            InitializeComponent();
            LabTitle.Text = title;
            textBox1.Text = text;
        }

        void ButtOk_Click(object sender, EventArgs e)
        {
            TextBody = textBox1.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        void TextForm_MouseDown(object sender, MouseEventArgs e)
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
            this.LabTitle = new Label();
            this.textBox1 = new TextBox();
            this.ButtOk = new Button();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.LabTitle.Location = new Point(5, 5);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new Size(40, 16);
            this.LabTitle.TabIndex = 0;
            this.LabTitle.MouseDown += new MouseEventHandler(this.TextForm_MouseDown);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.FromArgb(45, 45, 48);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Location = new Point(8, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(380, 20);
            this.textBox1.TabIndex = 1;
            // 
            // ButtOk
            // 
            this.ButtOk.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtOk.FlatStyle = FlatStyle.Flat;
            this.ButtOk.Location = new Point(313, 72);
            this.ButtOk.Name = "ButtOk";
            this.ButtOk.Size = new Size(75, 23);
            this.ButtOk.TabIndex = 2;
            this.ButtOk.Text = "ОК";
            this.ButtOk.UseVisualStyleBackColor = true;
            this.ButtOk.Click += new EventHandler(this.ButtOk_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(357, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(39, 33);
            this.button1.TabIndex = 3;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // TextForm
            // 
            this.AcceptButton = this.ButtOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.ClientSize = new Size(396, 105);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ButtOk);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.LabTitle);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "TextForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Npc Stalker ToolKit";
            this.MouseDown += new MouseEventHandler(this.TextForm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label LabTitle;
        private TextBox textBox1;
        private Button ButtOk;
        private Button button1;

        #endregion
    }
}
