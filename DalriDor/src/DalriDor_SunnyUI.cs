// DalriDor.cs
//

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;


using Sunny.UI;


namespace DalriDor
{
    public partial class DalriDor_SunnyUI : IDisposable
    {
        // 界面语言：[当前语言类型]
        public static int m_LanType;
        // 界面中所有提示信息变量 外部无法修改 类变量
        // SP
        public static string m_Tips_SP_NotExistCondition;
        // 输入错误(数据格式不对、为空、小于等类似简单 需要重新输入才能解决的问题)
        public static string m_Tips_InputError_Null;
        /// <summary>
        /// Every message field in this class is static and starts out null. LoadTipStr fills all of
        /// them in one pass for the chosen language, so code must load a language before it reads
        /// any of them. That is why nearly every method below begins with the Language_Null check.
        /// Templates in this group carry {0}..{3} placeholders that the validators fill with
        /// string.Format. m_Tips_InputError_Format is the plain message used when a value only has
        /// to parse.
        /// </summary>
        public static string m_Tips_InputError_Format;
        /// <summary>
        /// Lower-bound template with a single {0}. The UInt32 checks that take a minimum show it
        /// both when the value is too small and when the text cannot be parsed at all.
        /// </summary>
        public static string m_Tips_InputError_LessThan;
        /// <summary>
        /// Single-range template with {0} and {1}. The range validators fill it with Min and Max,
        /// for example [1,255].
        /// </summary>
        public static string m_Tips_InputError_OutOfRange;
        /// <summary>
        /// Two-range template with {0} to {3}. The two-range IsDataValid_Int overloads fill it with
        /// Min1, Max1, Min2 and Max2, in that order.
        /// </summary>
        public static string m_Tips_InputError_OutOfRange2;
        /// <summary>
        /// Shown by the DA_Order check when a byte-order string does not fit the data width
        /// selected in the combo box.
        /// </summary>
        public static string m_Tips_InputError_DA;
        /// <summary>
        /// Shown by the IsHexStr overloads that take an ErrorProvider when any character of the
        /// text is not a hexadecimal digit.
        /// </summary>
        public static string m_Tips_InputError_FormatHex;
        /// <summary>
        /// Length template with {0}. The product-number text-box checks fill it with 10 and put
        /// ValueName in front of it.
        /// </summary>
        public static string m_Tips_InputError_Length_LessThan;
        /// <summary>
        /// Generic product-number message. The text-box product-number checks use it on their last
        /// error path.
        /// </summary>
        public static string m_Tips_InputError_PN;
        /// <summary>
        /// Product-number length template with {0}. The ref-string IsDataValid_ProID overload fills
        /// it with 10 when the input is too short.
        /// </summary>
        public static string m_Tips_InputError_PN_LessThan;
        public static string m_Tips_InputError_PN_ShouldBe1;
        /// <summary>
        /// Returned by both WithoutTry product-number checks when the trimmed length is neither 10
        /// nor 12.
        /// </summary>
        public static string m_Tips_InputError_PN_ShouldBe3;
        public static string m_Tips_InputError_OutOfRange3;
        public static string m_Tips_InputError_ShouBeNumber;
        /// <summary>
        /// Used by the _RD product-number checks when a 10- or 12-character value fails its format
        /// test.
        /// </summary>
        public static string m_Tips_InputError_PN_ShouldBe2;
        // 标题
        public static string m_Title_Tip;
        /// <summary>
        /// These strings are the default titles the dialog wrappers use when the caller passes
        /// none. m_Title_Tip serves ask and info dialogs, m_Title_Error serves error dialogs and
        /// m_Title_Warning serves warning dialogs.
        /// </summary>
        public static string m_Title_Error;
        public static string m_Title_Warning;
        // 提示信息
        public static string m_Tips_OperateOK;
        /// <summary>
        /// m_Tips_OperateOK is the default title of the success dialogs. m_Tips_Handling is the
        /// default status-form description, and m_Tips_Loading is the default wait-form
        /// description.
        /// </summary>
        public static string m_Tips_Handling;
        public static string m_Tips_Loading;
        
        // 类初始化操作
        public DalriDor_SunnyUI()
        {
            // Creating an instance runs the same lazy language load as the static helpers, so the
            // messages are Chinese unless LoadTipStr already set another language. An already
            // loaded language is left as it is.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
        }


        // Component Item
        // UIComboBox
        // 获取端口列表项
        public static void LoadPortName(Sunny.UI.UIComboBox UCbBParam)
        {
            // Fills a combo box with serial port names. The language check matters here because
            // the fallback loop below reads m_Tips_SP_NotExistCondition. Without a loaded language
            // that string is null, and string.Format would turn it into an empty suffix.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The list is rebuilt from scratch on every call, so any earlier selection is lost and
            // index 0 is chosen again at the end.
            UCbBParam.Items.Clear();
            // 获得当前电脑 可用的串口列表
            string[] PortStr;
            int CountI;
            int TempI;
            int TempI2;
            // GetPortNames reports the ports the system currently knows. Its count decides whether
            // the real names or five placeholder entries are listed.
            PortStr = SerialPort.GetPortNames();
            TempI = PortStr.Length;
            if (TempI > 0)
            {
                // 有可用的串口名称 则显示
                for (CountI = 0; CountI <= (PortStr.Length - 1); CountI++)
                {
                    // Real names are added exactly as returned, for example COM3, with no suffix.
                    // The selected text can therefore serve as a port name.
                    UCbBParam.Items.Add(PortStr[CountI]);
                }
            }
            else
            {
                // 没有可用的串口名称 则 以此罗列 COM1 - COM5
                for (TempI2 = 1; TempI2 <= 5; TempI2++) // COM1 - COM5
                {
                    TempI = TempI2;
                    // Placeholder entries carry the localized not-exist note in brackets, for
                    // example COM1(Not exist) when the English set is loaded. They are display
                    // text, not plain port names. Because five entries are always added when none
                    // are found, the box never ends up empty and SelectedIndex = 0 below is always
                    // valid.
                    string TempStr = string.Format("COM{0}({1})", TempI, m_Tips_SP_NotExistCondition);
                    UCbBParam.Items.Add(TempStr);
                }
            }
            // 选择第一个串口名称
            UCbBParam.SelectedIndex = 0;
        }


        // 获取常用波特率列表项
        public static void LoadBaudRate(Sunny.UI.UIComboBox UCbBParam, List<string> ListStr)
        {
            // Loads the caller's own list of rates unchanged through LoadCbBItem. That call clears
            // the box and selects the first entry, so the caller's first rate becomes the default.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            LoadCbBItem(UCbBParam, ListStr);
        }

        /// <summary>
        /// Loads eight common serial rates in ascending order, from 2400 to 115200. LoadCbBItem
        /// selects index 0, so the default rate shown is 2400. To make another rate the default,
        /// reorder the list or select the rate afterwards with SetSelectedItem_ComboBox.
        /// </summary>
        public static void LoadBaudRate(Sunny.UI.UIComboBox UCbBParam)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            List<string> ListStr = new List<string>();
            ListStr.Add("2400");
            ListStr.Add("4800");
            ListStr.Add("9600");
            ListStr.Add("19200");
            ListStr.Add("38400");
            ListStr.Add("56000");
            ListStr.Add("57600");
            ListStr.Add("115200");
            // A repeat of the language check at the top of the method. The first check has already
            // loaded a language by this point, so this one has no effect.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            LoadCbBItem(UCbBParam, ListStr);
        }

        // 加载文本列表
        // 往组合列表框中 加载文本内容 数组
        public static void LoadCbBItem(Sunny.UI.UIComboBox UCbBParam, string[] ArrayStr)
        {
            // Clears the box, copies the array in order and selects the first entry. With an empty
            // array the box ends up with no items and the selection is not set. A null array
            // throws at ArrayStr.Length, because nothing checks for null before the loop.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            int CountI;
            // Items are cleared before adding, so calling this twice does not duplicate entries.
            // It replaces them.
            UCbBParam.Items.Clear();
            for (CountI = 0; CountI <= (ArrayStr.Length - 1); CountI++)
            {
                UCbBParam.Items.Add(ArrayStr[CountI]);
            }
            // The count test keeps SelectedIndex = 0 from running on an empty box, where index 0
            // would be out of range.
            if (UCbBParam.Items.Count > 0)
                UCbBParam.SelectedIndex = 0;
        }

        // 往组合列表框中 加载文本内容 列表
        public static void LoadCbBItem(Sunny.UI.UIComboBox UCbBParam, List<string> ListStr)
        {
            // Same steps as the array overload, but for a List. LoadBaudRate, LoadECanDeviceType
            // and LoadECanBaudRate all end up here, so a change to the selection rule affects all
            // of them.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            int CountI;
            UCbBParam.Items.Clear();
            for (CountI = 0; CountI <= (ListStr.Count - 1); CountI++)
            {
                UCbBParam.Items.Add(ListStr[CountI]);
            }
            // As in the array overload, the first item is selected only when at least one item was
            // added.
            if (UCbBParam.Items.Count > 0)
                UCbBParam.SelectedIndex = 0;
        }

        // CAN device type
        // 加载 ECAN卡类型 列表
        public static void LoadECanDeviceType(Sunny.UI.UIComboBox UCbBParam)
        {
            // Lists two CAN device types. The first one, USBCan-V5, becomes the selected default.
            // Any code that maps the selected index back to a device type depends on this order.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            List<string> ListStr = new List<string>();
            ListStr.Add("USBCan-V5");
            ListStr.Add("USBCAN II");
            LoadCbBItem(UCbBParam, ListStr);
        }

        // 波特率
        // 加载波特率
        public static void LoadECanBaudRate(Sunny.UI.UIComboBox UCbBParam)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Fifteen CAN bit rates, from 1 MBit / sec down to 5 kBit / sec. Entry 0 (1 MBit /
            // sec) is selected by default. Every text carries its unit, so code that needs the
            // number must parse the text or map the index, and inserting an entry shifts every
            // later index.
            List<string> ListStr=new List<string>();
            ListStr.Add("1 MBit / sec");
            ListStr.Add("800 kBit / sec");
            ListStr.Add("666 kBit / sec");
            ListStr.Add("500 kBit / sec");
            ListStr.Add("400 kBit / sec");
            ListStr.Add("250 kBit / sec");
            ListStr.Add("200 kBit / sec");
            ListStr.Add("125 kBit / sec");
            ListStr.Add("100 kBit / sec");
            ListStr.Add("80 kBit / sec");
            ListStr.Add("50 kBit / sec");
            ListStr.Add("40 kBit / sec");
            ListStr.Add("20 kBit / sec");
            ListStr.Add("10 kBit / sec");
            ListStr.Add("5 kBit / sec");
            LoadCbBItem(UCbBParam, ListStr);
        }

        // 设置索引
        // 选择ComboBox项
        public static void SetSelectedIndex_ComboBox(Sunny.UI.UIComboBox UCbBParam, int SIndex)
        {
            // Selects an item by position. Any index outside 0..Count-1 becomes -1, which clears
            // the selection instead of throwing. For example, with three items both 3 and -5 give
            // -1, while 2 selects the last item.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (SIndex < 0 || SIndex >= UCbBParam.Items.Count)
            {
                // 如果设置的项超出范围 则 选择-1 无选项
                SIndex = -1;
            }

            UCbBParam.SelectedIndex = SIndex;
        }


