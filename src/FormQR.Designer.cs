namespace CitizenIDScanner
{
    partial class FormQR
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
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerClear = new System.Windows.Forms.Timer(this.components);
            this.panelWebcam = new System.Windows.Forms.Panel();
            this.btn_browse = new System.Windows.Forms.PictureBox();
            this.circle1 = new AltoControls.ProcessingControl();
            this.lbl_webcam = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picWebcam = new System.Windows.Forms.PictureBox();
            this.picQR = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_issueDate = new AltoControls.AltoTextBox();
            this.txt_birthday = new AltoControls.AltoTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chk_autoSave = new AltoControls.SwitchButton();
            this.btn_searchCCCD = new AltoControls.AltoButton();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_phone = new AltoControls.AltoTextBox();
            this.panel_warning = new System.Windows.Forms.Panel();
            this.lbl_warning = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_note = new AltoControls.AltoTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_clear = new AltoControls.DangerButton();
            this.btn_save = new AltoControls.AltoButton();
            this.txt_count = new AltoControls.AltoTextBox();
            this.txt_address = new AltoControls.AltoTextBox();
            this.txt_name = new AltoControls.AltoTextBox();
            this.txt_cmnd = new AltoControls.AltoTextBox();
            this.txt_cccd = new AltoControls.AltoTextBox();
            this.cb_group = new System.Windows.Forms.ComboBox();
            this.rd_female = new System.Windows.Forms.RadioButton();
            this.rd_male = new System.Windows.Forms.RadioButton();
            this.panelResult = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.browseFileBack = new AltoControls.BrowseFile();
            this.btnSnapshotBack = new System.Windows.Forms.PictureBox();
            this.picFront = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.browseFileFront = new AltoControls.BrowseFile();
            this.btnSnapshotFront = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_cardType = new System.Windows.Forms.ComboBox();
            this.panelWebcam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_browse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWebcam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel_warning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapshotBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapshotFront)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(100, 100);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timerClear
            // 
            this.timerClear.Interval = 2000;
            // 
            // panelWebcam
            // 
            this.panelWebcam.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.panelWebcam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWebcam.Controls.Add(this.btn_browse);
            this.panelWebcam.Controls.Add(this.circle1);
            this.panelWebcam.Controls.Add(this.lbl_webcam);
            this.panelWebcam.Controls.Add(this.label3);
            this.panelWebcam.Controls.Add(this.picWebcam);
            this.panelWebcam.Controls.Add(this.picQR);
            this.panelWebcam.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWebcam.Location = new System.Drawing.Point(0, 0);
            this.panelWebcam.Name = "panelWebcam";
            this.panelWebcam.Size = new System.Drawing.Size(751, 194);
            this.panelWebcam.TabIndex = 21;
            // 
            // btn_browse
            // 
            this.btn_browse.BackColor = System.Drawing.Color.Transparent;
            this.btn_browse.Image = global::CitizenIDScanner.Properties.Resources.Open_file_icon_32;
            this.btn_browse.Location = new System.Drawing.Point(263, 96);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(32, 32);
            this.btn_browse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_browse.TabIndex = 120;
            this.btn_browse.TabStop = false;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // circle1
            // 
            this.circle1.BackColor = System.Drawing.Color.Transparent;
            this.circle1.Enabled = false;
            this.circle1.IndexColor = System.Drawing.Color.FromArgb(0, 148, 188);
            this.circle1.Interval = 50;
            this.circle1.Location = new System.Drawing.Point(263, 134);
            this.circle1.Name = "circle1";
            this.circle1.NCircle = 8;
            this.circle1.Others = System.Drawing.Color.LightGray;
            this.circle1.Radius = 3;
            this.circle1.Size = new System.Drawing.Size(33, 30);
            this.circle1.TabIndex = 50;
            this.circle1.Text = "processingControl1";
            // 
            // lbl_webcam
            // 
            this.lbl_webcam.AutoSize = true;
            this.lbl_webcam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_webcam.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_webcam.Location = new System.Drawing.Point(452, 167);
            this.lbl_webcam.Name = "lbl_webcam";
            this.lbl_webcam.Size = new System.Drawing.Size(185, 19);
            this.lbl_webcam.TabIndex = 49;
            this.lbl_webcam.Text = "Webcam chụp mặt trước/sau";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label3.Location = new System.Drawing.Point(80, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 19);
            this.label3.TabIndex = 48;
            this.label3.Text = "Webcam đọc QR";
            // 
            // picWebcam
            // 
            this.picWebcam.BackColor = System.Drawing.Color.White;
            this.picWebcam.Location = new System.Drawing.Point(417, 7);
            this.picWebcam.Name = "picWebcam";
            this.picWebcam.Size = new System.Drawing.Size(249, 157);
            this.picWebcam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWebcam.TabIndex = 24;
            this.picWebcam.TabStop = false;
            // 
            // picQR
            // 
            this.picQR.BackColor = System.Drawing.Color.White;
            this.picQR.Location = new System.Drawing.Point(12, 7);
            this.picQR.Name = "picQR";
            this.picQR.Size = new System.Drawing.Size(245, 157);
            this.picQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picQR.TabIndex = 24;
            this.picQR.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.panel1.Controls.Add(this.cb_cardType);
            this.panel1.Controls.Add(this.txt_issueDate);
            this.panel1.Controls.Add(this.txt_birthday);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.chk_autoSave);
            this.panel1.Controls.Add(this.btn_searchCCCD);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txt_phone);
            this.panel1.Controls.Add(this.panel_warning);
            this.panel1.Controls.Add(this.txt_note);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.btn_clear);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.txt_count);
            this.panel1.Controls.Add(this.txt_address);
            this.panel1.Controls.Add(this.txt_name);
            this.panel1.Controls.Add(this.txt_cmnd);
            this.panel1.Controls.Add(this.txt_cccd);
            this.panel1.Controls.Add(this.cb_group);
            this.panel1.Controls.Add(this.rd_female);
            this.panel1.Controls.Add(this.rd_male);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(327, 194);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 547);
            this.panel1.TabIndex = 24;
            // 
            // txt_issueDate
            // 
            this.txt_issueDate.BackColor = System.Drawing.Color.Transparent;
            this.txt_issueDate.BackgroundColor = System.Drawing.Color.White;
            this.txt_issueDate.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_issueDate.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_issueDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_issueDate.Location = new System.Drawing.Point(109, 208);
            this.txt_issueDate.Multiline = false;
            this.txt_issueDate.Name = "txt_issueDate";
            this.txt_issueDate.Padding = new System.Windows.Forms.Padding(5);
            this.txt_issueDate.Radius = 4;
            this.txt_issueDate.ReadOnly = false;
            this.txt_issueDate.Size = new System.Drawing.Size(265, 30);
            this.txt_issueDate.TabIndex = 125;
            // 
            // txt_birthday
            // 
            this.txt_birthday.BackColor = System.Drawing.Color.Transparent;
            this.txt_birthday.BackgroundColor = System.Drawing.Color.White;
            this.txt_birthday.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_birthday.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_birthday.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_birthday.Location = new System.Drawing.Point(106, 117);
            this.txt_birthday.Multiline = false;
            this.txt_birthday.Name = "txt_birthday";
            this.txt_birthday.Padding = new System.Windows.Forms.Padding(5);
            this.txt_birthday.Radius = 4;
            this.txt_birthday.ReadOnly = false;
            this.txt_birthday.Size = new System.Drawing.Size(265, 30);
            this.txt_birthday.TabIndex = 124;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label15.Location = new System.Drawing.Point(62, 467);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 19);
            this.label15.TabIndex = 123;
            this.label15.Text = "Auto save";
            // 
            // chk_autoSave
            // 
            this.chk_autoSave.BorderColor = System.Drawing.Color.LightGray;
            this.chk_autoSave.Checked = true;
            this.chk_autoSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_autoSave.Location = new System.Drawing.Point(15, 463);
            this.chk_autoSave.Name = "chk_autoSave";
            this.chk_autoSave.Size = new System.Drawing.Size(44, 24);
            this.chk_autoSave.TabIndex = 122;
            this.chk_autoSave.Text = "switchButton1";
            this.chk_autoSave.TextEnabled = true;
            this.chk_autoSave.Click += new System.EventHandler(this.chk_autoSave_Click);
            // 
            // btn_searchCCCD
            // 
            this.btn_searchCCCD.Active1 = System.Drawing.Color.DodgerBlue;
            this.btn_searchCCCD.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.btn_searchCCCD.BackColor = System.Drawing.Color.Transparent;
            this.btn_searchCCCD.BackgroundImage = global::CitizenIDScanner.Properties.Resources.search32;
            this.btn_searchCCCD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_searchCCCD.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_searchCCCD.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_searchCCCD.ForeColor = System.Drawing.Color.White;
            this.btn_searchCCCD.Icon = global::CitizenIDScanner.Properties.Resources.search32;
            this.btn_searchCCCD.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_searchCCCD.ImageSize = new System.Drawing.Size(22, 22);
            this.btn_searchCCCD.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.btn_searchCCCD.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.btn_searchCCCD.Location = new System.Drawing.Point(374, 9);
            this.btn_searchCCCD.Name = "btn_searchCCCD";
            this.btn_searchCCCD.Radius = 6;
            this.btn_searchCCCD.Size = new System.Drawing.Size(33, 30);
            this.btn_searchCCCD.Stroke = false;
            this.btn_searchCCCD.StrokeColor = System.Drawing.Color.Gray;
            this.btn_searchCCCD.TabIndex = 119;
            this.btn_searchCCCD.Transparency = false;
            this.btn_searchCCCD.Click += new System.EventHandler(this.btn_searchCCCD_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label13.Location = new System.Drawing.Point(12, 251);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 19);
            this.label13.TabIndex = 117;
            this.label13.Text = "Điện thoại";
            // 
            // txt_phone
            // 
            this.txt_phone.BackColor = System.Drawing.Color.Transparent;
            this.txt_phone.BackgroundColor = System.Drawing.Color.White;
            this.txt_phone.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_phone.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_phone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_phone.Location = new System.Drawing.Point(109, 244);
            this.txt_phone.Multiline = false;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Padding = new System.Windows.Forms.Padding(5);
            this.txt_phone.Radius = 4;
            this.txt_phone.ReadOnly = false;
            this.txt_phone.Size = new System.Drawing.Size(265, 30);
            this.txt_phone.TabIndex = 116;
            // 
            // panel_warning
            // 
            this.panel_warning.Controls.Add(this.lbl_warning);
            this.panel_warning.Controls.Add(this.pictureBox1);
            this.panel_warning.Location = new System.Drawing.Point(16, 501);
            this.panel_warning.Name = "panel_warning";
            this.panel_warning.Size = new System.Drawing.Size(369, 37);
            this.panel_warning.TabIndex = 115;
            this.panel_warning.Visible = false;
            // 
            // lbl_warning
            // 
            this.lbl_warning.AutoSize = true;
            this.lbl_warning.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_warning.ForeColor = System.Drawing.Color.DeepPink;
            this.lbl_warning.Location = new System.Drawing.Point(45, 9);
            this.lbl_warning.Name = "lbl_warning";
            this.lbl_warning.Size = new System.Drawing.Size(186, 19);
            this.lbl_warning.TabIndex = 113;
            this.lbl_warning.Text = "Người này thuộc nhóm: aaaa";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CitizenIDScanner.Properties.Resources.warning_32;
            this.pictureBox1.Location = new System.Drawing.Point(3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 33);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // txt_note
            // 
            this.txt_note.BackColor = System.Drawing.Color.Transparent;
            this.txt_note.BackgroundColor = System.Drawing.Color.White;
            this.txt_note.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_note.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_note.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_note.Location = new System.Drawing.Point(109, 280);
            this.txt_note.Multiline = true;
            this.txt_note.Name = "txt_note";
            this.txt_note.Padding = new System.Windows.Forms.Padding(5);
            this.txt_note.Radius = 4;
            this.txt_note.ReadOnly = false;
            this.txt_note.Size = new System.Drawing.Size(266, 99);
            this.txt_note.TabIndex = 114;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label11.Location = new System.Drawing.Point(12, 425);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 19);
            this.label11.TabIndex = 113;
            this.label11.Text = "Số lần vào";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label14.Location = new System.Drawing.Point(13, 390);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 19);
            this.label14.TabIndex = 112;
            this.label14.Text = "Phân nhóm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label12.Location = new System.Drawing.Point(13, 323);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 19);
            this.label12.TabIndex = 111;
            this.label12.Text = "Ghi chú";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label10.Location = new System.Drawing.Point(12, 212);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 19);
            this.label10.TabIndex = 110;
            this.label10.Text = "Ngày cấp";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label8.Location = new System.Drawing.Point(12, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 19);
            this.label8.TabIndex = 108;
            this.label8.Text = "Giới tính";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label7.Location = new System.Drawing.Point(12, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 19);
            this.label7.TabIndex = 107;
            this.label7.Text = "Ngày sinh";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label5.Location = new System.Drawing.Point(11, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 19);
            this.label5.TabIndex = 106;
            this.label5.Text = "Họ tên";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 19);
            this.label1.TabIndex = 105;
            this.label1.Text = "CMND";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label9.Location = new System.Drawing.Point(12, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 19);
            this.label9.TabIndex = 109;
            this.label9.Text = "Địa chỉ";
            // 
            // btn_clear
            // 
            this.btn_clear.Active1 = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_clear.Active2 = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btn_clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_clear.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.btn_clear.Icon = null;
            this.btn_clear.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_clear.ImageSize = new System.Drawing.Size(0, 0);
            this.btn_clear.Inactive1 = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn_clear.Inactive2 = System.Drawing.Color.Red;
            this.btn_clear.Location = new System.Drawing.Point(257, 455);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Radius = 10;
            this.btn_clear.Size = new System.Drawing.Size(100, 40);
            this.btn_clear.Stroke = false;
            this.btn_clear.StrokeColor = System.Drawing.Color.Gray;
            this.btn_clear.TabIndex = 95;
            this.btn_clear.Text = "Clear";
            this.btn_clear.Transparency = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_save
            // 
            this.btn_save.Active1 = System.Drawing.Color.DodgerBlue;
            this.btn_save.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_save.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_save.ImageSize = new System.Drawing.Size(0, 0);
            this.btn_save.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.btn_save.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.btn_save.Location = new System.Drawing.Point(143, 455);
            this.btn_save.Name = "btn_save";
            this.btn_save.Radius = 10;
            this.btn_save.Size = new System.Drawing.Size(100, 40);
            this.btn_save.Stroke = false;
            this.btn_save.StrokeColor = System.Drawing.Color.Gray;
            this.btn_save.TabIndex = 94;
            this.btn_save.Text = "Save";
            this.btn_save.Transparency = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_count
            // 
            this.txt_count.BackColor = System.Drawing.Color.Transparent;
            this.txt_count.BackgroundColor = System.Drawing.SystemColors.Control;
            this.txt_count.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_count.Enabled = false;
            this.txt_count.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_count.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_count.Location = new System.Drawing.Point(109, 420);
            this.txt_count.Multiline = false;
            this.txt_count.Name = "txt_count";
            this.txt_count.Padding = new System.Windows.Forms.Padding(5);
            this.txt_count.Radius = 4;
            this.txt_count.ReadOnly = false;
            this.txt_count.Size = new System.Drawing.Size(265, 30);
            this.txt_count.TabIndex = 93;
            // 
            // txt_address
            // 
            this.txt_address.BackColor = System.Drawing.Color.Transparent;
            this.txt_address.BackgroundColor = System.Drawing.Color.White;
            this.txt_address.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_address.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_address.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_address.Location = new System.Drawing.Point(109, 173);
            this.txt_address.Multiline = false;
            this.txt_address.Name = "txt_address";
            this.txt_address.Padding = new System.Windows.Forms.Padding(5);
            this.txt_address.Radius = 4;
            this.txt_address.ReadOnly = false;
            this.txt_address.Size = new System.Drawing.Size(265, 30);
            this.txt_address.TabIndex = 92;
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.Transparent;
            this.txt_name.BackgroundColor = System.Drawing.Color.White;
            this.txt_name.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_name.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_name.Location = new System.Drawing.Point(106, 81);
            this.txt_name.Multiline = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.Padding = new System.Windows.Forms.Padding(5);
            this.txt_name.Radius = 4;
            this.txt_name.ReadOnly = false;
            this.txt_name.Size = new System.Drawing.Size(265, 30);
            this.txt_name.TabIndex = 91;
            // 
            // txt_cmnd
            // 
            this.txt_cmnd.BackColor = System.Drawing.Color.Transparent;
            this.txt_cmnd.BackgroundColor = System.Drawing.Color.White;
            this.txt_cmnd.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_cmnd.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_cmnd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_cmnd.Location = new System.Drawing.Point(107, 45);
            this.txt_cmnd.Multiline = false;
            this.txt_cmnd.Name = "txt_cmnd";
            this.txt_cmnd.Padding = new System.Windows.Forms.Padding(5);
            this.txt_cmnd.Radius = 4;
            this.txt_cmnd.ReadOnly = false;
            this.txt_cmnd.Size = new System.Drawing.Size(265, 30);
            this.txt_cmnd.TabIndex = 90;
            // 
            // txt_cccd
            // 
            this.txt_cccd.BackColor = System.Drawing.Color.Transparent;
            this.txt_cccd.BackgroundColor = System.Drawing.Color.White;
            this.txt_cccd.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_cccd.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_cccd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_cccd.Location = new System.Drawing.Point(107, 9);
            this.txt_cccd.Multiline = false;
            this.txt_cccd.Name = "txt_cccd";
            this.txt_cccd.Padding = new System.Windows.Forms.Padding(5);
            this.txt_cccd.Radius = 4;
            this.txt_cccd.ReadOnly = false;
            this.txt_cccd.Size = new System.Drawing.Size(265, 30);
            this.txt_cccd.TabIndex = 89;
            this.txt_cccd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_cccd_KeyUp);
            // 
            // cb_group
            // 
            this.cb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_group.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cb_group.FormattingEnabled = true;
            this.cb_group.Location = new System.Drawing.Point(109, 385);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(265, 29);
            this.cb_group.TabIndex = 88;
            // 
            // rd_female
            // 
            this.rd_female.AutoSize = true;
            this.rd_female.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rd_female.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.rd_female.Location = new System.Drawing.Point(183, 149);
            this.rd_female.Name = "rd_female";
            this.rd_female.Size = new System.Drawing.Size(45, 23);
            this.rd_female.TabIndex = 85;
            this.rd_female.TabStop = true;
            this.rd_female.Text = "Nữ";
            this.rd_female.UseVisualStyleBackColor = true;
            // 
            // rd_male
            // 
            this.rd_male.AutoSize = true;
            this.rd_male.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rd_male.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.rd_male.Location = new System.Drawing.Point(110, 149);
            this.rd_male.Name = "rd_male";
            this.rd_male.Size = new System.Drawing.Size(56, 23);
            this.rd_male.TabIndex = 84;
            this.rd_male.TabStop = true;
            this.rd_male.Text = "Nam";
            this.rd_male.UseVisualStyleBackColor = true;
            // 
            // panelResult
            // 
            this.panelResult.AutoScroll = true;
            this.panelResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelResult.BackColor = System.Drawing.Color.White;
            this.panelResult.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelResult.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.panelResult.Location = new System.Drawing.Point(751, 0);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(455, 741);
            this.panelResult.TabIndex = 27;
            this.panelResult.WrapContents = false;
            // 
            // panelPicture
            // 
            this.panelPicture.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.panelPicture.Controls.Add(this.browseFileBack);
            this.panelPicture.Controls.Add(this.btnSnapshotBack);
            this.panelPicture.Controls.Add(this.picFront);
            this.panelPicture.Controls.Add(this.picBack);
            this.panelPicture.Controls.Add(this.browseFileFront);
            this.panelPicture.Controls.Add(this.btnSnapshotFront);
            this.panelPicture.Controls.Add(this.label2);
            this.panelPicture.Controls.Add(this.label6);
            this.panelPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPicture.Location = new System.Drawing.Point(0, 194);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(327, 547);
            this.panelPicture.TabIndex = 125;
            // 
            // browseFileBack
            // 
            this.browseFileBack.BackColor = System.Drawing.Color.Transparent;
            this.browseFileBack.BackgroundColor = System.Drawing.Color.White;
            this.browseFileBack.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.browseFileBack.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.browseFileBack.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseFileBack.Location = new System.Drawing.Point(127, 270);
            this.browseFileBack.Margin = new System.Windows.Forms.Padding(2);
            this.browseFileBack.Name = "browseFileBack";
            this.browseFileBack.Padding = new System.Windows.Forms.Padding(4);
            this.browseFileBack.Pattern = "Image file |*.jpg;*.JPG;*.png;*.PNG;*.bmp;*.BMP";
            this.browseFileBack.Size = new System.Drawing.Size(148, 32);
            this.browseFileBack.TabIndex = 110;
            this.browseFileBack.TextChanged += new System.EventHandler(this.browseFileBack_TextChanged);
            // 
            // btnSnapshotBack
            // 
            this.btnSnapshotBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSnapshotBack.Image = global::CitizenIDScanner.Properties.Resources.take_picture_32;
            this.btnSnapshotBack.Location = new System.Drawing.Point(280, 270);
            this.btnSnapshotBack.Name = "btnSnapshotBack";
            this.btnSnapshotBack.Size = new System.Drawing.Size(32, 32);
            this.btnSnapshotBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSnapshotBack.TabIndex = 109;
            this.btnSnapshotBack.TabStop = false;
            this.btnSnapshotBack.Click += new System.EventHandler(this.btnSnapshotBack_Click);
            // 
            // picFront
            // 
            this.picFront.BackColor = System.Drawing.Color.White;
            this.picFront.Location = new System.Drawing.Point(13, 49);
            this.picFront.Name = "picFront";
            this.picFront.Size = new System.Drawing.Size(302, 201);
            this.picFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFront.TabIndex = 105;
            this.picFront.TabStop = false;
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Location = new System.Drawing.Point(13, 309);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(302, 201);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBack.TabIndex = 106;
            this.picBack.TabStop = false;
            // 
            // browseFileFront
            // 
            this.browseFileFront.BackColor = System.Drawing.Color.Transparent;
            this.browseFileFront.BackgroundColor = System.Drawing.Color.White;
            this.browseFileFront.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.browseFileFront.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.browseFileFront.ForeColor = System.Drawing.SystemColors.WindowText;
            this.browseFileFront.Location = new System.Drawing.Point(127, 10);
            this.browseFileFront.Margin = new System.Windows.Forms.Padding(2);
            this.browseFileFront.Name = "browseFileFront";
            this.browseFileFront.Padding = new System.Windows.Forms.Padding(4);
            this.browseFileFront.Pattern = "Image file |*.jpg;*.JPG;*.png;*.PNG;*.bmp;*.BMP";
            this.browseFileFront.Size = new System.Drawing.Size(151, 32);
            this.browseFileFront.TabIndex = 111;
            this.browseFileFront.TextChanged += new System.EventHandler(this.browseFileFront_TextChanged);
            // 
            // btnSnapshotFront
            // 
            this.btnSnapshotFront.BackColor = System.Drawing.Color.Transparent;
            this.btnSnapshotFront.Image = global::CitizenIDScanner.Properties.Resources.take_picture_32;
            this.btnSnapshotFront.Location = new System.Drawing.Point(283, 11);
            this.btnSnapshotFront.Name = "btnSnapshotFront";
            this.btnSnapshotFront.Size = new System.Drawing.Size(32, 32);
            this.btnSnapshotFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSnapshotFront.TabIndex = 108;
            this.btnSnapshotFront.TabStop = false;
            this.btnSnapshotFront.Click += new System.EventHandler(this.btnSnapshotFront_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label2.Location = new System.Drawing.Point(10, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 19);
            this.label2.TabIndex = 104;
            this.label2.Text = "Ảnh mặt trước";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label6.Location = new System.Drawing.Point(10, 276);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 19);
            this.label6.TabIndex = 107;
            this.label6.Text = "Ảnh mặt sau";
            // 
            // cb_cardType
            // 
            this.cb_cardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cardType.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_cardType.FormattingEnabled = true;
            this.cb_cardType.Items.AddRange(new object[] {
            "CCCD",
            "GPLX",
            "VISA",
            "Khác"});
            this.cb_cardType.Location = new System.Drawing.Point(12, 11);
            this.cb_cardType.Name = "cb_cardType";
            this.cb_cardType.Size = new System.Drawing.Size(81, 25);
            this.cb_cardType.TabIndex = 126;
            // 
            // FormQR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1206, 741);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelPicture);
            this.Controls.Add(this.panelWebcam);
            this.Controls.Add(this.panelResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormQR";
            this.Text = "Đọc QR CCCD realtime";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormQR_FormClosed);
            this.Load += new System.EventHandler(this.FormQR_Load);
            this.VisibleChanged += new System.EventHandler(this.FormQR_VisibleChanged);
            this.panelWebcam.ResumeLayout(false);
            this.panelWebcam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_browse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWebcam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_warning.ResumeLayout(false);
            this.panel_warning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelPicture.ResumeLayout(false);
            this.panelPicture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapshotBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapshotFront)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.Panel panelWebcam;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picQR;
        private System.Windows.Forms.PictureBox picWebcam;
        private System.Windows.Forms.FlowLayoutPanel panelResult;
        private System.Windows.Forms.Label lbl_webcam;
        private System.Windows.Forms.Label label3;
        private AltoControls.ProcessingControl circle1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private AltoControls.DangerButton btn_clear;
        private AltoControls.AltoButton btn_save;
        private AltoControls.AltoTextBox txt_count;
        private AltoControls.AltoTextBox txt_address;
        private AltoControls.AltoTextBox txt_name;
        private AltoControls.AltoTextBox txt_cmnd;
        private AltoControls.AltoTextBox txt_cccd;
        private System.Windows.Forms.ComboBox cb_group;
        private System.Windows.Forms.RadioButton rd_female;
        private System.Windows.Forms.RadioButton rd_male;
        private AltoControls.AltoTextBox txt_note;
        private System.Windows.Forms.Panel panel_warning;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_warning;
        private System.Windows.Forms.Label label13;
        private AltoControls.AltoTextBox txt_phone;
        private AltoControls.AltoButton btn_searchCCCD;
        private System.Windows.Forms.PictureBox btn_browse;
        private System.Windows.Forms.Label label15;
        private AltoControls.SwitchButton chk_autoSave;
        private System.Windows.Forms.Panel panelPicture;
        private AltoControls.BrowseFile browseFileBack;
        private System.Windows.Forms.PictureBox btnSnapshotBack;
        private System.Windows.Forms.PictureBox picFront;
        private System.Windows.Forms.PictureBox picBack;
        private AltoControls.BrowseFile browseFileFront;
        private System.Windows.Forms.PictureBox btnSnapshotFront;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private AltoControls.AltoTextBox txt_birthday;
        private AltoControls.AltoTextBox txt_issueDate;
        private System.Windows.Forms.ComboBox cb_cardType;
    }
}
