/*
 * A borderless dark dialog that shows a fixed title and, under it, the version from
 * Program.Version after a Russian prefix. The X button and the Close button share one handler that
 * closes the form, and a mouse press on the form or its title label calls Move.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CreateNpcStalker
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class AboutMeForm : Form
    {
        /// <summary>
        /// Releases the sender's mouse capture, then hands a message built for this window's handle
        /// straight to WndProc.
        /// </summary>
        void Move(Object sender)
        {
            ((Control)sender).Capture = false;
            Message msg = Message.Create(this.Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
            this.WndProc(ref msg);
        }

        public AboutMeForm()
        {
            InitializeComponent();
            LabVersion.Text = "Версия: " + Program.Version;
        }

        void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        void AboutMeForm_MouseDown(object sender, MouseEventArgs e)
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
            this.LabVersion = new Label();
            this.ButtClose = new Button();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.LabTitle.Location = new Point(5, 5);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new Size(123, 16);
            this.LabTitle.TabIndex = 0;
            this.LabTitle.Text = "Npc Stalker ToolKit";
            this.LabTitle.MouseDown += new MouseEventHandler(this.AboutMeForm_MouseDown);
            // 
            // LabVersion
            // 
            this.LabVersion.AutoSize = true;
            this.LabVersion.Location = new Point(8, 45);
            this.LabVersion.Name = "LabVersion";
            this.LabVersion.Size = new Size(50, 13);
            this.LabVersion.TabIndex = 1;
            // 
            // ButtClose
            // 
            this.ButtClose.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtClose.FlatStyle = FlatStyle.Flat;
            this.ButtClose.Location = new Point(183, 72);
            this.ButtClose.Name = "ButtClose";
            this.ButtClose.Size = new Size(75, 23);
            this.ButtClose.TabIndex = 2;
            this.ButtClose.Text = "Закрыть";
            this.ButtClose.UseVisualStyleBackColor = true;
            this.ButtClose.Click += new EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(227, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(39, 33);
            this.button1.TabIndex = 3;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // AboutMeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.ClientSize = new Size(266, 105);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ButtClose);
            this.Controls.Add(this.LabVersion);
            this.Controls.Add(this.LabTitle);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AboutMeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "О программе";
            this.MouseDown += new MouseEventHandler(this.AboutMeForm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label LabTitle;
        private Label LabVersion;
        private Button ButtClose;
        private Button button1;

        #endregion
    }
}
