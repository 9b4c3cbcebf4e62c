namespace CitizenIDScanner
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelDesktop = new System.Windows.Forms.Panel();
            this.timerLicense = new System.Windows.Forms.Timer(this.components);
            this.timerClear = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btn_person = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_appear = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_userGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_option = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_about = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_test = new System.Windows.Forms.ToolStripMenuItem();
            this.timerReport = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 819);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1234, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 17);
            // 
            // panelDesktop
            // 
            this.panelDesktop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDesktop.Location = new System.Drawing.Point(0, 27);
            this.panelDesktop.Name = "panelDesktop";
            this.panelDesktop.Size = new System.Drawing.Size(1234, 792);
            this.panelDesktop.TabIndex = 17;
            // 
            // timerLicense
            // 
            this.timerLicense.Interval = 1000;
            // 
            // timerClear
            // 
            this.timerClear.Interval = 2000;
            this.timerClear.Tick += new System.EventHandler(this.timerClear_Tick);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 300000;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_person,
            this.btn_appear,
            this.btn_userGroup,
            this.btn_option,
            this.btn_about,
            this.btn_test});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1234, 27);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btn_person
            // 
            this.btn_person.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_person.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_person.Name = "btn_person";
            this.btn_person.Size = new System.Drawing.Size(85, 23);
            this.btn_person.Text = "Danh sách";
            this.btn_person.Click += new System.EventHandler(this.btn_person_Click);
            // 
            // btn_appear
            // 
            this.btn_appear.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_appear.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_appear.Name = "btn_appear";
            this.btn_appear.Size = new System.Drawing.Size(63, 23);
            this.btn_appear.Text = "Lịch sử";
            this.btn_appear.Click += new System.EventHandler(this.btn_appear_Click);
            // 
            // btn_userGroup
            // 
            this.btn_userGroup.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_userGroup.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_userGroup.Name = "btn_userGroup";
            this.btn_userGroup.Size = new System.Drawing.Size(92, 23);
            this.btn_userGroup.Text = "Phân nhóm";
            this.btn_userGroup.Click += new System.EventHandler(this.btn_userGroup_Click);
            // 
            // btn_option
            // 
            this.btn_option.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_option.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_option.Name = "btn_option";
            this.btn_option.Size = new System.Drawing.Size(64, 23);
            this.btn_option.Text = "Cài đặt";
            this.btn_option.Click += new System.EventHandler(this.btn_option_Click);
            // 
            // btn_about
            // 
            this.btn_about.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_about.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(80, 23);
            this.btn_about.Text = "Giới thiệu";
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // btn_test
            // 
            this.btn_test.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_test.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(45, 23);
            this.btn_test.Text = "Test";
            this.btn_test.Visible = false;
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            // 
            // timerReport
            // 
            this.timerReport.Enabled = true;
            this.timerReport.Interval = 30000;
            this.timerReport.Tick += new System.EventHandler(this.timerReport_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 841);
            this.Controls.Add(this.panelDesktop);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Kiểm soát ra, vào bằng CCCD";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.Move += new System.EventHandler(this.FormMain_Move);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.Panel panelDesktop;
        private System.Windows.Forms.Timer timerLicense;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btn_person;
        private System.Windows.Forms.ToolStripMenuItem btn_appear;
        private System.Windows.Forms.ToolStripMenuItem btn_about;
        private System.Windows.Forms.ToolStripMenuItem btn_option;
        private System.Windows.Forms.ToolStripMenuItem btn_userGroup;
        private System.Windows.Forms.ToolStripMenuItem btn_test;
        private System.Windows.Forms.Timer timerReport;
    }
}
