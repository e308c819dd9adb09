/*
 * A modal login dialog that accepts the user only when the entered name and password match a row
 * in the login table of Data\DB_Setting.db under the current directory. OK runs CheckLogin. A
 * match sets DialogResult to OK, which closes the dialog. A refusal shows an error and reselects
 * the password. Cancel, Escape and the designer's Cancel button all end with DialogResult.Cancel.
 */
using DalriDor;
using Sunny.UI;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IPICConfig
{
    /// <summary>
    /// 登录对话框：用户名和密码与配置数据库（DBLHelper.DST_Setting）的 login 表相符才返回 OK
    /// </summary>
    public class Dlg_Login : UIForm
    {
        #region 自定义变量及加载

        /// <summary>
        /// 配置数据库文件：当前目录下的 Data\DB_Setting.db，不存在时由 DBLHelper 创建并写入账户
        /// </summary>
        private string m_DBFileFullPath = Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), "Data"), "DB_Setting.db");

        /// <summary>
        /// 构造函数
        /// </summary>
        public Dlg_Login()
        {
            InitializeComponent();
            BtnOK.Click += OnBtnOK;
            BtnCancel.Click += OnBtnCancel;
        }

        #endregion

        #region 登录检查

        /// <summary>
        /// 检查用户名和密码是否与 login 表中的某个账户相符；数据库出错时返回 false
        /// </summary>
        public bool CheckLogin(string UserName, string Password)
        {
            // A new helper is made per attempt and released in finally, so the database file is
            // not held open between login attempts.
            DBLHelper DBL = new DBLHelper(DBLHelper.DST_Setting);
            try
            {
                // CreateDirectory does nothing if Data already exists. It is needed before Open so
                // that a first run can create the file.
                Directory.CreateDirectory(Path.GetDirectoryName(m_DBFileFullPath));
                DBL.Open(m_DBFileFullPath);
                // The name and password are bound as parameters, so quotes or SQL text in either
                // box are matched literally.
                using (SQLiteCommand Cmd = new SQLiteCommand("SELECT COUNT(*) FROM login WHERE name = @name AND psw = @psw;", DBL.GetDB()))
                {
                    Cmd.Parameters.AddWithValue("@name", UserName);
                    Cmd.Parameters.AddWithValue("@psw", Password);
                    // The result is COUNT > 0, so duplicate matching rows still give true.
                    return Convert.ToInt32(Cmd.ExecuteScalar()) > 0;
                }
            }
            catch (Exception)
            {
                // Any database failure is reported exactly like a wrong password, with no separate
                // message.
                return false;
            }
            finally
            {
                DBL.ReleaseDB();
            }
        }

        #endregion

        #region 自定义响应函数

        private void OnBtnOK(object sender, EventArgs e)
        {
            // A refused login keeps the dialog open, so the user can try again or cancel.
            if (!CheckLogin(TxtUserName.Text.Trim(), TxtPassword.Text))
            {
                DalriDor_SunnyUI.ShowErrorDlg("用户名或密码错误！");
                TxtPassword.SelectAll();
                TxtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void OnBtnCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        private Sunny.UI.UILabel Label_UserName;
        private Sunny.UI.UILabel Label_Password;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.TextBox TxtPassword;
        private Sunny.UI.UIButton BtnOK;
        private Sunny.UI.UIButton BtnCancel;

        /// <summary>
        /// AcceptButton makes Enter run OnBtnOK, and CancelButton makes Escape close the dialog
        /// with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_UserName = new Sunny.UI.UILabel();
            this.Label_Password = new Sunny.UI.UILabel();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.BtnOK = new Sunny.UI.UIButton();
            this.BtnCancel = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // Label_UserName
            // 
            this.Label_UserName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Label_UserName.Location = new System.Drawing.Point(20, 50);
            this.Label_UserName.Name = "Label_UserName";
            this.Label_UserName.Size = new System.Drawing.Size(80, 25);
            this.Label_UserName.TabIndex = 0;
            this.Label_UserName.Text = "用户名：";
            this.Label_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtUserName
            // 
            this.TxtUserName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtUserName.Location = new System.Drawing.Point(105, 50);
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(210, 25);
            this.TxtUserName.TabIndex = 1;
            // 
            // Label_Password
            // 
            this.Label_Password.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Label_Password.Location = new System.Drawing.Point(20, 90);
            this.Label_Password.Name = "Label_Password";
            this.Label_Password.Size = new System.Drawing.Size(80, 25);
            this.Label_Password.TabIndex = 2;
            this.Label_Password.Text = "密码：";
            this.Label_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtPassword
            // 
            this.TxtPassword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtPassword.Location = new System.Drawing.Point(105, 90);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(210, 25);
            this.TxtPassword.TabIndex = 3;
            // 
            // BtnOK
            // 
            this.BtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnOK.Location = new System.Drawing.Point(75, 135);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.ShowFocusLine = false;
            this.BtnOK.Size = new System.Drawing.Size(90, 32);
            this.BtnOK.Style = Sunny.UI.UIStyle.Purple;
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "确定";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnCancel.Location = new System.Drawing.Point(185, 135);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.ShowFocusLine = false;
            this.BtnCancel.Size = new System.Drawing.Size(90, 32);
            this.BtnCancel.Style = Sunny.UI.UIStyle.Purple;
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "取消";
            // 
            // Dlg_Login
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(350, 190);
            this.ControlBoxFillHoverColor = System.Drawing.Color.FromArgb(133, 97, 198);
            this.Controls.Add(this.Label_UserName);
            this.Controls.Add(this.TxtUserName);
            this.Controls.Add(this.Label_Password);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dlg_Login";
            this.Padding = new System.Windows.Forms.Padding(2, 30, 2, 2);
            this.RectColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = Sunny.UI.UIStyle.Purple;
            this.Text = "登录";
            this.TitleColor = System.Drawing.Color.FromArgb(102, 58, 183);
            this.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.TitleHeight = 30;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
