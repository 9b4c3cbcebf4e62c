namespace CitizenIDScanner.UC
{
    partial class UCCCCD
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
            this.group1 = new System.Windows.Forms.GroupBox();
            this.lbl_count = new System.Windows.Forms.Label();
            this.lbl_time = new System.Windows.Forms.Label();
            this.lbl_cccd = new System.Windows.Forms.Label();
            this.lbl_cmnd = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_birthday = new System.Windows.Forms.Label();
            this.lbl_gender = new System.Windows.Forms.Label();
            this.lbl_address = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.lbl_note = new System.Windows.Forms.Label();
            this.picFront = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // group1
            // 
            this.group1.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.group1.Controls.Add(this.lbl_count);
            this.group1.Controls.Add(this.lbl_time);
            this.group1.Controls.Add(this.lbl_cccd);
            this.group1.Controls.Add(this.lbl_cmnd);
            this.group1.Controls.Add(this.lbl_name);
            this.group1.Controls.Add(this.lbl_birthday);
            this.group1.Controls.Add(this.lbl_gender);
            this.group1.Controls.Add(this.lbl_address);
            this.group1.Controls.Add(this.lbl_date);
            this.group1.Controls.Add(this.lbl_phone);
            this.group1.Controls.Add(this.lbl_note);
            this.group1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.group1.Location = new System.Drawing.Point(3, 0);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(420, 190);
            this.group1.TabIndex = 0;
            this.group1.TabStop = false;
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_count.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_count.Location = new System.Drawing.Point(8, 8);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(0, 15);
            this.lbl_count.TabIndex = 0;
            // 
            // lbl_time
            // 
            this.lbl_time.AutoSize = true;
            this.lbl_time.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_time.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_time.Location = new System.Drawing.Point(8, 24);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new System.Drawing.Size(0, 15);
            this.lbl_time.TabIndex = 1;
            // 
            // lbl_cccd
            // 
            this.lbl_cccd.AutoSize = true;
            this.lbl_cccd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_cccd.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_cccd.Location = new System.Drawing.Point(8, 40);
            this.lbl_cccd.Name = "lbl_cccd";
            this.lbl_cccd.Size = new System.Drawing.Size(0, 15);
            this.lbl_cccd.TabIndex = 2;
            // 
            // lbl_cmnd
            // 
            this.lbl_cmnd.AutoSize = true;
            this.lbl_cmnd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_cmnd.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_cmnd.Location = new System.Drawing.Point(8, 56);
            this.lbl_cmnd.Name = "lbl_cmnd";
            this.lbl_cmnd.Size = new System.Drawing.Size(0, 15);
            this.lbl_cmnd.TabIndex = 3;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_name.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_name.Location = new System.Drawing.Point(8, 72);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(0, 15);
            this.lbl_name.TabIndex = 4;
            // 
            // lbl_birthday
            // 
            this.lbl_birthday.AutoSize = true;
            this.lbl_birthday.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_birthday.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_birthday.Location = new System.Drawing.Point(8, 88);
            this.lbl_birthday.Name = "lbl_birthday";
            this.lbl_birthday.Size = new System.Drawing.Size(0, 15);
            this.lbl_birthday.TabIndex = 5;
            // 
            // lbl_gender
            // 
            this.lbl_gender.AutoSize = true;
            this.lbl_gender.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_gender.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_gender.Location = new System.Drawing.Point(8, 104);
            this.lbl_gender.Name = "lbl_gender";
            this.lbl_gender.Size = new System.Drawing.Size(0, 15);
            this.lbl_gender.TabIndex = 6;
            // 
            // lbl_address
            // 
            this.lbl_address.AutoSize = true;
            this.lbl_address.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_address.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_address.Location = new System.Drawing.Point(8, 120);
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.Size = new System.Drawing.Size(0, 15);
            this.lbl_address.TabIndex = 7;
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_date.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_date.Location = new System.Drawing.Point(8, 136);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(0, 15);
            this.lbl_date.TabIndex = 8;
            // 
            // lbl_phone
            // 
            this.lbl_phone.AutoSize = true;
            this.lbl_phone.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_phone.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_phone.Location = new System.Drawing.Point(8, 152);
            this.lbl_phone.Name = "lbl_phone";
            this.lbl_phone.Size = new System.Drawing.Size(0, 15);
            this.lbl_phone.TabIndex = 9;
            // 
            // lbl_note
            // 
            this.lbl_note.AutoSize = true;
            this.lbl_note.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbl_note.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_note.Location = new System.Drawing.Point(8, 168);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Size = new System.Drawing.Size(0, 15);
            this.lbl_note.TabIndex = 10;
            // 
            // picFront
            // 
            this.picFront.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFront.Location = new System.Drawing.Point(3, 196);
            this.picFront.Name = "picFront";
            this.picFront.Size = new System.Drawing.Size(207, 130);
            this.picFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFront.TabIndex = 1;
            this.picFront.TabStop = false;
            // 
            // picBack
            // 
            this.picBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBack.Location = new System.Drawing.Point(216, 196);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(207, 130);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBack.TabIndex = 2;
            this.picBack.TabStop = false;
            // 
            // UCCCCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picBack);
            this.Controls.Add(this.picFront);
            this.Controls.Add(this.group1);
            this.Name = "UCCCCD";
            this.Size = new System.Drawing.Size(426, 340);
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox group1;
        public System.Windows.Forms.Label lbl_count;
        public System.Windows.Forms.Label lbl_time;
        public System.Windows.Forms.Label lbl_cccd;
        public System.Windows.Forms.Label lbl_cmnd;
        public System.Windows.Forms.Label lbl_name;
        public System.Windows.Forms.Label lbl_birthday;
        public System.Windows.Forms.Label lbl_gender;
        public System.Windows.Forms.Label lbl_address;
        public System.Windows.Forms.Label lbl_date;
        public System.Windows.Forms.Label lbl_phone;
        public System.Windows.Forms.Label lbl_note;
        public System.Windows.Forms.PictureBox picFront;
        public System.Windows.Forms.PictureBox picBack;
    }
}
