/*
 * Dialog on a Sunny.UI form for editing a VSParam: the user picks random or specified data, and
 * for specified data edits a 64-row grid holding an ID and four numeric columns. The constructor
 * wires events, styles the controls and fills the grid with default rows. The caller then calls
 * SetParam, which loads the VSParam values into the radio buttons and the grid. On OK, every data
 * cell is parsed as a double, and only then are the chosen type and the grid written back to the
 * VSParam and saved. OnBtnOK uses m_VSParam without a null check, so SetParam must run before OK
 * is pressed.
 */
using DalriDor;
using IPicDefine;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace IPICConfig
{
    /// <summary>
    /// 虚拟数据控件
    /// </summary>
    public class Dlg_Setting_VS : UIForm
    {
        #region 自定义变量及加载

        /// <summary>
        /// The parameter object being edited. Only SetParam assigns it, and only OnBtnOK writes to
        /// it.
        /// </summary>
        private VSParam m_VSParam;
        /// <summary>
        /// One shared generator, so repeated clicks of the random-fill button keep drawing from the
        /// same sequence instead of creating a new one each time.
        /// </summary>
        private Random m_Random = new Random();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Dlg_Setting_VS()
        {
            // Must come first, because InitEvent and InitObj use the designer-created controls,
            // which are null until InitializeComponent runs.
            InitializeComponent();
            InitEvent();
            InitObj();
        }

        /// <summary>
        /// 初始化主控件响应函数
        /// </summary>
        private void InitEvent()
        {
            // OnLoad only starts Timer_LoadData, so the tick handler runs after the form has
            // loaded.
            Load += OnLoad;
            Timer_LoadData.Tick += OnTimer_LoadData;

            // Both radio buttons call the same shared handler, which reads the current Checked
            // state of both buttons, so the result does not depend on which one raised the event.
            RBtnDataType_Random.CheckedChanged += OnCheckedChanged_RBtnDataType_Random;
            RBtnDataType_Specify.CheckedChanged += OnCheckedChanged_RBtnDataType_Specify;

            BtnResetDGV.Click += OnBtnResetDGV;
            BtnSetDGVData_Random.Click += OnBtnSetDGVData_Random;

            BtnOK.Click += OnBtnOK;
            BtnCancel.Click += OnBtnCancel;
        }

        /// <summary>
        /// 初始化主控件对象
        /// </summary>
        private void InitObj()
        {
            //初始化主控件
            InitControl();
            //初始化主控件值
            InitControlValue();
            //初始化主控件可用
            InitControlEnabled();
            //初始化主控件可见
            InitControlVisible();

            //重置表格数据
            ResetDGVData();

            // The tick handler stops the timer on its first tick, so each Load produces one tick
            // about 100 ms later.
            Timer_LoadData.Interval = 100;
        }

        #region 初始化主控件函数

        /// <summary>
        /// 初始化主控件
        /// </summary>
        private void InitControl()
        {
            // Replaces the designer's TitleHeight of 30 and its title font at run time.
            TitleHeight = 32;
            //样式修改
            Padding = new Padding(2, 30, 2, 2);
            TitleFont = new Font("Microsoft YaHei UI", 10F);
            Font = new Font("Microsoft YaHei UI", 9F);
            StartPosition = FormStartPosition.CenterParent;
            ShowRadius = true;
            Style = UIStyle.Purple;

            //控件样式
            TLP_All.Margin = new Padding(3);
            TLP_All.Padding = new Padding(0, 0, 0, 5);
            Label_DataType.Margin = new Padding(3, 0, 3, 0);
            Label_DataType.Padding = new Padding(0, 0, 0, 0);

            RBtnDataType_Random.Margin = new Padding(3);
            RBtnDataType_Random.Padding = new Padding(0);
            RBtnDataType_Random.Radius = 5;
            RBtnDataType_Specify.Margin = new Padding(3);
            RBtnDataType_Specify.Padding = new Padding(0);
            RBtnDataType_Specify.Radius = 5;

            BtnOK.Style = UIStyle.Purple;
            BtnCancel.Style = UIStyle.Purple;
            BtnOK.ShowFocusLine = false;
            BtnCancel.ShowFocusLine = false;
            BtnResetDGV.Style = UIStyle.Red;
            BtnResetDGV.ShowFocusLine = false;
            BtnSetDGVData_Random.Style = UIStyle.Purple;
            BtnSetDGVData_Random.ShowFocusLine = false;

            //表格样式
            InitDGV(DGVData_Specify);
        }

        /// <summary>
        /// 初始化主控件值
        /// </summary>
        private void InitControlValue()
        {
        }

        /// <summary>
        /// 初始化主控件可用
        /// </summary>
        private void InitControlEnabled()
        {
        }

        /// <summary>
        /// 初始化主控件可见
        /// </summary>
        private void InitControlVisible()
        {
        }

        #endregion

        #region 自定义函数

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="UDGV"></param>
        private void InitDGV(UIDataGridView UDGV)
        {
            // Shared grid setup. Users cannot add or delete rows, so the row count stays at what
            // ResetDGVData creates.
            UDGV.Padding = new Padding(0, 3, 0, 3);

            UDGV.AutoGenerateColumns = false;
            UDGV.MultiSelect = false;
            UDGV.RowHeadersVisible = false;
            UDGV.AllowUserToResizeRows = false;
            UDGV.AllowUserToResizeColumns = true;
            UDGV.AllowUserToAddRows = false;
            UDGV.AllowUserToDeleteRows = false;
            UDGV.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            UDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            UDGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // 32 - 9 = 23 pixels, which replaces the 32-pixel header height set in the designer.
            UDGV.ColumnHeadersHeight = 32 - 9;
            // Adds 6 to the designer's 23, giving 29-pixel rows. RowTemplate only affects rows
            // added later, so this works because InitObj calls InitControl before ResetDGVData
            // adds rows.
            UDGV.RowTemplate.Height += 6;
            UDGV.Font = new Font(@"微软雅黑", 9F);
            UDGV.RowsDefaultCellStyle.Font = new Font(@"微软雅黑", 10F);
            UDGV.RowsDefaultCellStyle.SelectionBackColor = Color.DarkSalmon;
            UDGV.RowsDefaultCellStyle.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// 获取表格列
        /// </summary>
        /// <param name="HearText"></param>
        /// <param name="ColWidth"></param>
        /// <param name="IsAutoSizeWidth"></param>
        /// <returns></returns>
        private DataGridViewColumn GetDGVColumn_TextBox(string HearText, int ColWidth, bool IsAutoSizeWidth)
        {
            // Builds the column with the two-argument overload, then optionally sets Fill so the
            // column takes the grid's leftover width instead of its fixed width.
            DataGridViewColumn DGVColumn = GetDGVColumn_TextBox(HearText, ColWidth);
            if (IsAutoSizeWidth)
                DGVColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            return DGVColumn;
        }

        /// <summary>
        /// 获取表格列
        /// </summary>
        /// <param name="HearText"></param>
        /// <param name="ColWidth"></param>
        /// <returns></returns>
        private DataGridViewColumn GetDGVColumn_TextBox(string HearText,int ColWidth)
        {
            // Creates a centred, non-sortable text-box column that uses the header text as its
            // Name as well.
            return new DataGridViewColumn
            {
                CellTemplate = new DataGridViewTextBoxCell(),
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Name = HearText,
                HeaderText = HearText,
                Width = ColWidth,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter },
            };
        }

        #endregion


        #endregion

        #region 自定义响应函数

        private void OnLoad(object sender, EventArgs e)
        {
            //加载定时器
            Timer_LoadData.Start();
        }

        /// <summary>
        /// Stops on the first tick, so the timer never fires a second time until Load starts it
        /// again.
        /// </summary>
        private void OnTimer_LoadData(object sender, EventArgs e)
        {
            Timer_LoadData.Stop();
        }

        /// <summary>
        /// 重置表格默认数据
        /// </summary>
        private void ResetDGVData()
        {
            // The ID column is read-only, so users can edit only the four data columns.
            DGVData_Specify.Columns[0].ReadOnly = true;

            for (int i = 0; i < DGVData_Specify.ColumnCount; i++)
            {
                DGVData_Specify.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGVData_Specify.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Creates 64 rows, with IDs "1" to "64" and every data cell set to "0.000"; for
            // example, loop index 0 becomes ID "1".
            for (int i = 0; i < 64; i++)
            {
                int rowIndex = DGVData_Specify.Rows.Add();
                DataGridViewRow dgvRow = DGVData_Specify.Rows[rowIndex];
                dgvRow.Cells[0].Value = (i + 1).ToString();
                dgvRow.Cells[1].Value = "0.000";
                dgvRow.Cells[2].Value = "0.000";
                dgvRow.Cells[3].Value = "0.000";
                dgvRow.Cells[4].Value = "0.000";
            }
        }

        #endregion

        #region 自定义静态函数

        /// <summary>
        /// 设置虚拟数据参数指针
        /// </summary>
        public void SetParam(VSParam DefaultItem)
        {
            // A null argument falls back to VSParam.Current after calling its Load, so the dialog
            // always ends up with an object to edit.
            m_VSParam = DefaultItem;
            if (m_VSParam == null)
            {
                m_VSParam = VSParam.Current;
                m_VSParam.Load();
            }
            // Both buttons are set from the same VSDataType value. If that value is neither RND
            // nor Specify, both are set to false, and the shared handler then leaves the grid
            // state unchanged.
            RBtnDataType_Random.Checked = m_VSParam.VSDataType == (int)Enum_IPic_VsDataType.RND;
            RBtnDataType_Specify.Checked = m_VSParam.VSDataType == (int)Enum_IPic_VsDataType.Specify;
            // Called directly rather than relying on CheckedChanged, so the grid and its buttons
            // match the loaded type even if the Checked values did not change.
            OnCheckedChanged_RBtnDataType();

            // Rows are indexed directly by list position. The ID list must not have more entries
            // than the grid's 64 rows, and the X, Y, Z and T lists must each be at least as long
            // as the ID list.
            for (int i = 0; i < m_VSParam.m_ListStr_ID.Count; i++)
            {
                var dgvRow = DGVData_Specify.Rows[i];
                dgvRow.Cells[0].Value = m_VSParam.m_ListStr_ID[i];
                dgvRow.Cells[1].Value = m_VSParam.m_ListStr_Data_X[i];
                dgvRow.Cells[2].Value = m_VSParam.m_ListStr_Data_Y[i];
                dgvRow.Cells[3].Value = m_VSParam.m_ListStr_Data_Z[i];
                dgvRow.Cells[4].Value = m_VSParam.m_ListStr_Data_T[i];
            }
        }

        #endregion

        #region 自定义响应函数

        private void OnBtnResetDGV(object sender, EventArgs e)
        {
            // If the user answers no, the method returns and the grid is left as it was.
            if (!DalriDor_SunnyUI.ShowAskDlg("确定要重置<指定数据列表>吗？\r\n重置后将无法恢复！", UIStyle.Purple))
                return;

            // Uses the same defaults as ResetDGVData and renumbers IDs from 1, over however many
            // rows the grid currently has.
            for (int i = 0; i < DGVData_Specify.Rows.Count; i++)
            {
                var dgvRow = DGVData_Specify.Rows[i];
                dgvRow.Cells[0].Value = (i + 1).ToString();
                dgvRow.Cells[1].Value = "0.000";
                dgvRow.Cells[2].Value = "0.000";
                dgvRow.Cells[3].Value = "0.000";
                dgvRow.Cells[4].Value = "0.000";
            }
        }

        private void OnBtnSetDGVData_Random(object sender, EventArgs e)
        {
            for (int i = 0; i < DGVData_Specify.Rows.Count; i++)
            {
                var dgvRow = DGVData_Specify.Rows[i];
                dgvRow.Cells[0].Value = (i + 1).ToString();
                // Each cell gets its own draw: the row number plus a fraction in [0, 1), shown to
                // three decimals. For example, loop index 4 with NextDouble 0.2371 gives "5.237",
                // so values in row n always lie between n and n+1.
                dgvRow.Cells[1].Value = string.Format("{0:F3}", (i + 1) + m_Random.NextDouble());
                dgvRow.Cells[2].Value = string.Format("{0:F3}", (i + 1) + m_Random.NextDouble());
                dgvRow.Cells[3].Value = string.Format("{0:F3}", (i + 1) + m_Random.NextDouble());
                dgvRow.Cells[4].Value = string.Format("{0:F3}", (i + 1) + m_Random.NextDouble());
            }
        }

        private void OnBtnOK(object sender, EventArgs e)
        {
            // Checks each row's cells in the order X, Y, L, T. On the first cell that fails, it
            // selects that cell, reports the 1-based row number, focuses the grid and returns
            // without saving or closing.
            for (int i = 0; i < DGVData_Specify.RowCount; i++)
            {
                try
                {
                    double dblTmp = Convert.ToDouble(DGVData_Specify.Rows[i].Cells[1].Value);
                }
                catch
                {
                    DGVData_Specify.Rows[i].Cells[1].Selected = true;

                    DalriDor_SunnyUI.ShowErrorDlg($"数据 X 输入错误：行号 {i + 1}");
                    DGVData_Specify.Focus();
                    return;
                }
                try
                {
                    double dblTmp = Convert.ToDouble(DGVData_Specify.Rows[i].Cells[2].Value);
                }
                catch
                {
                    DGVData_Specify.Rows[i].Cells[2].Selected = true;

                    DalriDor_SunnyUI.ShowErrorDlg($"数据 Y 输入错误：行号 {i + 1}");
                    DGVData_Specify.Focus();
                    return;
                }
                try
                {
                    double dblTmp = Convert.ToDouble(DGVData_Specify.Rows[i].Cells[3].Value);
                }
                catch
                {
                    DGVData_Specify.Rows[i].Cells[3].Selected = true;

                    DalriDor_SunnyUI.ShowErrorDlg($"数据 L 输入错误：行号 {i + 1}");
                    DGVData_Specify.Focus();
                    return;
                }
                try
                {
                    double dblTmp = Convert.ToDouble(DGVData_Specify.Rows[i].Cells[4].Value);
                }
                catch
                {
                    DGVData_Specify.Rows[i].Cells[4].Selected = true;

                    DalriDor_SunnyUI.ShowErrorDlg($"数据 T 输入错误：行号 {i + 1}");
                    DGVData_Specify.Focus();
                    return;
                }
            }

            // Reached only after every data cell has passed. Any state other than Random checked
            // is stored as Specify.
            m_VSParam.VSDataType = RBtnDataType_Random.Checked ? (int)Enum_IPic_VsDataType.RND : (int)Enum_IPic_VsDataType.Specify;
            // VSParam is given the grid, and Save runs before DialogResult is set, so the dialog
            // closes only after the save call has returned.
            m_VSParam.LoadList_FromDGV(DGVData_Specify);
            m_VSParam.LoadStr_FromList();
            m_VSParam.Save();

            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void OnBtnCancel(object sender, EventArgs e)
        {
            // Closes without touching m_VSParam. The designer also makes this button the form's
            // CancelButton, so pressing Esc takes the same path.
            DialogResult = DialogResult.Cancel;
        }

        private void OnCheckedChanged_RBtnDataType_Random(object sender, EventArgs e)
        {
            OnCheckedChanged_RBtnDataType();
        }

        private void OnCheckedChanged_RBtnDataType_Specify(object sender, EventArgs e)
        {
            OnCheckedChanged_RBtnDataType();
        }

        /// <summary>
        /// 重载内部切换数据类型
        /// </summary>
        private void OnCheckedChanged_RBtnDataType()
        {
            // Random mode grays out and disables the grid, and hides the reset button, the
            // random-fill button and the vertical separator. Specify mode restores the purple
            // style, enables the grid and shows those three controls again.
            if (RBtnDataType_Random.Checked)
            {
                Line_Separate2.Style = UIStyle.Gray;
                DGVData_Specify.Style = UIStyle.Gray;
                DGVData_Specify.Enabled = false;

                Line_Separate3.Visible = false;
                BtnResetDGV.Visible = false;
                BtnSetDGVData_Random.Visible = false;
            }
            else if (RBtnDataType_Specify.Checked)
            {
                Line_Separate2.Style = UIStyle.Purple;
                DGVData_Specify.Style = UIStyle.Purple;
                DGVData_Specify.Enabled = true;

                Line_Separate3.Visible = true;
                BtnResetDGV.Visible = true;
                BtnSetDGVData_Random.Visible = true;
            }
        }

        #endregion

        #region 自动生成的

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so disposing it releases Timer_LoadData along with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dlg_Setting_VS));
            this.TLP_All = new System.Windows.Forms.TableLayoutPanel();
            this.TLP_Content = new System.Windows.Forms.TableLayoutPanel();
            this.Line_Separate1 = new Sunny.UI.UILine();
            this.RBtnDataType_Random = new Sunny.UI.UIRadioButton();
            this.Label_DataType = new Sunny.UI.UILabel();
            this.RBtnDataType_Specify = new Sunny.UI.UIRadioButton();
            this.Line_Separate2 = new Sunny.UI.UILine();
            this.DGVData_Specify = new Sunny.UI.UIDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TLP_Btn = new System.Windows.Forms.TableLayoutPanel();
            this.BtnOK = new Sunny.UI.UIButton();
            this.BtnCancel = new Sunny.UI.UIButton();
            this.Timer_LoadData = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSetDGVData_Random = new Sunny.UI.UIButton();
            this.BtnResetDGV = new Sunny.UI.UIButton();
            this.Line_Separate3 = new Sunny.UI.UILine();
            this.TLP_All.SuspendLayout();
            this.TLP_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVData_Specify)).BeginInit();
            this.TLP_Btn.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP_All
            // 
            this.TLP_All.ColumnCount = 1;
            this.TLP_All.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.Controls.Add(this.TLP_Content, 0, 0);
            this.TLP_All.Controls.Add(this.TLP_Btn, 0, 1);
            this.TLP_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TLP_All.Location = new System.Drawing.Point(2, 30);
            this.TLP_All.Name = "TLP_All";
            this.TLP_All.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.TLP_All.RowCount = 2;
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.TLP_All.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_All.Size = new System.Drawing.Size(714, 478);
            this.TLP_All.TabIndex = 1;
            // 
            // TLP_Content
            // 
            this.TLP_Content.ColumnCount = 4;
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_Content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Content.Controls.Add(this.Line_Separate1, 0, 0);
            this.TLP_Content.Controls.Add(this.RBtnDataType_Random, 1, 1);
            this.TLP_Content.Controls.Add(this.Label_DataType, 0, 1);
            this.TLP_Content.Controls.Add(this.RBtnDataType_Specify, 2, 1);
            this.TLP_Content.Controls.Add(this.Line_Separate2, 0, 2);
            this.TLP_Content.Controls.Add(this.DGVData_Specify, 0, 3);
            this.TLP_Content.Controls.Add(this.tableLayoutPanel1, 3, 1);
            this.TLP_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Content.Location = new System.Drawing.Point(3, 3);
            this.TLP_Content.Name = "TLP_Content";
            this.TLP_Content.RowCount = 4;
            this.TLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_Content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Content.Size = new System.Drawing.Size(708, 422);
            this.TLP_Content.TabIndex = 0;
            // 
            // Line_Separate1
            // 
            this.TLP_Content.SetColumnSpan(this.Line_Separate1, 4);
            this.Line_Separate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Separate1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.Line_Separate1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Line_Separate1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            this.Line_Separate1.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            this.Line_Separate1.Location = new System.Drawing.Point(3, 3);
            this.Line_Separate1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line_Separate1.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_Separate1.Name = "Line_Separate1";
            this.Line_Separate1.Size = new System.Drawing.Size(702, 27);
            this.Line_Separate1.Style = Sunny.UI.UIStyle.Purple;
            this.Line_Separate1.TabIndex = 10;
            this.Line_Separate1.Text = "虚拟数据选项";
            this.Line_Separate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Line_Separate1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // RBtnDataType_Random
            // 
            this.RBtnDataType_Random.Checked = true;
            this.RBtnDataType_Random.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RBtnDataType_Random.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RBtnDataType_Random.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.RBtnDataType_Random.Location = new System.Drawing.Point(113, 33);
            this.RBtnDataType_Random.MinimumSize = new System.Drawing.Size(1, 1);
            this.RBtnDataType_Random.Name = "RBtnDataType_Random";
            this.RBtnDataType_Random.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.RBtnDataType_Random.RadioButtonColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.RBtnDataType_Random.Size = new System.Drawing.Size(94, 24);
            this.RBtnDataType_Random.Style = Sunny.UI.UIStyle.Purple;
            this.RBtnDataType_Random.TabIndex = 4;
            this.RBtnDataType_Random.Text = "随机数据";
            this.RBtnDataType_Random.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DataType
            // 
            this.Label_DataType.AutoSize = true;
            this.Label_DataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_DataType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Label_DataType.Location = new System.Drawing.Point(3, 30);
            this.Label_DataType.Name = "Label_DataType";
            this.Label_DataType.Size = new System.Drawing.Size(104, 30);
            this.Label_DataType.TabIndex = 0;
            this.Label_DataType.Text = "数据类型：";
            this.Label_DataType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_DataType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // RBtnDataType_Specify
            // 
            this.RBtnDataType_Specify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RBtnDataType_Specify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RBtnDataType_Specify.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.RBtnDataType_Specify.Location = new System.Drawing.Point(213, 33);
            this.RBtnDataType_Specify.MinimumSize = new System.Drawing.Size(1, 1);
            this.RBtnDataType_Specify.Name = "RBtnDataType_Specify";
            this.RBtnDataType_Specify.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.RBtnDataType_Specify.RadioButtonColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.RBtnDataType_Specify.Size = new System.Drawing.Size(94, 24);
            this.RBtnDataType_Specify.Style = Sunny.UI.UIStyle.Purple;
            this.RBtnDataType_Specify.TabIndex = 3;
            this.RBtnDataType_Specify.Text = "指定数据";
            this.RBtnDataType_Specify.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_Separate2
            // 
            this.TLP_Content.SetColumnSpan(this.Line_Separate2, 4);
            this.Line_Separate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Separate2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.Line_Separate2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Line_Separate2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            this.Line_Separate2.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            this.Line_Separate2.Location = new System.Drawing.Point(3, 63);
            this.Line_Separate2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line_Separate2.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_Separate2.Name = "Line_Separate2";
            this.Line_Separate2.Size = new System.Drawing.Size(702, 27);
            this.Line_Separate2.Style = Sunny.UI.UIStyle.Purple;
            this.Line_Separate2.TabIndex = 8;
            this.Line_Separate2.Text = "指定数据列表";
            this.Line_Separate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Line_Separate2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // DGVData_Specify
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.DGVData_Specify.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVData_Specify.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.DGVData_Specify.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVData_Specify.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVData_Specify.ColumnHeadersHeight = 32;
            this.DGVData_Specify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVData_Specify.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.TLP_Content.SetColumnSpan(this.DGVData_Specify, 4);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(216)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVData_Specify.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGVData_Specify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVData_Specify.EnableHeadersVisualStyles = false;
            this.DGVData_Specify.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DGVData_Specify.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(85)))), ((int)(((byte)(193)))));
            this.DGVData_Specify.Location = new System.Drawing.Point(3, 93);
            this.DGVData_Specify.Name = "DGVData_Specify";
            this.DGVData_Specify.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVData_Specify.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVData_Specify.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(216)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.DGVData_Specify.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DGVData_Specify.RowTemplate.Height = 23;
            this.DGVData_Specify.ScrollBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.DGVData_Specify.ScrollBarColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.DGVData_Specify.ScrollBarRectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.DGVData_Specify.SelectedIndex = -1;
            this.DGVData_Specify.Size = new System.Drawing.Size(702, 326);
            this.DGVData_Specify.StripeOddColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.DGVData_Specify.Style = Sunny.UI.UIStyle.Purple;
            this.DGVData_Specify.TabIndex = 9;
            this.DGVData_Specify.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.Width = 82;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "数据 X";
            this.Column2.Name = "Column2";
            this.Column2.Width = 150;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "数据 Y";
            this.Column3.Name = "Column3";
            this.Column3.Width = 150;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "数据 L";
            this.Column4.Name = "Column4";
            this.Column4.Width = 150;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "数据 T";
            this.Column5.Name = "Column5";
            this.Column5.Width = 150;
            // 
            // TLP_Btn
            // 
            this.TLP_Btn.ColumnCount = 5;
            this.TLP_Btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TLP_Btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TLP_Btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.TLP_Btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TLP_Btn.Controls.Add(this.BtnOK, 1, 0);
            this.TLP_Btn.Controls.Add(this.BtnCancel, 3, 0);
            this.TLP_Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Btn.Location = new System.Drawing.Point(3, 431);
            this.TLP_Btn.Name = "TLP_Btn";
            this.TLP_Btn.RowCount = 1;
            this.TLP_Btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.TLP_Btn.Size = new System.Drawing.Size(708, 39);
            this.TLP_Btn.TabIndex = 1;
            // 
            // BtnOK
            // 
            this.BtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnOK.FillColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnOK.FillColor2 = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnOK.FillHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnOK.FillPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnOK.FillSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnOK.Location = new System.Drawing.Point(180, 3);
            this.BtnOK.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnOK.RectHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnOK.RectPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnOK.RectSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnOK.Size = new System.Drawing.Size(82, 33);
            this.BtnOK.Style = Sunny.UI.UIStyle.Purple;
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "确定";
            this.BtnOK.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOK.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancel.FillColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnCancel.FillColor2 = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnCancel.FillHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnCancel.FillPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnCancel.FillSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnCancel.Location = new System.Drawing.Point(445, 3);
            this.BtnCancel.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnCancel.RectHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnCancel.RectPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnCancel.RectSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnCancel.Size = new System.Drawing.Size(82, 33);
            this.BtnCancel.Style = Sunny.UI.UIStyle.Purple;
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Line_Separate3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.BtnResetDGV, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.BtnSetDGVData_Random, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(310, 30);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(398, 30);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // BtnSetDGVData_Random
            // 
            this.BtnSetDGVData_Random.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSetDGVData_Random.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSetDGVData_Random.FillColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnSetDGVData_Random.FillColor2 = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnSetDGVData_Random.FillHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnSetDGVData_Random.FillPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnSetDGVData_Random.FillSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnSetDGVData_Random.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnSetDGVData_Random.Location = new System.Drawing.Point(144, 3);
            this.BtnSetDGVData_Random.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSetDGVData_Random.Name = "BtnSetDGVData_Random";
            this.BtnSetDGVData_Random.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnSetDGVData_Random.RectHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnSetDGVData_Random.RectPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnSetDGVData_Random.RectSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnSetDGVData_Random.Size = new System.Drawing.Size(94, 24);
            this.BtnSetDGVData_Random.Style = Sunny.UI.UIStyle.Purple;
            this.BtnSetDGVData_Random.TabIndex = 1;
            this.BtnSetDGVData_Random.Text = "生成随机值";
            this.BtnSetDGVData_Random.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSetDGVData_Random.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnResetDGV
            // 
            this.BtnResetDGV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnResetDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnResetDGV.FillColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnResetDGV.FillColor2 = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnResetDGV.FillHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnResetDGV.FillPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnResetDGV.FillSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnResetDGV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnResetDGV.Location = new System.Drawing.Point(34, 3);
            this.BtnResetDGV.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnResetDGV.Name = "BtnResetDGV";
            this.BtnResetDGV.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.BtnResetDGV.RectHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.BtnResetDGV.RectPressColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnResetDGV.RectSelectedColor = System.Drawing.Color.FromArgb(82, 46, 147);
            this.BtnResetDGV.Size = new System.Drawing.Size(94, 24);
            this.BtnResetDGV.Style = Sunny.UI.UIStyle.Purple;
            this.BtnResetDGV.TabIndex = 2;
            this.BtnResetDGV.Text = "重置列表";
            this.BtnResetDGV.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnResetDGV.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_Separate3
            // 
            this.Line_Separate3.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_Separate3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Separate3.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.Line_Separate3.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Line_Separate3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(58)))), ((int)(((byte)(183)))));
            this.Line_Separate3.LineDashStyle = Sunny.UI.UILineDashStyle.Dash;
            this.Line_Separate3.Location = new System.Drawing.Point(4, 3);
            this.Line_Separate3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Line_Separate3.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_Separate3.Name = "Line_Separate3";
            this.Line_Separate3.Size = new System.Drawing.Size(14, 27);
            this.Line_Separate3.Style = Sunny.UI.UIStyle.Purple;
            this.Line_Separate3.TabIndex = 9;
            this.Line_Separate3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Line_Separate3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Dlg_Setting_VS
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(718, 510);
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.Controls.Add(this.TLP_All);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dlg_Setting_VS";
            this.Padding = new System.Windows.Forms.Padding(2, 30, 2, 2);
            this.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = Sunny.UI.UIStyle.Purple;
            this.Text = "探头模拟参数";
            this.TitleColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.TitleHeight = 30;
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 718, 510);
            this.TLP_All.ResumeLayout(false);
            this.TLP_Content.ResumeLayout(false);
            this.TLP_Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVData_Specify)).EndInit();
            this.TLP_Btn.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// These controls are created in InitializeComponent. Fields written without an access
        /// modifier are private by default in C#.
        /// </summary>
        UILine Line_Separate1;
        UILine Line_Separate2;
        UIDataGridView DGVData_Specify;
        UILine Line_Separate3;
        UIButton BtnResetDGV;
        UIButton BtnSetDGVData_Random;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Timer Timer_LoadData;
        private UIRadioButton RBtnDataType_Random;
        private UIRadioButton RBtnDataType_Specify;
        private System.Windows.Forms.TableLayoutPanel TLP_Btn;
        private UIButton BtnOK;
        private UIButton BtnCancel;
        private System.Windows.Forms.TableLayoutPanel TLP_All;
        private System.Windows.Forms.TableLayoutPanel TLP_Content;
        private UILabel Label_DataType;

        #endregion


        #endregion
    }
}