        // 设置值
        // 选择ComboBox项-字符串值
        public static void SetSelectedItem_ComboBox(Sunny.UI.UIComboBox UCbBParam, string ItemValue)
        {
            // Selects an item by its text. In filter mode the text goes straight into the box.
            // Otherwise an empty string clears the selection, and a text not yet in the list is
            // first inserted at the top so that it can be selected.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            int TempI;
            // With ShowFilter on, the user types to search. Writing Text is then enough, and the
            // item list is left untouched.
            if (UCbBParam.ShowFilter) // 查询模式
            {
                UCbBParam.Text = ItemValue;
            }
            else
            {
                // 非 查询模式
                if (ItemValue.Equals(""))
                {
                    // An empty string means no selection. A null ItemValue is not caught here and
                    // throws when Equals is called on it.
                    UCbBParam.SelectedIndex = -1;
                }
                else
                {
                    // IndexOf compares items with Equals, so for string items the match is exact
                    // and case-sensitive. For example, 9600 finds the item 9600 but not the item "
                    // 9600" with a leading space.
                    TempI = UCbBParam.Items.IndexOf(ItemValue); // 查找文本项的索引
                    if (TempI < 0)
                    {
                        // 如果不存在的 则 新增项
                        UCbBParam.Items.Insert(0, ItemValue);
                        // The new item was just inserted at position 0, so this lookup returns 0.
                        // Worked example: items [9600, 19200] and the value 4800 become [4800,
                        // 9600, 19200], and index 0 is selected.
                        TempI = UCbBParam.Items.IndexOf(ItemValue); // 查找文本项的索引
                    }
                    UCbBParam.SelectedIndex = TempI;
                }
            }  
		}


        // 选择ComboBox项-整数值
        public static void SetSelectedItem_ComboBox(Sunny.UI.UIComboBox UCbBParam, int ItemValue)
        {
            // Turns the integer into plain digits with "{0}" and passes it to the string overload.
            // For example, 115200 selects the matching baud entry, or inserts 115200 at the top if
            // it is missing.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            SetSelectedItem_ComboBox(UCbBParam, string.Format("{0}", ItemValue));
        }


