namespace CitizenIDScanner
{
    partial class FormPersonGroup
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.chk_warning = new System.Windows.Forms.CheckBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.dgv_group = new System.Windows.Forms.DataGridView();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.panelTop.Controls.Add(this.lbl_name);
            this.panelTop.Controls.Add(this.txt_name);
            this.panelTop.Controls.Add(this.chk_warning);
            this.panelTop.Controls.Add(this.btn_add);
            this.panelTop.Controls.Add(this.btn_edit);
            this.panelTop.Controls.Add(this.btn_delete);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(420, 84);
            this.panelTop.TabIndex = 0;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_name.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_name.Location = new System.Drawing.Point(10, 13);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(68, 19);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "Tên nhóm";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_name.Location = new System.Drawing.Point(88, 10);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(200, 25);
            this.txt_name.TabIndex = 1;
            // 
            // chk_warning
            // 
            this.chk_warning.AutoSize = true;
            this.chk_warning.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_warning.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_warning.Location = new System.Drawing.Point(300, 12);
            this.chk_warning.Name = "chk_warning";
            this.chk_warning.Size = new System.Drawing.Size(83, 23);
            this.chk_warning.TabIndex = 2;
            this.chk_warning.Text = "Cảnh báo";
            this.chk_warning.UseVisualStyleBackColor = true;
            // 
            // btn_add
            // 
            this.btn_add.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_add.Location = new System.Drawing.Point(88, 45);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(80, 30);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "Thêm";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_edit.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_edit.Location = new System.Drawing.Point(174, 45);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(80, 30);
            this.btn_edit.TabIndex = 4;
            this.btn_edit.Text = "Sửa";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_delete.ForeColor = System.Drawing.Color.Red;
            this.btn_delete.Location = new System.Drawing.Point(260, 45);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(80, 30);
            this.btn_delete.TabIndex = 5;
            this.btn_delete.Text = "Xóa";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // dgv_group
            // 
            this.dgv_group.AllowUserToAddRows = false;
            this.dgv_group.AllowUserToDeleteRows = false;
            this.dgv_group.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_group.BackgroundColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.dgv_group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_group.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dgv_group.Location = new System.Drawing.Point(0, 84);
            this.dgv_group.MultiSelect = false;
            this.dgv_group.Name = "dgv_group";
            this.dgv_group.ReadOnly = true;
            this.dgv_group.RowHeadersVisible = false;
            this.dgv_group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_group.Size = new System.Drawing.Size(420, 316);
            this.dgv_group.TabIndex = 1;
            this.dgv_group.SelectionChanged += new System.EventHandler(this.dgv_group_SelectionChanged);
            // 
            // FormPersonGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 400);
            this.Controls.Add(this.dgv_group);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPersonGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phân nhóm";
            this.VisibleChanged += new System.EventHandler(this.FormPersonGroup_VisibleChanged);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.CheckBox chk_warning;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.DataGridView dgv_group;
    }
}
