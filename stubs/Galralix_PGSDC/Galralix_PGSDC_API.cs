// Stand-in for the maker's Galralix_PGSDC library (not one of the three parts; it can't be had): the one check DalriDor calls.
using System;

namespace Galralix_PGSDC
{
    /// <summary>
    /// 数据解析方式(DAnMethod: 小端Intel / 大端Motorola / ASCII字符 / 16进制码) 与
    /// 数据计算方式(DCalMethod, 如 MinoLin 的 Int16 / Float / ASCII ...) 的配对检查，
    /// 供 DalriDor_SunnyUI.IsMothodValid 使用。
    /// </summary>
    public static class Galralix_PGSDC_API
    {
        // 两者都须已选；ASCII字符解析只能配 ASCII 计算，反之亦然。ErrorStr 成功时为 ""
        public static bool IsMothodValid(string DAnMethod, string DCalMethod, ref string ErrorStr)
        {
            ErrorStr = "";
            if (string.IsNullOrEmpty(DAnMethod) || string.IsNullOrEmpty(DCalMethod))
            {
                ErrorStr = "数据解析方式或计算方式为空！";
                return false;
            }
            if (DAnMethod.Contains("ASCII") != DCalMethod.Contains("ASCII"))
            {
                ErrorStr = string.Format("数据解析方式({0})与计算方式({1})不匹配！", DAnMethod, DCalMethod);
                return false;
            }
            return true;
        }
    }
}