        // UIRichTextBox
        // 检测整型数据是否有效 前 有1个4字节文本 后 有1个1字节文本 均有效才返回true
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName)
        {
            // Base-10 shortcut for the two-range check. The text must parse as an Int32 and lie in
            // [Min1,Max1] or [Min2,Max2], both ends included.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, URTxtParam, Min1, Max1, Min2, Max2, ValueName, 10);
        }


        /// <summary>
        /// Base-10 shortcut for a single inclusive range [Min,Max] on a rich text box.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, int Min, int Max, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, URTxtParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut for a lower bound only. The overload it calls uses int.MaxValue as the
        /// upper bound.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, int Min, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, URTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut that only checks that the text parses as an Int32. Any value in the
        /// Int32 range is accepted.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, URTxtParam, ValueName, 10);
        }

        // 检测整型数据是否有效 前 有1个4字节文本 后 有1个1字节文本 均有效才返回true
        // UITextBox
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName)
        {
            // UITextBox version of the base-10 two-range check. It behaves the same as the
            // rich-text-box overload, and the error mark lands on this text box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, UTxtParam, Min1, Max1, Min2, Max2, ValueName, 10);
        }


        /// <summary>
        /// UITextBox version of the base-10 single-range check.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, int Min, int Max, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, UTxtParam, Min, Max, ValueName, 10);
        }

        /// <summary>
        /// UITextBox version of the base-10 lower-bound check.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, int Min, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, UTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// UITextBox version of the base-10 parse-only check.
        /// </summary>
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int(EProvider, UTxtParam, ValueName, 10);
        }


        // 整型数据检测的公共部分：去空格后按 FromBase (2/8/10/16) 解析为 Int32，在 [Min1,Max1] 或
        // [Min2,Max2] 内（两端都含）才返回 true。base 16 时 "FFFFFFFF" 解析为 -1。
        private static bool IsDataInRange_Int(string DataStr, int Min1, int Max1, int Min2, int Max2, int FromBase)
        {
            // Every failure ends in the catch and returns false. That covers empty text, a
            // character the base does not allow, a value beyond Int32, a FromBase other than 2, 8,
            // 10 or 16, and null text, since Trim runs inside the try. Callers therefore only see
            // true or false and choose their own message.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                // Trim removes only white space at the ends. Inner spaces, as in "1 2", make the
                // conversion throw.
                int TempData = Convert.ToInt32(DataStr.Trim(), FromBase);
                // The two ranges are joined by OR. With Min1=0, Max1=10, Min2=100 and Max2=200,
                // "5" and "150" pass but "50" fails. Single-range callers pass the same range
                // twice, so the OR reduces to one test.
                return (TempData >= Min1 && TempData <= Max1) || (TempData >= Min2 && TempData <= Max2);
            }
            catch (Exception e)
            {
                // The exception text goes only to the debug output. The message the user sees is
                // set by the calling overload.
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", e.ToString()) + "\r\n");
                return false;
            }
        }

        // UIRichTextBox：按 FromBase 解析的整型数据
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName, int FromBase)
        {
            // A value out of range and text that cannot be parsed share one message, which quotes
            // both ranges. The user is not told which of the two went wrong.
            if (IsDataInRange_Int(URTxtParam.Text, Min1, Max1, Min2, Max2, FromBase))
                return true;
            // ValueName is joined to the template before formatting, so it becomes part of the
            // format string. It must not contain braces, or string.Format reads them as
            // placeholders. SetError then marks the box, focuses it and selects its text.
            SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange2, Min1, Max1, Min2, Max2));
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, int Min, int Max, string ValueName, int FromBase)
        {
            // The single range is passed twice, which turns the two-range test into one inclusive
            // range.
            if (IsDataInRange_Int(URTxtParam.Text, Min, Max, Min, Max, FromBase))
                return true;
            // The message quotes the allowed range. For example, Min 1 and Max 255 show [1,255]
            // after the value name.
            SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, int Min, string ValueName, int FromBase)
        {
            // int.MaxValue as the upper bound means only the lower bound can fail. For example,
            // Min 1 rejects "0" and "-3" and accepts "2147483647".
            if (IsDataInRange_Int(URTxtParam.Text, Min, int.MaxValue, Min, int.MaxValue, FromBase))
                return true;
            SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            // Both ranges cover all of Int32, so the result depends only on whether the text
            // parses. "2147483648" still fails because it overflows Int32.
            if (IsDataInRange_Int(URTxtParam.Text, int.MinValue, int.MaxValue, int.MinValue, int.MaxValue, FromBase))
                return true;
            // This message has no placeholders, so it is plain concatenation and not run through
            // string.Format.
            SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }

        // UITextBox：按 FromBase 解析的整型数据
        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, int Min1, int Max1, int Min2, int Max2, string ValueName, int FromBase)
        {
            // UITextBox version of the two-range check with an explicit base. With FromBase 16 the
            // text "FF" is read as 255 before the ranges are tested.
            if (IsDataInRange_Int(UTxtParam.Text, Min1, Max1, Min2, Max2, FromBase))
                return true;
            SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange2, Min1, Max1, Min2, Max2));
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, int Min, int Max, string ValueName, int FromBase)
        {
            // UITextBox version of the single-range check. The same range is passed twice.
            if (IsDataInRange_Int(UTxtParam.Text, Min, Max, Min, Max, FromBase))
                return true;
            SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, int Min, string ValueName, int FromBase)
        {
            // UITextBox version of the lower-bound check. The upper bound is int.MaxValue.
            if (IsDataInRange_Int(UTxtParam.Text, Min, int.MaxValue, Min, int.MaxValue, FromBase))
                return true;
            SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
            return false;
        }

        public static bool IsDataValid_Int(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName, int FromBase)
        {
            // UITextBox version of the parse-only check. It accepts the whole Int32 range.
            if (IsDataInRange_Int(UTxtParam.Text, int.MinValue, int.MaxValue, int.MinValue, int.MaxValue, FromBase))
                return true;
            SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }


        ////////// 检测无符号整型数据是否有效

        // UIRichTextBox
        // 1、输入不能小于下限值 Min（输入无范围）
        // Sunny.UI.UIComboBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, Sunny.UI.UIComboBox ShowMsgControl, int FromBase)
        {
            // Parses the rich-box text as UInt32 in FromBase and requires it to be at least Min.
            // The error is shown on ShowMsgControl, not on the text box, so focus moves to the
            // combo box. In base 10 a negative number such as "-1" overflows UInt32 and lands in
            // the catch. The catch reuses the lower-bound message, so a format error is described
            // as a value that is too small.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                // Trim removes only white space at the ends. "1 2", with an inner space, makes the
                // conversion throw.
                if (Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // ExpErr only holds the exception for the debug line that follows.
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                // The same lower-bound message as the too-small branch. Unparsable text and a
                // small value look identical to the user.
                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        // Sunny.UI.UICheckBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, Sunny.UI.UICheckBox ShowMsgControl, int FromBase)
        {
            // Same check as above, but the error mark and focus go to a checkbox. Because the
            // checkbox SetError overload only focuses, there is no text selection.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        // UIRichTextBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, Sunny.UI.UIRichTextBox ShowMsgControl, int FromBase)
        {
            // Same check, with the error shown on a second rich text box. That box is focused and
            // its text selected.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        // 2、输入范围在 Min-Max（可以为16进制）
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, uint Max, string ValueName, int FromBase)
        {
            // Inclusive UInt32 range check. With FromBase 16, Min 0 and Max 255, "FF" passes and
            // "100", which is 256, fails. Parse failures show the same range message as
            // out-of-range values.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                uint TempData = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                if (TempData >= Min && TempData <= Max)
                    return true;
                // The error goes on the text box that was checked. SetError focuses it and selects
                // its text so the user can retype.
                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
        }

        // 3、输入不能不能为空 为文本 可以直接输入16进制
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, int FromBase)
        {
            // Lower bound only, with the error shown on the checked rich text box itself. With
            // FromBase 16 and Min 16, "F" fails and "10" passes.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, URTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// Only the conversion is checked. The parsed value proves that the text converts, so in
        /// base 10 any whole number from 0 to 4294967295 passes.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                uint TempData = Convert.ToUInt32(URTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        // 4、输入不能小于下限值 Min ShowMsgControl Sunny.UI.UIComboBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, Sunny.UI.UIComboBox ShowMsgControl)
        {
            // Base-10 shortcut for the lower-bound check that reports on a combo box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        // Sunny.UI.UICheckBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, Sunny.UI.UICheckBox ShowMsgControl)
        {
            // Base-10 shortcut for the lower-bound check that reports on a checkbox.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, ShowMsgControl, 10);
        }


        // UIRichTextBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName, Sunny.UI.UIRichTextBox ShowMsgControl)
        {
            // Base-10 shortcut for the lower-bound check that reports on another rich text box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        // 2、输入范围在 Min-Max（不可以为16进制）
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, uint Max, string ValueName)
        {
            // Base-10 shortcut for the UInt32 range check on a rich text box. Hexadecimal text
            // such as "FF" fails here because the base is fixed at 10.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, Max, ValueName, 10);
        }


        // 3、输入不能不能为空 为文本 不可以直接输入16进制
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, uint Min, string ValueName)
        {
            // Base-10 shortcut for the UInt32 lower-bound check, with the error shown on the
            // checked box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, Min, ValueName, 10);
        }

        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName)
        {
            // Base-10 shortcut for the UInt32 parse-only check.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, URTxtParam, ValueName, 10);
        }


        // 4、输入不能小于下限值 Min ShowMsgControl UITextBox Sunny.UI.UIComboBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, Sunny.UI.UIComboBox ShowMsgControl, int FromBase)
        {
            // UITextBox version of the lower-bound check that reports on a combo box. The flow is
            // the same as the rich-text-box overload: trim, convert in FromBase, compare with Min,
            // and show the same lower-bound message for both failures.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// UITextBox version that reports on a checkbox. Only focus moves there, since a checkbox
        /// has no text to select.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, Sunny.UI.UICheckBox ShowMsgControl, int FromBase)
        {
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// UITextBox version that reports on a second UITextBox. That box receives the error, focus
        /// and text selection.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, Sunny.UI.UITextBox ShowMsgControl, int FromBase)
        {
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, ShowMsgControl, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        // 2、输入范围在 Min-Max（不可以为16进制）
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, uint Max, string ValueName, int FromBase)
        {
            // UITextBox inclusive range check in the base the caller passes. Hexadecimal is
            // accepted when FromBase is 16, whatever the comment above says. Parse errors and
            // out-of-range values both show the range message.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                uint TempData = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                if (TempData >= Min && TempData <= Max)
                    return true;
                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_OutOfRange, Min, Max));
                return false;
            }
        }


        // 3、输入不能不能为空 为文本 不可以直接输入16进制
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, int FromBase)
        {
            // UITextBox lower-bound check in FromBase, with the error shown on the checked box.
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                if (Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase) < Min)
                {
                    SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, UTxtParam, string.Format(ValueName + m_Tips_InputError_LessThan, Min));
                return false;
            }
        }

        /// <summary>
        /// UITextBox parse-only check. Success depends only on the conversion not throwing.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName, int FromBase)
        {
            System.Exception ExpErr = null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            try
            {
                uint TempData = Convert.ToUInt32(UTxtParam.Text.Trim(), FromBase);
                return true;
            }
            catch (Exception e)
            {
                ExpErr = e;
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");

                SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
                return false;
            }
        }

        // 4、输入不能小于下限值 Min ShowMsgControl UITextBox Sunny.UI.UIComboBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, Sunny.UI.UIComboBox ShowMsgControl)
        {
            // Base-10 shortcut for the UITextBox lower-bound check that reports on a combo box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        // Sunny.UI.UICheckBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, Sunny.UI.UICheckBox ShowMsgControl)
        {
            // Base-10 shortcut for the UITextBox lower-bound check that reports on a checkbox.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, ShowMsgControl, 10);
        }


        // UITextBox
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName, Sunny.UI.UITextBox ShowMsgControl)
        {
            // Base-10 shortcut for the UITextBox lower-bound check that reports on another text
            // box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, ShowMsgControl, 10);
        }

        // 2、输入范围在 Min-Max（不可以为16进制）
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, uint Max, string ValueName)
        {
            // Base-10 shortcut for the UITextBox range check.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, Max, ValueName, 10);
        }


        // 3、输入不能不能为空 为文本 不可以直接输入16进制
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, uint Min, string ValueName)
        {
            // Base-10 shortcut for the UITextBox lower-bound check.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, Min, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut for the UITextBox parse-only check.
        /// </summary>
        public static bool IsDataValid_UInt32(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt32(EProvider, UTxtParam, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut: the rich-box text must parse as an Int64.
        /// </summary>
        public static bool IsDataValid_Int64(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int64(EProvider, URTxtParam, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut: the UITextBox text must parse as an Int64.
        /// </summary>
        public static bool IsDataValid_Int64(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_Int64(EProvider, UTxtParam, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut: the rich-box text must parse as a UInt64, so a leading minus sign
        /// makes it fail.
        /// </summary>
        public static bool IsDataValid_UInt64(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt64(EProvider, URTxtParam, ValueName, 10);
        }

        /// <summary>
        /// Base-10 shortcut: the UITextBox text must parse as a UInt64.
        /// </summary>
        public static bool IsDataValid_UInt64(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return IsDataValid_UInt64(EProvider, UTxtParam, ValueName, 10);
        }

        // 64位整型数据检测的公共部分：去空格后按 FromBase 解析为 Int64 / UInt64；只检查能否解析、是否在类型范围内
        private static bool IsDataParsed_64(string DataStr, bool IsUnsigned, int FromBase)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // As in the Int32 helper, every conversion failure is caught, including null text, an
            // unsupported base and overflow. The method only answers yes or no.
            try
            {
                // The converted value is discarded, and only whether Convert throws decides the
                // result. For example, "18446744073709551615" passes the unsigned test and fails
                // the signed one.
                if (IsUnsigned) Convert.ToUInt64(DataStr.Trim(), FromBase);
                else Convert.ToInt64(DataStr.Trim(), FromBase);
                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\r\n" + string.Format("Error：{0}", e.ToString()) + "\r\n");
                return false;
            }
        }

        public static bool IsDataValid_Int64(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            // Format message only, since 64-bit checks have no range. The error is marked on the
            // rich text box.
            if (IsDataParsed_64(URTxtParam.Text, false, FromBase))
                return true;
            SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }

        public static bool IsDataValid_Int64(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName, int FromBase)
        {
            // Signed 64-bit parse check on a UITextBox, with the same format message on failure.
            if (IsDataParsed_64(UTxtParam.Text, false, FromBase))
                return true;
            SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }

        public static bool IsDataValid_UInt64(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string ValueName, int FromBase)
        {
            // Unsigned 64-bit parse check on a rich text box.
            if (IsDataParsed_64(URTxtParam.Text, true, FromBase))
                return true;
            SetError(EProvider, URTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }

        public static bool IsDataValid_UInt64(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName, int FromBase)
        {
            // Unsigned 64-bit parse check on a UITextBox.
            if (IsDataParsed_64(UTxtParam.Text, true, FromBase))
                return true;
            SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }

        // 类型：[输入文本]-字节序 数据解析顺序 输入1:1234 2:4321 3:2143 4:3412 8:87654321-43218765
        public static bool IsDataValid_DA_Order(Sunny.UI.UIComboBox UCbBParam, string InputStr)
        {
            // Checks a byte-order string against the data width chosen in the combo box. The
            // trimmed length must equal the byte count, and each digit from 1 to n must appear.
            // The width is read from the item text by substring, tested in the order 8, then 16,
            // then 32 or Float, then 64 or Double. An item matching none of these passes
            // unchecked. SelectedItem must not be null, because ToString is called on it directly.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Result starts as true, and each failed rule only clears it. All rules of the
            // matching width are checked before the method returns.
            bool Result = true;
            // 字节序：[当前值]
            if (UCbBParam.SelectedItem.ToString().Contains("8"))
            {
                // The "8" test runs first, so any item whose text contains the digit 8 is treated
                // as 8-bit. One byte means the only valid order is "1".
                if (InputStr.Trim().Length != 1)
                {
                    // 8位 长度为1
                    Result = false;
                }
                // IndexOf looks at the untrimmed text, while the length rule uses the trimmed
                // text.
                if (InputStr.IndexOf("1") < 0)
                {
                    // 8位 存在 1
                    Result = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("16"))
            {
                // 16-bit: two bytes, so the order must be exactly two characters long.
                if (InputStr.Trim().Length != 2)
                {
                    // 16位 长度为2
                    Result = false;
                }
                // With the length fixed at 2 and both digits required, only "12" and "21" pass.
                if (InputStr.IndexOf("1") < 0 || InputStr.IndexOf("2") < 0)
                {
                    // 16位 存在 1 2
                    Result = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("32") || UCbBParam.SelectedItem.ToString().Contains("Float"))
            {
                // 32-bit and Float: four bytes. "4321" passes, while "1123" fails because 4 is
                // missing, even though its length is right.
                if (InputStr.Trim().Length != 4)
                {
                    // 32位 长度为4
                    Result = false;
                }
                // Requiring all four digits within a length of 4 rules out repeats, so every
                // passing string is a permutation of 1234.
                if (InputStr.IndexOf("1") < 0 || InputStr.IndexOf("2") < 0 || InputStr.IndexOf("3") < 0 || InputStr.IndexOf("4") < 0)
                {
                    // 32位 存在 1 2 3 4
                    Result = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("64") || UCbBParam.SelectedItem.ToString().Contains("Double"))
            {
                // 64-bit and Double: eight bytes. "87654321" passes, and so does "43218765" from
                // the example above.
                if (InputStr.Trim().Length != 8)
                {
                    // 64位 长度为8
                    Result = false;
                }
                // All eight digits within eight characters again forces a permutation. A
                // nine-character entry fails the length rule before this test.
                if (InputStr.IndexOf("1") < 0 || InputStr.IndexOf("2") < 0 || InputStr.IndexOf("3") < 0 || InputStr.IndexOf("4") < 0 || InputStr.IndexOf("5") < 0 || InputStr.IndexOf("6") < 0 || InputStr.IndexOf("7") < 0 || InputStr.IndexOf("8") < 0)
                {
                    // 64位 存在 1 2 3 4 5 6 7 8
                    Result = false;
                }
            }
            return Result;
        }


        public static bool IsDataValid_DA_Order(ErrorProvider EProvider, Sunny.UI.UIComboBox UCbBParam, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The text is trimmed before the check, so spaces at the ends do not count against the
            // required length.
            if (!IsDataValid_DA_Order(UCbBParam, UTxtParam.Text.Trim()))
            {
                // Marks the box directly instead of going through the SetError helper. It then
                // does the same select-and-focus steps so the user can retype at once.
                EProvider.SetError(UTxtParam, ValueName + m_Tips_InputError_DA);
                UTxtParam.SelectAll();
                UTxtParam.Focus();
                return false;
            }
            return true;
        }

        // 字节顺序是否包含的数据类型-8、16、32、64数据
        public static bool IsDataValid_Data_Flag(Sunny.UI.UIComboBox UCbBParam, string InputStr)
        {
            // Uses the same width detection as IsDataValid_DA_Order but checks the length of a
            // hexadecimal data string. Two characters per byte means 8-bit needs 2, 16-bit needs
            // 4, 32-bit or Float needs 8, and 64-bit or Double needs 16. Only the length is
            // tested, not whether the characters are hexadecimal.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            bool Result = true;
            // 字节序：[当前值]
            if (UCbBParam.SelectedItem.ToString().Contains("8"))
            {
                // For example, "FF" is the one valid length for 8-bit data, and "F" or "0FF" fail.
                if (InputStr.Trim().Length != 2)
                {
                    // 8位 长度为2
                    Result = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("16"))
            {
                if (InputStr.Trim().Length != 4)
                {
                    // 16位 长度为4
                    Result = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("32") || UCbBParam.SelectedItem.ToString().Contains("Float"))
            {
                // Eight characters are four bytes. For example, "3F800000" has the right length
                // for a Float.
                if (InputStr.Trim().Length != 8)
                {
                    // 32位 长度为8
                    Result = false;
                }
            }
            else if (UCbBParam.SelectedItem.ToString().Contains("64") || UCbBParam.SelectedItem.ToString().Contains("Double"))
            {
                // Sixteen characters are eight bytes, for 64-bit integers and Doubles.
                if (InputStr.Trim().Length != 16)
                {
                    // 64位 长度为16
                    Result = false;
                }
            }
            return Result;
        }


        // 判断是否是有效的hex字符串
        public static bool IsHexStr(ErrorProvider EProvider, TextBox UTxtParam, string ValueName, Control ShowMsgControl, bool IsDeleteSpace)
        {
            // Trims the box text and, if asked, strips inner spaces and writes the result back
            // into the box. It then tests each character. The error goes to ShowMsgControl, not to
            // the text box. For example, "0A 1B" with IsDeleteSpace becomes "0A1B" and passes;
            // without it, the space fails.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            string DataStr = UTxtParam.Text.Trim();
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", "");
                // Writing back changes what the user sees. Code that reads the box afterwards gets
                // the space-free form.
                UTxtParam.Text = DataStr;
            }
            if (!IsHexStr(DataStr))
            {
                SetError(EProvider, ShowMsgControl, ValueName + m_Tips_InputError_FormatHex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same steps as the overload above, but the error marks the text box itself. The cast
        /// selects the Control overload of SetError, which only focuses and does not select the
        /// text.
        /// </summary>
        public static bool IsHexStr(ErrorProvider EProvider, TextBox UTxtParam, string ValueName, bool IsDeleteSpace)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            string DataStr = UTxtParam.Text.Trim();
            if (IsDeleteSpace)
            {
                DataStr = DataStr.Replace(" ", "");
                UTxtParam.Text = DataStr;
            }
            if (!IsHexStr(DataStr))
            {
                SetError(EProvider, (Control)UTxtParam, ValueName + m_Tips_InputError_FormatHex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the overloads above, DataStr is not trimmed here. Leading or trailing spaces
        /// remain when IsDeleteSpace is false and then fail the hexadecimal test. When spaces are
        /// removed, the cleaned string is also written into ControlItem.Text.
        /// </summary>
        public static bool IsHexStr(Control ControlItem, string DataStr, bool IsDeleteSpace)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (IsDeleteSpace)
            {
                // 去除空格
                DataStr = DataStr.Replace(" ", "");
                ControlItem.Text = DataStr;
            }
            return IsHexStr(DataStr);
        }

        /// <summary>
        /// Tests one character at a time by converting it in base 16, and treats any exception as
        /// not hexadecimal. The digits 0-9 and the letters a-f and A-F pass, and anything else,
        /// such as a space or G, fails. An empty string passes because the loop never runs. A null
        /// string throws at Length before the try.
        /// </summary>
        public static bool IsHexStr(string DataStr)
        {
            System.Exception ExpErr = null;
            int TempI=0;
            string TempStr=null;

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            for (TempI = 0; TempI <= DataStr.Length - 1; TempI++)
            {
                // 转换之前在进行是否为16进制的判断
                try
                {
                    // 将指定字符串 12 从 16 (基本数)转换为等效的 8 位无符号整数
                    TempStr = DataStr.Substring(TempI, 1);
                    // The conversion result is discarded; only the exception matters. The string's
                    // length is not checked, so an odd number of characters such as "ABC" passes.
                    Convert.ToInt32(TempStr, 16);
                }
                catch (Exception e)
                {
                    ExpErr = e;
                    Debug.WriteLine("\r\n" + string.Format("Error：{0}", ExpErr.ToString()) + "\r\n");
                    return false;
                }
            }
            return true;
        }

        // 下拉框：必须选中一项
        public static bool IsDataValid_ComboBox(ErrorProvider EProvider, Sunny.UI.UIComboBox UCbBParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Both conditions are required: an index of 0 or more with a null item still counts as
            // no choice.
            if (UCbBParam.SelectedIndex >= 0 && UCbBParam.SelectedItem != null)
                return true;
            SetError(EProvider, UCbBParam, ValueName + m_Tips_InputError_Null);
            return false;
        }

        // IPv4 地址：4 段十进制数 0-255，以 "." 分隔，如 "114.114.114.114"
        public static bool IsDataValid_IPAdress(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            string[] ArrayStr = UTxtParam.Text.Trim().Split('.');
            // Result starts out as the part-count test. The loop still runs over all parts, and
            // any bad part clears Result.
            bool Result = (ArrayStr.Length == 4);
            foreach (string ItemStr in ArrayStr)
            {
                int TempData;
                if (ItemStr.Length < 1 || ItemStr.Length > 3 || !ItemStr.All(char.IsDigit) || !int.TryParse(ItemStr, out TempData) || TempData > 255)
                    Result = false;
            }
            if (Result)
                return true;
            SetError(EProvider, UTxtParam, ValueName + m_Tips_InputError_Format);
            return false;
        }

        // 类型：[控件]-方式 数据解析方式 0:小端Intel 1:大端Motorol 2:ASCII字符 3：16进制码
        public static bool IsMothodValid(ErrorProvider EProvider, Sunny.UI.UIComboBox UCbBMethod_DAnalyse, Sunny.UI.UIComboBox UCbBMethod_DCalculate, Control ShowMsgControl)
        {
            // Passes the selected texts of the analyse and calculate combo boxes to
            // Galralix_PGSDC_API.IsMothodValid. That method decides the result and fills ErrorStr.
            // On failure the text it supplies is shown on ShowMsgControl. Both combo boxes need a
            // selected item, since SelectedItem.ToString is called directly.
            string ErrorStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            string StrDAnMethod = UCbBMethod_DAnalyse.SelectedItem.ToString();
            string StrDCalMethod = UCbBMethod_DCalculate.SelectedItem.ToString();
            // ErrorStr is reset before the call, so only a message written by the check itself can
            // be shown.
            ErrorStr = "";
            if (!Galralix_PGSDC.Galralix_PGSDC_API.IsMothodValid(StrDAnMethod, StrDCalMethod, ref ErrorStr))
            {
                SetError(EProvider, ShowMsgControl, ErrorStr);
                return false;
            }
            return true;
        }


        // 类型：[控件]-方式 数据解析方式 0:小端Intel 1:大端Motorol 2:ASCII字符 3：16进制码
        public static bool IsMothodValid(ErrorProvider EProvider, Sunny.UI.UIComboBox UCbBMethod_DAnalyse, Sunny.UI.UIComboBox UCbBMethod_DCalculate)
        {
            // Same check, but the error goes onto the calculate combo box, which is then focused
            // and has its text selected.
            string ErrorStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            string StrDAnMethod = UCbBMethod_DAnalyse.SelectedItem.ToString();
            string StrDCalMethod = UCbBMethod_DCalculate.SelectedItem.ToString();
            ErrorStr = "";
            if (!Galralix_PGSDC.Galralix_PGSDC_API.IsMothodValid(StrDAnMethod, StrDCalMethod, ref ErrorStr))
            {
                // The error text is copied before the redundant language check and shown
                // unchanged. It comes from the API, not from the language tables.
                string ErrorStr2 = ErrorStr;
                if (m_LanType == Galralix_LanguageType.Language_Null)
                {
                    // 默认中文界面
                    LoadTipStr(Galralix_LanguageType.Language_CH);
                }
                EProvider.SetError(UCbBMethod_DCalculate, ErrorStr2);
                UCbBMethod_DCalculate.Focus();
                UCbBMethod_DCalculate.SelectAll();
                return false;
            }
            return true;
        }

        // 批量控件-UIUserControl 的样式

        // 布局面板
        // TableLayoutPanel 初始化操作-“0.0” 主要是 Margin=0 Padding=0 ’在TableLayoutPanel中，Margin是每一个添加的控件（也就是添加的那个UserControl）的Margin值，Padding是TableLayoutPanel自身的Padding。
        // 格式
        public static void Init_TLP_0_0(TableLayoutPanel Item, Font FontItem)
        {
            // Sets the panel's own Margin and Padding to zero. The margins of controls placed
            // inside the panel are not changed here.
            Item.Margin = new Padding(0);
            Item.Padding = new Padding(0);
            Item.Font = FontItem;
        }


        // 初始化操作-“0.0” 主要是 Margin=0 Padding=0 ’在TableLayoutPanel中，Margin是每一个添加的控件（也就是添加的那个UserControl）的Margin值，Padding是TableLayoutPanel自身的Padding。
        // 格式
        public static void Init_TLP_0_0(TableLayoutPanel Item)
        {
            // Each call creates a new 9-point Font, so panels set up through this overload do not
            // share one font object.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Item.Margin = new Padding(0);
            Item.Padding = new Padding(0);
            Item.Font = FontItem;
        }


        // 初始化操作-“3.0” 主要是 Margin=3 Padding=0 ’在TableLayoutPanel中，Margin是每一个添加的控件（也就是添加的那个UserControl）的Margin值，Padding是TableLayoutPanel自身的Padding。
        // 格式
        public static void Init_TLP_3_0(TableLayoutPanel Item, Font FontItem)
        {
            // Same as the zero form, but with a 3-pixel margin on every side of the panel itself.
            Item.Margin = new Padding(3);
            Item.Padding = new Padding(0);
            Item.Font = FontItem;
        }

        // 初始化操作-“3.0” 主要是 Margin=3 Padding=0 ’在TableLayoutPanel中，Margin是每一个添加的控件（也就是添加的那个UserControl）的Margin值，Padding是TableLayoutPanel自身的Padding。
        // 格式
        public static void Init_TLP_3_0(TableLayoutPanel Item)
        {
            // Repeats the 3.0 settings with a new 9-point font, rather than calling the overload
            // that takes a font.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Item.Margin = new Padding(3);
            Item.Padding = new Padding(0);
            Item.Font = FontItem;
        }

        // GroupBox
        // 初始化操作
        public static void Init_UGpB(Sunny.UI.UIGroupBox Item, Font FontItem)
        {
            // Sets TitleTop 10 and a margin of 4/5/4/3 (left, top, right, bottom) on the group
            // box. The inner padding comes from DalriDor_Layout.Padding_UGpB. TabStop true lets
            // the box take part in the tab order.
            Item.TitleTop = 10;
            Item.Margin = new Padding(4, 5, 4, 3);
            Item.Padding = DalriDor_Layout.Padding_UGpB; // 内边框
            Item.TabStop = true;
            // Radius 5 is the corner rounding used by most of the Init helpers in this class.
            Item.Radius = 5;
            Item.Font = FontItem;
        }


        // 初始化操作
        public static void Init_UGpB(Sunny.UI.UIGroupBox Item)
        {
            // Builds the default 9-point font and delegates, so a style change only needs to go
            // into the two-argument form.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Init_UGpB(Item, FontItem);

        }

        // UILabel
        // 初始化操作 - Label
        public static void Init_Label(Sunny.UI.UILabel Item, Font FontItem)
        {
            // Only the left and right margins are 3; the vertical margins and all padding are
            // zero.
            Item.Margin = new Padding(3, 0, 3, 0);  // 外边距
            Item.Padding = new Padding(0, 0, 0, 0); // 内边距
            Item.Font = FontItem;
        }


        // 初始化操作 - Label
        public static void Init_Label(Sunny.UI.UILabel Item)
        {
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            // Delegates with a new 9-point font.
            Init_Label(Item, FontItem);
        }

        // UITextBox 
        // 初始化操作
        public static void Init_UTxt(Sunny.UI.UITextBox Item, Font FontItem)
        {
            // Margin comes from DalriDor_Layout.Margin_3, with no inner padding and corner radius
            // 5.
            Item.Margin = DalriDor_Layout.Margin_3;  // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // 初始化操作
        public static void Init_UTxt(Sunny.UI.UITextBox Item)
        {
            // This overload repeats the settings instead of delegating. A change to the
            // two-argument form must be copied here by hand.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Item.Margin = DalriDor_Layout.Margin_3;  // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // UIRichTextBox 
        // 初始化操作
        public static void Init_URichTxt(Sunny.UI.UIRichTextBox Item, Font FontItem)
        {
            // Margins are 3 on the left and right and 2 at the top and bottom, and the padding
            // comes from DalriDor_Layout.Padding_2. ImeMode.Close turns the input method editor
            // off for this box.
            Item.Margin = new Padding(3, 2, 3, 2);  // 外边距
            Item.Padding = DalriDor_Layout.Padding_2; // 内边距
            Item.Radius = 5;
            Item.ImeMode = ImeMode.Close;
            Item.Font = FontItem;
        }

        // 初始化操作
        public static void Init_URichTxt(Sunny.UI.UIRichTextBox Item)
        {
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            // Delegates with a new 9-point font.
            Init_URichTxt(Item, FontItem);
        }

        // UIComboBox 
        // 初始化操作
        public static void Init_UCbB(Sunny.UI.UIComboBox Item, Font FontItem)
        {
            Item.Margin = new Padding(3, 3, 3, 3); // 外边距
            // Padding is 2 on three sides and 30 on the right.
            Item.Padding = new Padding(2, 2, 30, 2); // 内边距
            Item.Radius = 5;
            // DropDownList style limits the box to its items. Values that are not listed can still
            // be selected through SetSelectedItem_ComboBox, which inserts them first.
            Item.DropDownStyle = UIDropDownStyle.DropDownList;
            Item.Font = FontItem;
        }

        // 初始化操作
        public static void Init_UCbB(Sunny.UI.UIComboBox Item)
        {
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Init_UCbB(Item, FontItem);
        }

        // UICheckBox
        // 初始化操作
        public static void Init_UChK(Sunny.UI.UICheckBox Item, Font FontItem)
        {
            // Margin 3, no padding and radius 5, the same settings as the radio-button helper.
            Item.Margin = new Padding(3); // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // 初始化操作
        public static void Init_UChK(Sunny.UI.UICheckBox Item)
        {
            // Repeats the settings rather than delegating, so keep both checkbox overloads in
            // step.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Item.Margin = new Padding(3); // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Radius = 5;
            Item.Font = FontItem;
        }


        // UIRadioButton 
        // 初始化操作
        public static void Init_URBtn(Sunny.UI.UIRadioButton Item, Font FontItem)
        {
            // Same values as the checkbox helper: margin 3, no padding, radius 5.
            Item.Margin = new Padding(3); // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // 初始化操作
        public static void Init_URBtn(Sunny.UI.UIRadioButton Item)
        {
            // Repeats the settings rather than delegating, so keep both radio-button overloads in
            // step.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Item.Margin = new Padding(3); // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // UIButton 可以调用Init_UBtn(BtnItem)直接进行初始化操作 设置大小可以直接调整手动Widtch 和 Height属性 
        // 初始化操作
        public static void Init_UBtn(Sunny.UI.UIButton Item, Sunny.UI.UIStyle Style, Font FontItem)
        {
            // Style sets the Sunny.UI colour theme. ShowFocusColor is turned off, and radius 5
            // matches the other controls.
            Item.Margin = new Padding(3); // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Style = Style;
            Item.ShowFocusColor = false;
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // 初始化操作
        public static void Init_UBtn(Sunny.UI.UIButton Item, Sunny.UI.UIStyle Style)
        {
            // Keeps the caller's style and adds the default 9-point font.
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Init_UBtn(Item, Style, FontItem);
        }

        // 初始化操作
        public static void Init_UBtn(Sunny.UI.UIButton Item, Font FontItem)
        {
            // Buttons set up without a style get UIStyle.Blue.
            Init_UBtn(Item, Sunny.UI.UIStyle.Blue, FontItem);
        }

        // 初始化操作
        public static void Init_UBtn(Sunny.UI.UIButton Item)
        {
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Init_UBtn(Item, Sunny.UI.UIStyle.Blue, FontItem);
        }


        // UISymbolButton
        // 初始化操作
        public static void Init_USBtn(Sunny.UI.UISymbolButton Item, Sunny.UI.UIStyle Style, Font FontItem)
        {
            // Symbol buttons get a margin of 2, one pixel tighter than plain buttons. Otherwise
            // the settings are the same as Init_UBtn.
            Item.Margin = new Padding(2); // 外边距
            Item.Padding = new Padding(0); // 内边距
            Item.Style = Style;
            Item.ShowFocusColor = false;
            Item.Radius = 5;
            Item.Font = FontItem;
        }

        // Buttons 初始化操作
        public static void Init_USBtn(Sunny.UI.UISymbolButton Item, Sunny.UI.UIStyle Style)
        {
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Init_USBtn(Item, Style, FontItem);
        }

        // Buttons 初始化操作
        public static void Init_USBtn(Sunny.UI.UISymbolButton Item, Font FontItem)
        {
            // Symbol buttons set up without a style also default to UIStyle.Blue.
            Init_USBtn(Item, Sunny.UI.UIStyle.Blue, FontItem);
        }


        // Buttons 初始化操作
        public static void Init_USBtn(Sunny.UI.UISymbolButton Item)
        {
            Font FontItem = new Font("Microsoft YaHei UI", 9f);
            Init_USBtn(Item, Sunny.UI.UIStyle.Blue, FontItem);
        }

        // 判断产品编号-是否9开头
        public static bool IsProIDWith9(string DataStr)
        {
            // For a 10-character number the first character must be 9; for a 12-character number
            // it is the second character. Any other length returns false. For example,
            // "9123456789" is true, and "191234567890" is true because its index 1 is 9.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            DataStr=DataStr.Trim();
            switch (DataStr.Length)
            {
                case 10:
                    if (DataStr.StartsWith("9"))
                    {
                        return true;
                    }
                    break;
                case 12:
                    // Substring(1,1) is the single character at index 1, so StartsWith here is an
                    // equality test on that one character.
                    if(DataStr.Substring(1,1).StartsWith("9"))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        // 产品编号 检测输入是否有效
        public static bool IsDataValid_ProID(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            // Accepts input of 10 or more characters and judges only its tail. First the last 12
            // characters are tried against the newer format, then the last 10 against the older
            // format. The box text is replaced by the tail being checked. For example,
            // "AB191234567890" (14 characters) is tested as "191234567890"; if that fails,
            // "1234567890" is tested and left in the box.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            string DataStr = UTxtParam.Text.Trim();
            if (DataStr.Length < 10)
            {
                // The length template is filled with 10 and put after ValueName.
                string ErrorStr = ValueName + string.Format(m_Tips_InputError_Length_LessThan, 10);
                if (m_LanType == Galralix_LanguageType.Language_Null)
                {
                    // 默认中文界面
                    LoadTipStr(Galralix_LanguageType.Language_CH);
                }
                // The same marking as the SetError helper, done inline: error icon, focus and text
                // selection.
                EProvider.SetError(UTxtParam, ErrorStr);
                UTxtParam.Focus();
                UTxtParam.SelectAll();
                return false;
            }
            if (DataStr.Length >= 12)
            {
                // Keeping only the last 12 characters means a longer input is judged by its tail.
                // For example, 14 characters lose their first two.
                DataStr = DataStr.Substring(DataStr.Length - 12);
                if (IsDataValid_ProID_FormatNew(DataStr))
                {
                    // The box is rewritten only on success here. When the 12-character form fails,
                    // the 10-character tail is tried next.
                    UTxtParam.Text = DataStr;
                    return true;
                }
            }
            if (DataStr.Length >= 10)
            {
                DataStr = DataStr.Substring(DataStr.Length - 10);
                // The 10-character tail goes into the box before the check, so the box is
                // shortened even when the check then fails.
                UTxtParam.Text = DataStr;

                if (IsDataValid_ProID_FormatOld(DataStr))
                {
                    return true;
                }
                else
                {
                    // This rule text is a fixed Chinese literal, not one of the language strings,
                    // so it stays Chinese when m_LanType selects English.
                    SetError(EProvider, UTxtParam, "产品编号输入错误！" + Environment.NewLine + "编号规则：" + Environment.NewLine + "1、编号应为10位数字或12位数字；" + Environment.NewLine + "2、10位编号时，前6位需要是日期；" + Environment.NewLine + "3、12位编号时，第2至第6位需要是特殊格式的日期；");
                    return false;
                }
            }
            SetError(EProvider, UTxtParam, m_Tips_InputError_PN);
            return false;
        }


        // 产品编号 检测输入是否有效
        public static bool IsDataValid_ProID(string DataStr, ref string ReturnStr, ref string ErrorStr)
        {
            // Same tail logic as the text-box overload, with the outcome passed back through the
            // refs. ReturnStr holds the tail that was checked, or the trimmed input when it is
            // shorter than 10. ErrorStr is empty on success.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            DataStr = DataStr.Trim();
            ReturnStr = DataStr; // 先赋值输入的字符串
            ErrorStr = "";
            if (DataStr.Length < 10)
            {
                // Input under 10 characters: ErrorStr gets the product-number length template
                // filled with 10, and ReturnStr keeps the trimmed input.
                ErrorStr = string.Format(m_Tips_InputError_PN_LessThan, 10); // 长度不够
                return false;
            }
            if (DataStr.Length >= 12)
            {
                DataStr = DataStr.Substring(DataStr.Length - 12);
                if (IsDataValid_ProID_FormatNew(DataStr))
                {
                    // ReturnStr changes to the 12-character tail only when that tail passes the
                    // newer format.
                    ReturnStr = DataStr; // 返回真实字符串值
                    return true;
                }
            }
            if (DataStr.Length >= 10)
            {
                DataStr = DataStr.Substring(DataStr.Length - 10);
                // ReturnStr is set to the 10-character tail before the check, so the caller gets
                // it even on failure.
                ReturnStr = DataStr; // 返回真实字符串值
                if (IsDataValid_ProID_FormatOld(DataStr))
                {
                    return true;
                }
                else
                {
                    // The same fixed Chinese rule text as in the text-box overload, returned
                    // through ErrorStr instead of being shown.
                    ErrorStr = "产品编号输入错误！" + Environment.NewLine + "编号规则：" + Environment.NewLine + "1、编号应为10位数字或12位数字；" + Environment.NewLine + "2、10位编号时，前6位需要是日期；" + Environment.NewLine + "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                    return false;
                }
            }
            ErrorStr = "产品编号输入错误！" + Environment.NewLine + "编号规则：" + Environment.NewLine + "1、编号应为10位数字或12位数字；" + Environment.NewLine + "2、10位编号时，前6位需要是日期；" + Environment.NewLine + "3、12位编号时，第2至第6位需要是特殊格式的日期；";
            return false;
        }

        // 产品编号 检测输入是否有效
        public static bool IsDataValid_ProID(string DataStr, ref string ErrorStr)
        {
            string ReturnStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Keeps the error text and drops the checked tail.
            return IsDataValid_ProID(DataStr, ref ReturnStr, ref ErrorStr);
        }

        // 产品编号 检测输入是否有效
        public static bool IsDataValid_ProID(string DataStr)
        {
            string ReturnStr=null;
            string ErrorStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            ErrorStr = "";
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Drops both outputs and returns only true or false.
            return IsDataValid_ProID(DataStr, ref ReturnStr, ref ErrorStr);
        }

        // 产品编号 检测输入是否有效
        public static bool IsDataValid_ProID_WithoutTry(string DataStr, ref string ErrorStr)
        {
            // Unlike IsDataValid_ProID, no tail is cut off. The trimmed input must be exactly 10
            // characters for the older format or exactly 12 for the newer one. Any other length
            // gives the ShouldBe3 length message. For example, a 14-character input fails here but
            // could pass IsDataValid_ProID.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ErrorStr = "";
            DataStr = DataStr.Trim();
            switch (DataStr.Length)
            {
                case 10:
                    if (IsDataValid_ProID_FormatOld(DataStr))
                    {
                        return true;
                    }
                    else
                    {
                        // A 10-character value that fails the older format gets the fixed Chinese
                        // rule text.
                        ErrorStr = "产品编号输入错误！" + Environment.NewLine + "编号规则：" + Environment.NewLine + "1、编号应为10位数字或12位数字；" + Environment.NewLine + "2、10位编号时，前6位需要是日期；" + Environment.NewLine + "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                        return false;
                    }
                case 12:
                    if (IsDataValid_ProID_FormatNew(DataStr))
                    {
                        return true;
                    }
                    else
                    {
                        ErrorStr = "产品编号输入错误！" + Environment.NewLine + "编号规则：" + Environment.NewLine + "1、编号应为10位数字或12位数字；" + Environment.NewLine + "2、10位编号时，前6位需要是日期；" + Environment.NewLine + "3、12位编号时，第2至第6位需要是特殊格式的日期；";
                        return false;
                    }
                default:
                    // Wrong length: the localized length message from the loaded language set.
                    ErrorStr = m_Tips_InputError_PN_ShouldBe3;
                    return false;
            }
        }

        // 产品编号RD 检测输入是否有效
        public static bool IsDataValid_ProID_RD(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string ValueName)
        {
            // Same tail-trimming flow as IsDataValid_ProID, but using the _RD format checks. On
            // failure it shows the localized ShouldBe2 message instead of the fixed Chinese rule
            // text.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            string DataStr = UTxtParam.Text.Trim();
            if (DataStr.Length < 10)
            {
                string ErrorStr = ValueName + string.Format(m_Tips_InputError_Length_LessThan, 10);
                if (m_LanType == Galralix_LanguageType.Language_Null)
                {
                    // 默认中文界面
                    LoadTipStr(Galralix_LanguageType.Language_CH);
                }
                EProvider.SetError(UTxtParam, ErrorStr);
                UTxtParam.Focus();
                UTxtParam.SelectAll();
                return false;
            }
            if (DataStr.Length >= 12)
            {
                DataStr = DataStr.Substring(DataStr.Length - 12);
                // The 12-character tail is tested against the _RD variant of the newer format.
                if (IsDataValid_ProID_FormatNew_RD(DataStr))
                {
                    UTxtParam.Text = DataStr;
                    return true;
                }
            }
            if (DataStr.Length >= 10)
            {
                DataStr = DataStr.Substring(DataStr.Length - 10);
                // As in the non-RD version, the box is cut to the 10-character tail before the
                // check, even if the check fails.
                UTxtParam.Text = DataStr;

                if (IsDataValid_ProID_FormatOld_RD(DataStr))
                {
                    return true;
                }
                else
                {
                    SetError(EProvider, UTxtParam, m_Tips_InputError_PN_ShouldBe2);
                    return false;
                }
            }
            SetError(EProvider, UTxtParam, m_Tips_InputError_PN);
            return false;
        }

        // 产品编号RD 检测输入是否有效
        public static bool IsDataValid_ProID_WithoutTry_RD(string DataStr, ref string ErrorStr)
        {
            // Exact-length check with the _RD rules: exactly 10 or exactly 12 characters, nothing
            // trimmed except white space at the ends.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ErrorStr = "";
            DataStr = DataStr.Trim();
            switch (DataStr.Length)
            {
                case 10:
                    if (IsDataValid_ProID_FormatOld_RD(DataStr))
                    {
                        return true;
                    }
                    else
                    {
                        ErrorStr = m_Tips_InputError_PN_ShouldBe2;
                        return false;
                    }
                case 12:
                    if (IsDataValid_ProID_FormatNew_RD(DataStr))
                    {
                        return true;
                    }
                    else
                    {
                        ErrorStr = m_Tips_InputError_PN_ShouldBe2;
                        return false;
                    }
                default:
                    ErrorStr = m_Tips_InputError_PN_ShouldBe3;
                    return false;
            }
        }


        // 产品编号格式（与 DalriDor_API 相同的规则）
        public static bool IsDataValid_ProID_FormatNew(string DataStr)
        {
            // The format rules themselves are in DalriDor_API. These four wrappers pass the string
            // through unchanged and return its answer.
            return DalriDor_API.IsDataValid_ProID_FormatNew(DataStr);
        }

        public static bool IsDataValid_ProID_FormatOld(string DataStr)
        {
            return DalriDor_API.IsDataValid_ProID_FormatOld(DataStr);
        }

        public static bool IsDataValid_ProID_FormatNew_RD(string DataStr)
        {
            return DalriDor_API.IsDataValid_ProID_FormatNew_RD(DataStr);
        }

        public static bool IsDataValid_ProID_FormatOld_RD(string DataStr)
        {
            return DalriDor_API.IsDataValid_ProID_FormatOld_RD(DataStr);
        }


        // MessageBox中文提示 多次封装(封装到第四层) - 询问对话框
        public static bool ShowAskDlg(string Msg, string Title, Sunny.UI.UIStyle style, bool IsShowMask)
        {
            // Creates a throwaway UIPage only to reach its dialog method, and returns the bool
            // that ShowAskDialog gives back. Note the argument order: the page takes the title
            // first and the message second, the reverse of this wrapper.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return new Sunny.UI.UIPage().ShowAskDialog(Title, Msg, style, IsShowMask);
        }

        public static bool ShowAskDlg(string Msg, string Title, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Without a style argument, ask dialogs use UIStyle.Orange.
            return new Sunny.UI.UIPage().ShowAskDialog(Title, Msg, Sunny.UI.UIStyle.Orange, IsShowMask);
        }


        public static bool ShowAskDlg(string Msg, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // m_Title_Tip is read only after the language check, so the default title is never a
            // null string.
            return ShowAskDlg(Msg, m_Title_Tip, IsShowMask);
        }

        public static bool ShowAskDlg(string Msg, string Title, Sunny.UI.UIStyle style)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // This overload always passes true for the mask flag.
            return new Sunny.UI.UIPage().ShowAskDialog(Title, Msg, style, true);
        }

        public static bool ShowAskDlg(string Msg, Sunny.UI.UIStyle style)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            return ShowAskDlg(Msg, m_Title_Tip, style);
        }

        public static bool ShowAskDlg(string Msg, string Title)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Title given but no style: Orange and a mask.
            return ShowAskDlg(Msg, Title, Sunny.UI.UIStyle.Orange);
        }


        public static bool ShowAskDlg(string Msg)
        {
            string Title=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // The default title is taken after a language has been loaded, then passed on with
            // Orange style.
            Title = m_Title_Tip;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            return ShowAskDlg(Msg, Title, Sunny.UI.UIStyle.Orange);
        }


        // 错误
        public static void ShowErrorDlg(string Msg, string Title, Sunny.UI.UIStyle style, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Error dialogs go through the same throwaway UIPage, again with the title before the
            // message.
            new Sunny.UI.UIPage().ShowErrorDialog(Title, Msg, style, IsShowMask);
        }

        public static void ShowErrorDlg(string Msg, string Title, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            // Error dialogs without a style use UIStyle.Red.
            new Sunny.UI.UIPage().ShowErrorDialog(Title, Msg, Sunny.UI.UIStyle.Red, IsShowMask);
        }

        public static void ShowErrorDlg(string Msg, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The default error title is m_Title_Error, read after the language check.
            ShowErrorDlg(Msg, m_Title_Error, IsShowMask);
        }

        public static void ShowErrorDlg(string Msg, string Title, Sunny.UI.UIStyle style)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The mask is always on in this overload.
            new Sunny.UI.UIPage().ShowErrorDialog(Title, Msg, style, true);
        }

        public static void ShowErrorDlg(string Msg, string Title)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowErrorDlg(Msg, Title, Sunny.UI.UIStyle.Red);
        }

        public static void ShowErrorDlg(string Msg)
        {
            string Title=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Title = m_Title_Error;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Message-only form: m_Title_Error, Red and a mask.
            ShowErrorDlg(Msg, Title, Sunny.UI.UIStyle.Red);
        }


        // 警告
        public static void ShowWarningDlg(string Msg, string Title, Sunny.UI.UIStyle style, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Warning dialogs use the page's ShowWarningDialog, with the title before the message.
            new Sunny.UI.UIPage().ShowWarningDialog(Title, Msg, style, IsShowMask);
        }

        public static void ShowWarningDlg(string Msg, string Title, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Warning dialogs without a style use UIStyle.Orange, like ask dialogs.
            new Sunny.UI.UIPage().ShowWarningDialog(Title, Msg, Sunny.UI.UIStyle.Orange, IsShowMask);
        }

        public static void ShowWarningDlg(string Msg, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The default warning title is m_Title_Warning.
            ShowWarningDlg(Msg, m_Title_Warning, IsShowMask);
        }

        public static void ShowWarningDlg(string Msg, string Title, Sunny.UI.UIStyle style)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            new Sunny.UI.UIPage().ShowWarningDialog(Title, Msg, style, true);
        }

        public static void ShowWarningDlg(string Msg, string Title)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowWarningDlg(Msg, Title, Sunny.UI.UIStyle.Orange);
        }

        public static void ShowWarningDlg(string Msg)
        {
            string Title=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Title = m_Title_Warning;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Message-only form: m_Title_Warning, Orange and a mask.
            ShowWarningDlg(Msg, Title, Sunny.UI.UIStyle.Orange);
        }


        // OK - 完成
        public static void ShowOKDlg(string Msg, string Title, Sunny.UI.UIStyle style, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Success dialogs use ShowSuccessDialog, with the title before the message.
            new Sunny.UI.UIPage().ShowSuccessDialog(Title, Msg, style, IsShowMask);
        }

        public static void ShowOKDlg(string Msg, string Title, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            // Success dialogs without a style use UIStyle.Green.
            new Sunny.UI.UIPage().ShowSuccessDialog(Title, Msg, Sunny.UI.UIStyle.Green, IsShowMask);
        }

        public static void ShowOKDlg(string Msg, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The success dialog's default title is m_Tips_OperateOK, not m_Title_Tip.
            ShowOKDlg(Msg, m_Tips_OperateOK, IsShowMask);
        }

        public static void ShowOKDlg(string Msg, string Title, Sunny.UI.UIStyle style)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            new Sunny.UI.UIPage().ShowSuccessDialog(Title, Msg, style, true);
        }

        public static void ShowOKDlg(string Msg, string Title)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowOKDlg(Msg, Title, Sunny.UI.UIStyle.Green);
        }

        public static void ShowOKDlg(string Msg)
        {
            string Title=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Title = m_Tips_OperateOK;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Message-only form: m_Tips_OperateOK as the title, Green and a mask.
            ShowOKDlg(Msg, Title, Sunny.UI.UIStyle.Green);
        }


        // Tip - 提示
        public static void ShowTipDlg(string Msg, string Title, Sunny.UI.UIStyle style, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Info dialogs use ShowInfoDialog, with the title before the message.
            new Sunny.UI.UIPage().ShowInfoDialog(Title, Msg, style, IsShowMask);
        }

        public static void ShowTipDlg(string Msg, string Title, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Info dialogs without a style use UIStyle.Gray.
            new Sunny.UI.UIPage().ShowInfoDialog(Title, Msg, Sunny.UI.UIStyle.Gray, IsShowMask);
        }

        public static void ShowTipDlg(string Msg, bool IsShowMask)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The default info title is m_Title_Tip, the same as for ask dialogs.
            ShowTipDlg(Msg, m_Title_Tip, IsShowMask);
        }

        public static void ShowTipDlg(string Msg, string Title, Sunny.UI.UIStyle style)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            new Sunny.UI.UIPage().ShowInfoDialog(Title, Msg, style, true);
        }

        public static void ShowTipDlg(string Msg, string Title)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowTipDlg(Msg, Title, Sunny.UI.UIStyle.Gray);
        }

        public static void ShowTipDlg(string Msg)
        {
            string Title=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Title = m_Title_Tip;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Message-only form: m_Title_Tip, Gray and a mask.
            ShowTipDlg(Msg, Title, Sunny.UI.UIStyle.Gray);
        }



        // MessageTip
        // 弹出错误提示操作
        // 要显示的位置 通常为MousePosition
        public static void ShowErrorTip(Point LocationP, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The Point overloads call UIMessageTip directly at the given position. They wrap the
            // floating flag and the point in the nullable values the method expects, and the
            // trailing false is passed as it stands.
            Sunny.UI.UIMessageTip.ShowError(Msg, DelayTime, new bool?(IsFloating), new Point?(LocationP), false);
        }

        public static void ShowErrorTip(Point LocationP, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // When no floating flag is given, the tip floats (true).
            Sunny.UI.UIMessageTip.ShowError(Msg, DelayTime, new bool?(true), new Point?(LocationP), false);
        }

        public static void ShowErrorTip(Point LocationP, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // 2000 is the DelayTime used by every tip overload that takes none.
            ShowErrorTip(LocationP, Msg, 2000);
        }


        // 弹出错误提示操作 - Component
        public static void ShowErrorTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The Component overloads attach the tip to the given control or item through a
            // throwaway UIPage.
            new Sunny.UI.UIPage().ShowErrorTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        public static void ShowErrorTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Floating defaults to true here as well.
            new Sunny.UI.UIPage().ShowErrorTip(ControlOrItem, Msg, DelayTime, true);
        }

        public static void ShowErrorTip(Component ControlOrItem, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowErrorTip(ControlOrItem, Msg, 2000);
        }

        // 弹出错误提示操作 - None
        public static void ShowErrorTip(string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // No position or control is passed, only the message, the delay and the floating flag.
            new Sunny.UI.UIPage().ShowErrorTip(Msg, DelayTime, IsFloating);
        }

        public static void ShowErrorTip(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowErrorTip(Msg, DelayTime, true);
        }

        public static void ShowErrorTip(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowErrorTip(Msg, 2000);
        }



        // 弹出警告提示操作
        public static void ShowWarningTip(Point LocationP, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Warning tips at a point follow the same pattern as error tips, using ShowWarning.
            Sunny.UI.UIMessageTip.ShowWarning(Msg, DelayTime, new bool?(IsFloating), new Point?(LocationP), false);
        }

        public static void ShowWarningTip(Point LocationP, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Sunny.UI.UIMessageTip.ShowWarning(Msg, DelayTime, new bool?(true), new Point?(LocationP), false);
        }

        public static void ShowWarningTip(Point LocationP, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowWarningTip(LocationP, Msg, 2000);
        }


        // 弹出警告提示操作 - Component
        public static void ShowWarningTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Warning tip attached to a component through a throwaway UIPage.
            new Sunny.UI.UIPage().ShowWarningTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        public static void ShowWarningTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowWarningTip(ControlOrItem, Msg, DelayTime, true);
        }

        public static void ShowWarningTip(Component ControlOrItem, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowWarningTip(ControlOrItem, Msg, 2000);
        }


        // 弹出警告提示操作 - None
        public static void ShowWarningTip(string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Warning tip with no anchor.
            new Sunny.UI.UIPage().ShowWarningTip(Msg, DelayTime, IsFloating);
        }

        public static void ShowWarningTip(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowWarningTip(Msg, DelayTime, true);
        }

        public static void ShowWarningTip(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowWarningTip(Msg, 2000);
        }



        // 弹出成功提示操作
        public static void ShowSuccessTip(Point LocationP, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Success tips at a point use UIMessageTip.ShowOk.
            Sunny.UI.UIMessageTip.ShowOk(Msg, DelayTime, new bool?(IsFloating), new Point?(LocationP), false);
        }

        public static void ShowSuccessTip(Point LocationP, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            Sunny.UI.UIMessageTip.ShowOk(Msg, DelayTime, new bool?(true), new Point?(LocationP), false);
        }

        public static void ShowSuccessTip(Point LocationP, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowSuccessTip(LocationP, Msg, 2000);
        }

        public static void ShowSuccessTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Success tip attached to a component.
            new Sunny.UI.UIPage().ShowSuccessTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        public static void ShowSuccessTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowSuccessTip(ControlOrItem, Msg, DelayTime, true);
        }

        public static void ShowSuccessTip(Component ControlOrItem, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowSuccessTip(ControlOrItem, Msg, 2000);
        }


        // 弹出成功提示操作 - None
        public static void ShowSuccessTip(string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Success tip with no anchor.
            new Sunny.UI.UIPage().ShowSuccessTip(Msg, DelayTime, IsFloating);
        }

        public static void ShowSuccessTip(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            new Sunny.UI.UIPage().ShowSuccessTip(Msg, DelayTime, true);
        }

        public static void ShowSuccessTip(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowSuccessTip(Msg, 2000);
        }


        // 弹出常规提示操作
        public static void ShowInfoTip(Component ControlOrItem, string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Info tips exist only in the component and unanchored forms; there is no Point
            // overload.
            new Sunny.UI.UIPage().ShowInfoTip(ControlOrItem, Msg, DelayTime, IsFloating);
        }

        public static void ShowInfoTip(Component ControlOrItem, string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            new Sunny.UI.UIPage().ShowInfoTip(ControlOrItem, Msg, DelayTime, true);
        }

        public static void ShowInfoTip(Component ControlOrItem, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowInfoTip(ControlOrItem, Msg, 2000);
        }


        // 弹出常规提示操作 - None
        public static void ShowInfoTip(string Msg, int DelayTime, bool IsFloating)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Info tip with no anchor.
            new Sunny.UI.UIPage().ShowInfoTip(Msg, DelayTime, IsFloating);
        }

        public static void ShowInfoTip(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowInfoTip(Msg, DelayTime, true);
        }

        public static void ShowInfoTip(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowInfoTip(Msg, 2000);
        }




        // UIMessageShow
        // 弹出错误提示操作 位于右上角
        public static void ShowErrorNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // UIPage takes IsDialog before DelayTime, the reverse of this wrapper's parameter
            // order. Keep the arguments swapped as they are here.
            new Sunny.UI.UIPage().ShowErrorNotifier(Msg, IsDialog, DelayTime);
        }

        public static void ShowErrorNotifier(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            // When not given, IsDialog is false.
            new Sunny.UI.UIPage().ShowErrorNotifier(Msg, false, DelayTime);
        }

        public static void ShowErrorNotifier(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Message-only form: delay 2000 and IsDialog false.
            ShowErrorNotifier(Msg, 2000);
        }


        // 弹出警告提示操作 位于右上角
        public static void ShowWarningNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Warning notifier, with the same swapped IsDialog and DelayTime order as the error
            // notifier.
            new Sunny.UI.UIPage().ShowWarningNotifier(Msg, IsDialog, DelayTime);
        }

        public static void ShowWarningNotifier(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowWarningNotifier(Msg, false, DelayTime);
        }


        // 弹出警告提示操作
        public static void ShowWarningNotifier(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowWarningNotifier(Msg, 2000);
        }


        // 弹出成功提示操作 位于右上角
        public static void ShowSuccessNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Success notifier, with the same swapped IsDialog and DelayTime order.
            new Sunny.UI.UIPage().ShowSuccessNotifier(Msg, IsDialog, DelayTime);
        }

        public static void ShowSuccessNotifier(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowSuccessNotifier(Msg, false, DelayTime);
        }


        // 弹出成功提示操作
        public static void ShowSuccessNotifier(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowSuccessNotifier(Msg, 2000);
        }


        // 弹出常规提示操作 位于右上角
        public static void ShowInfoNotifier(string Msg, int DelayTime, bool IsDialog)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Info notifier, with the same swapped IsDialog and DelayTime order.
            new Sunny.UI.UIPage().ShowInfoNotifier(Msg, IsDialog, DelayTime);
        }

        public static void ShowInfoNotifier(string Msg, int DelayTime)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            new Sunny.UI.UIPage().ShowInfoNotifier(Msg, false, DelayTime);
        }

        // 弹出常规提示操作
        public static void ShowInfoNotifier(string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            ShowInfoNotifier(Msg, 2000);
        }



        // UIStatusFormService - 显示对话框 (新需求 2021年7月13日 - 配置文档停用)
        public static void ShowStatusForm(int Maximum_ProcessBar, string DescStr, int DecimalCount)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Shows the shared status window with a progress maximum, a description and
            // DecimalCount. HideStatusForm is the matching close call; StatusFormStepIt and
            // SetStatusFormDescription update the window while it is open.
            Sunny.UI.UIStatusFormService.ShowStatusForm(Maximum_ProcessBar, DescStr, DecimalCount);
        }

        public static void ShowStatusForm(int Maximum_ProcessBar, string DescStr)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // When not given, DecimalCount is 0.
            Sunny.UI.UIStatusFormService.ShowStatusForm(Maximum_ProcessBar, DescStr, 0);
        }

        public static void ShowStatusForm(string DescStr)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // Description only: maximum 100 and 0 decimals.
            Sunny.UI.UIStatusFormService.ShowStatusForm(100, DescStr, 0);
        }

        public static void ShowStatusForm(int Maximum_ProcessBar)
        {
            string DescStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Falls back to m_Tips_Handling, read after the language check so it is never null.
            DescStr = m_Tips_Handling;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Sunny.UI.UIStatusFormService.ShowStatusForm(Maximum_ProcessBar, DescStr, 0);
        }

        // 简洁样式 - （自动进度条）
        public static void ShowStatusForm()
        {
            string DescStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            DescStr = m_Tips_Handling;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            // The fully default form uses maximum 100, m_Tips_Handling and 0 decimals.
            Sunny.UI.UIStatusFormService.ShowStatusForm(100, DescStr, 0);
        }

        // 关闭对话框-统一窗口
        public static void HideStatusForm()
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Closes the window opened by any ShowStatusForm overload.
            Sunny.UI.UIStatusFormService.HideStatusForm();
        }

        // 进度条叠加1 - UI_ProgressBar_1.Increment(1)
        public static void StatusFormStepIt()
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Advances the progress of the open status window.
            Sunny.UI.UIStatusFormService.StepIt();
        }

        // 修改描述文本信息
        public static void SetStatusFormDescription(string DescStr)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Replaces the description of the open status window.
            Sunny.UI.UIStatusFormService.SetDescription(DescStr);
        }

        // UIWaitFormService - 显示对话框 (新需求 2021年7月13日 - 配置文档停用)
        // 设置对话框描述-统一窗口
        public static void ShowWaitForm(string DescStr)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The wait window shows only a description, with no maximum. HideWaitForm closes it,
            // and SetWaitFormDescription changes its text while it is open.
            Sunny.UI.UIWaitFormService.ShowWaitForm(DescStr);
        }

        // 升级样式 - 不确定进度
        public static void ShowWaitForm()
        {
            string DescStr=null;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Defaults to m_Tips_Loading, read after the language check.
            DescStr = m_Tips_Loading;
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            Sunny.UI.UIWaitFormService.ShowWaitForm(DescStr);
        }

        // 关闭对话框-统一窗口
        public static void HideWaitForm()
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Closes the window opened by ShowWaitForm.
            Sunny.UI.UIWaitFormService.HideWaitForm();
        }

        // 修改描述文本信息
        public static void SetWaitFormDescription(string DescStr)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Replaces the description of the open wait window.
            Sunny.UI.UIWaitFormService.SetDescription(DescStr);
        }



        // 公用函数
        // 1，UIErrorProvider 错误设置函数（封装后 方便调用）
        // UICheckBox 错误提示
        public static void SetError(ErrorProvider EProvider, Sunny.UI.UICheckBox UChKParam, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // A checkbox has no text to select, so only the focus moves.
            EProvider.SetError(UChKParam, Msg);
            UChKParam.Focus();
        }

        // UIComboBox 错误提示
        public static void SetError(ErrorProvider EProvider, Sunny.UI.UIComboBox UCbBParam, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The error icon is set first, then focus moves to the box. SelectAll highlights the
            // current text, so the user's next keystroke replaces it.
            EProvider.SetError(UCbBParam, Msg);
            UCbBParam.Focus();
            UCbBParam.SelectAll();
        }

        // UIRichTextBox 错误提示
        public static void SetError(ErrorProvider EProvider, Sunny.UI.UIRichTextBox URTxtParam, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Same steps for a rich text box: mark the error, focus, then select all text.
            EProvider.SetError(URTxtParam, Msg);
            URTxtParam.Focus();
            URTxtParam.SelectAll();
        }

        // UITextBox 错误提示
        public static void SetError(ErrorProvider EProvider, Sunny.UI.UITextBox UTxtParam, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Same steps for a UITextBox. The validators above rely on this overload to put the
            // cursor back in the field that failed.
            EProvider.SetError(UTxtParam, Msg);
            UTxtParam.Focus();
            UTxtParam.SelectAll();
        }

        // 其他控件（如 UIDatetimePicker）错误提示
        public static void SetError(ErrorProvider EProvider, Control ControlParam, string Msg)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The generic Control overload only sets the icon and focus, since Control has no
            // SelectAll. Overload resolution picks it for any control type that has no specific
            // overload above.
            EProvider.SetError(ControlParam, Msg);
            ControlParam.Focus();
        }

        // 2，UIErrorProvider 错误清除函数（封装后 方便调用）
        // UIErrorProvider Clear
        public static void ClearAllError(ErrorProvider EProvider)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Clear removes every error mark set through this provider, not just one control's
            // mark.
            EProvider.Clear();
        }

        // DateTime文本值
        public static string GetDateTimeFormatStr(int Index)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // Maps a menu index to a bracketed timestamp pattern. Index 0 gives an empty string
            // (no timestamp), 1 gives time only, and 2 adds milliseconds. Index 3 gives date and
            // time, and 4 and every other value, including negatives, add milliseconds to that.
            // Used as a DateTime.ToString pattern, index 1 turns 14:05:09 into [14-05-09].
            switch (Index)
            {
                case 0:
                    return "";
                case 1:
                    return "[HH-mm-ss]";
                case 2:
                    return "[HH-mm-ss:fff]";
                case 3:
                    return "[yyyy-MM-dd HH-mm-ss]";
                case 4:
                    return "[yyyy-MM-dd HH-mm-ss:fff]";
                default:
                    return "[yyyy-MM-dd HH-mm-ss:fff]";
            }
        }


        // 1, 显示文本信息 解决文本闪烁问题 Refresh Text
        // 如果不显示 发射信息或者系统信息的时候 会显示底色为灰色的文本信息
        public static void SetControlText(Control ControlItem, string MsgStr, int MsgStrType)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
            
            // 不重复加载 避免闪屏
            if (!(ControlItem.Text.Equals(MsgStr)))
            {
                // Writes text and style only when the text changes, which avoids repainting
                // identical content. A second call with the same text but a different MsgStrType
                // keeps the old colour and weight. Each case picks a fore colour and a regular or
                // bold copy of the current font, then Refresh repaints the control at once.
                ControlItem.Text = MsgStr;
                switch (MsgStrType)
                {
                    // 接受正常文字内容
                    case DalriDor_MsgStrType.MsgStrType_Receive:
                        // The colour is compared before it is assigned, so an unchanged colour is
                        // not set again.
                        if (ControlItem.ForeColor != SystemColors.WindowText)
                        {
                            ControlItem.ForeColor = SystemColors.WindowText;
                        }

                        // A new Font is built from the current face and size in Regular style;
                        // only the style differs between the cases. Repeated calls keep the
                        // original face and size.
                        Font FontItem = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem)
                            {
                                ControlItem.Font = FontItem;
                            }
                        break;
                    // 发送文字内容
                    case DalriDor_MsgStrType.MsgStrType_Send:
                        // Sent text is blue and bold.
                        if (ControlItem.ForeColor != Color.Blue)
                        {
                            ControlItem.ForeColor = Color.Blue;
                        }

                        Font FontItem1 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                            if (ControlItem.Font != FontItem1)
                            {
                                ControlItem.Font = FontItem1;
                            }
                    
                        break;
                    // 系统文字内容
                    case DalriDor_MsgStrType.MsgStrType_System:
                        // System text is DodgerBlue and regular.
                        if (ControlItem.ForeColor != Color.DodgerBlue)
                        {
                            ControlItem.ForeColor = Color.DodgerBlue;
                        }

                        Font FontItem2 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                        if (ControlItem.Font != FontItem2)
                        {
                            ControlItem.Font = FontItem2;
                        }
                        break;
                    // 正常文字内容
                    case DalriDor_MsgStrType.MsgStrType_Normal:
                        if (ControlItem.ForeColor != SystemColors.WindowText)
                        {
                            ControlItem.ForeColor = SystemColors.WindowText;
                        }

                        Font FontItem3 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem3)
                            {
                                ControlItem.Font = FontItem3;
                            }

                        break;
                    // 错误文字内容
                    case DalriDor_MsgStrType.MsgStrType_Error:
                        // Error text is red and bold.
                        if (ControlItem.ForeColor != Color.Red)
                        {
                            ControlItem.ForeColor = Color.Red;
                        }

                        Font FontItem4 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                            if (ControlItem.Font != FontItem4)
                            {
                                ControlItem.Font = FontItem4;
                            }
                    
                        break;
                    // 警告文字内容
                    case DalriDor_MsgStrType.MsgStrType_Warning:
                        // Warning text uses the same blue and bold as sent text, so the two cannot
                        // be told apart by style.
                        if (ControlItem.ForeColor != Color.Blue)
                        {
                            ControlItem.ForeColor = Color.Blue;
                        }

                        Font FontItem5 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Bold);
                        if (ControlItem.Font != FontItem5)
                            {
                                ControlItem.Font = FontItem5;
                            }

                        break;
                    // 绿色（同接收类型）文本信息
                    case DalriDor_MsgStrType.MsgStrType_Green:
                        // Green and regular.
                        if (ControlItem.ForeColor != Color.Green)
                        {
                            ControlItem.ForeColor = Color.Green;
                        }

                        Font FontItem6 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem6)
                            {
                                ControlItem.Font = FontItem6;
                            }
                        break;
                    // 紫色(提示状态-紫色)
                    case DalriDor_MsgStrType.MsgStrType_Purple:
                        if (ControlItem.ForeColor != Color.Purple)
                        {
                            ControlItem.ForeColor = Color.Purple;
                        }

                        Font FontItem7 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem7)
                            {
                                ControlItem.Font = FontItem7;
                            }
                        break;
                    // 深红色 
                    case DalriDor_MsgStrType.MsgStrType_Crimson: // 深红色
                        if (ControlItem.ForeColor != Color.Crimson)
                        {
                            ControlItem.ForeColor = Color.Crimson;
                        }

                        Font FontItem8 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem8)
                            {
                                ControlItem.Font = FontItem8;
                            }
                        break;
                    // 紫红色 
                    case DalriDor_MsgStrType.MsgStrType_Fuchsia: // Fuchsia, 紫红色
                        if (ControlItem.ForeColor != Color.Fuchsia)
                        {
                            ControlItem.ForeColor = Color.Fuchsia;
                        }

                        Font FontItem9 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem9)
                            {
                                ControlItem.Font = FontItem9;
                            }
                    
                        break;
                    // 橙红色 
                    case DalriDor_MsgStrType.MsgStrType_OrangeRed:
                        if (ControlItem.ForeColor != Color.OrangeRed)
                        {
                            ControlItem.ForeColor = Color.OrangeRed;
                        }

                        Font FontItem10 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem10)
                            {
                                ControlItem.Font = FontItem10;
                            }

                        break;
                    // 其他文本信息 - 按绿色显示（同接收类型）
                    default:
                        // Any type not listed above is shown green and regular, the same as
                        // MsgStrType_Green.
                        if (ControlItem.ForeColor != Color.Green)
                        {
                            ControlItem.ForeColor = Color.Green;
                        }
                        Font FontItem11 = new Font(ControlItem.Font.Name, ControlItem.Font.Size, FontStyle.Regular);
                            if (ControlItem.Font != FontItem11)
                            {
                                ControlItem.Font = FontItem11;
                            }
                        break;
                }
                // 刷新显示最新内容
                ControlItem.Refresh();
            }
        }

        // 1, 显示文本信息 解决文本闪烁问题 （正常类型）重载
        public static void SetControlText(Control ControlItem, string MsgStr)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The two-argument form uses the Normal style: window-text colour and regular font.
            SetControlText(ControlItem, MsgStr, DalriDor_MsgStrType.MsgStrType_Normal);
        }


        // 4，设置UiTestBox 属性： ReadOnlyColor
        public static void SetTxtReadOnly(Sunny.UI.UITextBox TextBoxParam, bool IsReadOnly)
        {
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }

            // The current text and border colours are copied into the read-only colours before
            // ReadOnly is switched. Those two colours therefore stay the same in both states, and
            // only editing changes.
            Color ForeReadOnlyColor = TextBoxParam.ForeColor;
            TextBoxParam.ForeReadOnlyColor = ForeReadOnlyColor;
            Color RectReadOnlyColor = TextBoxParam.RectColor;
            TextBoxParam.RectReadOnlyColor = RectReadOnlyColor;
            TextBoxParam.ReadOnly = IsReadOnly;
        }


        // 提示文本字符串
        // 在使用这些函数后，读取字符串变量值 加载界面提示文本字符串
        public static void LoadTipStr(int LanguageType)
        {
            // Language_Null is ignored, so the current set stays. Asking for the language already
            // loaded returns without touching anything. Any value other than Language_CH loads the
            // English set.
            if (LanguageType != Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面 不等于当前界面语言时 重新加载
                if (m_LanType != LanguageType)
                {
                    // 当前界面语言
                    m_LanType = LanguageType;

                    // 界面中所有提示信息变量 外部无法修改 类变量
                    if (m_LanType == Galralix_LanguageType.Language_CH)
                    {
                        // SP
                        m_Tips_SP_NotExistCondition = "不存在";
                        // 输入错误(数据格式不对、为空、小于等类似简单 需要重新输入才能解决的问题)
                        m_Tips_InputError_Null = "输入错误！数据不能为空，请重新输入！";
                        m_Tips_InputError_Format = "输入错误！请重新输入！";
                        // The templates keep {0}..{3} placeholders that the validators fill with
                        // string.Format. A new translation must keep the same placeholder numbers.
                        // Otherwise formatting with fewer arguments than placeholders throws, and
                        // dropping a placeholder loses that value from the message.
                        m_Tips_InputError_LessThan = "输入错误！请重新输入！" + Environment.NewLine + "数据不能小于：{0}";
                        m_Tips_InputError_OutOfRange = "输入错误！请重新输入！" + Environment.NewLine + "数据范围：[{0},{1}]";
                        m_Tips_InputError_OutOfRange2 = "输入错误！请重新输入！" + Environment.NewLine + "数据范围：[{0},{1}] 或 [{2},{3}]";
                        m_Tips_InputError_DA = "解析顺序输入错误！";
                        m_Tips_InputError_FormatHex = "输入格式错误！" + Environment.NewLine + "请输入正确的Hex数据！";
                        m_Tips_InputError_Length_LessThan = "数据长度错误！" + Environment.NewLine + "数据长度不能小于：{0}";
                        m_Tips_InputError_PN = "产品编号输入错误！";
                        m_Tips_InputError_PN_LessThan = "产品编号：数据长度错误！" + Environment.NewLine + "数据长度不能小于：{0}";
                        m_Tips_InputError_PN_ShouldBe1 = "数据长度错误！" + Environment.NewLine + "数据长度应该为：10位或者12位";
                        m_Tips_InputError_PN_ShouldBe3 = "产品编号：数据长度错误！" + Environment.NewLine + "数据长度应该为10位或12位有效数字！";
                        m_Tips_InputError_OutOfRange3 = "数据输入错误！" + Environment.NewLine + "数据超出正常范围！";
                        m_Tips_InputError_ShouBeNumber = "数据输入错误！" + Environment.NewLine + "数据应该全为数字！";
                        m_Tips_InputError_PN_ShouldBe2 = "产品编号输入错误！" + Environment.NewLine + "产品编号应为10位数字或12位数字；";

                        // 标题
                        m_Title_Tip = "提示";
                        m_Title_Error = "错误";
                        m_Title_Warning = "警告";
                        // 提示信息
                        m_Tips_OperateOK = "操作完成";
                        m_Tips_Handling = "正在处理数据，请稍候...";
                        m_Tips_Loading = "正在加载数据，请稍后...";
                    }
                    else
                    {
                        // SP
                        m_Tips_SP_NotExistCondition = "Not exist";
                        // 输入错误(数据格式不对、为空、小于等类似简单 需要重新输入才能解决的问题)
                        m_Tips_InputError_Null = "Input error! Data should not be empty, please input again!";
                        // The English set must assign every field the Chinese branch assigns. A
                        // field left out would keep the previous language's text after a switch.
                        m_Tips_InputError_Format = "Input error! Please input again!";
                        m_Tips_InputError_LessThan = "Input error! Please input again! " + Environment.NewLine + "Data should not be smaller than:{0}";
                        m_Tips_InputError_OutOfRange = "Input error! Please input again! " + Environment.NewLine + "Data range:[{0},{1}]";
                        m_Tips_InputError_OutOfRange2 = "Input error! Please input again! " + Environment.NewLine + "Data range:[{0},{1}] or [{2},{3}]";
                        m_Tips_InputError_DA = "Resolution order input error!";
                        m_Tips_InputError_FormatHex = "Input format error! " + Environment.NewLine + "Please input the Hex data correctly!";
                        m_Tips_InputError_Length_LessThan = "Data length error!" + Environment.NewLine + "Data length should not be smaller than:{0}";
                        m_Tips_InputError_PN = "Product S/N: data input error!";
                        m_Tips_InputError_PN_LessThan = "Product S/N: data length error! " + Environment.NewLine + "Data length should not be smaller than:{0}";
                        m_Tips_InputError_PN_ShouldBe1 = "Data length error! " + Environment.NewLine + "Data length should be 10- or 12-digit.";
                        m_Tips_InputError_PN_ShouldBe3 = "Product S/N: Data length error!" + Environment.NewLine + "Data length should be 10- or 12-digit!";
                        m_Tips_InputError_OutOfRange3 = "Data input error! " + Environment.NewLine + "Data exceeds the allowed range!";
                        m_Tips_InputError_ShouBeNumber = "Data input error! " + Environment.NewLine + "Data should be all numbers!";
                        m_Tips_InputError_PN_ShouldBe2 = "Product S/N input error! " + Environment.NewLine + "Product S/N should be 10- or 12-digit.";

                        // 标题
                        m_Title_Tip = "Prompt";
                        m_Title_Error = "Error";
                        m_Title_Warning = "Warning";
                        // 提示信息
                        m_Tips_OperateOK = "Operation completed";
                        m_Tips_Handling = "Processing data, please wait...";
                        m_Tips_Loading = "Loading data, please wait...";
                    }
                }
            }
        }

        public static void LoadTipStr()
        {
            // The parameterless form loads the default Chinese set only when no language is loaded
            // yet. It never switches a language that is already loaded.
            if (m_LanType == Galralix_LanguageType.Language_Null)
            {
                // 默认中文界面
                LoadTipStr(Galralix_LanguageType.Language_CH);
            }
        }

        /// <summary>
        /// Empty body. Dispose(true) routes here, so managed cleanup belongs in this method.
        /// </summary>
        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// disposing is true only when the call comes from Dispose(). Disposal does not touch the
        /// static message strings, which are shared by the whole class.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseManagedResources();
            }
        }


        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that no finalizer call is needed for this object once it has been
            // disposed.
            System.GC.SuppressFinalize(this);
        }
    }
}
