namespace CitizenIDScanner
{
    partial class FormPerson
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
            this.dgv_person = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_person)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_person
            // 
            this.dgv_person.AllowUserToAddRows = false;
            this.dgv_person.AllowUserToDeleteRows = false;
            this.dgv_person.BackgroundColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.dgv_person.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_person.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_person.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.dgv_person.Location = new System.Drawing.Point(0, 0);
            this.dgv_person.Name = "dgv_person";
            this.dgv_person.ReadOnly = true;
            this.dgv_person.RowHeadersVisible = false;
            this.dgv_person.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_person.Size = new System.Drawing.Size(1000, 600);
            this.dgv_person.TabIndex = 0;
            // 
            // FormPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgv_person);
            this.Name = "FormPerson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách";
            this.Load += new System.EventHandler(this.FormPerson_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_person)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv_person;
    }
}
