namespace CitizenIDScanner
{
    partial class FormOption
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
            this.grp_webcam = new System.Windows.Forms.GroupBox();
            this.grp_general = new System.Windows.Forms.GroupBox();
            this.grp_device = new System.Windows.Forms.GroupBox();
            this.grp_server = new System.Windows.Forms.GroupBox();
            this.grp_report = new System.Windows.Forms.GroupBox();
            this.chk_enableWebcamQR = new System.Windows.Forms.CheckBox();
            this.cb_wcQR = new System.Windows.Forms.ComboBox();
            this.cb_resolutionQR = new System.Windows.Forms.ComboBox();
            this.chk_enableWebcamPicture = new System.Windows.Forms.CheckBox();
            this.cb_wcPicture = new System.Windows.Forms.ComboBox();
            this.cb_resolutionPicture = new System.Windows.Forms.ComboBox();
            this.lbl_delay = new System.Windows.Forms.Label();
            this.num_delay = new System.Windows.Forms.NumericUpDown();
            this.chk_showPanelWebcam = new System.Windows.Forms.CheckBox();
            this.chk_showPanelPicture = new System.Windows.Forms.CheckBox();
            this.chk_enableBeep = new System.Windows.Forms.CheckBox();
            this.chk_requireField = new System.Windows.Forms.CheckBox();
            this.chk_requireImage = new System.Windows.Forms.CheckBox();
            this.chk_enableComPort = new System.Windows.Forms.CheckBox();
            this.lbl_COMport = new System.Windows.Forms.Label();
            this.cb_COMport = new System.Windows.Forms.ComboBox();
            this.lbl_baudrate = new System.Windows.Forms.Label();
            this.num_baudrate = new System.Windows.Forms.NumericUpDown();
            this.chk_enableZebra = new System.Windows.Forms.CheckBox();
            this.chk_enableRelay = new System.Windows.Forms.CheckBox();
            this.chk_online = new System.Windows.Forms.CheckBox();
            this.lbl_host = new System.Windows.Forms.Label();
            this.txt_host = new System.Windows.Forms.TextBox();
            this.lbl_port = new System.Windows.Forms.Label();
            this.txt_port = new System.Windows.Forms.TextBox();
            this.lbl_secretKey = new System.Windows.Forms.Label();
            this.txt_secretKey = new System.Windows.Forms.TextBox();
            this.chk_enableDailyReport = new System.Windows.Forms.CheckBox();
            this.num_reportHour = new System.Windows.Forms.NumericUpDown();
            this.lbl_colon = new System.Windows.Forms.Label();
            this.num_reportMinute = new System.Windows.Forms.NumericUpDown();
            this.lbl_outputDir = new System.Windows.Forms.Label();
            this.txt_outputDir = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.grp_webcam.SuspendLayout();
            this.grp_general.SuspendLayout();
            this.grp_device.SuspendLayout();
            this.grp_server.SuspendLayout();
            this.grp_report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_baudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_reportHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_reportMinute)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_webcam
            // 
            this.grp_webcam.Controls.Add(this.chk_enableWebcamQR);
            this.grp_webcam.Controls.Add(this.cb_wcQR);
            this.grp_webcam.Controls.Add(this.cb_resolutionQR);
            this.grp_webcam.Controls.Add(this.chk_enableWebcamPicture);
            this.grp_webcam.Controls.Add(this.cb_wcPicture);
            this.grp_webcam.Controls.Add(this.cb_resolutionPicture);
            this.grp_webcam.Controls.Add(this.lbl_delay);
            this.grp_webcam.Controls.Add(this.num_delay);
            this.grp_webcam.Controls.Add(this.chk_showPanelWebcam);
            this.grp_webcam.Controls.Add(this.chk_showPanelPicture);
            this.grp_webcam.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grp_webcam.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.grp_webcam.Location = new System.Drawing.Point(10, 10);
            this.grp_webcam.Name = "grp_webcam";
            this.grp_webcam.Size = new System.Drawing.Size(340, 220);
            this.grp_webcam.TabIndex = 0;
            this.grp_webcam.TabStop = false;
            this.grp_webcam.Text = "Webcam";
            // 
            // chk_enableWebcamQR
            // 
            this.chk_enableWebcamQR.AutoSize = true;
            this.chk_enableWebcamQR.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableWebcamQR.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableWebcamQR.Location = new System.Drawing.Point(10, 24);
            this.chk_enableWebcamQR.Name = "chk_enableWebcamQR";
            this.chk_enableWebcamQR.TabIndex = 0;
            this.chk_enableWebcamQR.Text = "Bật webcam đọc QR";
            this.chk_enableWebcamQR.UseVisualStyleBackColor = true;
            // 
            // cb_wcQR
            // 
            this.cb_wcQR.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_wcQR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_wcQR.FormattingEnabled = true;
            this.cb_wcQR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wcQR.Location = new System.Drawing.Point(10, 50);
            this.cb_wcQR.Name = "cb_wcQR";
            this.cb_wcQR.Size = new System.Drawing.Size(190, 25);
            this.cb_wcQR.TabIndex = 1;
            this.cb_wcQR.SelectedIndexChanged += new System.EventHandler(this.cb_wcQR_SelectedIndexChanged);
            // 
            // cb_resolutionQR
            // 
            this.cb_resolutionQR.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_resolutionQR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_resolutionQR.FormattingEnabled = true;
            this.cb_resolutionQR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_resolutionQR.Location = new System.Drawing.Point(210, 50);
            this.cb_resolutionQR.Name = "cb_resolutionQR";
            this.cb_resolutionQR.Size = new System.Drawing.Size(120, 25);
            this.cb_resolutionQR.TabIndex = 2;
            // 
            // chk_enableWebcamPicture
            // 
            this.chk_enableWebcamPicture.AutoSize = true;
            this.chk_enableWebcamPicture.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableWebcamPicture.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableWebcamPicture.Location = new System.Drawing.Point(10, 84);
            this.chk_enableWebcamPicture.Name = "chk_enableWebcamPicture";
            this.chk_enableWebcamPicture.TabIndex = 3;
            this.chk_enableWebcamPicture.Text = "Bật webcam chụp ảnh";
            this.chk_enableWebcamPicture.UseVisualStyleBackColor = true;
            // 
            // cb_wcPicture
            // 
            this.cb_wcPicture.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_wcPicture.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_wcPicture.FormattingEnabled = true;
            this.cb_wcPicture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wcPicture.Location = new System.Drawing.Point(10, 110);
            this.cb_wcPicture.Name = "cb_wcPicture";
            this.cb_wcPicture.Size = new System.Drawing.Size(190, 25);
            this.cb_wcPicture.TabIndex = 4;
            this.cb_wcPicture.SelectedIndexChanged += new System.EventHandler(this.cb_wcPicture_SelectedIndexChanged);
            // 
            // cb_resolutionPicture
            // 
            this.cb_resolutionPicture.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_resolutionPicture.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_resolutionPicture.FormattingEnabled = true;
            this.cb_resolutionPicture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_resolutionPicture.Location = new System.Drawing.Point(210, 110);
            this.cb_resolutionPicture.Name = "cb_resolutionPicture";
            this.cb_resolutionPicture.Size = new System.Drawing.Size(120, 25);
            this.cb_resolutionPicture.TabIndex = 5;
            // 
            // lbl_delay
            // 
            this.lbl_delay.AutoSize = true;
            this.lbl_delay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_delay.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_delay.Location = new System.Drawing.Point(10, 149);
            this.lbl_delay.Name = "lbl_delay";
            this.lbl_delay.TabIndex = 6;
            this.lbl_delay.Text = "Độ trễ (ms)";
            // 
            // num_delay
            // 
            this.num_delay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.num_delay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.num_delay.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_delay.Location = new System.Drawing.Point(110, 146);
            this.num_delay.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.num_delay.Name = "num_delay";
            this.num_delay.Size = new System.Drawing.Size(90, 25);
            this.num_delay.TabIndex = 7;
            // 
            // chk_showPanelWebcam
            // 
            this.chk_showPanelWebcam.AutoSize = true;
            this.chk_showPanelWebcam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_showPanelWebcam.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_showPanelWebcam.Location = new System.Drawing.Point(10, 184);
            this.chk_showPanelWebcam.Name = "chk_showPanelWebcam";
            this.chk_showPanelWebcam.TabIndex = 8;
            this.chk_showPanelWebcam.Text = "Hiện khung webcam";
            this.chk_showPanelWebcam.UseVisualStyleBackColor = true;
            // 
            // chk_showPanelPicture
            // 
            this.chk_showPanelPicture.AutoSize = true;
            this.chk_showPanelPicture.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_showPanelPicture.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_showPanelPicture.Location = new System.Drawing.Point(180, 184);
            this.chk_showPanelPicture.Name = "chk_showPanelPicture";
            this.chk_showPanelPicture.TabIndex = 9;
            this.chk_showPanelPicture.Text = "Hiện khung ảnh";
            this.chk_showPanelPicture.UseVisualStyleBackColor = true;
            // 
            // grp_general
            // 
            this.grp_general.Controls.Add(this.chk_enableBeep);
            this.grp_general.Controls.Add(this.chk_requireField);
            this.grp_general.Controls.Add(this.chk_requireImage);
            this.grp_general.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grp_general.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.grp_general.Location = new System.Drawing.Point(10, 236);
            this.grp_general.Name = "grp_general";
            this.grp_general.Size = new System.Drawing.Size(340, 112);
            this.grp_general.TabIndex = 1;
            this.grp_general.TabStop = false;
            this.grp_general.Text = "Chung";
            // 
            // chk_enableBeep
            // 
            this.chk_enableBeep.AutoSize = true;
            this.chk_enableBeep.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableBeep.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableBeep.Location = new System.Drawing.Point(10, 24);
            this.chk_enableBeep.Name = "chk_enableBeep";
            this.chk_enableBeep.TabIndex = 0;
            this.chk_enableBeep.Text = "Phát tiếng bíp";
            this.chk_enableBeep.UseVisualStyleBackColor = true;
            // 
            // chk_requireField
            // 
            this.chk_requireField.AutoSize = true;
            this.chk_requireField.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_requireField.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_requireField.Location = new System.Drawing.Point(10, 52);
            this.chk_requireField.Name = "chk_requireField";
            this.chk_requireField.TabIndex = 2;
            this.chk_requireField.Text = "Bắt buộc nhập đủ thông tin";
            this.chk_requireField.UseVisualStyleBackColor = true;
            // 
            // chk_requireImage
            // 
            this.chk_requireImage.AutoSize = true;
            this.chk_requireImage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_requireImage.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_requireImage.Location = new System.Drawing.Point(10, 80);
            this.chk_requireImage.Name = "chk_requireImage";
            this.chk_requireImage.TabIndex = 3;
            this.chk_requireImage.Text = "Bắt buộc có ảnh";
            this.chk_requireImage.UseVisualStyleBackColor = true;
            // 
            // grp_device
            // 
            this.grp_device.Controls.Add(this.chk_enableComPort);
            this.grp_device.Controls.Add(this.lbl_COMport);
            this.grp_device.Controls.Add(this.cb_COMport);
            this.grp_device.Controls.Add(this.lbl_baudrate);
            this.grp_device.Controls.Add(this.num_baudrate);
            this.grp_device.Controls.Add(this.chk_enableZebra);
            this.grp_device.Controls.Add(this.chk_enableRelay);
            this.grp_device.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grp_device.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.grp_device.Location = new System.Drawing.Point(360, 10);
            this.grp_device.Name = "grp_device";
            this.grp_device.Size = new System.Drawing.Size(330, 148);
            this.grp_device.TabIndex = 2;
            this.grp_device.TabStop = false;
            this.grp_device.Text = "Thiết bị";
            // 
            // chk_enableComPort
            // 
            this.chk_enableComPort.AutoSize = true;
            this.chk_enableComPort.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableComPort.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableComPort.Location = new System.Drawing.Point(10, 24);
            this.chk_enableComPort.Name = "chk_enableComPort";
            this.chk_enableComPort.TabIndex = 0;
            this.chk_enableComPort.Text = "Dùng đầu đọc cổng COM";
            this.chk_enableComPort.UseVisualStyleBackColor = true;
            // 
            // lbl_COMport
            // 
            this.lbl_COMport.AutoSize = true;
            this.lbl_COMport.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_COMport.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_COMport.Location = new System.Drawing.Point(10, 55);
            this.lbl_COMport.Name = "lbl_COMport";
            this.lbl_COMport.TabIndex = 1;
            this.lbl_COMport.Text = "Cổng";
            // 
            // cb_COMport
            // 
            this.cb_COMport.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_COMport.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_COMport.FormattingEnabled = true;
            this.cb_COMport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_COMport.Location = new System.Drawing.Point(60, 52);
            this.cb_COMport.Name = "cb_COMport";
            this.cb_COMport.Size = new System.Drawing.Size(110, 25);
            this.cb_COMport.TabIndex = 2;
            // 
            // lbl_baudrate
            // 
            this.lbl_baudrate.AutoSize = true;
            this.lbl_baudrate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_baudrate.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_baudrate.Location = new System.Drawing.Point(178, 55);
            this.lbl_baudrate.Name = "lbl_baudrate";
            this.lbl_baudrate.TabIndex = 3;
            this.lbl_baudrate.Text = "Baudrate";
            // 
            // num_baudrate
            // 
            this.num_baudrate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.num_baudrate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.num_baudrate.Location = new System.Drawing.Point(245, 52);
            this.num_baudrate.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.num_baudrate.Name = "num_baudrate";
            this.num_baudrate.Size = new System.Drawing.Size(75, 25);
            this.num_baudrate.TabIndex = 4;
            // 
            // chk_enableZebra
            // 
            this.chk_enableZebra.AutoSize = true;
            this.chk_enableZebra.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableZebra.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableZebra.Location = new System.Drawing.Point(10, 86);
            this.chk_enableZebra.Name = "chk_enableZebra";
            this.chk_enableZebra.TabIndex = 5;
            this.chk_enableZebra.Text = "Dùng máy quét Zebra";
            this.chk_enableZebra.UseVisualStyleBackColor = true;
            // 
            // chk_enableRelay
            // 
            this.chk_enableRelay.AutoSize = true;
            this.chk_enableRelay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableRelay.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableRelay.Location = new System.Drawing.Point(10, 114);
            this.chk_enableRelay.Name = "chk_enableRelay";
            this.chk_enableRelay.TabIndex = 6;
            this.chk_enableRelay.Text = "Dùng relay";
            this.chk_enableRelay.UseVisualStyleBackColor = true;
            // 
            // grp_server
            // 
            this.grp_server.Controls.Add(this.chk_online);
            this.grp_server.Controls.Add(this.lbl_host);
            this.grp_server.Controls.Add(this.txt_host);
            this.grp_server.Controls.Add(this.lbl_port);
            this.grp_server.Controls.Add(this.txt_port);
            this.grp_server.Controls.Add(this.lbl_secretKey);
            this.grp_server.Controls.Add(this.txt_secretKey);
            this.grp_server.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grp_server.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.grp_server.Location = new System.Drawing.Point(360, 164);
            this.grp_server.Name = "grp_server";
            this.grp_server.Size = new System.Drawing.Size(330, 184);
            this.grp_server.TabIndex = 3;
            this.grp_server.TabStop = false;
            this.grp_server.Text = "Máy chủ";
            // 
            // chk_online
            // 
            this.chk_online.AutoSize = true;
            this.chk_online.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_online.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_online.Location = new System.Drawing.Point(10, 24);
            this.chk_online.Name = "chk_online";
            this.chk_online.TabIndex = 0;
            this.chk_online.Text = "Online";
            this.chk_online.UseVisualStyleBackColor = true;
            // 
            // lbl_host
            // 
            this.lbl_host.AutoSize = true;
            this.lbl_host.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_host.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_host.Location = new System.Drawing.Point(10, 57);
            this.lbl_host.Name = "lbl_host";
            this.lbl_host.TabIndex = 1;
            this.lbl_host.Text = "Host";
            // 
            // txt_host
            // 
            this.txt_host.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_host.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_host.Location = new System.Drawing.Point(90, 54);
            this.txt_host.Name = "txt_host";
            this.txt_host.Size = new System.Drawing.Size(230, 25);
            this.txt_host.TabIndex = 2;
            // 
            // lbl_port
            // 
            this.lbl_port.AutoSize = true;
            this.lbl_port.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_port.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_port.Location = new System.Drawing.Point(10, 90);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.TabIndex = 3;
            this.lbl_port.Text = "Port";
            // 
            // txt_port
            // 
            this.txt_port.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_port.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_port.Location = new System.Drawing.Point(90, 87);
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(230, 25);
            this.txt_port.TabIndex = 4;
            // 
            // lbl_secretKey
            // 
            this.lbl_secretKey.AutoSize = true;
            this.lbl_secretKey.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_secretKey.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_secretKey.Location = new System.Drawing.Point(10, 123);
            this.lbl_secretKey.Name = "lbl_secretKey";
            this.lbl_secretKey.TabIndex = 5;
            this.lbl_secretKey.Text = "Secret key";
            // 
            // txt_secretKey
            // 
            this.txt_secretKey.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_secretKey.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_secretKey.Location = new System.Drawing.Point(90, 120);
            this.txt_secretKey.Name = "txt_secretKey";
            this.txt_secretKey.Size = new System.Drawing.Size(230, 25);
            this.txt_secretKey.TabIndex = 6;
            // 
            // grp_report
            // 
            this.grp_report.Controls.Add(this.chk_enableDailyReport);
            this.grp_report.Controls.Add(this.num_reportHour);
            this.grp_report.Controls.Add(this.lbl_colon);
            this.grp_report.Controls.Add(this.num_reportMinute);
            this.grp_report.Controls.Add(this.lbl_outputDir);
            this.grp_report.Controls.Add(this.txt_outputDir);
            this.grp_report.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grp_report.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.grp_report.Location = new System.Drawing.Point(10, 354);
            this.grp_report.Name = "grp_report";
            this.grp_report.Size = new System.Drawing.Size(680, 62);
            this.grp_report.TabIndex = 4;
            this.grp_report.TabStop = false;
            this.grp_report.Text = "Báo cáo";
            // 
            // chk_enableDailyReport
            // 
            this.chk_enableDailyReport.AutoSize = true;
            this.chk_enableDailyReport.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chk_enableDailyReport.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chk_enableDailyReport.Location = new System.Drawing.Point(10, 25);
            this.chk_enableDailyReport.Name = "chk_enableDailyReport";
            this.chk_enableDailyReport.TabIndex = 0;
            this.chk_enableDailyReport.Text = "Báo cáo hằng ngày lúc";
            this.chk_enableDailyReport.UseVisualStyleBackColor = true;
            // 
            // num_reportHour
            // 
            this.num_reportHour.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.num_reportHour.ForeColor = System.Drawing.SystemColors.WindowText;
            this.num_reportHour.Location = new System.Drawing.Point(180, 23);
            this.num_reportHour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.num_reportHour.Name = "num_reportHour";
            this.num_reportHour.Size = new System.Drawing.Size(50, 25);
            this.num_reportHour.TabIndex = 1;
            // 
            // lbl_colon
            // 
            this.lbl_colon.AutoSize = true;
            this.lbl_colon.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_colon.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_colon.Location = new System.Drawing.Point(232, 25);
            this.lbl_colon.Name = "lbl_colon";
            this.lbl_colon.TabIndex = 2;
            this.lbl_colon.Text = ":";
            // 
            // num_reportMinute
            // 
            this.num_reportMinute.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.num_reportMinute.ForeColor = System.Drawing.SystemColors.WindowText;
            this.num_reportMinute.Location = new System.Drawing.Point(246, 23);
            this.num_reportMinute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.num_reportMinute.Name = "num_reportMinute";
            this.num_reportMinute.Size = new System.Drawing.Size(50, 25);
            this.num_reportMinute.TabIndex = 3;
            // 
            // lbl_outputDir
            // 
            this.lbl_outputDir.AutoSize = true;
            this.lbl_outputDir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_outputDir.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_outputDir.Location = new System.Drawing.Point(315, 26);
            this.lbl_outputDir.Name = "lbl_outputDir";
            this.lbl_outputDir.TabIndex = 4;
            this.lbl_outputDir.Text = "Thư mục xuất";
            // 
            // txt_outputDir
            // 
            this.txt_outputDir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_outputDir.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_outputDir.Location = new System.Drawing.Point(410, 23);
            this.txt_outputDir.Name = "txt_outputDir";
            this.txt_outputDir.Size = new System.Drawing.Size(260, 25);
            this.txt_outputDir.TabIndex = 5;
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_save.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.btn_save.Location = new System.Drawing.Point(590, 424);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 32);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "Lưu";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormOption
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.ClientSize = new System.Drawing.Size(700, 466);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.grp_report);
            this.Controls.Add(this.grp_server);
            this.Controls.Add(this.grp_device);
            this.Controls.Add(this.grp_general);
            this.Controls.Add(this.grp_webcam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cài đặt";
            this.VisibleChanged += new System.EventHandler(this.FormOption_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.num_delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_baudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_reportHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_reportMinute)).EndInit();
            this.grp_webcam.ResumeLayout(false);
            this.grp_webcam.PerformLayout();
            this.grp_general.ResumeLayout(false);
            this.grp_general.PerformLayout();
            this.grp_device.ResumeLayout(false);
            this.grp_device.PerformLayout();
            this.grp_server.ResumeLayout(false);
            this.grp_server.PerformLayout();
            this.grp_report.ResumeLayout(false);
            this.grp_report.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grp_webcam;
        private System.Windows.Forms.GroupBox grp_general;
        private System.Windows.Forms.GroupBox grp_device;
        private System.Windows.Forms.GroupBox grp_server;
        private System.Windows.Forms.GroupBox grp_report;
        private System.Windows.Forms.CheckBox chk_enableWebcamQR;
        private System.Windows.Forms.ComboBox cb_wcQR;
        private System.Windows.Forms.ComboBox cb_resolutionQR;
        private System.Windows.Forms.CheckBox chk_enableWebcamPicture;
        private System.Windows.Forms.ComboBox cb_wcPicture;
        private System.Windows.Forms.ComboBox cb_resolutionPicture;
        private System.Windows.Forms.Label lbl_delay;
        private System.Windows.Forms.NumericUpDown num_delay;
        private System.Windows.Forms.CheckBox chk_showPanelWebcam;
        private System.Windows.Forms.CheckBox chk_showPanelPicture;
        private System.Windows.Forms.CheckBox chk_enableBeep;
        private System.Windows.Forms.CheckBox chk_requireField;
        private System.Windows.Forms.CheckBox chk_requireImage;
        private System.Windows.Forms.CheckBox chk_enableComPort;
        private System.Windows.Forms.Label lbl_COMport;
        private System.Windows.Forms.ComboBox cb_COMport;
        private System.Windows.Forms.Label lbl_baudrate;
        private System.Windows.Forms.NumericUpDown num_baudrate;
        private System.Windows.Forms.CheckBox chk_enableZebra;
        private System.Windows.Forms.CheckBox chk_enableRelay;
        private System.Windows.Forms.CheckBox chk_online;
        private System.Windows.Forms.Label lbl_host;
        private System.Windows.Forms.TextBox txt_host;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.TextBox txt_port;
        private System.Windows.Forms.Label lbl_secretKey;
        private System.Windows.Forms.TextBox txt_secretKey;
        private System.Windows.Forms.CheckBox chk_enableDailyReport;
        private System.Windows.Forms.NumericUpDown num_reportHour;
        private System.Windows.Forms.Label lbl_colon;
        private System.Windows.Forms.NumericUpDown num_reportMinute;
        private System.Windows.Forms.Label lbl_outputDir;
        private System.Windows.Forms.TextBox txt_outputDir;
        private System.Windows.Forms.Button btn_save;
    }
}
