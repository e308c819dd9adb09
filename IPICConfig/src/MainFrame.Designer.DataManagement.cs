namespace IPICConfig
{
    public partial class MainFrame : Sunny.UI.UIForm
    {
        /// <summary>
        /// Sets layout and text only, so every control field must already be constructed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));

            // 
            // TxtFileKey_FW
            // 
            this.TxtFileKey_FW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtFileKey_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtFileKey_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtFileKey_FW.Location = new System.Drawing.Point(174, 165);
            this.TxtFileKey_FW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtFileKey_FW.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtFileKey_FW.Name = "TxtFileKey_FW";
            this.TxtFileKey_FW.ShowText = false;
            this.TxtFileKey_FW.Size = new System.Drawing.Size(242, 20);
            this.TxtFileKey_FW.TabIndex = 6;
            this.TxtFileKey_FW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtFileKey_FW.Watermark = "";
            this.TxtFileKey_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // DTP_FileCompileDate_FW
            // 
            this.DTP_FileCompileDate_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_FileCompileDate_FW.FillColor = System.Drawing.Color.White;
            this.DTP_FileCompileDate_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DTP_FileCompileDate_FW.Location = new System.Drawing.Point(174, 75);
            this.DTP_FileCompileDate_FW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DTP_FileCompileDate_FW.MaxLength = 10;
            this.DTP_FileCompileDate_FW.MinimumSize = new System.Drawing.Size(63, 0);
            this.DTP_FileCompileDate_FW.Name = "DTP_FileCompileDate_FW";
            this.DTP_FileCompileDate_FW.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.DTP_FileCompileDate_FW.Size = new System.Drawing.Size(242, 20);
            this.DTP_FileCompileDate_FW.SymbolDropDown = 61555;
            this.DTP_FileCompileDate_FW.SymbolNormal = 61555;
            this.DTP_FileCompileDate_FW.TabIndex = 3;
            this.DTP_FileCompileDate_FW.Text = "2025-04-22";
            this.DTP_FileCompileDate_FW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTP_FileCompileDate_FW.Value = new System.DateTime(2025, 4, 22, 16, 20, 39, 563);
            this.DTP_FileCompileDate_FW.Watermark = "";
            this.DTP_FileCompileDate_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TLP_NormalFuction
            // 
            this.TLP_NormalFuction.ColumnCount = 9;
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.TLP_NormalFuction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TLP_NormalFuction.Controls.Add(this.Label_NormalFuction, 0, 0);
            this.TLP_NormalFuction.Controls.Add(this.BtnWakeUpDevice, 1, 0);
            this.TLP_NormalFuction.Controls.Add(this.BtnRestoreFactory, 8, 0);
            this.TLP_NormalFuction.Controls.Add(this.BtnReadDeviceStatus, 3, 0);
            this.TLP_NormalFuction.Controls.Add(this.BtnRebootDevice, 5, 0);
            this.TLP_NormalFuction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_NormalFuction.Location = new System.Drawing.Point(0, 0);
            this.TLP_NormalFuction.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_NormalFuction.Name = "TLP_NormalFuction";
            this.TLP_NormalFuction.RowCount = 1;
            this.TLP_NormalFuction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NormalFuction.Size = new System.Drawing.Size(988, 32);
            this.TLP_NormalFuction.TabIndex = 0;

            // 
            // Label_NormalFuction
            // 
            this.Label_NormalFuction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_NormalFuction.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_NormalFuction.Location = new System.Drawing.Point(3, 0);
            this.Label_NormalFuction.Name = "Label_NormalFuction";
            this.Label_NormalFuction.Size = new System.Drawing.Size(124, 32);
            this.Label_NormalFuction.TabIndex = 0;
            this.Label_NormalFuction.Text = "常用功能：";
            this.Label_NormalFuction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_NormalFuction.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnWakeUpDevice
            // 
            this.BtnWakeUpDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnWakeUpDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnWakeUpDevice.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnWakeUpDevice.Location = new System.Drawing.Point(133, 3);
            this.BtnWakeUpDevice.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnWakeUpDevice.Name = "BtnWakeUpDevice";
            this.BtnWakeUpDevice.Size = new System.Drawing.Size(104, 26);
            this.BtnWakeUpDevice.TabIndex = 0;
            this.BtnWakeUpDevice.Text = "唤醒设备";
            this.BtnWakeUpDevice.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnWakeUpDevice.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnRestoreFactory
            // 
            this.BtnRestoreFactory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRestoreFactory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRestoreFactory.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.BtnRestoreFactory.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            this.BtnRestoreFactory.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.BtnRestoreFactory.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.BtnRestoreFactory.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.BtnRestoreFactory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnRestoreFactory.Location = new System.Drawing.Point(851, 3);
            this.BtnRestoreFactory.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRestoreFactory.Name = "BtnRestoreFactory";
            this.BtnRestoreFactory.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.BtnRestoreFactory.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            this.BtnRestoreFactory.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.BtnRestoreFactory.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            this.BtnRestoreFactory.Size = new System.Drawing.Size(134, 26);
            this.BtnRestoreFactory.Style = Sunny.UI.UIStyle.Red;
            this.BtnRestoreFactory.TabIndex = 2;
            this.BtnRestoreFactory.Text = "恢复出厂设置";
            this.BtnRestoreFactory.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRestoreFactory.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnReadDeviceStatus
            // 
            this.BtnReadDeviceStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReadDeviceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadDeviceStatus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReadDeviceStatus.Location = new System.Drawing.Point(253, 3);
            this.BtnReadDeviceStatus.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReadDeviceStatus.Name = "BtnReadDeviceStatus";
            this.BtnReadDeviceStatus.Size = new System.Drawing.Size(104, 26);
            this.BtnReadDeviceStatus.TabIndex = 1;
            this.BtnReadDeviceStatus.Text = "读取设备状态";
            this.BtnReadDeviceStatus.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadDeviceStatus.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnRebootDevice
            // 
            this.BtnRebootDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRebootDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRebootDevice.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnRebootDevice.Location = new System.Drawing.Point(373, 3);
            this.BtnRebootDevice.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRebootDevice.Name = "BtnRebootDevice";
            this.BtnRebootDevice.Size = new System.Drawing.Size(104, 26);
            this.BtnRebootDevice.TabIndex = 2;
            this.BtnRebootDevice.Text = "设备重启";
            this.BtnRebootDevice.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRebootDevice.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TabPage_DataManagment
            // 
            this.TabPage_DataManagment.Controls.Add(this.TLP_DataManagment);
            this.TabPage_DataManagment.Location = new System.Drawing.Point(0, 40);
            this.TabPage_DataManagment.Name = "TabPage_DataManagment";
            this.TabPage_DataManagment.Size = new System.Drawing.Size(200, 60);
            this.TabPage_DataManagment.TabIndex = 1;
            this.TabPage_DataManagment.Text = "DTU数据查阅";
            this.TabPage_DataManagment.UseVisualStyleBackColor = true;

            // 
            // TLP_DataManagment
            // 
            this.TLP_DataManagment.ColumnCount = 2;
            this.TLP_DataManagment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataManagment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.TLP_DataManagment.Controls.Add(this.GpB_ProductInfor_DM, 0, 2);
            this.TLP_DataManagment.Controls.Add(this.Line_DataManagment, 0, 0);
            this.TLP_DataManagment.Controls.Add(this.TLP_Operation_DataManagment, 1, 1);
            this.TLP_DataManagment.Controls.Add(this.GpB_DataList, 0, 1);
            this.TLP_DataManagment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DataManagment.Location = new System.Drawing.Point(0, 0);
            this.TLP_DataManagment.Name = "TLP_DataManagment";
            this.TLP_DataManagment.RowCount = 3;
            this.TLP_DataManagment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_DataManagment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 390F));
            this.TLP_DataManagment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataManagment.Size = new System.Drawing.Size(200, 60);
            this.TLP_DataManagment.TabIndex = 0;

            // 
            // GpB_ProductInfor_DM
            // 
            this.GpB_ProductInfor_DM.Controls.Add(this.TLP_ProductInfor_DM);
            this.GpB_ProductInfor_DM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GpB_ProductInfor_DM.Location = new System.Drawing.Point(4, 405);
            this.GpB_ProductInfor_DM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_ProductInfor_DM.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_ProductInfor_DM.Name = "GpB_ProductInfor_DM";
            this.GpB_ProductInfor_DM.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_ProductInfor_DM.Size = new System.Drawing.Size(1, 1);
            this.GpB_ProductInfor_DM.TabIndex = 10;
            this.GpB_ProductInfor_DM.Text = "通信数据";
            this.GpB_ProductInfor_DM.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_ProductInfor_DM.TitleTop = 10;
            this.GpB_ProductInfor_DM.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TLP_ProductInfor_DM
            // 
            this.TLP_ProductInfor_DM.ColumnCount = 2;
            this.TLP_ProductInfor_DM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ProductInfor_DM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_ProductInfor_DM.Controls.Add(this.TS_ProductInfor_DM, 0, 0);
            this.TLP_ProductInfor_DM.Controls.Add(this.URTxtProductInfor_DM, 0, 1);
            this.TLP_ProductInfor_DM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_ProductInfor_DM.Location = new System.Drawing.Point(3, 32);
            this.TLP_ProductInfor_DM.Name = "TLP_ProductInfor_DM";
            this.TLP_ProductInfor_DM.RowCount = 2;
            this.TLP_ProductInfor_DM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP_ProductInfor_DM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ProductInfor_DM.Size = new System.Drawing.Size(0, 0);
            this.TLP_ProductInfor_DM.TabIndex = 1;
            this.TLP_ProductInfor_DM.TagString = null;

            // 
            // TS_ProductInfor_DM
            // 
            this.TLP_ProductInfor_DM.SetColumnSpan(this.TS_ProductInfor_DM, 2);
            this.TS_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TS_ProductInfor_DM.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TS_ProductInfor_DM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.TS_BtnSave_ProductInfor_DM,
                this.TS_BtnClear_ProductInfor_DM,
                this.TS_Separator_ProductInfor_DM,
                this.TS_BtnPause_ProductInfor_DM,
                this.TS_CbBDateTimeFormat_ProductInfor_DM,
                this.TS_Label_DateTimeFormat_ProductInfor_DM});
            this.TS_ProductInfor_DM.Location = new System.Drawing.Point(3, 0);
            this.TS_ProductInfor_DM.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TS_ProductInfor_DM.Name = "TS_ProductInfor_DM";
            this.TS_ProductInfor_DM.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.TS_ProductInfor_DM.Size = new System.Drawing.Size(1, 25);
            this.TS_ProductInfor_DM.TabIndex = 0;
            this.TS_ProductInfor_DM.Text = "toolStrip2";

            // 
            // TS_BtnSave_ProductInfor_DM
            // 
            this.TS_BtnSave_ProductInfor_DM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnSave_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TS_BtnSave_ProductInfor_DM.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnSave_ProductInfor_DM.Image")));
            this.TS_BtnSave_ProductInfor_DM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnSave_ProductInfor_DM.Name = "TS_BtnSave_ProductInfor_DM";
            this.TS_BtnSave_ProductInfor_DM.Size = new System.Drawing.Size(23, 20);
            this.TS_BtnSave_ProductInfor_DM.Text = "toolStripButton3";
            this.TS_BtnSave_ProductInfor_DM.ToolTipText = "保存通信数据";

            // 
            // TS_BtnClear_ProductInfor_DM
            // 
            this.TS_BtnClear_ProductInfor_DM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnClear_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TS_BtnClear_ProductInfor_DM.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnClear_ProductInfor_DM.Image")));
            this.TS_BtnClear_ProductInfor_DM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnClear_ProductInfor_DM.Name = "TS_BtnClear_ProductInfor_DM";
            this.TS_BtnClear_ProductInfor_DM.Size = new System.Drawing.Size(23, 20);
            this.TS_BtnClear_ProductInfor_DM.Text = "toolStripButton4";
            this.TS_BtnClear_ProductInfor_DM.ToolTipText = "清空通信数据";

            // 
            // TS_Separator_ProductInfor_DM
            // 
            this.TS_Separator_ProductInfor_DM.Name = "TS_Separator_ProductInfor_DM";
            this.TS_Separator_ProductInfor_DM.Size = new System.Drawing.Size(6, 25);

            // 
            // TS_BtnPause_ProductInfor_DM
            // 
            this.TS_BtnPause_ProductInfor_DM.AutoSize = false;
            this.TS_BtnPause_ProductInfor_DM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_BtnPause_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TS_BtnPause_ProductInfor_DM.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnPause_ProductInfor_DM.Image")));
            this.TS_BtnPause_ProductInfor_DM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_BtnPause_ProductInfor_DM.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.TS_BtnPause_ProductInfor_DM.Name = "TS_BtnPause_ProductInfor_DM";
            this.TS_BtnPause_ProductInfor_DM.Size = new System.Drawing.Size(24, 20);
            this.TS_BtnPause_ProductInfor_DM.ToolTipText = "暂停显示";

            // 
            // TS_CbBDateTimeFormat_ProductInfor_DM
            // 
            this.TS_CbBDateTimeFormat_ProductInfor_DM.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TS_CbBDateTimeFormat_ProductInfor_DM.AutoSize = false;
            this.TS_CbBDateTimeFormat_ProductInfor_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TS_CbBDateTimeFormat_ProductInfor_DM.DropDownWidth = 121;
            this.TS_CbBDateTimeFormat_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TS_CbBDateTimeFormat_ProductInfor_DM.Items.AddRange(new object[] {
                "不显示时间",
                "[时-分-秒]",
                "[时-分-秒:毫秒]",
                "[年-月-日 时-分-秒]",
                "[年-月-日 时-分-秒:毫秒]"});
            this.TS_CbBDateTimeFormat_ProductInfor_DM.Margin = new System.Windows.Forms.Padding(1, 0, 6, 0);
            this.TS_CbBDateTimeFormat_ProductInfor_DM.Name = "TS_CbBDateTimeFormat_ProductInfor_DM";
            this.TS_CbBDateTimeFormat_ProductInfor_DM.Size = new System.Drawing.Size(166, 21);

            // 
            // TS_Label_DateTimeFormat_ProductInfor_DM
            // 
            this.TS_Label_DateTimeFormat_ProductInfor_DM.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TS_Label_DateTimeFormat_ProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TS_Label_DateTimeFormat_ProductInfor_DM.Name = "TS_Label_DateTimeFormat_ProductInfor_DM";
            this.TS_Label_DateTimeFormat_ProductInfor_DM.Size = new System.Drawing.Size(67, 13);
            this.TS_Label_DateTimeFormat_ProductInfor_DM.Text = "时间格式：";

            // 
            // URTxtProductInfor_DM
            // 
            this.TLP_ProductInfor_DM.SetColumnSpan(this.URTxtProductInfor_DM, 2);
            this.URTxtProductInfor_DM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.URTxtProductInfor_DM.FillColor = System.Drawing.Color.White;
            this.URTxtProductInfor_DM.Font = new System.Drawing.Font("Tahoma", 9F);
            this.URTxtProductInfor_DM.Location = new System.Drawing.Point(2, 27);
            this.URTxtProductInfor_DM.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.URTxtProductInfor_DM.MinimumSize = new System.Drawing.Size(1, 1);
            this.URTxtProductInfor_DM.Name = "URTxtProductInfor_DM";
            this.URTxtProductInfor_DM.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.URTxtProductInfor_DM.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.URTxtProductInfor_DM.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.URTxtProductInfor_DM.ShowText = false;
            this.URTxtProductInfor_DM.Size = new System.Drawing.Size(1, 1);
            this.URTxtProductInfor_DM.TabIndex = 1;
            this.URTxtProductInfor_DM.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.URTxtProductInfor_DM.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // Line_DataManagment
            // 
            this.TLP_DataManagment.SetColumnSpan(this.Line_DataManagment, 2);
            this.Line_DataManagment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_DataManagment.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_DataManagment.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            this.Line_DataManagment.Location = new System.Drawing.Point(3, 3);
            this.Line_DataManagment.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line_DataManagment.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_DataManagment.Name = "Line_DataManagment";
            this.Line_DataManagment.Size = new System.Drawing.Size(194, 7);
            this.Line_DataManagment.TabIndex = 9;
            this.Line_DataManagment.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TLP_Operation_DataManagment
            // 
            this.TLP_Operation_DataManagment.ColumnCount = 1;
            this.TLP_Operation_DataManagment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Operation_DataManagment.Controls.Add(this.GpB_DataOperation, 0, 1);
            this.TLP_Operation_DataManagment.Controls.Add(this.GpB_DataQuery, 0, 0);
            this.TLP_Operation_DataManagment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Operation_DataManagment.Location = new System.Drawing.Point(-40, 10);
            this.TLP_Operation_DataManagment.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Operation_DataManagment.Name = "TLP_Operation_DataManagment";
            this.TLP_Operation_DataManagment.RowCount = 2;
            this.TLP_DataManagment.SetRowSpan(this.TLP_Operation_DataManagment, 2);
            this.TLP_Operation_DataManagment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.TLP_Operation_DataManagment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Operation_DataManagment.Size = new System.Drawing.Size(240, 50);
            this.TLP_Operation_DataManagment.TabIndex = 1;

            // 
            // GpB_DataOperation
            // 
            this.GpB_DataOperation.Controls.Add(this.TLP_DataOperation);
            this.GpB_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GpB_DataOperation.Location = new System.Drawing.Point(4, 235);
            this.GpB_DataOperation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_DataOperation.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_DataOperation.Name = "GpB_DataOperation";
            this.GpB_DataOperation.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_DataOperation.Size = new System.Drawing.Size(232, 1);
            this.GpB_DataOperation.TabIndex = 1;
            this.GpB_DataOperation.Text = "设备数据操作";
            this.GpB_DataOperation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_DataOperation.TitleTop = 10;
            this.GpB_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TLP_DataOperation
            // 
            this.TLP_DataOperation.ColumnCount = 4;
            this.TLP_DataOperation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_DataOperation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_DataOperation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TLP_DataOperation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataOperation.Controls.Add(this.TxtStartPos_DataOperation, 1, 2);
            this.TLP_DataOperation.Controls.Add(this.TxtMaxCount_DataOperation, 1, 1);
            this.TLP_DataOperation.Controls.Add(this.CbBQueryType_DataOperation, 1, 0);
            this.TLP_DataOperation.Controls.Add(this.Label_MaxCount_DataOperation, 0, 1);
            this.TLP_DataOperation.Controls.Add(this.Label_QueryType_DataOperation, 0, 0);
            this.TLP_DataOperation.Controls.Add(this.Label_StartPos_DataOperation, 0, 2);
            this.TLP_DataOperation.Controls.Add(this.Label_TransBaudrate_DataOperation, 0, 3);
            this.TLP_DataOperation.Controls.Add(this.CbBTransBaudrate_DataOperation, 1, 3);
            this.TLP_DataOperation.Controls.Add(this.BtnReadStorageData, 1, 4);
            this.TLP_DataOperation.Controls.Add(this.BtnReadStorageStatus, 0, 8);
            this.TLP_DataOperation.Controls.Add(this.BtnMarkData, 1, 9);
            this.TLP_DataOperation.Controls.Add(this.BtnClearData, 0, 9);
            this.TLP_DataOperation.Controls.Add(this.BtnReadRealDataOnce, 0, 10);
            this.TLP_DataOperation.Controls.Add(this.BtnUploadLatestData, 1, 10);
            this.TLP_DataOperation.Controls.Add(this.BtnReadAndUpload, 1, 8);
            this.TLP_DataOperation.Controls.Add(this.BtnReadAndSaveStorageData, 1, 6);
            this.TLP_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DataOperation.Location = new System.Drawing.Point(3, 32);
            this.TLP_DataOperation.Name = "TLP_DataOperation";
            this.TLP_DataOperation.RowCount = 13;
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataOperation.Size = new System.Drawing.Size(226, 0);
            this.TLP_DataOperation.TabIndex = 0;

            // 
            // TxtStartPos_DataOperation
            // 
            this.TxtStartPos_DataOperation.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtStartPos_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtStartPos_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtStartPos_DataOperation.Location = new System.Drawing.Point(104, 65);
            this.TxtStartPos_DataOperation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtStartPos_DataOperation.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtStartPos_DataOperation.Name = "TxtStartPos_DataOperation";
            this.TxtStartPos_DataOperation.Radius = 2;
            this.TxtStartPos_DataOperation.ShowText = false;
            this.TxtStartPos_DataOperation.Size = new System.Drawing.Size(102, 20);
            this.TxtStartPos_DataOperation.TabIndex = 2;
            this.TxtStartPos_DataOperation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtStartPos_DataOperation.Watermark = "";
            this.TxtStartPos_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TxtMaxCount_DataOperation
            // 
            this.TxtMaxCount_DataOperation.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtMaxCount_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtMaxCount_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtMaxCount_DataOperation.Location = new System.Drawing.Point(104, 35);
            this.TxtMaxCount_DataOperation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtMaxCount_DataOperation.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtMaxCount_DataOperation.Name = "TxtMaxCount_DataOperation";
            this.TxtMaxCount_DataOperation.Radius = 2;
            this.TxtMaxCount_DataOperation.ShowText = false;
            this.TxtMaxCount_DataOperation.Size = new System.Drawing.Size(102, 20);
            this.TxtMaxCount_DataOperation.TabIndex = 1;
            this.TxtMaxCount_DataOperation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtMaxCount_DataOperation.Watermark = "建议值50";
            this.TxtMaxCount_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // CbBQueryType_DataOperation
            // 
            this.CbBQueryType_DataOperation.DataSource = null;
            this.CbBQueryType_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBQueryType_DataOperation.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.CbBQueryType_DataOperation.FillColor = System.Drawing.Color.White;
            this.CbBQueryType_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBQueryType_DataOperation.Location = new System.Drawing.Point(104, 5);
            this.CbBQueryType_DataOperation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBQueryType_DataOperation.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBQueryType_DataOperation.Name = "CbBQueryType_DataOperation";
            this.CbBQueryType_DataOperation.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBQueryType_DataOperation.Size = new System.Drawing.Size(102, 20);
            this.CbBQueryType_DataOperation.TabIndex = 0;
            this.CbBQueryType_DataOperation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBQueryType_DataOperation.Watermark = "";
            this.CbBQueryType_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // Label_MaxCount_DataOperation
            // 
            this.Label_MaxCount_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_MaxCount_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_MaxCount_DataOperation.Location = new System.Drawing.Point(3, 30);
            this.Label_MaxCount_DataOperation.Name = "Label_MaxCount_DataOperation";
            this.Label_MaxCount_DataOperation.Size = new System.Drawing.Size(94, 30);
            this.Label_MaxCount_DataOperation.TabIndex = 12;
            this.Label_MaxCount_DataOperation.Text = "最大返回数：";
            this.Label_MaxCount_DataOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_MaxCount_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // Label_QueryType_DataOperation
            // 
            this.Label_QueryType_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_QueryType_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_QueryType_DataOperation.Location = new System.Drawing.Point(3, 0);
            this.Label_QueryType_DataOperation.Name = "Label_QueryType_DataOperation";
            this.Label_QueryType_DataOperation.Size = new System.Drawing.Size(94, 30);
            this.Label_QueryType_DataOperation.TabIndex = 10;
            this.Label_QueryType_DataOperation.Text = "查询方式：";
            this.Label_QueryType_DataOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_QueryType_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // Label_StartPos_DataOperation
            // 
            this.Label_StartPos_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_StartPos_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_StartPos_DataOperation.Location = new System.Drawing.Point(3, 60);
            this.Label_StartPos_DataOperation.Name = "Label_StartPos_DataOperation";
            this.Label_StartPos_DataOperation.Size = new System.Drawing.Size(94, 30);
            this.Label_StartPos_DataOperation.TabIndex = 11;
            this.Label_StartPos_DataOperation.Text = "起始位置：";
            this.Label_StartPos_DataOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_StartPos_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // Label_TransBaudrate_DataOperation
            // 
            this.Label_TransBaudrate_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_TransBaudrate_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_TransBaudrate_DataOperation.Location = new System.Drawing.Point(3, 90);
            this.Label_TransBaudrate_DataOperation.Name = "Label_TransBaudrate_DataOperation";
            this.Label_TransBaudrate_DataOperation.Size = new System.Drawing.Size(94, 30);
            this.Label_TransBaudrate_DataOperation.TabIndex = 13;
            this.Label_TransBaudrate_DataOperation.Text = "传输波特率：";
            this.Label_TransBaudrate_DataOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_TransBaudrate_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // CbBTransBaudrate_DataOperation
            // 
            this.CbBTransBaudrate_DataOperation.DataSource = null;
            this.CbBTransBaudrate_DataOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBTransBaudrate_DataOperation.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.CbBTransBaudrate_DataOperation.FillColor = System.Drawing.Color.White;
            this.CbBTransBaudrate_DataOperation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CbBTransBaudrate_DataOperation.Location = new System.Drawing.Point(104, 95);
            this.CbBTransBaudrate_DataOperation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBTransBaudrate_DataOperation.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBTransBaudrate_DataOperation.Name = "CbBTransBaudrate_DataOperation";
            this.CbBTransBaudrate_DataOperation.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBTransBaudrate_DataOperation.Size = new System.Drawing.Size(102, 20);
            this.CbBTransBaudrate_DataOperation.TabIndex = 3;
            this.CbBTransBaudrate_DataOperation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBTransBaudrate_DataOperation.Watermark = "";
            this.CbBTransBaudrate_DataOperation.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnReadStorageData
            // 
            this.BtnReadStorageData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReadStorageData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadStorageData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReadStorageData.Location = new System.Drawing.Point(103, 123);
            this.BtnReadStorageData.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReadStorageData.Name = "BtnReadStorageData";
            this.BtnReadStorageData.Size = new System.Drawing.Size(104, 24);
            this.BtnReadStorageData.TabIndex = 4;
            this.BtnReadStorageData.Text = "读取数据";
            this.BtnReadStorageData.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadStorageData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnReadStorageStatus
            // 
            this.BtnReadStorageStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReadStorageStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadStorageStatus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReadStorageStatus.Location = new System.Drawing.Point(3, 209);
            this.BtnReadStorageStatus.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReadStorageStatus.Name = "BtnReadStorageStatus";
            this.BtnReadStorageStatus.Size = new System.Drawing.Size(94, 24);
            this.BtnReadStorageStatus.TabIndex = 5;
            this.BtnReadStorageStatus.Text = "读存储状态";
            this.BtnReadStorageStatus.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadStorageStatus.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnMarkData
            // 
            this.BtnMarkData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMarkData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMarkData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnMarkData.Location = new System.Drawing.Point(103, 239);
            this.BtnMarkData.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnMarkData.Name = "BtnMarkData";
            this.BtnMarkData.Size = new System.Drawing.Size(104, 24);
            this.BtnMarkData.TabIndex = 8;
            this.BtnMarkData.Text = "标为已上传";
            this.BtnMarkData.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnMarkData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnClearData
            // 
            this.BtnClearData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClearData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnClearData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnClearData.Location = new System.Drawing.Point(3, 239);
            this.BtnClearData.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnClearData.Name = "BtnClearData";
            this.BtnClearData.Size = new System.Drawing.Size(94, 24);
            this.BtnClearData.TabIndex = 7;
            this.BtnClearData.Text = "清历史数据";
            this.BtnClearData.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClearData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnReadRealDataOnce
            // 
            this.BtnReadRealDataOnce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReadRealDataOnce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadRealDataOnce.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReadRealDataOnce.Location = new System.Drawing.Point(3, 269);
            this.BtnReadRealDataOnce.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReadRealDataOnce.Name = "BtnReadRealDataOnce";
            this.BtnReadRealDataOnce.Size = new System.Drawing.Size(94, 24);
            this.BtnReadRealDataOnce.TabIndex = 9;
            this.BtnReadRealDataOnce.Text = "读取实时数据";
            this.BtnReadRealDataOnce.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadRealDataOnce.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnUploadLatestData
            // 
            this.BtnUploadLatestData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnUploadLatestData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnUploadLatestData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnUploadLatestData.Location = new System.Drawing.Point(103, 269);
            this.BtnUploadLatestData.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnUploadLatestData.Name = "BtnUploadLatestData";
            this.BtnUploadLatestData.Size = new System.Drawing.Size(104, 24);
            this.BtnUploadLatestData.TabIndex = 10;
            this.BtnUploadLatestData.Text = "触发数据上传";
            this.BtnUploadLatestData.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnUploadLatestData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnReadAndUpload
            // 
            this.BtnReadAndUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReadAndUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadAndUpload.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReadAndUpload.Location = new System.Drawing.Point(103, 209);
            this.BtnReadAndUpload.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReadAndUpload.Name = "BtnReadAndUpload";
            this.BtnReadAndUpload.Size = new System.Drawing.Size(104, 24);
            this.BtnReadAndUpload.TabIndex = 6;
            this.BtnReadAndUpload.Text = "采集 & 上传";
            this.BtnReadAndUpload.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadAndUpload.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // BtnReadAndSaveStorageData
            // 
            this.BtnReadAndSaveStorageData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReadAndSaveStorageData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadAndSaveStorageData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnReadAndSaveStorageData.Location = new System.Drawing.Point(103, 159);
            this.BtnReadAndSaveStorageData.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnReadAndSaveStorageData.Name = "BtnReadAndSaveStorageData";
            this.BtnReadAndSaveStorageData.Size = new System.Drawing.Size(104, 24);
            this.BtnReadAndSaveStorageData.TabIndex = 14;
            this.BtnReadAndSaveStorageData.Text = "读取 & 保存";
            this.BtnReadAndSaveStorageData.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadAndSaveStorageData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // GpB_DataQuery
            // 
            this.GpB_DataQuery.Controls.Add(this.TLP_DataQuery);
            this.GpB_DataQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpB_DataQuery.Font = new System.Drawing.Font("Tahoma", 9F);
            this.GpB_DataQuery.Location = new System.Drawing.Point(4, 5);
            this.GpB_DataQuery.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GpB_DataQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.GpB_DataQuery.Name = "GpB_DataQuery";
            this.GpB_DataQuery.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
            this.GpB_DataQuery.Size = new System.Drawing.Size(232, 220);
            this.GpB_DataQuery.TabIndex = 0;
            this.GpB_DataQuery.Text = "本地数据筛选";
            this.GpB_DataQuery.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GpB_DataQuery.TitleTop = 10;
            this.GpB_DataQuery.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);

            // 
            // TLP_DataQuery
            // 
            this.TLP_DataQuery.ColumnCount = 4;
            this.TLP_DataQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_DataQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_DataQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TLP_DataQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataQuery.Controls.Add(this.BtnResetCondition_Query, 1, 5);
            this.TLP_DataQuery.Controls.Add(this.TxtSensorID_Query, 1, 3);
            this.TLP_DataQuery.Controls.Add(this.TxtDTUName_Query, 1, 2);
            this.TLP_DataQuery.Controls.Add(this.DTP_EndDate_Query, 1, 1);
            this.TLP_DataQuery.Controls.Add(this.DTP_BeginDate_Query, 1, 0);
            this.TLP_DataQuery.Controls.Add(this.BtnQuery_Query, 1, 4);
            this.TLP_DataQuery.Controls.Add(this.Label_BeginDate_Query, 0, 0);
            this.TLP_DataQuery.Controls.Add(this.Label_EndDate_Query, 0, 1);
            this.TLP_DataQuery.Controls.Add(this.Label_DTUName_Query, 0, 2);
            this.TLP_DataQuery.Controls.Add(this.Label_SensorID_Query, 0, 3);
            this.TLP_DataQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_DataQuery.Location = new System.Drawing.Point(3, 32);
            this.TLP_DataQuery.Name = "TLP_DataQuery";
            this.TLP_DataQuery.RowCount = 7;
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_DataQuery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_DataQuery.Size = new System.Drawing.Size(226, 185);
            this.TLP_DataQuery.TabIndex = 0;
        }
    }
}
