#region 引用

using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using DalriDor;
using MinoLin;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Sunny.UI;

#endregion

namespace IPICConfig
{
    public partial class MainFrame : UIForm
    {
        #region 设置界面内容初始化与动作

        /// <summary>
        /// 初始化设置界面的探头参数与固件升级界面
        /// </summary>
        void InitializeComponentPart5()
        {
            //
            // Line1_SensorParam_Basic
            // 
            Line1_SensorParam_Basic.TabIndex = 1;
            Line1_SensorParam_Basic.Text = "uiLine1";
            Line1_SensorParam_Basic.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBSensorBaudrate
            // 
            CbBSensorBaudrate.DataSource = null;
            CbBSensorBaudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            CbBSensorBaudrate.FillColor = Color.White;
            CbBSensorBaudrate.Font = new System.Drawing.Font("Tahoma", 9F);
            CbBSensorBaudrate.Location = new System.Drawing.Point(174, 45);
            CbBSensorBaudrate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbBSensorBaudrate.MinimumSize = new System.Drawing.Size(63, 0);
            CbBSensorBaudrate.Name = "CbBSensorBaudrate";
            CbBSensorBaudrate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            CbBSensorBaudrate.Size = new System.Drawing.Size(192, 20);
            CbBSensorBaudrate.TabIndex = 1;
            CbBSensorBaudrate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            CbBSensorBaudrate.Watermark = "";
            CbBSensorBaudrate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SensorModel
            // 
            Label_SensorModel.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_SensorModel.Font = new System.Drawing.Font("Tahoma", 9F);
            Label_SensorModel.Location = new System.Drawing.Point(23, 10);
            Label_SensorModel.Name = "Label_SensorModel";
            Label_SensorModel.Size = new System.Drawing.Size(144, 30);
            Label_SensorModel.TabIndex = 22;
            Label_SensorModel.Text = "探头型号：";
            Label_SensorModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_SensorModel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_SensorBaudrate
            // 
            Label_SensorBaudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_SensorBaudrate.Font = new System.Drawing.Font("Tahoma", 9F);
            Label_SensorBaudrate.Location = new System.Drawing.Point(23, 40);
            Label_SensorBaudrate.Name = "Label_SensorBaudrate";
            Label_SensorBaudrate.Size = new System.Drawing.Size(144, 30);
            Label_SensorBaudrate.TabIndex = 6;
            Label_SensorBaudrate.Text = "探头波特率：";
            Label_SensorBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_SensorBaudrate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_Btn_SensorParam_Basic
            // 
            TLP_Btn_SensorParam_Basic.ColumnCount = 4;
            this.TLP_SensorParam_Basic.SetColumnSpan(this.TLP_Btn_SensorParam_Basic, 2);
            TLP_Btn_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_Btn_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            TLP_Btn_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_Btn_SensorParam_Basic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            TLP_Btn_SensorParam_Basic.Controls.Add(BtnRead_SensorParam_Basic, 1, 0);
            TLP_Btn_SensorParam_Basic.Controls.Add(BtnSet_SensorParam_Basic, 3, 0);
            TLP_Btn_SensorParam_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            TLP_Btn_SensorParam_Basic.Location = new System.Drawing.Point(20, 120);
            TLP_Btn_SensorParam_Basic.Margin = new System.Windows.Forms.Padding(0);
            TLP_Btn_SensorParam_Basic.Name = "TLP_Btn_SensorParam_Basic";
            TLP_Btn_SensorParam_Basic.RowCount = 2;
            TLP_Btn_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_Btn_SensorParam_Basic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_Btn_SensorParam_Basic.Size = new System.Drawing.Size(350, 30);
            TLP_Btn_SensorParam_Basic.TabIndex = 3;
            // 
            // BtnRead_SensorParam_Basic
            // 
            BtnRead_SensorParam_Basic.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnRead_SensorParam_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnRead_SensorParam_Basic.Font = new System.Drawing.Font("Tahoma", 9F);
            BtnRead_SensorParam_Basic.Location = new System.Drawing.Point(153, 3);
            BtnRead_SensorParam_Basic.MinimumSize = new System.Drawing.Size(1, 1);
            BtnRead_SensorParam_Basic.Name = "BtnRead_SensorParam_Basic";
            BtnRead_SensorParam_Basic.Size = new System.Drawing.Size(84, 24);
            BtnRead_SensorParam_Basic.TabIndex = 0;
            BtnRead_SensorParam_Basic.Text = "读取";
            BtnRead_SensorParam_Basic.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            BtnRead_SensorParam_Basic.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_SensorParam_Basic
            // 
            BtnSet_SensorParam_Basic.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_SensorParam_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_SensorParam_Basic.Font = new System.Drawing.Font("Tahoma", 9F);
            BtnSet_SensorParam_Basic.Location = new System.Drawing.Point(263, 3);
            BtnSet_SensorParam_Basic.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_SensorParam_Basic.Name = "BtnSet_SensorParam_Basic";
            BtnSet_SensorParam_Basic.Size = new System.Drawing.Size(84, 24);
            BtnSet_SensorParam_Basic.TabIndex = 1;
            BtnSet_SensorParam_Basic.Text = "设置";
            BtnSet_SensorParam_Basic.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            BtnSet_SensorParam_Basic.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_SensorParam_Detail
            // 
            TP_SensorParam_Detail.Controls.Add(this.TLP_SensorParam_Detail);
            TP_SensorParam_Detail.Font = new System.Drawing.Font("Tahoma", 9F);
            TP_SensorParam_Detail.Location = new System.Drawing.Point(121, 0);
            TP_SensorParam_Detail.Name = "TP_SensorParam_Detail";
            TP_SensorParam_Detail.Size = new System.Drawing.Size(861, 244);
            TP_SensorParam_Detail.TabIndex = 6;
            TP_SensorParam_Detail.Text = "探头详细参数";
            TP_SensorParam_Detail.UseVisualStyleBackColor = true;
            // 
            // TLP_SensorParam_Detail
            // 
            this.TLP_SensorParam_Detail.ColumnCount = 11;
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SensorParam_Detail.Controls.Add(this.DGV_SensorList, 2, 4);
            this.TLP_SensorParam_Detail.Controls.Add(this.Line2_SensorParam_Detail, 1, 3);
            this.TLP_SensorParam_Detail.Controls.Add(this.Label_DataOrder, 2, 2);
            this.TLP_SensorParam_Detail.Controls.Add(this.Label_DataType, 2, 1);
            this.TLP_SensorParam_Detail.Controls.Add(this.Line1_SensorParam_Detail, 0, 0);
            this.TLP_SensorParam_Detail.Controls.Add(this.Line3_SensorParam_Detail, 7, 0);
            this.TLP_SensorParam_Detail.Controls.Add(this.TLP_Btn_SensorParam_Detail, 9, 0);
            this.TLP_SensorParam_Detail.Controls.Add(this.CbBDataType, 3, 1);
            this.TLP_SensorParam_Detail.Controls.Add(this.CbBDataOrder, 3, 2);
            this.TLP_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SensorParam_Detail.Location = new System.Drawing.Point(0, 0);
            this.TLP_SensorParam_Detail.Name = "TLP_SensorParam_Detail";
            this.TLP_SensorParam_Detail.RowCount = 3;
            this.TLP_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SensorParam_Detail.Size = new System.Drawing.Size(861, 244);
            this.TLP_SensorParam_Detail.TabIndex = 0;
            // 
            // DGV_SensorList
            // 
            DGV_SensorList.BackgroundColor = System.Drawing.SystemColors.Control;
            DGV_SensorList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV_SensorList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_ID_SensorList,
            this.Col_Enabled_SensorList,
            this.Col_Length_SensorList,
            this.Col_DeviceID_SensorList});
            this.TLP_SensorParam_Detail.SetColumnSpan(DGV_SensorList, 4);
            DGV_SensorList.Dock = System.Windows.Forms.DockStyle.Fill;
            DGV_SensorList.Location = new System.Drawing.Point(23, 104);
            DGV_SensorList.Margin = new System.Windows.Forms.Padding(3, 4, 6, 4);
            DGV_SensorList.Name = "DGV_SensorList";
            DGV_SensorList.RowHeadersVisible = false;
            DGV_SensorList.RowTemplate.Height = 23;
            DGV_SensorList.Size = new System.Drawing.Size(401, 136);
            DGV_SensorList.TabIndex = 2;
            // 
            // Col_ID_SensorList
            // 
            this.Col_ID_SensorList.HeaderText = "ID";
            this.Col_ID_SensorList.Name = "Col_ID_SensorList";
            this.Col_ID_SensorList.Width = 60;
            // 
            // Col_Enabled_SensorList
            // 
            this.Col_Enabled_SensorList.HeaderText = "探头使能";
            this.Col_Enabled_SensorList.Name = "Col_Enabled_SensorList";
            // 
            // Col_Length_SensorList
            // 
            this.Col_Length_SensorList.HeaderText = "探头长度";
            this.Col_Length_SensorList.Name = "Col_Length_SensorList";
            // 
            // Col_DeviceID_SensorList
            // 
            this.Col_DeviceID_SensorList.HeaderText = "探头485地址";
            this.Col_DeviceID_SensorList.Name = "Col_DeviceID_SensorList";
            // 
            // Line2_SensorParam_Detail
            // 
            this.TLP_SensorParam_Detail.SetColumnSpan(Line2_SensorParam_Detail, 6);
            Line2_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            Line2_SensorParam_Detail.Font = new System.Drawing.Font("Tahoma", 9F);
            Line2_SensorParam_Detail.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            Line2_SensorParam_Detail.Location = new System.Drawing.Point(13, 73);
            Line2_SensorParam_Detail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            Line2_SensorParam_Detail.MinimumSize = new System.Drawing.Size(1, 1);
            Line2_SensorParam_Detail.Name = "Line2_SensorParam_Detail";
            Line2_SensorParam_Detail.Size = new System.Drawing.Size(424, 27);
            Line2_SensorParam_Detail.TabIndex = 39;
            Line2_SensorParam_Detail.Text = "探头列表";
            Line2_SensorParam_Detail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Line2_SensorParam_Detail.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DataOrder
            // 
            Label_DataOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_DataOrder.Font = new System.Drawing.Font("Tahoma", 9F);
            Label_DataOrder.Location = new System.Drawing.Point(23, 40);
            Label_DataOrder.Name = "Label_DataOrder";
            Label_DataOrder.Size = new System.Drawing.Size(144, 30);
            Label_DataOrder.TabIndex = 36;
            Label_DataOrder.Text = "数据排列方式：";
            Label_DataOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_DataOrder.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DataType
            // 
            Label_DataType.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_DataType.Font = new System.Drawing.Font("Tahoma", 9F);
            Label_DataType.Location = new System.Drawing.Point(23, 10);
            Label_DataType.Name = "Label_DataType";
            Label_DataType.Size = new System.Drawing.Size(144, 30);
            Label_DataType.TabIndex = 34;
            Label_DataType.Text = "数据类型选项：";
            Label_DataType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_DataType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line1_SensorParam_Detail
            // 
            Line1_SensorParam_Detail.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            Line1_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            Line1_SensorParam_Detail.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Line1_SensorParam_Detail.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            Line1_SensorParam_Detail.Location = new System.Drawing.Point(3, 3);
            Line1_SensorParam_Detail.MinimumSize = new System.Drawing.Size(1, 1);
            Line1_SensorParam_Detail.Name = "Line1_SensorParam_Detail";
            this.TLP_SensorParam_Detail.SetRowSpan(Line1_SensorParam_Detail, 5);
            Line1_SensorParam_Detail.Size = new System.Drawing.Size(4, 238);
            Line1_SensorParam_Detail.TabIndex = 33;
            Line1_SensorParam_Detail.Text = "uiLine1";
            Line1_SensorParam_Detail.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line3_SensorParam_Detail
            // 
            Line3_SensorParam_Detail.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            Line3_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            Line3_SensorParam_Detail.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Line3_SensorParam_Detail.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            Line3_SensorParam_Detail.Location = new System.Drawing.Point(443, 6);
            Line3_SensorParam_Detail.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            Line3_SensorParam_Detail.MinimumSize = new System.Drawing.Size(1, 1);
            Line3_SensorParam_Detail.Name = "Line3_SensorParam_Detail";
            this.TLP_SensorParam_Detail.SetRowSpan(Line3_SensorParam_Detail, 5);
            Line3_SensorParam_Detail.Size = new System.Drawing.Size(4, 235);
            Line3_SensorParam_Detail.TabIndex = 31;
            Line3_SensorParam_Detail.Text = "uiLine2";
            Line3_SensorParam_Detail.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_Btn_SensorParam_Detail
            // 
            TLP_Btn_SensorParam_Detail.ColumnCount = 2;
            TLP_Btn_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            TLP_Btn_SensorParam_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_Btn_SensorParam_Detail.Controls.Add(BtnRead_SensorParam_Detail, 0, 1);
            TLP_Btn_SensorParam_Detail.Controls.Add(BtnSet_SensorParam_Detail, 0, 2);
            TLP_Btn_SensorParam_Detail.Controls.Add(BtnResetData_SensorParam_Detail, 0, 4);
            TLP_Btn_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            TLP_Btn_SensorParam_Detail.Location = new System.Drawing.Point(460, 0);
            TLP_Btn_SensorParam_Detail.Margin = new System.Windows.Forms.Padding(0);
            TLP_Btn_SensorParam_Detail.Name = "TLP_Btn_SensorParam_Detail";
            TLP_Btn_SensorParam_Detail.RowCount = 7;
            this.TLP_SensorParam_Detail.SetRowSpan(this.TLP_Btn_SensorParam_Detail, 5);
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_Btn_SensorParam_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_Btn_SensorParam_Detail.Size = new System.Drawing.Size(100, 244);
            TLP_Btn_SensorParam_Detail.TabIndex = 3;
            // 
            // BtnRead_SensorParam_Detail
            // 
            BtnRead_SensorParam_Detail.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnRead_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnRead_SensorParam_Detail.Font = new System.Drawing.Font("Tahoma", 9F);
            BtnRead_SensorParam_Detail.Location = new System.Drawing.Point(3, 13);
            BtnRead_SensorParam_Detail.MinimumSize = new System.Drawing.Size(1, 1);
            BtnRead_SensorParam_Detail.Name = "BtnRead_SensorParam_Detail";
            BtnRead_SensorParam_Detail.Size = new System.Drawing.Size(94, 24);
            BtnRead_SensorParam_Detail.TabIndex = 0;
            BtnRead_SensorParam_Detail.Text = "读取探头参数";
            BtnRead_SensorParam_Detail.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            BtnRead_SensorParam_Detail.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_SensorParam_Detail
            // 
            BtnSet_SensorParam_Detail.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_SensorParam_Detail.Font = new System.Drawing.Font("Tahoma", 9F);
            BtnSet_SensorParam_Detail.Location = new System.Drawing.Point(3, 43);
            BtnSet_SensorParam_Detail.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_SensorParam_Detail.Name = "BtnSet_SensorParam_Detail";
            BtnSet_SensorParam_Detail.Size = new System.Drawing.Size(94, 24);
            BtnSet_SensorParam_Detail.TabIndex = 1;
            BtnSet_SensorParam_Detail.Text = "设置探头参数";
            BtnSet_SensorParam_Detail.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            BtnSet_SensorParam_Detail.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnResetData_SensorParam_Detail
            // 
            BtnResetData_SensorParam_Detail.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnResetData_SensorParam_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnResetData_SensorParam_Detail.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            BtnResetData_SensorParam_Detail.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            BtnResetData_SensorParam_Detail.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(97)))), ((int)(((byte)(198)))));
            BtnResetData_SensorParam_Detail.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(46)))), ((int)(((byte)(147)))));
            BtnResetData_SensorParam_Detail.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(46)))), ((int)(((byte)(147)))));
            BtnResetData_SensorParam_Detail.Font = new System.Drawing.Font("Tahoma", 9F);
            BtnResetData_SensorParam_Detail.Location = new System.Drawing.Point(3, 103);
            BtnResetData_SensorParam_Detail.MinimumSize = new System.Drawing.Size(1, 1);
            BtnResetData_SensorParam_Detail.Name = "BtnResetData_SensorParam_Detail";
            BtnResetData_SensorParam_Detail.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            BtnResetData_SensorParam_Detail.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(97)))), ((int)(((byte)(198)))));
            BtnResetData_SensorParam_Detail.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(46)))), ((int)(((byte)(147)))));
            BtnResetData_SensorParam_Detail.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(46)))), ((int)(((byte)(147)))));
            BtnResetData_SensorParam_Detail.Size = new System.Drawing.Size(94, 24);
            BtnResetData_SensorParam_Detail.Style = Sunny.UI.UIStyle.Purple;
            BtnResetData_SensorParam_Detail.TabIndex = 2;
            BtnResetData_SensorParam_Detail.Text = "重置参数";
            BtnResetData_SensorParam_Detail.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            BtnResetData_SensorParam_Detail.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBDataType
            // 
            CbBDataType.DataSource = null;
            CbBDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            CbBDataType.FillColor = Color.White;
            CbBDataType.Font = new System.Drawing.Font("Tahoma", 9F);
            CbBDataType.Location = new System.Drawing.Point(174, 15);
            CbBDataType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbBDataType.MinimumSize = new System.Drawing.Size(63, 0);
            CbBDataType.Name = "CbBDataType";
            CbBDataType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            CbBDataType.Size = new System.Drawing.Size(192, 20);
            CbBDataType.TabIndex = 0;
            CbBDataType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            CbBDataType.Watermark = "";
            CbBDataType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBDataOrder
            // 
            CbBDataOrder.DataSource = null;
            CbBDataOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            CbBDataOrder.FillColor = Color.White;
            CbBDataOrder.Font = new System.Drawing.Font("Tahoma", 9F);
            CbBDataOrder.Location = new System.Drawing.Point(174, 45);
            CbBDataOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbBDataOrder.MinimumSize = new System.Drawing.Size(63, 0);
            CbBDataOrder.Name = "CbBDataOrder";
            CbBDataOrder.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            CbBDataOrder.Size = new System.Drawing.Size(192, 20);
            CbBDataOrder.TabIndex = 1;
            CbBDataOrder.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            CbBDataOrder.Watermark = "";
            CbBDataOrder.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_FirmwareUpgrade
            // 
            this.TP_FirmwareUpgrade.Controls.Add(this.TLP_FirmwareUpgrade);
            this.TP_FirmwareUpgrade.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TP_FirmwareUpgrade.Location = new System.Drawing.Point(121, 0);
            this.TP_FirmwareUpgrade.Name = "TP_FirmwareUpgrade";
            this.TP_FirmwareUpgrade.Size = new System.Drawing.Size(861, 244);
            this.TP_FirmwareUpgrade.TabIndex = 7;
            this.TP_FirmwareUpgrade.Text = "固件升级";
            this.TP_FirmwareUpgrade.UseVisualStyleBackColor = true;
            // 
            // TLP_FirmwareUpgrade
            // 
            this.TLP_FirmwareUpgrade.ColumnCount = 7;
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_FirmwareUpgrade.Controls.Add(this.TxtFilePath_FW, 3, 1);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Line2_FirmwareUpgrade, 1, 8);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_Progress_FW, 2, 7);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Line1_FirmwareUpgrade, 0, 0);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_FilePath_FW, 2, 1);
            this.TLP_FirmwareUpgrade.Controls.Add(this.TLP_Btn_FirmwareUpgrade, 3, 9);
            this.TLP_FirmwareUpgrade.Controls.Add(this.BtnFileSelect_FW, 4, 1);
            this.TLP_FirmwareUpgrade.Controls.Add(this.ProcessBar_Progress_FW, 3, 7);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_FileVersion_FW, 2, 2);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_FileCompileDate_FW, 2, 3);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_FileSize_FW, 2, 4);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_FileCRC32_FW, 2, 5);
            this.TLP_FirmwareUpgrade.Controls.Add(this.Label_FileKey_FW, 2, 6);
            this.TLP_FirmwareUpgrade.Controls.Add(this.TxtFileVersion_FW, 3, 2);
            this.TLP_FirmwareUpgrade.Controls.Add(this.TxtFileSize_FW, 3, 4);
            this.TLP_FirmwareUpgrade.Controls.Add(this.TxtFileCRC32_FW, 3, 5);
            this.TLP_FirmwareUpgrade.Controls.Add(this.TxtFileKey_FW, 3, 6);
            this.TLP_FirmwareUpgrade.Controls.Add(this.DTP_FileCompileDate_FW, 3, 3);
            this.TLP_FirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_FirmwareUpgrade.Location = new System.Drawing.Point(0, 0);
            this.TLP_FirmwareUpgrade.Name = "TLP_FirmwareUpgrade";
            this.TLP_FirmwareUpgrade.RowCount = 11;
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_FirmwareUpgrade.Size = new System.Drawing.Size(861, 244);
            this.TLP_FirmwareUpgrade.TabIndex = 2;
            // 
            // TxtFilePath_FW
            // 
            this.TxtFilePath_FW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtFilePath_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtFilePath_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtFilePath_FW.Location = new System.Drawing.Point(174, 15);
            this.TxtFilePath_FW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtFilePath_FW.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtFilePath_FW.Name = "TxtFilePath_FW";
            this.TxtFilePath_FW.Radius = 2;
            this.TxtFilePath_FW.ShowText = false;
            this.TxtFilePath_FW.Size = new System.Drawing.Size(242, 20);
            this.TxtFilePath_FW.TabIndex = 0;
            this.TxtFilePath_FW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtFilePath_FW.Watermark = "";
            this.TxtFilePath_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line2_FirmwareUpgrade
            // 
            this.TLP_FirmwareUpgrade.SetColumnSpan(this.Line2_FirmwareUpgrade, 6);
            this.Line2_FirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line2_FirmwareUpgrade.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line2_FirmwareUpgrade.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            this.Line2_FirmwareUpgrade.Location = new System.Drawing.Point(13, 223);
            this.Line2_FirmwareUpgrade.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line2_FirmwareUpgrade.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line2_FirmwareUpgrade.Name = "Line2_FirmwareUpgrade";
            this.Line2_FirmwareUpgrade.Size = new System.Drawing.Size(845, 15);
            this.Line2_FirmwareUpgrade.TabIndex = 33;
            this.Line2_FirmwareUpgrade.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Progress_FW
            // 
            this.Label_Progress_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Progress_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_Progress_FW.Location = new System.Drawing.Point(23, 190);
            this.Label_Progress_FW.Name = "Label_Progress_FW";
            this.Label_Progress_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_Progress_FW.TabIndex = 10;
            this.Label_Progress_FW.Text = "升级进度：";
            this.Label_Progress_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Progress_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line1_FirmwareUpgrade
            // 
            this.Line1_FirmwareUpgrade.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line1_FirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line1_FirmwareUpgrade.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line1_FirmwareUpgrade.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            this.Line1_FirmwareUpgrade.Location = new System.Drawing.Point(3, 3);
            this.Line1_FirmwareUpgrade.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line1_FirmwareUpgrade.Name = "Line1_FirmwareUpgrade";
            this.TLP_FirmwareUpgrade.SetRowSpan(this.Line1_FirmwareUpgrade, 11);
            this.Line1_FirmwareUpgrade.Size = new System.Drawing.Size(4, 238);
            this.Line1_FirmwareUpgrade.TabIndex = 1;
            this.Line1_FirmwareUpgrade.Text = "uiLine2";
            this.Line1_FirmwareUpgrade.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_FilePath_FW
            // 
            this.Label_FilePath_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FilePath_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_FilePath_FW.Location = new System.Drawing.Point(23, 10);
            this.Label_FilePath_FW.Name = "Label_FilePath_FW";
            this.Label_FilePath_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_FilePath_FW.TabIndex = 6;
            this.Label_FilePath_FW.Text = "固件路径：";
            this.Label_FilePath_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_FilePath_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_Btn_FirmwareUpgrade
            // 
            this.TLP_Btn_FirmwareUpgrade.ColumnCount = 4;
            this.TLP_Btn_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Btn_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_Btn_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Btn_FirmwareUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_Btn_FirmwareUpgrade.Controls.Add(this.BtnStart_FirmwareUpgrade, 1, 0);
            this.TLP_Btn_FirmwareUpgrade.Controls.Add(this.BtnStop_FirmwareUpgrade, 3, 0);
            this.TLP_Btn_FirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Btn_FirmwareUpgrade.Location = new System.Drawing.Point(170, 238);
            this.TLP_Btn_FirmwareUpgrade.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_Btn_FirmwareUpgrade.Name = "TLP_Btn_FirmwareUpgrade";
            this.TLP_Btn_FirmwareUpgrade.RowCount = 2;
            this.TLP_Btn_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Btn_FirmwareUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Btn_FirmwareUpgrade.Size = new System.Drawing.Size(250, 30);
            this.TLP_Btn_FirmwareUpgrade.TabIndex = 8;
            // 
            // BtnStart_FirmwareUpgrade
            // 
            this.BtnStart_FirmwareUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnStart_FirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnStart_FirmwareUpgrade.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnStart_FirmwareUpgrade.Location = new System.Drawing.Point(53, 3);
            this.BtnStart_FirmwareUpgrade.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnStart_FirmwareUpgrade.Name = "BtnStart_FirmwareUpgrade";
            this.BtnStart_FirmwareUpgrade.Radius = 4;
            this.BtnStart_FirmwareUpgrade.Size = new System.Drawing.Size(84, 24);
            this.BtnStart_FirmwareUpgrade.TabIndex = 0;
            this.BtnStart_FirmwareUpgrade.Text = "开始升级";
            this.BtnStart_FirmwareUpgrade.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnStart_FirmwareUpgrade.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnStop_FirmwareUpgrade
            // 
            this.BtnStop_FirmwareUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnStop_FirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnStop_FirmwareUpgrade.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnStop_FirmwareUpgrade.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnStop_FirmwareUpgrade.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.BtnStop_FirmwareUpgrade.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnStop_FirmwareUpgrade.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnStop_FirmwareUpgrade.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnStop_FirmwareUpgrade.Location = new System.Drawing.Point(163, 3);
            this.BtnStop_FirmwareUpgrade.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnStop_FirmwareUpgrade.Name = "BtnStop_FirmwareUpgrade";
            this.BtnStop_FirmwareUpgrade.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnStop_FirmwareUpgrade.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.BtnStop_FirmwareUpgrade.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnStop_FirmwareUpgrade.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnStop_FirmwareUpgrade.Size = new System.Drawing.Size(84, 24);
            this.BtnStop_FirmwareUpgrade.Style = Sunny.UI.UIStyle.Red;
            this.BtnStop_FirmwareUpgrade.TabIndex = 1;
            this.BtnStop_FirmwareUpgrade.Text = "停止升级";
            this.BtnStop_FirmwareUpgrade.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnStop_FirmwareUpgrade.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnFileSelect_FW
            // 
            this.BtnFileSelect_FW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnFileSelect_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnFileSelect_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnFileSelect_FW.IsCircle = true;
            this.BtnFileSelect_FW.Location = new System.Drawing.Point(422, 12);
            this.BtnFileSelect_FW.Margin = new System.Windows.Forms.Padding(2);
            this.BtnFileSelect_FW.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnFileSelect_FW.Name = "BtnFileSelect_FW";
            this.BtnFileSelect_FW.Size = new System.Drawing.Size(26, 26);
            this.BtnFileSelect_FW.Symbol = 61564;
            this.BtnFileSelect_FW.SymbolOffset = new System.Drawing.Point(1, 1);
            this.BtnFileSelect_FW.SymbolSize = 18;
            this.BtnFileSelect_FW.TabIndex = 1;
            this.BtnFileSelect_FW.TipsFont = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnFileSelect_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ProcessBar_Progress_FW
            // 
            this.ProcessBar_Progress_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessBar_Progress_FW.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.ProcessBar_Progress_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ProcessBar_Progress_FW.Location = new System.Drawing.Point(173, 193);
            this.ProcessBar_Progress_FW.MinimumSize = new System.Drawing.Size(70, 3);
            this.ProcessBar_Progress_FW.Name = "ProcessBar_Progress_FW";
            this.ProcessBar_Progress_FW.Size = new System.Drawing.Size(244, 24);
            this.ProcessBar_Progress_FW.TabIndex = 7;
            this.ProcessBar_Progress_FW.Value = 50;
            this.ProcessBar_Progress_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_FileVersion_FW
            // 
            this.Label_FileVersion_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FileVersion_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_FileVersion_FW.Location = new System.Drawing.Point(23, 40);
            this.Label_FileVersion_FW.Name = "Label_FileVersion_FW";
            this.Label_FileVersion_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_FileVersion_FW.TabIndex = 34;
            this.Label_FileVersion_FW.Text = "固件版本：";
            this.Label_FileVersion_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_FileVersion_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_FileCompileDate_FW
            // 
            this.Label_FileCompileDate_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FileCompileDate_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_FileCompileDate_FW.Location = new System.Drawing.Point(23, 70);
            this.Label_FileCompileDate_FW.Name = "Label_FileCompileDate_FW";
            this.Label_FileCompileDate_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_FileCompileDate_FW.TabIndex = 35;
            this.Label_FileCompileDate_FW.Text = "固件编译日期：";
            this.Label_FileCompileDate_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_FileCompileDate_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_FileSize_FW
            // 
            this.Label_FileSize_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FileSize_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_FileSize_FW.Location = new System.Drawing.Point(23, 100);
            this.Label_FileSize_FW.Name = "Label_FileSize_FW";
            this.Label_FileSize_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_FileSize_FW.TabIndex = 36;
            this.Label_FileSize_FW.Text = "固件大小：";
            this.Label_FileSize_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_FileSize_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_FileCRC32_FW
            // 
            this.Label_FileCRC32_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FileCRC32_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_FileCRC32_FW.Location = new System.Drawing.Point(23, 130);
            this.Label_FileCRC32_FW.Name = "Label_FileCRC32_FW";
            this.Label_FileCRC32_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_FileCRC32_FW.TabIndex = 37;
            this.Label_FileCRC32_FW.Text = "固件CRC32值：";
            this.Label_FileCRC32_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_FileCRC32_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_FileKey_FW
            // 
            this.Label_FileKey_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FileKey_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label_FileKey_FW.Location = new System.Drawing.Point(23, 160);
            this.Label_FileKey_FW.Name = "Label_FileKey_FW";
            this.Label_FileKey_FW.Size = new System.Drawing.Size(144, 30);
            this.Label_FileKey_FW.TabIndex = 38;
            this.Label_FileKey_FW.Text = "固件签名：";
            this.Label_FileKey_FW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_FileKey_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtFileVersion_FW
            // 
            this.TxtFileVersion_FW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtFileVersion_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtFileVersion_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtFileVersion_FW.Location = new System.Drawing.Point(174, 45);
            this.TxtFileVersion_FW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtFileVersion_FW.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtFileVersion_FW.Name = "TxtFileVersion_FW";
            this.TxtFileVersion_FW.ShowText = false;
            this.TxtFileVersion_FW.Size = new System.Drawing.Size(242, 20);
            this.TxtFileVersion_FW.TabIndex = 2;
            this.TxtFileVersion_FW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtFileVersion_FW.Watermark = "";
            this.TxtFileVersion_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtFileSize_FW
            // 
            this.TxtFileSize_FW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtFileSize_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtFileSize_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtFileSize_FW.Location = new System.Drawing.Point(174, 105);
            this.TxtFileSize_FW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtFileSize_FW.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtFileSize_FW.Name = "TxtFileSize_FW";
            this.TxtFileSize_FW.ShowText = false;
            this.TxtFileSize_FW.Size = new System.Drawing.Size(242, 20);
            this.TxtFileSize_FW.TabIndex = 4;
            this.TxtFileSize_FW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtFileSize_FW.Watermark = "";
            this.TxtFileSize_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtFileCRC32_FW
            // 
            this.TxtFileCRC32_FW.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtFileCRC32_FW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtFileCRC32_FW.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TxtFileCRC32_FW.Location = new System.Drawing.Point(174, 135);
            this.TxtFileCRC32_FW.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtFileCRC32_FW.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtFileCRC32_FW.Name = "TxtFileCRC32_FW";
            this.TxtFileCRC32_FW.ShowText = false;
            this.TxtFileCRC32_FW.Size = new System.Drawing.Size(242, 20);
            this.TxtFileCRC32_FW.TabIndex = 5;
            this.TxtFileCRC32_FW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtFileCRC32_FW.Watermark = "";
            this.TxtFileCRC32_FW.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        }

        #endregion 设置界面内容初始化与动作
    }
}
