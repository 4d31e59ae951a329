namespace WindowsFormsApplication1
{
    partial class WSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDiagrama = new System.Windows.Forms.Panel();
            this.menuStripMenuPrincipal = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItemOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.slackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allowDragAndDropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.algorithmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogSchedule = new System.Windows.Forms.OpenFileDialog();
            this.panelDatosMaquinas = new System.Windows.Forms.Panel();
            this.tabControlOpciones = new System.Windows.Forms.TabControl();
            this.tabPageMachines = new System.Windows.Forms.TabPage();
            this.tabPageJobs = new System.Windows.Forms.TabPage();
            this.dataGridViewJobs = new System.Windows.Forms.DataGridView();
            this.tabPageCriteria = new System.Windows.Forms.TabPage();
            this.saveFileDialogSchedule = new System.Windows.Forms.SaveFileDialog();
            this.menuStripMenuPrincipal.SuspendLayout();
            this.tabControlOpciones.SuspendLayout();
            this.tabPageMachines.SuspendLayout();
            this.tabPageJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDiagrama
            // 
            this.panelDiagrama.AutoSize = true;
            this.panelDiagrama.BackgroundImage = global::WindowsSCHEDULE.Properties.Resources.Logo_Industrial_Management;
            this.panelDiagrama.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDiagrama.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDiagrama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDiagrama.Location = new System.Drawing.Point(209, 24);
            this.panelDiagrama.Name = "panelDiagrama";
            this.panelDiagrama.Size = new System.Drawing.Size(1017, 605);
            this.panelDiagrama.TabIndex = 0;
            this.panelDiagrama.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDiagrama_Paint);
            // 
            // menuStripMenuPrincipal
            // 
            this.menuStripMenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.scheduleToolStripMenuItem1,
            this.viewToolStripMenuItemOptions,
            this.algorithmsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuStripMenuPrincipal.Name = "menuStripMenuPrincipal";
            this.menuStripMenuPrincipal.Size = new System.Drawing.Size(1226, 24);
            this.menuStripMenuPrincipal.TabIndex = 1;
            this.menuStripMenuPrincipal.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Enabled = false;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instanceToolStripMenuItem,
            this.scheduleToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // instanceToolStripMenuItem
            // 
            this.instanceToolStripMenuItem.Enabled = false;
            this.instanceToolStripMenuItem.Name = "instanceToolStripMenuItem";
            this.instanceToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.instanceToolStripMenuItem.Text = "Instance";
            // 
            // scheduleToolStripMenuItem
            // 
            this.scheduleToolStripMenuItem.Name = "scheduleToolStripMenuItem";
            this.scheduleToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.scheduleToolStripMenuItem.Text = "Schedule";
            this.scheduleToolStripMenuItem.Click += new System.EventHandler(this.scheduleToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // scheduleToolStripMenuItem1
            // 
            this.scheduleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem});
            this.scheduleToolStripMenuItem1.Name = "scheduleToolStripMenuItem1";
            this.scheduleToolStripMenuItem1.Size = new System.Drawing.Size(67, 20);
            this.scheduleToolStripMenuItem1.Text = "Schedule";
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItemOptions
            // 
            this.viewToolStripMenuItemOptions.CheckOnClick = true;
            this.viewToolStripMenuItemOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slackToolStripMenuItem,
            this.allowDragAndDropToolStripMenuItem});
            this.viewToolStripMenuItemOptions.Name = "viewToolStripMenuItemOptions";
            this.viewToolStripMenuItemOptions.Size = new System.Drawing.Size(61, 20);
            this.viewToolStripMenuItemOptions.Text = "Options";
            this.viewToolStripMenuItemOptions.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // slackToolStripMenuItem
            // 
            this.slackToolStripMenuItem.CheckOnClick = true;
            this.slackToolStripMenuItem.Enabled = false;
            this.slackToolStripMenuItem.Name = "slackToolStripMenuItem";
            this.slackToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.slackToolStripMenuItem.Text = "Show slack";
            this.slackToolStripMenuItem.Click += new System.EventHandler(this.slackToolStripMenuItem_Click);
            // 
            // allowDragAndDropToolStripMenuItem
            // 
            this.allowDragAndDropToolStripMenuItem.CheckOnClick = true;
            this.allowDragAndDropToolStripMenuItem.Enabled = false;
            this.allowDragAndDropToolStripMenuItem.Name = "allowDragAndDropToolStripMenuItem";
            this.allowDragAndDropToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.allowDragAndDropToolStripMenuItem.Text = "Allow Drag and Drop";
            this.allowDragAndDropToolStripMenuItem.Click += new System.EventHandler(this.allowDragAndDropToolStripMenuItem_Click);
            // 
            // algorithmsToolStripMenuItem
            // 
            this.algorithmsToolStripMenuItem.Name = "algorithmsToolStripMenuItem";
            this.algorithmsToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.algorithmsToolStripMenuItem.Text = "Algorithms";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileDialogSchedule
            // 
            this.openFileDialogSchedule.FileName = "*.sch";
            // 
            // panelDatosMaquinas
            // 
            this.panelDatosMaquinas.AutoScroll = true;
            this.panelDatosMaquinas.BackColor = System.Drawing.Color.Transparent;
            this.panelDatosMaquinas.BackgroundImage = global::WindowsSCHEDULE.Properties.Resources.Logo_Industrial_Management;
            this.panelDatosMaquinas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelDatosMaquinas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDatosMaquinas.Location = new System.Drawing.Point(3, 3);
            this.panelDatosMaquinas.Name = "panelDatosMaquinas";
            this.panelDatosMaquinas.Size = new System.Drawing.Size(195, 573);
            this.panelDatosMaquinas.TabIndex = 4;
            // 
            // tabControlOpciones
            // 
            this.tabControlOpciones.Controls.Add(this.tabPageMachines);
            this.tabControlOpciones.Controls.Add(this.tabPageJobs);
            this.tabControlOpciones.Controls.Add(this.tabPageCriteria);
            this.tabControlOpciones.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControlOpciones.Location = new System.Drawing.Point(0, 24);
            this.tabControlOpciones.Name = "tabControlOpciones";
            this.tabControlOpciones.SelectedIndex = 0;
            this.tabControlOpciones.Size = new System.Drawing.Size(209, 605);
            this.tabControlOpciones.TabIndex = 0;
            // 
            // tabPageMachines
            // 
            this.tabPageMachines.Controls.Add(this.panelDatosMaquinas);
            this.tabPageMachines.Location = new System.Drawing.Point(4, 22);
            this.tabPageMachines.Name = "tabPageMachines";
            this.tabPageMachines.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMachines.Size = new System.Drawing.Size(201, 579);
            this.tabPageMachines.TabIndex = 0;
            this.tabPageMachines.Text = "Machines";
            this.tabPageMachines.UseVisualStyleBackColor = true;
            // 
            // tabPageJobs
            // 
            this.tabPageJobs.Controls.Add(this.dataGridViewJobs);
            this.tabPageJobs.Location = new System.Drawing.Point(4, 22);
            this.tabPageJobs.Name = "tabPageJobs";
            this.tabPageJobs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageJobs.Size = new System.Drawing.Size(201, 579);
            this.tabPageJobs.TabIndex = 1;
            this.tabPageJobs.Text = "Jobs";
            this.tabPageJobs.UseVisualStyleBackColor = true;
            // 
            // dataGridViewJobs
            // 
            this.dataGridViewJobs.AllowUserToAddRows = false;
            this.dataGridViewJobs.AllowUserToDeleteRows = false;
            this.dataGridViewJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewJobs.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewJobs.Name = "dataGridViewJobs";
            this.dataGridViewJobs.RowHeadersVisible = false;
            this.dataGridViewJobs.Size = new System.Drawing.Size(195, 573);
            this.dataGridViewJobs.TabIndex = 0;
            // 
            // tabPageCriteria
            // 
            this.tabPageCriteria.Location = new System.Drawing.Point(4, 22);
            this.tabPageCriteria.Name = "tabPageCriteria";
            this.tabPageCriteria.Size = new System.Drawing.Size(201, 579);
            this.tabPageCriteria.TabIndex = 2;
            this.tabPageCriteria.Text = "Criteria";
            this.tabPageCriteria.UseVisualStyleBackColor = true;
            // 
            // saveFileDialogSchedule
            // 
            this.saveFileDialogSchedule.FileName = "*.sch";
            // 
            // WSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1226, 629);
            this.Controls.Add(this.panelDiagrama);
            this.Controls.Add(this.tabControlOpciones);
            this.Controls.Add(this.menuStripMenuPrincipal);
            this.MainMenuStrip = this.menuStripMenuPrincipal;
            this.Name = "WSchedule";
            this.Text = "WSchedule";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStripMenuPrincipal.ResumeLayout(false);
            this.menuStripMenuPrincipal.PerformLayout();
            this.tabControlOpciones.ResumeLayout(false);
            this.tabPageMachines.ResumeLayout(false);
            this.tabPageJobs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewJobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelDiagrama;
        private System.Windows.Forms.MenuStrip menuStripMenuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instanceToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogSchedule;
        private System.Windows.Forms.ToolStripMenuItem scheduleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItemOptions;
        private System.Windows.Forms.ToolStripMenuItem slackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem algorithmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panelDatosMaquinas;
        private System.Windows.Forms.TabControl tabControlOpciones;
        private System.Windows.Forms.TabPage tabPageMachines;
        private System.Windows.Forms.TabPage tabPageJobs;
        private System.Windows.Forms.TabPage tabPageCriteria;
        private System.Windows.Forms.ToolStripMenuItem allowDragAndDropToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSchedule;
        private System.Windows.Forms.DataGridView dataGridViewJobs;
    }
}
