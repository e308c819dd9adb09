/*
 * Holds one user's identity fields and 32 boolean permission flags, and converts between the flags
 * and a single int permission value. LoadDataFromDataRow reads the identity columns and the stored
 * int, then LoadFromPermission unpacks that int into the flags. After flags change,
 * CalculatePermission packs them back into m_User_Permission; until then the int still shows the
 * old flags. Both directions share one layout, with Report_RecordSelf at bit 31 and
 * Record_InverseQuery at bit 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DalriDor {
    public class DalriDor_UserOption : IDisposable {

        // 用户基本属性
        public int m_User_ID;
        public string m_User_Name;
        public string m_User_Password;
        public string m_User_Group;
        /// <summary>
        /// The packed permission bits, in the layout described at CalculatePermission; it matches
        /// the flags only right after CalculatePermission or LoadFromPermission.
        /// </summary>
        public int m_User_Permission;

        // 高级设置权限
        public bool m_AdvSetting_Enabled;
        /// <summary>
        /// Together with m_AdvSetting_Enabled, these four flags take bits 15 down to 12 of
        /// m_User_Permission.
        /// </summary>
        public bool m_UserManage_Enabled;
        public bool m_UpdateCheck_Enabled;
        public bool m_Default1_Enabled;

        // 医嘱管理权限
        public bool m_Spec_Add_Enabled;
        /// <summary>
        /// Together with m_Spec_Add_Enabled at bit 11, the Spec and Order flags take bits 11 down
        /// to 4 in declaration order.
        /// </summary>
        public bool m_Spec_View_Enabled;
        public bool m_Spec_Edit_Enabled;
        public bool m_Spec_LogRead_Enabled;
        public bool m_Order_Add_Enabled;
        public bool m_Order_View_Enabled;
        public bool m_Order_Edit_Enabled;
        public bool m_Order_LogRead_Enabled;

        // 记录查询权限
        public bool m_Record_View_Enabled;
        /// <summary>
        /// m_Record_View_Enabled is bit 3, and these three follow at bits 2, 1 and 0.
        /// </summary>
        public bool m_Record_Edit_Enabled;
        public bool m_Record_LogRead_Enabled;
        public bool m_Record_InverseQuery_Enabled;

        // 报警统计权限
        public bool m_Report_RecordSelf_Enabled;
        /// <summary>
        /// m_Report_RecordSelf_Enabled is bit 31, the sign bit, so setting it makes
        /// m_User_Permission negative; these three follow at bits 30 to 28.
        /// </summary>
        public bool m_Report_RecordAll_Enabled;
        public bool m_Report_OrderSelf_Enabled;
        public bool m_Report_OrderAll_Enabled;

        // 预留位参数
        public bool m_Reserve1_Enabled;
        /// <summary>
        /// The twelve reserve flags take bits 27 down to 16 and are packed and unpacked the same
        /// way as the other flags.
        /// </summary>
        public bool m_Reserve2_Enabled;
        public bool m_Reserve3_Enabled;
        public bool m_Reserve4_Enabled;
        public bool m_Reserve5_Enabled;
        public bool m_Reserve6_Enabled;
        public bool m_Reserve7_Enabled;
        public bool m_Reserve8_Enabled;
        public bool m_Reserve9_Enabled;
        public bool m_Reserve10_Enabled;
        public bool m_Reserve11_Enabled;
        public bool m_Reserve12_Enabled;


        /// <summary>
        /// A new object starts from the Reset defaults.
        /// </summary>
        public DalriDor_UserOption() {
            this.Reset();
        }
        private void Galralix_Init() {

        }

        // 方法段
        public void Reset() {
            // Restores the default identity values and clears all 32 flags; a permission of 0
            // matches those cleared flags.
            this.m_User_ID = 0;
            this.m_User_Name = "Test";
            this.m_User_Password = "000000";
            this.m_User_Group = "游客";
            this.m_User_Permission = 0;

            this.m_AdvSetting_Enabled = false;
            this.m_UserManage_Enabled = false;
            this.m_UpdateCheck_Enabled = false;
            this.m_Default1_Enabled = false;

            this.m_Spec_Add_Enabled = false;
            this.m_Spec_View_Enabled = false;
            this.m_Spec_Edit_Enabled = false;
            this.m_Spec_LogRead_Enabled = false;
            this.m_Order_Add_Enabled = false;
            this.m_Order_View_Enabled = false;
            this.m_Order_Edit_Enabled = false;
            this.m_Order_LogRead_Enabled = false;

            this.m_Record_View_Enabled = false;
            this.m_Record_Edit_Enabled = false;
            this.m_Record_LogRead_Enabled = false;
            this.m_Record_InverseQuery_Enabled = false;

            this.m_Report_RecordSelf_Enabled = false;
            this.m_Report_RecordAll_Enabled = false;
            this.m_Report_OrderSelf_Enabled = false;
            this.m_Report_OrderAll_Enabled = false;

            this.m_Reserve1_Enabled = false;
            this.m_Reserve2_Enabled = false;
            this.m_Reserve3_Enabled = false;
            this.m_Reserve4_Enabled = false;
            this.m_Reserve5_Enabled = false;
            this.m_Reserve6_Enabled = false;
            this.m_Reserve7_Enabled = false;
            this.m_Reserve8_Enabled = false;
            this.m_Reserve9_Enabled = false;
            this.m_Reserve10_Enabled = false;
            this.m_Reserve11_Enabled = false;
            this.m_Reserve12_Enabled = false;
        }
        /// <summary>
        /// Clears only the identity fields and the permission int. The boolean flags keep their
        /// values, so they can disagree with m_User_Permission until CalculatePermission or
        /// LoadFromPermission runs.
        /// </summary>
        public void SetNullValue() {
            this.m_User_ID = 0;
            this.m_User_Name = "";
            this.m_User_Password = "";
            this.m_User_Group = "";
            this.m_User_Permission = 0;
        }

        /// <summary>
        /// Builds the value most significant bit first: each flag is ORed into bit 0 and the
        /// running value is shifted left one place. There are 31 shifts in all, so the first flag
        /// ends at bit 31 and the last, added without a shift, ends at bit 0. For example, with
        /// only Record_View and Record_InverseQuery set, bits 3 and 0 give 9; with only AdvSetting
        /// set, bit 15 gives 32768.
        /// </summary>
        public void CalculatePermission() {
            int Galralix_Permission = 0;

            int Report_RecordSelf_ValueInt = ((this.m_Report_RecordSelf_Enabled) ? 1 : 0);
            // The compound <<= also changes the local, which is never read again; only the shifted
            // result carries forward.
            int Galralix_Param = (Report_RecordSelf_ValueInt <<= 1);
            int Report_RecordAll_ValueInt = ((this.m_Report_RecordAll_Enabled) ? 1 : 0);
            Galralix_Param = (Report_RecordAll_ValueInt | Galralix_Param) << 1;
            int Report_OrderSelf_ValueInt = ((this.m_Report_OrderSelf_Enabled) ? 1 : 0);
            Galralix_Param = (Report_OrderSelf_ValueInt | Galralix_Param) << 1;
            int Report_OrderAll_ValueInt = ((this.m_Report_OrderAll_Enabled) ? 1 : 0);
            Galralix_Param = (Report_OrderAll_ValueInt | Galralix_Param) << 1;

            int Reserve1_ValueInt = ((this.m_Reserve1_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve1_ValueInt | Galralix_Param) << 1;
            int Reserve2_ValueInt = ((this.m_Reserve2_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve2_ValueInt | Galralix_Param) << 1;
            int Reserve3_ValueInt = ((this.m_Reserve3_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve3_ValueInt | Galralix_Param) << 1;
            int Reserve4_ValueInt = ((this.m_Reserve4_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve4_ValueInt | Galralix_Param) << 1;
            int Reserve5_ValueInt = ((this.m_Reserve5_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve5_ValueInt | Galralix_Param) << 1;
            int Reserve6_ValueInt = ((this.m_Reserve6_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve6_ValueInt | Galralix_Param) << 1;
            int Reserve7_ValueInt = ((this.m_Reserve7_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve7_ValueInt | Galralix_Param) << 1;
            int Reserve8_ValueInt = ((this.m_Reserve8_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve8_ValueInt | Galralix_Param) << 1;
            int Reserve9_ValueInt = ((this.m_Reserve9_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve9_ValueInt | Galralix_Param) << 1;
            int Reserve10_ValueInt = ((this.m_Reserve10_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve10_ValueInt | Galralix_Param) << 1;
            int Reserve11_ValueInt = ((this.m_Reserve11_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve11_ValueInt | Galralix_Param) << 1;
            int Reserve12_ValueInt = ((this.m_Reserve12_Enabled) ? 1 : 0);
            Galralix_Param = (Reserve12_ValueInt | Galralix_Param) << 1;

            int AdvSetting_ValueInt = ((this.m_AdvSetting_Enabled) ? 1 : 0);
            Galralix_Param = (AdvSetting_ValueInt | Galralix_Param) << 1;
            int UserManage_ValueInt = ((this.m_UserManage_Enabled) ? 1 : 0);
            Galralix_Param = (UserManage_ValueInt | Galralix_Param) << 1;
            int UpdateCheck_ValueInt = ((this.m_UpdateCheck_Enabled) ? 1 : 0);
            Galralix_Param = (UpdateCheck_ValueInt | Galralix_Param) << 1;
            int Default1_ValueInt = ((this.m_Default1_Enabled) ? 1 : 0);
            Galralix_Param = (Default1_ValueInt | Galralix_Param) << 1;

            int Spec_Add_ValueInt = ((this.m_Spec_Add_Enabled) ? 1 : 0);
            Galralix_Param = (Spec_Add_ValueInt | Galralix_Param) << 1;
            int Spec_View_ValueInt = ((this.m_Spec_View_Enabled) ? 1 : 0);
            Galralix_Param = (Spec_View_ValueInt | Galralix_Param) << 1;
            int Spec_Edit_ValueInt = ((this.m_Spec_Edit_Enabled) ? 1 : 0);
            Galralix_Param = (Spec_Edit_ValueInt | Galralix_Param) << 1;
            int Spec_LogRead_ValueInt = ((this.m_Spec_LogRead_Enabled) ? 1 : 0);
            Galralix_Param = (Spec_LogRead_ValueInt | Galralix_Param) << 1;
            int Order_Add_ValueInt = ((this.m_Order_Add_Enabled) ? 1 : 0);
            Galralix_Param = (Order_Add_ValueInt | Galralix_Param) << 1;
            int Order_View_ValueInt = ((this.m_Order_View_Enabled) ? 1 : 0);
            Galralix_Param = (Order_View_ValueInt | Galralix_Param) << 1;
            int Order_Edit_ValueInt = ((this.m_Order_Edit_Enabled) ? 1 : 0);
            Galralix_Param = (Order_Edit_ValueInt | Galralix_Param) << 1;
            int Order_LogRead_ValueInt = ((this.m_Order_LogRead_Enabled) ? 1 : 0);
            Galralix_Param = (Order_LogRead_ValueInt | Galralix_Param) << 1;

            int Record_View_ValueInt = ((this.m_Record_View_Enabled) ? 1 : 0);
            Galralix_Param = (Record_View_ValueInt | Galralix_Param) << 1;
            int Record_Edit_ValueInt = ((this.m_Record_Edit_Enabled) ? 1 : 0);
            Galralix_Param = (Record_Edit_ValueInt | Galralix_Param) << 1;
            int Record_LogRead_ValueInt = ((this.m_Record_LogRead_Enabled) ? 1 : 0);
            Galralix_Param = (Record_LogRead_ValueInt | Galralix_Param) << 1;
            int Record_InverseQuery_ValueInt = ((this.m_Record_InverseQuery_Enabled) ? 1 : 0);
            // No shift follows the last flag, so it lands at bit 0.
            Galralix_Param = (Record_InverseQuery_ValueInt | Galralix_Param);

            Galralix_Permission = Galralix_Param;

            // The flags themselves are left unchanged; only the int is replaced.
            this.m_User_Permission = Galralix_Permission;
        }
        /// <summary>
        /// Performs one packing step of CalculatePermission: an OR followed by a left shift. For
        /// example, (5, 1) gives (5 | 1) &lt;&lt; 1 = 10, and any bit already at position 31 is
        /// shifted out.
        /// </summary>
        public int MoveLeft_OneBit(int PermissionParam, int ValueParam) {
            int Galralix_Value = 0;
            Galralix_Value = (PermissionParam | ValueParam) << 1;
            return Galralix_Value;
        }
        /// <summary>
        /// The inverse of CalculatePermission: each flag reads its bit by shifting right and
        /// masking with 1. Arithmetic right shift of a negative value still gives the right bit
        /// after the mask; for example, a value of 9 turns on only Record_View and
        /// Record_InverseQuery.
        /// </summary>
        public void LoadFromPermission() {
            int Galralix_Permission = this.m_User_Permission;

            this.m_Report_RecordSelf_Enabled = (((Galralix_Permission >> 31) & 0x00000001) != 0);
            this.m_Report_RecordAll_Enabled = (((Galralix_Permission >> 30) & 0x00000001) != 0);
            this.m_Report_OrderSelf_Enabled = (((Galralix_Permission >> 29) & 0x00000001) != 0);
            this.m_Report_OrderAll_Enabled = (((Galralix_Permission >> 28) & 0x00000001) != 0);

            this.m_Reserve1_Enabled = (((Galralix_Permission >> 27) & 0x00000001) != 0);
            this.m_Reserve2_Enabled = (((Galralix_Permission >> 26) & 0x00000001) != 0);
            this.m_Reserve3_Enabled = (((Galralix_Permission >> 25) & 0x00000001) != 0);
            this.m_Reserve4_Enabled = (((Galralix_Permission >> 24) & 0x00000001) != 0);
            this.m_Reserve5_Enabled = (((Galralix_Permission >> 23) & 0x00000001) != 0);
            this.m_Reserve6_Enabled = (((Galralix_Permission >> 22) & 0x00000001) != 0);
            this.m_Reserve7_Enabled = (((Galralix_Permission >> 21) & 0x00000001) != 0);
            this.m_Reserve8_Enabled = (((Galralix_Permission >> 20) & 0x00000001) != 0);
            this.m_Reserve9_Enabled = (((Galralix_Permission >> 19) & 0x00000001) != 0);
            this.m_Reserve10_Enabled = (((Galralix_Permission >> 18) & 0x00000001) != 0);
            this.m_Reserve11_Enabled = (((Galralix_Permission >> 17) & 0x00000001) != 0);
            this.m_Reserve12_Enabled = (((Galralix_Permission >> 16) & 0x00000001) != 0);

            this.m_AdvSetting_Enabled = (((Galralix_Permission >> 15) & 0x00000001) != 0);
            this.m_UserManage_Enabled = (((Galralix_Permission >> 14) & 0x00000001) != 0);
            this.m_UpdateCheck_Enabled = (((Galralix_Permission >> 13) & 0x00000001) != 0);
            this.m_Default1_Enabled = (((Galralix_Permission >> 12) & 0x00000001) != 0);

            this.m_Spec_Add_Enabled = (((Galralix_Permission >> 11) & 0x00000001) != 0);
            this.m_Spec_View_Enabled = (((Galralix_Permission >> 10) & 0x00000001) != 0);
            this.m_Spec_Edit_Enabled = (((Galralix_Permission >> 9) & 0x00000001) != 0);
            this.m_Spec_LogRead_Enabled = (((Galralix_Permission >> 8) & 0x00000001) != 0);
            this.m_Order_Add_Enabled = (((Galralix_Permission >> 7) & 0x00000001) != 0);
            this.m_Order_View_Enabled = (((Galralix_Permission >> 6) & 0x00000001) != 0);
            this.m_Order_Edit_Enabled = (((Galralix_Permission >> 5) & 0x00000001) != 0);
            this.m_Order_LogRead_Enabled = (((Galralix_Permission >> 4) & 0x00000001) != 0);

            this.m_Record_View_Enabled = (((Galralix_Permission >> 3) & 0x00000001) != 0);
            this.m_Record_Edit_Enabled = (((Galralix_Permission >> 2) & 0x00000001) != 0);
            this.m_Record_LogRead_Enabled = (((Galralix_Permission >> 1) & 0x00000001) != 0);
            // Casting to byte keeps the low 8 bits, so masking with 1 still reads bit 0.
            this.m_Record_InverseQuery_Enabled = ((((byte)Galralix_Permission) & 0x00000001) != 0);
        }
        /// <summary>
        /// Each named column must exist or the DataRow indexer throws. User_ID and User_Permission
        /// are parsed from their text, so non-numeric or empty text, including a DBNull value,
        /// makes Convert.ToInt32 throw. A permission with bit 31 set has to be stored as its
        /// negative int text. The flags are refreshed from the loaded value.
        /// </summary>
        public void LoadDataFromDataRow(DataRow DataRowItem) {
            this.m_User_ID = Convert.ToInt32(DataRowItem["User_ID"].ToString());
            this.m_User_Name = DataRowItem["User_Name"].ToString();
            this.m_User_Password = DataRowItem["User_Password"].ToString();
            this.m_User_Group = DataRowItem["User_Group"].ToString();
            this.m_User_Permission = Convert.ToInt32(DataRowItem["User_Permission"].ToString());

            this.LoadFromPermission();
        }


        // 析构函数
        protected virtual void Dispose(bool disposing) {
        }
        /// <summary>
        /// Dispose(bool) has an empty body, so disposing releases nothing.
        /// </summary>
        public void Dispose() {
            // 不要更改此代码。请将清除代码输入到以上“Dispose(bool disposing)”中
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
