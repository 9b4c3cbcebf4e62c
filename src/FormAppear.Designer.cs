namespace CitizenIDScanner
{
    partial class FormAppear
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
            this.lbl_from = new System.Windows.Forms.Label();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.lbl_to = new System.Windows.Forms.Label();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.lbl_filter = new System.Windows.Forms.Label();
            this.txt_filter = new System.Windows.Forms.TextBox();
            this.lbl_order = new System.Windows.Forms.Label();
            this.cb_order = new System.Windows.Forms.ComboBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.dgv_appear = new System.Windows.Forms.DataGridView();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_appear)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.panelTop.Controls.Add(this.lbl_from);
            this.panelTop.Controls.Add(this.dtp_from);
            this.panelTop.Controls.Add(this.lbl_to);
            this.panelTop.Controls.Add(this.dtp_to);
            this.panelTop.Controls.Add(this.lbl_filter);
            this.panelTop.Controls.Add(this.txt_filter);
            this.panelTop.Controls.Add(this.lbl_order);
            this.panelTop.Controls.Add(this.cb_order);
            this.panelTop.Controls.Add(this.btn_search);
            this.panelTop.Controls.Add(this.btn_export);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1010, 46);
            this.panelTop.TabIndex = 0;
            // 
            // lbl_from
            // 
            this.lbl_from.AutoSize = true;
            this.lbl_from.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_from.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_from.Location = new System.Drawing.Point(10, 13);
            this.lbl_from.Name = "lbl_from";
            this.lbl_from.Size = new System.Drawing.Size(56, 19);
            this.lbl_from.TabIndex = 0;
            this.lbl_from.Text = "Từ ngày";
            // 
            // dtp_from
            // 
            this.dtp_from.CustomFormat = "dd/MM/yyyy";
            this.dtp_from.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.Location = new System.Drawing.Point(72, 10);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.Size = new System.Drawing.Size(115, 25);
            this.dtp_from.TabIndex = 1;
            // 
            // lbl_to
            // 
            this.lbl_to.AutoSize = true;
            this.lbl_to.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_to.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_to.Location = new System.Drawing.Point(197, 13);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Size = new System.Drawing.Size(63, 19);
            this.lbl_to.TabIndex = 2;
            this.lbl_to.Text = "Đến ngày";
            // 
            // dtp_to
            // 
            this.dtp_to.CustomFormat = "dd/MM/yyyy";
            this.dtp_to.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.Location = new System.Drawing.Point(265, 10);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.Size = new System.Drawing.Size(115, 25);
            this.dtp_to.TabIndex = 3;
            // 
            // lbl_filter
            // 
            this.lbl_filter.AutoSize = true;
            this.lbl_filter.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_filter.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_filter.Location = new System.Drawing.Point(390, 13);
            this.lbl_filter.Name = "lbl_filter";
            this.lbl_filter.Size = new System.Drawing.Size(95, 19);
            this.lbl_filter.TabIndex = 4;
            this.lbl_filter.Text = "CCCD / Họ tên";
            // 
            // txt_filter
            // 
            this.txt_filter.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filter.Location = new System.Drawing.Point(490, 10);
            this.txt_filter.Name = "txt_filter";
            this.txt_filter.Size = new System.Drawing.Size(160, 25);
            this.txt_filter.TabIndex = 5;
            // 
            // lbl_order
            // 
            this.lbl_order.AutoSize = true;
            this.lbl_order.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_order.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_order.Location = new System.Drawing.Point(660, 13);
            this.lbl_order.Name = "lbl_order";
            this.lbl_order.Size = new System.Drawing.Size(46, 19);
            this.lbl_order.TabIndex = 6;
            this.lbl_order.Text = "Thứ tự";
            // 
            // cb_order
            // 
            this.cb_order.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_order.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_order.FormattingEnabled = true;
            this.cb_order.Items.AddRange(new object[] {
            "asc",
            "desc"});
            this.cb_order.Location = new System.Drawing.Point(712, 10);
            this.cb_order.Name = "cb_order";
            this.cb_order.Size = new System.Drawing.Size(65, 25);
            this.cb_order.TabIndex = 7;
            // 
            // btn_search
            // 
            this.btn_search.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_search.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_search.Location = new System.Drawing.Point(790, 8);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(100, 30);
            this.btn_search.TabIndex = 8;
            this.btn_search.Text = "Tìm kiếm";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_export
            // 
            this.btn_export.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_export.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_export.Location = new System.Drawing.Point(898, 8);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(100, 30);
            this.btn_export.TabIndex = 9;
            this.btn_export.Text = "Xuất Excel";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // dgv_appear
            // 
            this.dgv_appear.AllowUserToAddRows = false;
            this.dgv_appear.AllowUserToDeleteRows = false;
            this.dgv_appear.BackgroundColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.dgv_appear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_appear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_appear.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dgv_appear.Location = new System.Drawing.Point(0, 46);
            this.dgv_appear.Name = "dgv_appear";
            this.dgv_appear.ReadOnly = true;
            this.dgv_appear.RowHeadersVisible = false;
            this.dgv_appear.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_appear.Size = new System.Drawing.Size(1010, 554);
            this.dgv_appear.TabIndex = 1;
            // 
            // FormAppear
            // 
            this.AcceptButton = this.btn_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 600);
            this.Controls.Add(this.dgv_appear);
            this.Controls.Add(this.panelTop);
            this.Name = "FormAppear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lịch sử";
            this.Load += new System.EventHandler(this.FormAppear_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_appear)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbl_from;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.Label lbl_to;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.Label lbl_filter;
        private System.Windows.Forms.TextBox txt_filter;
        private System.Windows.Forms.Label lbl_order;
        private System.Windows.Forms.ComboBox cb_order;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.DataGridView dgv_appear;
    }
}
