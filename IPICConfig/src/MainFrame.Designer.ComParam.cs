#pragma warning disable
namespace IPICConfig
{
    partial class MainFrame
    {
        /// <summary>
        /// Sets TxtAPN, then lays out the ComParam, SMSParam and SensorParam_Basic tab grids.
        /// </summary>
        private void InitializeComponentPart4()
        {
            TxtAPN.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAPN.Font = new System.Drawing.Font("Tahoma", 9F);
            TxtAPN.Location = new System.Drawing.Point(174, 15);
            TxtAPN.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAPN.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAPN.Name = "TxtAPN";
            TxtAPN.Radius = 2;
            TxtAPN.ShowText = false;
            TxtAPN.Size = new System.Drawing.Size(192, 20);
            TxtAPN.TabIndex = 0;
            TxtAPN.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAPN.Watermark = "";
            TxtAPN.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            #region TP_ComParam
            // 
            // TP_ComParam
            // 
            this.TP_ComParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_ComParam.Controls.Add(this.TLP_ComParam);
            this.TP_ComParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TP_ComParam.Location = new System.Drawing.Point(121, 0);
            this.TP_ComParam.Name = "TP_ComParam";
            this.TP_ComParam.Size = new System.Drawing.Size(861, 244);
            this.TP_ComParam.TabIndex = 3;
            this.TP_ComParam.Text = "通信参数";
            // 
            // TLP_ComParam
            // 
            this.TLP_ComParam.ColumnCount = 8;
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ComParam.Controls.Add(this.Line2_ComParam, 1, 6);
            this.TLP_ComParam.Controls.Add(this.Line1_ComParam, 0, 0);
            this.TLP_ComParam.Controls.Add(this.TLP_Btn_ComParam, 2, 7);
            this.TLP_ComParam.Controls.Add(this.Label_Address_Ftp, 2, 1);
            this.TLP_ComParam.Controls.Add(this.TxtAddress_Ftp, 3, 1);
            this.TLP_ComParam.Controls.Add(this.Label_DNS1, 4, 1);
            this.TLP_ComParam.Controls.Add(this.TxtDNS1, 5, 1);
            this.TLP_ComParam.Controls.Add(this.Label_Port_Ftp, 2, 2);
            this.TLP_ComParam.Controls.Add(this.TxtPort_Ftp, 3, 2);
            this.TLP_ComParam.Controls.Add(this.Label_DNS2, 4, 2);
            this.TLP_ComParam.Controls.Add(this.TxtDNS2, 5, 2);
            this.TLP_ComParam.Controls.Add(this.Label_UserName_Ftp, 2, 3);
            this.TLP_ComParam.Controls.Add(this.TxtUserName_Ftp, 3, 3);
            this.TLP_ComParam.Controls.Add(this.Label_ConnectTimeout, 4, 3);
            this.TLP_ComParam.Controls.Add(this.TxtConnectTimeout, 5, 3);
            this.TLP_ComParam.Controls.Add(this.Label_Password_Ftp, 2, 4);
            this.TLP_ComParam.Controls.Add(this.TxtPassword_Ftp, 3, 4);
            this.TLP_ComParam.Controls.Add(this.Label_ReConnectTimes, 4, 4);
            this.TLP_ComParam.Controls.Add(this.TxtReConnectTimes, 5, 4);
            this.TLP_ComParam.Controls.Add(this.Label_Dir_Ftp, 2, 5);
            this.TLP_ComParam.Controls.Add(this.TxtDir_Ftp, 3, 5);
            this.TLP_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ComParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_ComParam.Name = "TLP_ComParam";
            this.TLP_ComParam.RowCount = 9;
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ComParam.Size = new System.Drawing.Size(861, 244);
            this.TLP_ComParam.TabIndex = 0;
            // 
            // Line2_ComParam
            // 
            this.TLP_ComParam.SetColumnSpan(this.Line2_ComParam, 6);
            this.Line2_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line2_ComParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line2_ComParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line2_ComParam.Location = new System.Drawing.Point(13, 163);
            this.Line2_ComParam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line2_ComParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line2_ComParam.Name = "Line2_ComParam";
            this.Line2_ComParam.Size = new System.Drawing.Size(579, 17);
            this.Line2_ComParam.TabIndex = 33;
            this.Line2_ComParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line1_ComParam
            // 
            this.Line1_ComParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line1_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line1_ComParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line1_ComParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line1_ComParam.Location = new System.Drawing.Point(3, 3);
            this.Line1_ComParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line1_ComParam.Name = "Line1_ComParam";
            this.TLP_ComParam.SetRowSpan(this.Line1_ComParam, 9);
            this.Line1_ComParam.Size = new System.Drawing.Size(4, 238);
            this.Line1_ComParam.TabIndex = 1;
            this.Line1_ComParam.Text = "uiLine1";
            this.Line1_ComParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_Btn_ComParam
            // 
            this.TLP_Btn_ComParam.ColumnCount = 5;
            this.TLP_ComParam.SetColumnSpan(this.TLP_Btn_ComParam, 4);
            this.TLP_Btn_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Btn_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_Btn_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Btn_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_Btn_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Btn_ComParam.Controls.Add(this.BtnRead_ComParam, 1, 0);
            this.TLP_Btn_ComParam.Controls.Add(this.BtnSet_ComParam, 3, 0);
            this.TLP_Btn_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Btn_ComParam.Location = new System.Drawing.Point(20, 180);
            this.TLP_Btn_ComParam.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Btn_ComParam.Name = "TLP_Btn_ComParam";
            this.TLP_Btn_ComParam.RowCount = 2;
            this.TLP_Btn_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Btn_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Btn_ComParam.Size = new System.Drawing.Size(545, 30);
            this.TLP_Btn_ComParam.TabIndex = 9;
            // 
            // BtnRead_ComParam
            // 
            this.BtnRead_ComParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_ComParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnRead_ComParam.Location = new System.Drawing.Point(175, 3);
            this.BtnRead_ComParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_ComParam.Name = "BtnRead_ComParam";
            this.BtnRead_ComParam.Size = new System.Drawing.Size(84, 24);
            this.BtnRead_ComParam.TabIndex = 0;
            this.BtnRead_ComParam.Text = "读取";
            this.BtnRead_ComParam.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_ComParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_ComParam
            // 
            this.BtnSet_ComParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_ComParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnSet_ComParam.Location = new System.Drawing.Point(285, 3);
            this.BtnSet_ComParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_ComParam.Name = "BtnSet_ComParam";
            this.BtnSet_ComParam.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_ComParam.TabIndex = 1;
            this.BtnSet_ComParam.Text = "设置";
            this.BtnSet_ComParam.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_ComParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Address_Ftp
            // 
            this.Label_Address_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Address_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Address_Ftp.Location = new System.Drawing.Point(23, 10);
            this.Label_Address_Ftp.Name = "Label_Address_Ftp";
            this.Label_Address_Ftp.Size = new System.Drawing.Size(124, 30);
            this.Label_Address_Ftp.TabIndex = 22;
            this.Label_Address_Ftp.Text = "FTP 地址：";
            this.Label_Address_Ftp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Address_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAddress_Ftp
            // 
            this.TxtAddress_Ftp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtAddress_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtAddress_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtAddress_Ftp.Location = new System.Drawing.Point(154, 15);
            this.TxtAddress_Ftp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAddress_Ftp.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtAddress_Ftp.Name = "TxtAddress_Ftp";
            this.TxtAddress_Ftp.ShowText = false;
            this.TxtAddress_Ftp.Size = new System.Drawing.Size(142, 20);
            this.TxtAddress_Ftp.TabIndex = 0;
            this.TxtAddress_Ftp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAddress_Ftp.Watermark = "";
            this.TxtAddress_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DNS1
            // 
            this.Label_DNS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_DNS1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_DNS1.Location = new System.Drawing.Point(303, 10);
            this.Label_DNS1.Name = "Label_DNS1";
            this.Label_DNS1.Size = new System.Drawing.Size(109, 30);
            this.Label_DNS1.TabIndex = 6;
            this.Label_DNS1.Text = "主 DNS：";
            this.Label_DNS1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_DNS1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDNS1
            // 
            this.TxtDNS1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtDNS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDNS1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtDNS1.Location = new System.Drawing.Point(419, 15);
            this.TxtDNS1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtDNS1.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtDNS1.Name = "TxtDNS1";
            this.TxtDNS1.ShowText = false;
            this.TxtDNS1.Size = new System.Drawing.Size(142, 20);
            this.TxtDNS1.TabIndex = 5;
            this.TxtDNS1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtDNS1.Watermark = "";
            this.TxtDNS1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Port_Ftp
            // 
            this.Label_Port_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Port_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Port_Ftp.Location = new System.Drawing.Point(23, 40);
            this.Label_Port_Ftp.Name = "Label_Port_Ftp";
            this.Label_Port_Ftp.Size = new System.Drawing.Size(124, 30);
            this.Label_Port_Ftp.TabIndex = 10;
            this.Label_Port_Ftp.Text = "FTP 端口：";
            this.Label_Port_Ftp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Port_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtPort_Ftp
            // 
            this.TxtPort_Ftp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtPort_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtPort_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtPort_Ftp.Location = new System.Drawing.Point(154, 45);
            this.TxtPort_Ftp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtPort_Ftp.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtPort_Ftp.Name = "TxtPort_Ftp";
            this.TxtPort_Ftp.Radius = 2;
            this.TxtPort_Ftp.ShowText = false;
            this.TxtPort_Ftp.Size = new System.Drawing.Size(142, 20);
            this.TxtPort_Ftp.TabIndex = 1;
            this.TxtPort_Ftp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtPort_Ftp.Watermark = "";
            this.TxtPort_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DNS2
            // 
            this.Label_DNS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_DNS2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_DNS2.Location = new System.Drawing.Point(303, 40);
            this.Label_DNS2.Name = "Label_DNS2";
            this.Label_DNS2.Size = new System.Drawing.Size(109, 30);
            this.Label_DNS2.TabIndex = 8;
            this.Label_DNS2.Text = "备用 DNS：";
            this.Label_DNS2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_DNS2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDNS2
            // 
            this.TxtDNS2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtDNS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDNS2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtDNS2.Location = new System.Drawing.Point(419, 45);
            this.TxtDNS2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtDNS2.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtDNS2.Name = "TxtDNS2";
            this.TxtDNS2.ShowText = false;
            this.TxtDNS2.Size = new System.Drawing.Size(142, 20);
            this.TxtDNS2.TabIndex = 6;
            this.TxtDNS2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtDNS2.Watermark = "";
            this.TxtDNS2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_UserName_Ftp
            // 
            this.Label_UserName_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_UserName_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_UserName_Ftp.Location = new System.Drawing.Point(23, 70);
            this.Label_UserName_Ftp.Name = "Label_UserName_Ftp";
            this.Label_UserName_Ftp.Size = new System.Drawing.Size(124, 30);
            this.Label_UserName_Ftp.TabIndex = 9;
            this.Label_UserName_Ftp.Text = "FTP 用户名：";
            this.Label_UserName_Ftp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_UserName_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtUserName_Ftp
            // 
            this.TxtUserName_Ftp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtUserName_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtUserName_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtUserName_Ftp.Location = new System.Drawing.Point(154, 75);
            this.TxtUserName_Ftp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtUserName_Ftp.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtUserName_Ftp.Name = "TxtUserName_Ftp";
            this.TxtUserName_Ftp.ShowText = false;
            this.TxtUserName_Ftp.Size = new System.Drawing.Size(142, 20);
            this.TxtUserName_Ftp.TabIndex = 2;
            this.TxtUserName_Ftp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtUserName_Ftp.Watermark = "";
            this.TxtUserName_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ConnectTimeout
            // 
            this.Label_ConnectTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ConnectTimeout.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_ConnectTimeout.Location = new System.Drawing.Point(303, 70);
            this.Label_ConnectTimeout.Name = "Label_ConnectTimeout";
            this.Label_ConnectTimeout.Size = new System.Drawing.Size(109, 30);
            this.Label_ConnectTimeout.TabIndex = 24;
            this.Label_ConnectTimeout.Text = "连接超时(s)：";
            this.Label_ConnectTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ConnectTimeout.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtConnectTimeout
            // 
            this.TxtConnectTimeout.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtConnectTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtConnectTimeout.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtConnectTimeout.Location = new System.Drawing.Point(419, 75);
            this.TxtConnectTimeout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtConnectTimeout.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtConnectTimeout.Name = "TxtConnectTimeout";
            this.TxtConnectTimeout.ShowText = false;
            this.TxtConnectTimeout.Size = new System.Drawing.Size(142, 20);
            this.TxtConnectTimeout.TabIndex = 7;
            this.TxtConnectTimeout.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtConnectTimeout.Watermark = "";
            this.TxtConnectTimeout.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Password_Ftp
            // 
            this.Label_Password_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Password_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Password_Ftp.Location = new System.Drawing.Point(23, 100);
            this.Label_Password_Ftp.Name = "Label_Password_Ftp";
            this.Label_Password_Ftp.Size = new System.Drawing.Size(124, 30);
            this.Label_Password_Ftp.TabIndex = 23;
            this.Label_Password_Ftp.Text = "FTP 密码：";
            this.Label_Password_Ftp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Password_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtPassword_Ftp
            // 
            this.TxtPassword_Ftp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtPassword_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtPassword_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtPassword_Ftp.Location = new System.Drawing.Point(154, 105);
            this.TxtPassword_Ftp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtPassword_Ftp.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtPassword_Ftp.Name = "TxtPassword_Ftp";
            this.TxtPassword_Ftp.ShowText = false;
            this.TxtPassword_Ftp.Size = new System.Drawing.Size(142, 20);
            this.TxtPassword_Ftp.TabIndex = 3;
            this.TxtPassword_Ftp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtPassword_Ftp.Watermark = "";
            this.TxtPassword_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ReConnectTimes
            // 
            this.Label_ReConnectTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ReConnectTimes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_ReConnectTimes.Location = new System.Drawing.Point(303, 100);
            this.Label_ReConnectTimes.Name = "Label_ReConnectTimes";
            this.Label_ReConnectTimes.Size = new System.Drawing.Size(109, 30);
            this.Label_ReConnectTimes.TabIndex = 30;
            this.Label_ReConnectTimes.Text = "重连次数：";
            this.Label_ReConnectTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ReConnectTimes.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtReConnectTimes
            // 
            this.TxtReConnectTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtReConnectTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtReConnectTimes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtReConnectTimes.Location = new System.Drawing.Point(419, 105);
            this.TxtReConnectTimes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtReConnectTimes.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtReConnectTimes.Name = "TxtReConnectTimes";
            this.TxtReConnectTimes.ShowText = false;
            this.TxtReConnectTimes.Size = new System.Drawing.Size(142, 20);
            this.TxtReConnectTimes.TabIndex = 8;
            this.TxtReConnectTimes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtReConnectTimes.Watermark = "";
            this.TxtReConnectTimes.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Dir_Ftp
            // 
            this.Label_Dir_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Dir_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Dir_Ftp.Location = new System.Drawing.Point(23, 130);
            this.Label_Dir_Ftp.Name = "Label_Dir_Ftp";
            this.Label_Dir_Ftp.Size = new System.Drawing.Size(124, 30);
            this.Label_Dir_Ftp.TabIndex = 21;
            this.Label_Dir_Ftp.Text = "FTP 目录路径：";
            this.Label_Dir_Ftp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Dir_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDir_Ftp
            // 
            this.TLP_ComParam.SetColumnSpan(this.TxtDir_Ftp, 3);
            this.TxtDir_Ftp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtDir_Ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDir_Ftp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtDir_Ftp.Location = new System.Drawing.Point(154, 135);
            this.TxtDir_Ftp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtDir_Ftp.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtDir_Ftp.Name = "TxtDir_Ftp";
            this.TxtDir_Ftp.ShowText = false;
            this.TxtDir_Ftp.Size = new System.Drawing.Size(407, 20);
            this.TxtDir_Ftp.TabIndex = 4;
            this.TxtDir_Ftp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtDir_Ftp.Watermark = "";
            this.TxtDir_Ftp.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            #endregion

            // 
            // TP_SMSParam
            // 
            this.TP_SMSParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_SMSParam.Controls.Add(this.TLP_SMSParam);
            this.TP_SMSParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TP_SMSParam.Location = new System.Drawing.Point(121, 0);
            this.TP_SMSParam.Name = "TP_SMSParam";
            this.TP_SMSParam.Size = new System.Drawing.Size(861, 244);
            this.TP_SMSParam.TabIndex = 4;
            this.TP_SMSParam.Text = "短信参数";
            // 
            // TLP_SMSParam
            // 
            this.TLP_SMSParam.ColumnCount = 7;
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SMSParam.Controls.Add(this.Line2_SMSParam, 1, 3);
            this.TLP_SMSParam.Controls.Add(this.Line1_SMSParam, 0, 0);
            this.TLP_SMSParam.Controls.Add(this.CbBSMSEnabled, 3, 1);
            this.TLP_SMSParam.Controls.Add(this.Label_SMSCenterNumber, 2, 2);
            this.TLP_SMSParam.Controls.Add(this.TxtSMSCenterNumber, 3, 2);
            this.TLP_SMSParam.Controls.Add(this.Label_SMSEnabled, 2, 1);
            this.TLP_SMSParam.Controls.Add(this.TLP_Btn_SMSParam, 2, 4);
            this.TLP_SMSParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SMSParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_SMSParam.Name = "TLP_SMSParam";
            this.TLP_SMSParam.RowCount = 9;
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SMSParam.Size = new System.Drawing.Size(861, 244);
            this.TLP_SMSParam.TabIndex = 5;
            // 
            // Line2_SMSParam
            // 
            this.TLP_SMSParam.SetColumnSpan(this.Line2_SMSParam, 6);
            this.Line2_SMSParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line2_SMSParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line2_SMSParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line2_SMSParam.Location = new System.Drawing.Point(13, 73);
            this.Line2_SMSParam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line2_SMSParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line2_SMSParam.Name = "Line2_SMSParam";
            this.Line2_SMSParam.Size = new System.Drawing.Size(845, 17);
            this.Line2_SMSParam.TabIndex = 30;
            this.Line2_SMSParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line1_SMSParam
            // 
            this.Line1_SMSParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line1_SMSParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line1_SMSParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line1_SMSParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line1_SMSParam.Location = new System.Drawing.Point(3, 3);
            this.Line1_SMSParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line1_SMSParam.Name = "Line1_SMSParam";
            this.TLP_SMSParam.SetRowSpan(this.Line1_SMSParam, 9);
            this.Line1_SMSParam.Size = new System.Drawing.Size(4, 238);
            this.Line1_SMSParam.TabIndex = 1;
            this.Line1_SMSParam.Text = "uiLine1";
            this.Line1_SMSParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBSMSEnabled
            // 
            this.CbBSMSEnabled.DataSource = null;
            this.CbBSMSEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBSMSEnabled.FillColor = System.Drawing.Color.White;
            this.CbBSMSEnabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBSMSEnabled.Location = new System.Drawing.Point(174, 15);
            this.CbBSMSEnabled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBSMSEnabled.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBSMSEnabled.Name = "CbBSMSEnabled";
            this.CbBSMSEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBSMSEnabled.Size = new System.Drawing.Size(192, 20);
            this.CbBSMSEnabled.TabIndex = 0;
            this.CbBSMSEnabled.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBSMSEnabled.Watermark = "";
            this.CbBSMSEnabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SMSCenterNumber
            // 
            this.Label_SMSCenterNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SMSCenterNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_SMSCenterNumber.Location = new System.Drawing.Point(23, 40);
            this.Label_SMSCenterNumber.Name = "Label_SMSCenterNumber";
            this.Label_SMSCenterNumber.Size = new System.Drawing.Size(144, 30);
            this.Label_SMSCenterNumber.TabIndex = 22;
            this.Label_SMSCenterNumber.Text = "短信中心号码：";
            this.Label_SMSCenterNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_SMSCenterNumber.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtSMSCenterNumber
            // 
            this.TxtSMSCenterNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtSMSCenterNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtSMSCenterNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtSMSCenterNumber.Location = new System.Drawing.Point(174, 45);
            this.TxtSMSCenterNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtSMSCenterNumber.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtSMSCenterNumber.Name = "TxtSMSCenterNumber";
            this.TxtSMSCenterNumber.ShowText = false;
            this.TxtSMSCenterNumber.Size = new System.Drawing.Size(192, 20);
            this.TxtSMSCenterNumber.TabIndex = 1;
            this.TxtSMSCenterNumber.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtSMSCenterNumber.Watermark = "";
            this.TxtSMSCenterNumber.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SMSEnabled
            // 
            this.Label_SMSEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SMSEnabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_SMSEnabled.Location = new System.Drawing.Point(23, 10);
            this.Label_SMSEnabled.Name = "Label_SMSEnabled";
            this.Label_SMSEnabled.Size = new System.Drawing.Size(144, 30);
            this.Label_SMSEnabled.TabIndex = 6;
            this.Label_SMSEnabled.Text = "短信功能使能：";
            this.Label_SMSEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_SMSEnabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_Btn_SMSParam
            // 
            this.TLP_Btn_SMSParam.ColumnCount = 4;
            this.TLP_SMSParam.SetColumnSpan(this.TLP_Btn_SMSParam, 2);
            this.TLP_Btn_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Btn_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_Btn_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Btn_SMSParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_Btn_SMSParam.Controls.Add(this.BtnRead_SMSParam, 1, 0);
            this.TLP_Btn_SMSParam.Controls.Add(this.BtnSet_SMSParam, 3, 0);
            this.TLP_Btn_SMSParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Btn_SMSParam.Location = new System.Drawing.Point(20, 90);
            this.TLP_Btn_SMSParam.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Btn_SMSParam.Name = "TLP_Btn_SMSParam";
            this.TLP_Btn_SMSParam.RowCount = 2;
            this.TLP_Btn_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Btn_SMSParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Btn_SMSParam.Size = new System.Drawing.Size(350, 30);
            this.TLP_Btn_SMSParam.TabIndex = 2;
            // 
            // BtnRead_SMSParam
            // 
            this.BtnRead_SMSParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_SMSParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_SMSParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnRead_SMSParam.Location = new System.Drawing.Point(153, 3);
            this.BtnRead_SMSParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_SMSParam.Name = "BtnRead_SMSParam";
            this.BtnRead_SMSParam.Size = new System.Drawing.Size(84, 24);
            this.BtnRead_SMSParam.TabIndex = 0;
            this.BtnRead_SMSParam.Text = "读取";
            this.BtnRead_SMSParam.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_SMSParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_SMSParam
            // 
            this.BtnSet_SMSParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_SMSParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_SMSParam.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnSet_SMSParam.Location = new System.Drawing.Point(263, 3);
            this.BtnSet_SMSParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_SMSParam.Name = "BtnSet_SMSParam";
            this.BtnSet_SMSParam.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_SMSParam.TabIndex = 1;
            this.BtnSet_SMSParam.Text = "设置";
            this.BtnSet_SMSParam.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_SMSParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            #region TP_SensorParam_Basic
            // 
            // TP_SensorParam_Basic
            // 
            this.TP_SensorParam_Basic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_SensorParam_Basic.Controls.Add(this.TLP_SensorParam_Basic);
            this.TP_SensorParam_Basic.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TP_SensorParam_Basic.Location = new System.Drawing.Point(121, 0);
            this.TP_SensorParam_Basic.Name = "TP_SensorParam_Basic";
            this.TP_SensorParam_Basic.Size = new System.Drawing.Size(861, 244);
            this.TP_SensorParam_Basic.TabIndex = 5;
            this.TP_SensorParam_Basic.Text = "探头基本参数";
            // 
            // TLP_SensorParam_Basic
            // 
            this.TLP_SensorParam_Basic.ColumnCount = 7;
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_SensorParam_Basic.Controls.Add(this.CbBSensorModel, 3, 1);
            this.TLP_SensorParam_Basic.Controls.Add(this.Line2_SensorParam_Basic, 1, 4);
            this.TLP_SensorParam_Basic.Controls.Add(this.TxtSensorPowerOnStartTime, 3, 3);
            this.TLP_SensorParam_Basic.Controls.Add(this.Label_SensorPowerOnStartTime, 2, 3);
            this.TLP_SensorParam_Basic.Controls.Add(this.Line1_SensorParam_Basic, 0, 0);
            this.TLP_SensorParam_Basic.Controls.Add(this.CbBSensorBaudrate, 3, 2);
            this.TLP_SensorParam_Basic.Controls.Add(this.Label_SensorModel, 2, 1);
            this.TLP_SensorParam_Basic.Controls.Add(this.Label_SensorBaudrate, 2, 2);
            this.TLP_SensorParam_Basic.Controls.Add(this.TLP_Btn_SensorParam_Basic, 2, 5);
            this.TLP_SensorParam_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SensorParam_Basic.Location = new System.Drawing.Point(0, 0);
            this.TLP_SensorParam_Basic.Name = "TLP_SensorParam_Basic";
            this.TLP_SensorParam_Basic.RowCount = 9;
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SensorParam_Basic.Size = new System.Drawing.Size(861, 244);
            this.TLP_SensorParam_Basic.TabIndex = 6;
            // 
            // CbBSensorModel
            // 
            this.CbBSensorModel.DataSource = null;
            this.CbBSensorModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBSensorModel.FillColor = System.Drawing.Color.White;
            this.CbBSensorModel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBSensorModel.Location = new System.Drawing.Point(174, 15);
            this.CbBSensorModel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBSensorModel.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBSensorModel.Name = "CbBSensorModel";
            this.CbBSensorModel.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBSensorModel.Size = new System.Drawing.Size(192, 20);
            this.CbBSensorModel.TabIndex = 0;
            this.CbBSensorModel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBSensorModel.Watermark = "";
            this.CbBSensorModel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line2_SensorParam_Basic
            // 
            this.TLP_SensorParam_Basic.SetColumnSpan(this.Line2_SensorParam_Basic, 6);
            this.Line2_SensorParam_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line2_SensorParam_Basic.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line2_SensorParam_Basic.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line2_SensorParam_Basic.Location = new System.Drawing.Point(13, 103);
            this.Line2_SensorParam_Basic.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line2_SensorParam_Basic.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line2_SensorParam_Basic.Name = "Line2_SensorParam_Basic";
            this.Line2_SensorParam_Basic.Size = new System.Drawing.Size(845, 17);
            this.Line2_SensorParam_Basic.TabIndex = 32;
            this.Line2_SensorParam_Basic.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtSensorPowerOnStartTime
            // 
            this.TxtSensorPowerOnStartTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtSensorPowerOnStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtSensorPowerOnStartTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtSensorPowerOnStartTime.Location = new System.Drawing.Point(174, 75);
            this.TxtSensorPowerOnStartTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtSensorPowerOnStartTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtSensorPowerOnStartTime.Name = "TxtSensorPowerOnStartTime";
            this.TxtSensorPowerOnStartTime.Radius = 2;
            this.TxtSensorPowerOnStartTime.ShowText = false;
            this.TxtSensorPowerOnStartTime.Size = new System.Drawing.Size(192, 20);
            this.TxtSensorPowerOnStartTime.TabIndex = 2;
            this.TxtSensorPowerOnStartTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtSensorPowerOnStartTime.Watermark = "";
            this.TxtSensorPowerOnStartTime.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SensorPowerOnStartTime
            // 
            this.Label_SensorPowerOnStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SensorPowerOnStartTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_SensorPowerOnStartTime.Location = new System.Drawing.Point(23, 70);
            this.Label_SensorPowerOnStartTime.Name = "Label_SensorPowerOnStartTime";
            this.Label_SensorPowerOnStartTime.Size = new System.Drawing.Size(144, 30);
            this.Label_SensorPowerOnStartTime.TabIndex = 30;
            this.Label_SensorPowerOnStartTime.Text = "探头上电启动时间(s)：";
            this.Label_SensorPowerOnStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_SensorPowerOnStartTime.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line1_SensorParam_Basic
            // 
            this.Line1_SensorParam_Basic.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line1_SensorParam_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line1_SensorParam_Basic.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line1_SensorParam_Basic.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line1_SensorParam_Basic.Location = new System.Drawing.Point(3, 3);
            this.Line1_SensorParam_Basic.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line1_SensorParam_Basic.Name = "Line1_SensorParam_Basic";
            this.TLP_SensorParam_Basic.SetRowSpan(this.Line1_SensorParam_Basic, 9);
            this.Line1_SensorParam_Basic.Size = new System.Drawing.Size(4, 238);
            #endregion
        }
    }
}
#pragma warning restore
