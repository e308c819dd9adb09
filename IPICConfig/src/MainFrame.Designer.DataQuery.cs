using System.Windows.Forms;

namespace IPICConfig
{
    public partial class MainFrame
    {

		/// <summary>
		/// Sets query-tab and sensor-tab layout; every control field must already be constructed.
		/// </summary>
		private void InitializeComponentPart7() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));

		   //BtnResetCondition_Query
		   			//
			// BtnResetCondition_Query
			//
			this.BtnResetCondition_Query.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtnResetCondition_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnResetCondition_Query.Font = new System.Drawing.Font("Tahoma", 9F);
			this.BtnResetCondition_Query.Location = new System.Drawing.Point(103, 153);
			this.BtnResetCondition_Query.MinimumSize = new System.Drawing.Size(1, 1);
			this.BtnResetCondition_Query.Name = "BtnResetCondition_Query";
			this.BtnResetCondition_Query.Size = new System.Drawing.Size(104, 24);
			this.BtnResetCondition_Query.TabIndex = 5;
			this.BtnResetCondition_Query.Text = "重置条件";
			this.BtnResetCondition_Query.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.BtnResetCondition_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtSensorID_Query
   	   				//
			// TxtSensorID_Query
			//
			this.TxtSensorID_Query.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtSensorID_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtSensorID_Query.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.TxtSensorID_Query.Location = new System.Drawing.Point(103, 94);
			this.TxtSensorID_Query.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.TxtSensorID_Query.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtSensorID_Query.Name = "TxtSensorID_Query";
			this.TxtSensorID_Query.ShowText = false;
			this.TxtSensorID_Query.Size = new System.Drawing.Size(104, 23);
			this.TxtSensorID_Query.TabIndex = 3;
			this.TxtSensorID_Query.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtSensorID_Query.Watermark = "";
			this.TxtSensorID_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtDTUName_Query
   	   				//
			// TxtDTUName_Query
			//
			this.TxtDTUName_Query.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtDTUName_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtDTUName_Query.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.TxtDTUName_Query.Location = new System.Drawing.Point(103, 64);
			this.TxtDTUName_Query.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.TxtDTUName_Query.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtDTUName_Query.Name = "TxtDTUName_Query";
			this.TxtDTUName_Query.ShowText = false;
			this.TxtDTUName_Query.Size = new System.Drawing.Size(104, 23);
			this.TxtDTUName_Query.TabIndex = 2;
			this.TxtDTUName_Query.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtDTUName_Query.Watermark = "";
			this.TxtDTUName_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //DTP_EndDate_Query
   	   					//
			// DTP_EndDate_Query
			//
			this.DTP_EndDate_Query.Checked = false;
			this.DTP_EndDate_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DTP_EndDate_Query.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DTP_EndDate_Query.Location = new System.Drawing.Point(103, 34);
			this.DTP_EndDate_Query.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.DTP_EndDate_Query.Name = "DTP_EndDate_Query";
			this.DTP_EndDate_Query.ShowCheckBox = true;
			this.DTP_EndDate_Query.Size = new System.Drawing.Size(104, 22);
			this.DTP_EndDate_Query.TabIndex = 1;


		    //DTP_BeginDate_Query
   	   					//
			// DTP_BeginDate_Query
			//
			this.DTP_BeginDate_Query.Checked = false;
			this.DTP_BeginDate_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DTP_BeginDate_Query.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DTP_BeginDate_Query.Location = new System.Drawing.Point(103, 4);
			this.DTP_BeginDate_Query.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.DTP_BeginDate_Query.Name = "DTP_BeginDate_Query";
			this.DTP_BeginDate_Query.ShowCheckBox = true;
			this.DTP_BeginDate_Query.Size = new System.Drawing.Size(104, 22);
			this.DTP_BeginDate_Query.TabIndex = 0;


		    //BtnQuery_Query
   	   		//
			// BtnQuery_Query
			//
			this.BtnQuery_Query.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtnQuery_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BtnQuery_Query.Font = new System.Drawing.Font("Tahoma", 9F);
			this.BtnQuery_Query.Location = new System.Drawing.Point(103, 123);
			this.BtnQuery_Query.MinimumSize = new System.Drawing.Size(1, 1);
			this.BtnQuery_Query.Name = "BtnQuery_Query";
			this.BtnQuery_Query.Size = new System.Drawing.Size(104, 24);
			this.BtnQuery_Query.TabIndex = 4;
			this.BtnQuery_Query.Text = "查询";
			this.BtnQuery_Query.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.BtnQuery_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_BeginDate_Query

			// 
			// Label_BeginDate_Query
			//
			this.Label_BeginDate_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_BeginDate_Query.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label_BeginDate_Query.Location = new System.Drawing.Point(3, 0);
			this.Label_BeginDate_Query.Name = "Label_BeginDate_Query";
			this.Label_BeginDate_Query.Size = new System.Drawing.Size(94, 30);
			this.Label_BeginDate_Query.TabIndex = 8;
			this.Label_BeginDate_Query.Text = "起始日期：";
			this.Label_BeginDate_Query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_BeginDate_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_EndDate_Query

			// 
			// Label_EndDate_Query
			//
			this.Label_EndDate_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_EndDate_Query.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label_EndDate_Query.Location = new System.Drawing.Point(3, 30);
			this.Label_EndDate_Query.Name = "Label_EndDate_Query";
			this.Label_EndDate_Query.Size = new System.Drawing.Size(94, 30);
			this.Label_EndDate_Query.TabIndex = 9;
			this.Label_EndDate_Query.Text = "结束日期：";
			this.Label_EndDate_Query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_EndDate_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_DTUName_Query

			// 
			// Label_DTUName_Query
			//
			this.Label_DTUName_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_DTUName_Query.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label_DTUName_Query.Location = new System.Drawing.Point(3, 60);
			this.Label_DTUName_Query.Name = "Label_DTUName_Query";
			this.Label_DTUName_Query.Size = new System.Drawing.Size(94, 30);
			this.Label_DTUName_Query.TabIndex = 10;
			this.Label_DTUName_Query.Text = "DTU名称：";
			this.Label_DTUName_Query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_DTUName_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_SensorID_Query

			// 
			// Label_SensorID_Query
			//
			this.Label_SensorID_Query.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_SensorID_Query.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label_SensorID_Query.Location = new System.Drawing.Point(3, 90);
			this.Label_SensorID_Query.Name = "Label_SensorID_Query";
			this.Label_SensorID_Query.Size = new System.Drawing.Size(94, 30);
			this.Label_SensorID_Query.TabIndex = 11;
			this.Label_SensorID_Query.Text = "探头编号：";
			this.Label_SensorID_Query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_SensorID_Query.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //GpB_DataList
   	   			//
			// GpB_DataList
			//
			this.GpB_DataList.Controls.Add(this.TLP_DataList);
			this.GpB_DataList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GpB_DataList.Font = new System.Drawing.Font("Tahoma", 9F);
			this.GpB_DataList.Location = new System.Drawing.Point(4, 15);
			this.GpB_DataList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GpB_DataList.MinimumSize = new System.Drawing.Size(1, 1);
			this.GpB_DataList.Name = "GpB_DataList";
			this.GpB_DataList.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
			this.GpB_DataList.Size = new System.Drawing.Size(1, 380);
			this.GpB_DataList.TabIndex = 5;
			this.GpB_DataList.Text = "数据列表";
			this.GpB_DataList.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.GpB_DataList.TitleTop = 10;
			this.GpB_DataList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TLP_DataList
   	   //
			// TLP_DataList
			//
			this.TLP_DataList.ColumnCount = 1;
			this.TLP_DataList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TLP_DataList.Controls.Add(this.DGV_DataList, 0, 1);
			this.TLP_DataList.Controls.Add(this.bindingNavigator1, 0, 0);
			this.TLP_DataList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP_DataList.Location = new System.Drawing.Point(3, 32);
			this.TLP_DataList.Name = "TLP_DataList";
			this.TLP_DataList.RowCount = 2;
			this.TLP_DataList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TLP_DataList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TLP_DataList.Size = new System.Drawing.Size(0, 345);
			this.TLP_DataList.TabIndex = 0;


		    //DGV_DataList
   	   		//
			// DGV_DataList
			//
			this.DGV_DataList.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DGV_DataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_DataList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV_DataList.Location = new System.Drawing.Point(3, 36);
			this.DGV_DataList.Margin = new System.Windows.Forms.Padding(3, 4, 6, 4);
			this.DGV_DataList.Name = "DGV_DataList";
			this.DGV_DataList.RowTemplate.Height = 23;
			this.DGV_DataList.Size = new System.Drawing.Size(1, 305);
			this.DGV_DataList.TabIndex = 5;


		    //bindingNavigator1
   	   		//
			// bindingNavigator1
			//
			this.bindingNavigator1.AddNewItem = this.bindingNavigatorAddNewItem;
			this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
			this.bindingNavigator1.DeleteItem = this.TS_BtnDeleteItem_Old;
			this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bindingNavigator1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(18, 18);
			this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.TS_BtnDeleteItem_Old,
            this.TS_BtnDeleteItem,
            this.TS_BtnDetail,
            this.TS_BtnReFresh,
            this.TS_BtnExport,
            this.toolStripSeparator1});
			this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
			this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.bindingNavigator1.Name = "bindingNavigator1";
			this.bindingNavigator1.Padding = new System.Windows.Forms.Padding(8, 8, 1, 0);
			this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
			this.bindingNavigator1.Size = new System.Drawing.Size(1, 32);
			this.bindingNavigator1.TabIndex = 4;
			this.bindingNavigator1.Text = "bindingNavigator1";


		    //bindingNavigatorAddNewItem

			// 
			// bindingNavigatorAddNewItem
			//
			this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorAddNewItem.Enabled = false;
			this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorAddNewItem.Text = "新添";
			this.bindingNavigatorAddNewItem.Visible = false;


		    //bindingNavigatorCountItem

			// 
			// bindingNavigatorCountItem
			//
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 14);
			this.bindingNavigatorCountItem.Text = "/ {0}";
			this.bindingNavigatorCountItem.ToolTipText = "总项数";


		    //TS_BtnDeleteItem_Old

			// 
			// TS_BtnDeleteItem_Old
			//
			this.TS_BtnDeleteItem_Old.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TS_BtnDeleteItem_Old.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnDeleteItem_Old.Image")));
			this.TS_BtnDeleteItem_Old.Name = "TS_BtnDeleteItem_Old";
			this.TS_BtnDeleteItem_Old.RightToLeftAutoMirrorImage = true;
			this.TS_BtnDeleteItem_Old.Size = new System.Drawing.Size(23, 22);
			this.TS_BtnDeleteItem_Old.Text = "删除";
			this.TS_BtnDeleteItem_Old.ToolTipText = "删除记录";
			this.TS_BtnDeleteItem_Old.Visible = false;


		    //bindingNavigatorMoveFirstItem

			// 
			// bindingNavigatorMoveFirstItem
			//
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";


		    //bindingNavigatorMovePreviousItem

			// 
			// bindingNavigatorMovePreviousItem
			//
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";


		    //bindingNavigatorSeparator

			// 
			// bindingNavigatorSeparator
			//
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 24);


		    //bindingNavigatorPositionItem

			// 
			// bindingNavigatorPositionItem
			//
			this.bindingNavigatorPositionItem.AccessibleName = "位置";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "当前位置";


		    //bindingNavigatorSeparator1

			// 
			// bindingNavigatorSeparator1
			//
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 24);


		    //bindingNavigatorMoveNextItem

			// 
			// bindingNavigatorMoveNextItem
			//
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";


		    //bindingNavigatorMoveLastItem

			// 
			// bindingNavigatorMoveLastItem
			//
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";


		    //bindingNavigatorSeparator2

			// 
			// bindingNavigatorSeparator2
			//
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 24);


		    //TS_BtnDeleteItem

			// 
			// TS_BtnDeleteItem
			//
			this.TS_BtnDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnDeleteItem.Image")));
			this.TS_BtnDeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnDeleteItem.Name = "TS_BtnDeleteItem";
			this.TS_BtnDeleteItem.Size = new System.Drawing.Size(53, 22);
			this.TS_BtnDeleteItem.Text = "删除";
			this.TS_BtnDeleteItem.ToolTipText = "删除所选数据";


		    //TS_BtnDetail

			// 
			// TS_BtnDetail
			//
			this.TS_BtnDetail.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnDetail.Image")));
			this.TS_BtnDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnDetail.Name = "TS_BtnDetail";
			this.TS_BtnDetail.Size = new System.Drawing.Size(53, 22);
			this.TS_BtnDetail.Text = "详情";
			this.TS_BtnDetail.ToolTipText = "显示数据详情";


		    //TS_BtnReFresh

			// 
			// TS_BtnReFresh
			//
			this.TS_BtnReFresh.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnReFresh.Image")));
			this.TS_BtnReFresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnReFresh.Name = "TS_BtnReFresh";
			this.TS_BtnReFresh.Size = new System.Drawing.Size(53, 22);
			this.TS_BtnReFresh.Text = "刷新";
			this.TS_BtnReFresh.ToolTipText = "刷新数据列表";


		    //TS_BtnExport

			// 
			// TS_BtnExport
			//
			this.TS_BtnExport.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnExport.Image")));
			this.TS_BtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnExport.Name = "TS_BtnExport";
			this.TS_BtnExport.Size = new System.Drawing.Size(81, 22);
			this.TS_BtnExport.Text = "导出Excel";


		    //toolStripSeparator1

			// 
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 24);


		    //TabPage_SensorConfig
   	   	 //
			// TabPage_SensorConfig
			//
			this.TabPage_SensorConfig.Controls.Add(this.TLP_SensorConfig);
			this.TabPage_SensorConfig.Location = new System.Drawing.Point(0, 35);
			this.TabPage_SensorConfig.Name = "TabPage_SensorConfig";
			this.TabPage_SensorConfig.Size = new System.Drawing.Size(1002, 625);
			this.TabPage_SensorConfig.TabIndex = 2;
			this.TabPage_SensorConfig.Text = "探头参数设置";
			this.TabPage_SensorConfig.UseVisualStyleBackColor = true;


		    //TLP_SensorConfig
   	   		//
			// TLP_SensorConfig
			//
			this.TLP_SensorConfig.ColumnCount = 1;
			this.TLP_SensorConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TLP_SensorConfig.Controls.Add(this.Line_SensorConfig, 0, 0);
			this.TLP_SensorConfig.Controls.Add(this.GpB_ProductInfor_Sensor, 0, 1);
			this.TLP_SensorConfig.Controls.Add(this.GpB_CmdSend_Sensor, 0, 2);
			this.TLP_SensorConfig.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP_SensorConfig.Location = new System.Drawing.Point(0, 0);
			this.TLP_SensorConfig.Name = "TLP_SensorConfig";
			this.TLP_SensorConfig.RowCount = 3;
			this.TLP_SensorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.TLP_SensorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46F));
			this.TLP_SensorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54F));
			this.TLP_SensorConfig.Size = new System.Drawing.Size(1002, 625);
			this.TLP_SensorConfig.TabIndex = 2;


		    //Line_SensorConfig

			// 
			// Line_SensorConfig
			//
			this.Line_SensorConfig.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Line_SensorConfig.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Line_SensorConfig.LineDashStyle = Sunny.UI.UILineDashStyle.DashDot;
			this.Line_SensorConfig.Location = new System.Drawing.Point(3, 3);
			this.Line_SensorConfig.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.Line_SensorConfig.MinimumSize = new System.Drawing.Size(1, 1);
			this.Line_SensorConfig.Name = "Line_SensorConfig";
			this.Line_SensorConfig.Size = new System.Drawing.Size(996, 7);
			this.Line_SensorConfig.TabIndex = 8;
			this.Line_SensorConfig.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //GpB_ProductInfor_Sensor
   	   				//
			// GpB_ProductInfor_Sensor
			//
			this.GpB_ProductInfor_Sensor.Controls.Add(this.TLP_ProductInfor_Sensor);
			this.GpB_ProductInfor_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GpB_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.GpB_ProductInfor_Sensor.Location = new System.Drawing.Point(4, 15);
			this.GpB_ProductInfor_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GpB_ProductInfor_Sensor.MinimumSize = new System.Drawing.Size(1, 1);
			this.GpB_ProductInfor_Sensor.Name = "GpB_ProductInfor_Sensor";
			this.GpB_ProductInfor_Sensor.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
			this.GpB_ProductInfor_Sensor.Size = new System.Drawing.Size(994, 272);
			this.GpB_ProductInfor_Sensor.TabIndex = 0;
			this.GpB_ProductInfor_Sensor.Text = "通信数据";
			this.GpB_ProductInfor_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.GpB_ProductInfor_Sensor.TitleTop = 10;
			this.GpB_ProductInfor_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TLP_ProductInfor_Sensor
   	   					//
			// TLP_ProductInfor_Sensor
			//
			this.TLP_ProductInfor_Sensor.ColumnCount = 2;
			this.TLP_ProductInfor_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TLP_ProductInfor_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TLP_ProductInfor_Sensor.Controls.Add(this.TS_ProductInfor_Sensor, 0, 0);
			this.TLP_ProductInfor_Sensor.Controls.Add(this.URTxtProductInfor_Sensor, 0, 1);
			this.TLP_ProductInfor_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP_ProductInfor_Sensor.Location = new System.Drawing.Point(3, 32);
			this.TLP_ProductInfor_Sensor.Name = "TLP_ProductInfor_Sensor";
			this.TLP_ProductInfor_Sensor.RowCount = 2;
			this.TLP_ProductInfor_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.TLP_ProductInfor_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TLP_ProductInfor_Sensor.Size = new System.Drawing.Size(988, 237);
			this.TLP_ProductInfor_Sensor.TabIndex = 1;
			this.TLP_ProductInfor_Sensor.TagString = null;


		    //TS_ProductInfor_Sensor

			// 
			// TS_ProductInfor_Sensor
			//
			this.TLP_ProductInfor_Sensor.SetColumnSpan(this.TS_ProductInfor_Sensor, 2);
			this.TS_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TS_ProductInfor_Sensor.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.TS_ProductInfor_Sensor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TS_BtnSave_ProductInfor_Sensor,
            this.TS_BtnClear_ProductInfor_Sensor,
            this.TS_Separator_ProductInfor_Sensor,
            this.TS_BtnPause_ProductInfor_Sensor,
            this.TS_CbBDateTimeFormat_ProductInfor_Sensor,
            this.TS_Label_DateTimeFormat_ProductInfor_Sensor});
			this.TS_ProductInfor_Sensor.Location = new System.Drawing.Point(3, 0);
			this.TS_ProductInfor_Sensor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.TS_ProductInfor_Sensor.Name = "TS_ProductInfor_Sensor";
			this.TS_ProductInfor_Sensor.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
			this.TS_ProductInfor_Sensor.Size = new System.Drawing.Size(982, 25);
			this.TS_ProductInfor_Sensor.TabIndex = 0;
			this.TS_ProductInfor_Sensor.Text = "toolStrip2";


		    //TS_BtnSave_ProductInfor_Sensor

			// 
			// TS_BtnSave_ProductInfor_Sensor
			//
			this.TS_BtnSave_ProductInfor_Sensor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TS_BtnSave_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TS_BtnSave_ProductInfor_Sensor.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnSave_ProductInfor_Sensor.Image")));
			this.TS_BtnSave_ProductInfor_Sensor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnSave_ProductInfor_Sensor.Name = "TS_BtnSave_ProductInfor_Sensor";
			this.TS_BtnSave_ProductInfor_Sensor.Size = new System.Drawing.Size(23, 22);
			this.TS_BtnSave_ProductInfor_Sensor.Text = "toolStripButton3";
			this.TS_BtnSave_ProductInfor_Sensor.ToolTipText = "保存通信数据";


		    //TS_BtnClear_ProductInfor_Sensor

			// 
			// TS_BtnClear_ProductInfor_Sensor
			//
			this.TS_BtnClear_ProductInfor_Sensor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TS_BtnClear_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TS_BtnClear_ProductInfor_Sensor.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnClear_ProductInfor_Sensor.Image")));
			this.TS_BtnClear_ProductInfor_Sensor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnClear_ProductInfor_Sensor.Name = "TS_BtnClear_ProductInfor_Sensor";
			this.TS_BtnClear_ProductInfor_Sensor.Size = new System.Drawing.Size(23, 22);
			this.TS_BtnClear_ProductInfor_Sensor.Text = "toolStripButton4";
			this.TS_BtnClear_ProductInfor_Sensor.ToolTipText = "清空通信数据";


		    //TS_Separator_ProductInfor_Sensor

			// 
			// TS_Separator_ProductInfor_Sensor
			//
			this.TS_Separator_ProductInfor_Sensor.Name = "TS_Separator_ProductInfor_Sensor";
			this.TS_Separator_ProductInfor_Sensor.Size = new System.Drawing.Size(6, 25);


		    //TS_BtnPause_ProductInfor_Sensor

			// 
			// TS_BtnPause_ProductInfor_Sensor
			//
			this.TS_BtnPause_ProductInfor_Sensor.AutoSize = false;
			this.TS_BtnPause_ProductInfor_Sensor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TS_BtnPause_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TS_BtnPause_ProductInfor_Sensor.Image = ((System.Drawing.Image)(resources.GetObject("TS_BtnPause_ProductInfor_Sensor.Image")));
			this.TS_BtnPause_ProductInfor_Sensor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TS_BtnPause_ProductInfor_Sensor.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.TS_BtnPause_ProductInfor_Sensor.Name = "TS_BtnPause_ProductInfor_Sensor";
			this.TS_BtnPause_ProductInfor_Sensor.Size = new System.Drawing.Size(24, 20);
			this.TS_BtnPause_ProductInfor_Sensor.ToolTipText = "暂停显示";


		    //TS_CbBDateTimeFormat_ProductInfor_Sensor

			// 
			// TS_CbBDateTimeFormat_ProductInfor_Sensor
			//
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.AutoSize = false;
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.DropDownWidth = 121;
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 8F);
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.Items.AddRange(new object[] {
            "不显示时间",
            "[时-分-秒]",
            "[时-分-秒:毫秒]",
            "[年-月-日 时-分-秒]",
            "[年-月-日 时-分-秒:毫秒]"});
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.Margin = new System.Windows.Forms.Padding(1, 0, 6, 0);
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.Name = "TS_CbBDateTimeFormat_ProductInfor_Sensor";
			this.TS_CbBDateTimeFormat_ProductInfor_Sensor.Size = new System.Drawing.Size(166, 21);


		    //TS_Label_DateTimeFormat_ProductInfor_Sensor

			// 
			// TS_Label_DateTimeFormat_ProductInfor_Sensor
			//
			this.TS_Label_DateTimeFormat_ProductInfor_Sensor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.TS_Label_DateTimeFormat_ProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 8F);
			this.TS_Label_DateTimeFormat_ProductInfor_Sensor.Name = "TS_Label_DateTimeFormat_ProductInfor_Sensor";
			this.TS_Label_DateTimeFormat_ProductInfor_Sensor.Size = new System.Drawing.Size(67, 22);
			this.TS_Label_DateTimeFormat_ProductInfor_Sensor.Text = "时间格式：";


		    //URTxtProductInfor_Sensor
   	   		//
			// URTxtProductInfor_Sensor
			//
			this.TLP_ProductInfor_Sensor.SetColumnSpan(this.URTxtProductInfor_Sensor, 2);
			this.URTxtProductInfor_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.URTxtProductInfor_Sensor.FillColor = System.Drawing.Color.White;
			this.URTxtProductInfor_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.URTxtProductInfor_Sensor.Location = new System.Drawing.Point(2, 27);
			this.URTxtProductInfor_Sensor.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.URTxtProductInfor_Sensor.MinimumSize = new System.Drawing.Size(1, 1);
			this.URTxtProductInfor_Sensor.Name = "URTxtProductInfor_Sensor";
			this.URTxtProductInfor_Sensor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.URTxtProductInfor_Sensor.RadiusSides = ((Sunny.UI.UICornerRadiusSides)((Sunny.UI.UICornerRadiusSides.None )));
			this.URTxtProductInfor_Sensor.RectSides = ToolStripStatusLabelBorderSides.Top ;
			this.URTxtProductInfor_Sensor.ShowText = false;
			this.URTxtProductInfor_Sensor.Size = new System.Drawing.Size(984, 208);
			this.URTxtProductInfor_Sensor.TabIndex = 1;
			this.URTxtProductInfor_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.URTxtProductInfor_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //GpB_CmdSend_Sensor
   	   			//
			// GpB_CmdSend_Sensor
			//
			this.GpB_CmdSend_Sensor.Controls.Add(this.TLP_CmdSend_Sensor);
			this.GpB_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GpB_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.GpB_CmdSend_Sensor.Location = new System.Drawing.Point(4, 297);
			this.GpB_CmdSend_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.GpB_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 1);
			this.GpB_CmdSend_Sensor.Name = "GpB_CmdSend_Sensor";
			this.GpB_CmdSend_Sensor.Padding = new System.Windows.Forms.Padding(3, 32, 3, 3);
			this.GpB_CmdSend_Sensor.Size = new System.Drawing.Size(994, 323);
			this.GpB_CmdSend_Sensor.TabIndex = 1;
			this.GpB_CmdSend_Sensor.Text = "指令发送";
			this.GpB_CmdSend_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.GpB_CmdSend_Sensor.TitleTop = 10;
			this.GpB_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TLP_CmdSend_Sensor
   	   		//
			// TLP_CmdSend_Sensor
			//
			this.TLP_CmdSend_Sensor.ColumnCount = 8;
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.TLP_CmdSend_Sensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_Format_Tx_CmdSend_Sensor, 0, 0);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TLP_Format_Tx_CmdSend_Sensor, 1, 0);
			this.TLP_CmdSend_Sensor.Controls.Add(this.ChKCmdAppendEnter_CmdSend_Sensor, 1, 2);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_CmdAppendEnter_CmdSend_Sensor, 0, 2);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd1_CmdSend_Sensor, 0, 3);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd1_CmdSend_Sensor, 1, 3);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd2_CmdSend_Sensor, 1, 4);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd3_CmdSend_Sensor, 1, 5);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd4_CmdSend_Sensor, 1, 6);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd5_CmdSend_Sensor, 1, 7);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd2_CmdSend_Sensor, 0, 4);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd3_CmdSend_Sensor, 0, 5);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd4_CmdSend_Sensor, 0, 6);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd5_CmdSend_Sensor, 0, 7);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd1_CmdSend_Sensor, 3, 3);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd2_CmdSend_Sensor, 3, 4);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd3_CmdSend_Sensor, 3, 5);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd4_CmdSend_Sensor, 3, 6);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd5_CmdSend_Sensor, 3, 7);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd6_CmdSend_Sensor, 0, 8);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd7_CmdSend_Sensor, 0, 9);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd8_CmdSend_Sensor, 4, 3);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd9_CmdSend_Sensor, 4, 4);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd10_CmdSend_Sensor, 4, 5);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd11_CmdSend_Sensor, 4, 6);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd12_CmdSend_Sensor, 4, 7);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd13_CmdSend_Sensor, 4, 8);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_UserCmd14_CmdSend_Sensor, 4, 9);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd6_CmdSend_Sensor, 1, 8);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd7_CmdSend_Sensor, 1, 9);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd8_CmdSend_Sensor, 5, 3);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd9_CmdSend_Sensor, 5, 4);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd10_CmdSend_Sensor, 5, 5);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd11_CmdSend_Sensor, 5, 6);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd12_CmdSend_Sensor, 5, 7);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd13_CmdSend_Sensor, 5, 8);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TxtUserCmd14_CmdSend_Sensor, 5, 9);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd6_CmdSend_Sensor, 3, 8);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd7_CmdSend_Sensor, 3, 9);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd8_CmdSend_Sensor, 7, 3);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd9_CmdSend_Sensor, 7, 4);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd10_CmdSend_Sensor, 7, 5);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd11_CmdSend_Sensor, 7, 6);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd12_CmdSend_Sensor, 7, 7);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd13_CmdSend_Sensor, 7, 8);
			this.TLP_CmdSend_Sensor.Controls.Add(this.BtnSend_UserCmd14_CmdSend_Sensor, 7, 9);
			this.TLP_CmdSend_Sensor.Controls.Add(this.TLP_Format_Rx_CmdSend_Sensor, 5, 0);
			this.TLP_CmdSend_Sensor.Controls.Add(this.Label_Format_Rx_CmdSend_Sensor, 4, 0);
			this.TLP_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TLP_CmdSend_Sensor.Location = new System.Drawing.Point(3, 32);
			this.TLP_CmdSend_Sensor.Name = "TLP_CmdSend_Sensor";
			this.TLP_CmdSend_Sensor.RowCount = 11;
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.TLP_CmdSend_Sensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TLP_CmdSend_Sensor.Size = new System.Drawing.Size(988, 288);
			this.TLP_CmdSend_Sensor.TabIndex = 0;


		    //ChKCmdAppendEnter_CmdSend_Sensor
   	   					//
			// ChKCmdAppendEnter_CmdSend_Sensor
			//
			this.ChKCmdAppendEnter_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ChKCmdAppendEnter_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChKCmdAppendEnter_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ChKCmdAppendEnter_CmdSend_Sensor.Location = new System.Drawing.Point(113, 63);
			this.ChKCmdAppendEnter_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 1);
			this.ChKCmdAppendEnter_CmdSend_Sensor.Name = "ChKCmdAppendEnter_CmdSend_Sensor";
			this.ChKCmdAppendEnter_CmdSend_Sensor.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.ChKCmdAppendEnter_CmdSend_Sensor.Size = new System.Drawing.Size(338, 24);
			this.ChKCmdAppendEnter_CmdSend_Sensor.TabIndex = 2;
			this.ChKCmdAppendEnter_CmdSend_Sensor.Text = "启用";
			this.ChKCmdAppendEnter_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_CmdAppendEnter_CmdSend_Sensor

			// 
			// Label_CmdAppendEnter_CmdSend_Sensor
			//
			this.Label_CmdAppendEnter_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_CmdAppendEnter_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label_CmdAppendEnter_CmdSend_Sensor.Location = new System.Drawing.Point(3, 60);
			this.Label_CmdAppendEnter_CmdSend_Sensor.Name = "Label_CmdAppendEnter_CmdSend_Sensor";
			this.Label_CmdAppendEnter_CmdSend_Sensor.Size = new System.Drawing.Size(104, 30);
			this.Label_CmdAppendEnter_CmdSend_Sensor.TabIndex = 14;
			this.Label_CmdAppendEnter_CmdSend_Sensor.Text = "追加回车换行：";
			this.Label_CmdAppendEnter_CmdSend_Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_CmdAppendEnter_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_UserCmd1_CmdSend_Sensor

			// 
			// Label_UserCmd1_CmdSend_Sensor
			//
			this.Label_UserCmd1_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_UserCmd1_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label_UserCmd1_CmdSend_Sensor.Location = new System.Drawing.Point(3, 90);
			this.Label_UserCmd1_CmdSend_Sensor.Name = "Label_UserCmd1_CmdSend_Sensor";
			this.Label_UserCmd1_CmdSend_Sensor.Size = new System.Drawing.Size(104, 30);
			this.Label_UserCmd1_CmdSend_Sensor.TabIndex = 12;
			this.Label_UserCmd1_CmdSend_Sensor.Text = "用户指令 1 ：";
			this.Label_UserCmd1_CmdSend_Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_UserCmd1_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtUserCmd1_CmdSend_Sensor
   	   					//
			// TxtUserCmd1_CmdSend_Sensor
			//
			this.TxtUserCmd1_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtUserCmd1_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtUserCmd1_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TxtUserCmd1_CmdSend_Sensor.Location = new System.Drawing.Point(114, 95);
			this.TxtUserCmd1_CmdSend_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtUserCmd1_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtUserCmd1_CmdSend_Sensor.Name = "TxtUserCmd1_CmdSend_Sensor";
			this.TxtUserCmd1_CmdSend_Sensor.ShowText = false;
			this.TxtUserCmd1_CmdSend_Sensor.Size = new System.Drawing.Size(336, 20);
			this.TxtUserCmd1_CmdSend_Sensor.TabIndex = 5;
			this.TxtUserCmd1_CmdSend_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtUserCmd1_CmdSend_Sensor.Watermark = "";
			this.TxtUserCmd1_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtUserCmd2_CmdSend_Sensor
   	   					//
			// TxtUserCmd2_CmdSend_Sensor
			//
			this.TxtUserCmd2_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtUserCmd2_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtUserCmd2_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TxtUserCmd2_CmdSend_Sensor.Location = new System.Drawing.Point(114, 125);
			this.TxtUserCmd2_CmdSend_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtUserCmd2_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtUserCmd2_CmdSend_Sensor.Name = "TxtUserCmd2_CmdSend_Sensor";
			this.TxtUserCmd2_CmdSend_Sensor.Radius = 2;
			this.TxtUserCmd2_CmdSend_Sensor.ShowText = false;
			this.TxtUserCmd2_CmdSend_Sensor.Size = new System.Drawing.Size(336, 20);
			this.TxtUserCmd2_CmdSend_Sensor.TabIndex = 7;
			this.TxtUserCmd2_CmdSend_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtUserCmd2_CmdSend_Sensor.Watermark = "";
			this.TxtUserCmd2_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtUserCmd3_CmdSend_Sensor
   	   					//
			// TxtUserCmd3_CmdSend_Sensor
			//
			this.TxtUserCmd3_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtUserCmd3_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtUserCmd3_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TxtUserCmd3_CmdSend_Sensor.Location = new System.Drawing.Point(114, 155);
			this.TxtUserCmd3_CmdSend_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtUserCmd3_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtUserCmd3_CmdSend_Sensor.Name = "TxtUserCmd3_CmdSend_Sensor";
			this.TxtUserCmd3_CmdSend_Sensor.ShowText = false;
			this.TxtUserCmd3_CmdSend_Sensor.Size = new System.Drawing.Size(336, 20);
			this.TxtUserCmd3_CmdSend_Sensor.TabIndex = 9;
			this.TxtUserCmd3_CmdSend_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtUserCmd3_CmdSend_Sensor.Watermark = "";
			this.TxtUserCmd3_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtUserCmd4_CmdSend_Sensor
   	   					//
			// TxtUserCmd4_CmdSend_Sensor
			//
			this.TxtUserCmd4_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtUserCmd4_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtUserCmd4_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TxtUserCmd4_CmdSend_Sensor.Location = new System.Drawing.Point(114, 185);
			this.TxtUserCmd4_CmdSend_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtUserCmd4_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtUserCmd4_CmdSend_Sensor.Name = "TxtUserCmd4_CmdSend_Sensor";
			this.TxtUserCmd4_CmdSend_Sensor.ShowText = false;
			this.TxtUserCmd4_CmdSend_Sensor.Size = new System.Drawing.Size(336, 20);
			this.TxtUserCmd4_CmdSend_Sensor.TabIndex = 11;
			this.TxtUserCmd4_CmdSend_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtUserCmd4_CmdSend_Sensor.Watermark = "";
			this.TxtUserCmd4_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //TxtUserCmd5_CmdSend_Sensor
   	   					//
			// TxtUserCmd5_CmdSend_Sensor
			//
			this.TxtUserCmd5_CmdSend_Sensor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TxtUserCmd5_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TxtUserCmd5_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TxtUserCmd5_CmdSend_Sensor.Location = new System.Drawing.Point(114, 215);
			this.TxtUserCmd5_CmdSend_Sensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TxtUserCmd5_CmdSend_Sensor.MinimumSize = new System.Drawing.Size(1, 16);
			this.TxtUserCmd5_CmdSend_Sensor.Name = "TxtUserCmd5_CmdSend_Sensor";
			this.TxtUserCmd5_CmdSend_Sensor.ShowText = false;
			this.TxtUserCmd5_CmdSend_Sensor.Size = new System.Drawing.Size(336, 20);
			this.TxtUserCmd5_CmdSend_Sensor.TabIndex = 13;
			this.TxtUserCmd5_CmdSend_Sensor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxtUserCmd5_CmdSend_Sensor.Watermark = "";
			this.TxtUserCmd5_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_UserCmd2_CmdSend_Sensor
   	   					//
			// Label_UserCmd2_CmdSend_Sensor
			//
			this.Label_UserCmd2_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Label_UserCmd2_CmdSend_Sensor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_UserCmd2_CmdSend_Sensor.Location = new System.Drawing.Point(3, 120);
			this.Label_UserCmd2_CmdSend_Sensor.Name = "Label_UserCmd2_CmdSend_Sensor";
			this.Label_UserCmd2_CmdSend_Sensor.Size = new System.Drawing.Size(104, 30);
			this.Label_UserCmd2_CmdSend_Sensor.TabIndex = 21;
			this.Label_UserCmd2_CmdSend_Sensor.Text = "用户指令 2 ：";
			this.Label_UserCmd2_CmdSend_Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label_UserCmd2_CmdSend_Sensor.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


		    //Label_UserCmd3_CmdSend_Sensor

			// 
			// Label_UserCmd3_CmdSend_Sensor
			//
			this.Label_UserCmd3_CmdSend_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
		}
    }
}
