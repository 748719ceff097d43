/*
 * The start window builds its list from the project files in the Projects folder beside the
 * executable, keeping the list box and the projects list in step by index. Creating a project or
 * opening a selected one hides this window and shows Main modally with that project. When Main
 * returns, this window either reloads and reappears or closes. Double-clicking an item runs the
 * same handler as the Open button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CreateNpcStalker
{
    /// <summary>
    /// The start window: lists the saved projects, creates new ones and opens them in Main.
    /// </summary>
    public class Projects : Form
    {
        /// <summary>
        /// The saved projects, in the order of the list box.
        /// </summary>
        List<Project> projects = new List<Project>();

        /// <summary>
        /// Drops the pressed control's capture and hands a message for this window to WndProc; the
        /// form and its title label call it on MouseDown.
        /// </summary>
        void Move(Object sender)
        {
            ((Control)sender).Capture = false;
            Message msg = Message.Create(this.Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
            this.WndProc(ref msg);
        }

        public Projects()
        {
            InitializeComponent();
            LoadProjects();
        }

        /// <summary>
        /// Reads every Projects\Project_name.NS beside the executable, the way CreateProject writes
        /// them.
        /// </summary>
        void LoadProjects()
        {
            // Both collections are cleared together, so after a reload index i in the list box
            // still names projects[i].
            projects.Clear();
            listBox1.Items.Clear();
            // Directory.GetFiles throws if the Projects folder is missing, so that folder must
            // exist before this form is built.
            foreach (string file in Directory.GetFiles(Application.StartupPath + "\\Projects", "Project_*.NS"))
            {
                // Each file is read as UTF-8, passed through Parse.ToString and then
                // Project.GetProject; the list shows only the project's Name.
                Project project = Project.GetProject(Parse.ToString(File.ReadAllText(file, Encoding.UTF8)));
                projects.Add(project);
                listBox1.Items.Add(project.Name);
            }
        }

        /// <summary>
        /// Main returns OK when the project was closed or deleted from its menu: the list is then
        /// read again and shown. Any other result, Main's X button, ends the program.
        /// </summary>
        void OpenProject(Project project)
        {
            // The window is hidden before Main is shown, so only one of the two is visible at a
            // time.
            Hide();
            Main main = new Main(project, project.Paths);
            if (main.ShowDialog() == DialogResult.OK)
            {
                LoadProjects();
                Show();
            }
            else
            {
                Close();
            }
        }

        void ButtCreate_Click(object sender, EventArgs e)
        {
            CreateProject createProject = new CreateProject();
            if (createProject.ShowDialog(this) == DialogResult.OK)
            {
                // The list is hidden while Main is open and read again when it returns OK.
                OpenProject(createProject.project);
            }
        }

        void ButtOpen_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (listBox1.SelectedIndex >= 0)
            {
                OpenProject(projects[listBox1.SelectedIndex]);
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Projects_MouseDown(object sender, MouseEventArgs e)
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
            this.listBox1 = new ListBox();
            this.ButtCreate = new Button();
            this.ButtOpen = new Button();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.LabTitle.Location = new Point(5, 5);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new Size(170, 16);
            this.LabTitle.TabIndex = 0;
            this.LabTitle.Text = "Npc Stalker ToolKit | Проекты";
            this.LabTitle.MouseDown += new MouseEventHandler(this.Projects_MouseDown);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = Color.FromArgb(45, 45, 48);
            this.listBox1.BorderStyle = BorderStyle.FixedSingle;
            this.listBox1.ForeColor = Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(8, 42);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(290, 184);
            this.listBox1.TabIndex = 1;
            this.listBox1.DoubleClick += new EventHandler(this.ButtOpen_Click);
            // 
            // ButtCreate
            // 
            this.ButtCreate.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtCreate.FlatStyle = FlatStyle.Flat;
            this.ButtCreate.Location = new Point(304, 42);
            this.ButtCreate.Name = "ButtCreate";
            this.ButtCreate.Size = new Size(75, 23);
            this.ButtCreate.TabIndex = 2;
            this.ButtCreate.Text = "Создать";
            this.ButtCreate.UseVisualStyleBackColor = true;
            this.ButtCreate.Click += new EventHandler(this.ButtCreate_Click);
            // 
            // ButtOpen
            // 
            this.ButtOpen.FlatAppearance.BorderColor = Color.DimGray;
            this.ButtOpen.FlatStyle = FlatStyle.Flat;
            this.ButtOpen.Location = new Point(304, 71);
            this.ButtOpen.Name = "ButtOpen";
            this.ButtOpen.Size = new Size(75, 23);
            this.ButtOpen.TabIndex = 3;
            this.ButtOpen.Text = "Открыть";
            this.ButtOpen.UseVisualStyleBackColor = true;
            this.ButtOpen.Click += new EventHandler(this.ButtOpen_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(348, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(39, 33);
            this.button1.TabIndex = 4;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Projects
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.ClientSize = new Size(387, 236);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ButtOpen);
            this.Controls.Add(this.ButtCreate);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.LabTitle);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Projects";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Npc Stalker ToolKit";
            this.MouseDown += new MouseEventHandler(this.Projects_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label LabTitle;
        private ListBox listBox1;
        private Button ButtCreate;
        private Button ButtOpen;
        private Button button1;

        #endregion
    }
}
