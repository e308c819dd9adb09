/*
 * Holds one reading of seven channels, X, Y, Z, T0, T1, V and U, each kept as a float and as
 * display text. LoadData chooses a layout from the start of the received line and the number of
 * parsed values. It then copies selected list entries into both forms. Reset clears text to empty
 * and numbers to zero and runs from the constructor.
 */
using System;
using System.Collections.Generic;

namespace IPICConfig
{
    // 简化的数据结构
    public class ProductData
    {
        /// <summary>
        /// Display text for each channel, set by LoadData together with the matching m_DataValue_
        /// field. X, Y and Z use four decimals, T0, T1 and V two, and U the default float format,
        /// all in the current culture.
        /// </summary>
        public string m_DataStr_X;
        public string m_DataStr_Y;
        public string m_DataStr_Z;
        public string m_DataStr_T0;
        public string m_DataStr_T1;
        public string m_DataStr_V;
        public string m_DataStr_U;

        public float m_DataValue_X;
        public float m_DataValue_Y;
        public float m_DataValue_Z;
        public float m_DataValue_T0;
        public float m_DataValue_T1;
        public float m_DataValue_V;
        public float m_DataValue_U;

        public ProductData()
        {
            Reset();
        }

        /// <summary>
        /// Only the constructor calls this; LoadData does not, so a line that matches no layout
        /// leaves the previous reading in place.
        /// </summary>
        public void Reset()
        {
            m_DataStr_X = "";
            m_DataStr_Y = "";
            m_DataStr_Z = "";
            m_DataStr_T0 = "";
            m_DataStr_T1 = "";
            m_DataStr_V = "";
            m_DataStr_U = "";

            m_DataValue_X = 0;
            m_DataValue_Y = 0;
            m_DataValue_Z = 0;
            m_DataValue_T0 = 0;
            m_DataValue_T1 = 0;
            m_DataValue_U = 0;
            m_DataValue_V = 0;
        }

        public void LoadData(string DataStr, List<float> ListData)
        {
            // In the 9-value layout, entries 3 and 5 are skipped: X, Y and Z come from 0 to 2, T0
            // from 4, T1 from 6, V from 7 and U from 8.
            if (DataStr.StartsWith("x=") && ListData.Count == 9)
            {
                //7通道版本数据，取数据
                m_DataValue_X = ListData[0];
                m_DataValue_Y = ListData[1];
                m_DataValue_Z = ListData[2];
                m_DataValue_T0 = ListData[4];
                m_DataValue_T1 = ListData[6];
                m_DataValue_V = ListData[7];
                m_DataValue_U = ListData[8];

                m_DataStr_X = string.Format("{0:F4}", ListData[0]);
                m_DataStr_Y = string.Format("{0:F4}", ListData[1]);
                m_DataStr_Z = string.Format("{0:F4}", ListData[2]);
                m_DataStr_T0 = string.Format("{0:F2}", ListData[4]);
                m_DataStr_T1 = string.Format("{0:F2}", ListData[6]);
                m_DataStr_V = string.Format("{0:F2}", ListData[7]);
                m_DataStr_U = string.Format("{0}", ListData[8]);
            }
            else if (DataStr.StartsWith("x:") && ListData.Count == 12)
            {
                //11通道版本数据，取数据
                //单轴最大加速度（取绝对值最大的X1,X2描述X轴，Y1,Y2描述Y轴）——比较单轴加速度需要上下限绝对值最大的进行比较
                //单轴区间段（取对应的绝对值最大的X1,X2描述X轴，Y1,Y2描述Y轴） // m_DataValue_X 下限绝对值最大加速度，与传感器控制台版本对应
                m_DataValue_X = Math.Abs(ListData[0]) > Math.Abs(ListData[1]) ? ListData[0] : ListData[1];
                m_DataValue_Y = Math.Abs(ListData[2]) > Math.Abs(ListData[3]) ? ListData[2] : ListData[3];
                m_DataValue_Z = Math.Abs(ListData[4]) > Math.Abs(ListData[5]) ? ListData[4] : ListData[5];
                // Entries 6 and 8 are skipped in the 12-value layout.
                m_DataValue_T0 = ListData[7];
                m_DataValue_T1 = ListData[9];
                m_DataValue_V = ListData[10];
                m_DataValue_U = ListData[11];

                // m_DataValue_X 上限绝对值最大加速度
                m_DataStr_X = string.Format("{0:F4}",
                    Math.Abs(ListData[0]) > Math.Abs(ListData[1]) ? ListData[0] : ListData[1]);
                m_DataStr_Y = string.Format("{0:F4}",
                    Math.Abs(ListData[2]) > Math.Abs(ListData[3]) ? ListData[2] : ListData[3]);
                m_DataStr_Z = string.Format("{0:F4}",
                    Math.Abs(ListData[4]) > Math.Abs(ListData[5]) ? ListData[4] : ListData[5]);
                m_DataStr_T0 = string.Format("{0:F2}", ListData[7]);
                m_DataStr_T1 = string.Format("{0:F2}", ListData[9]);
                m_DataStr_V = string.Format("{0:F2}", ListData[10]);
                m_DataStr_U = string.Format("{0}", ListData[11]);
            }else if (DataStr.StartsWith("MaxG:") || DataStr.StartsWith("MinG:"))
            {
                // With a MaxG: or MinG: prefix but a count other than 3, nothing is changed.
                if (ListData.Count == 3)
                {
                    //测试板的加速度输出结果，仅输出XYZ三轴数据
                    m_DataValue_X = ListData[0];
                    m_DataValue_Y = ListData[1];
                    m_DataValue_Z = ListData[2];
                    m_DataValue_T0 = 0;
                    m_DataValue_T1 = 0;
                    m_DataValue_V = 0;
                    m_DataValue_U = 0;

                    // T0, T1 and V are shown as 0.00 and U as 0, matching the zeroed values.
                    m_DataStr_X = string.Format("{0:F4}", ListData[0]);
                    m_DataStr_Y = string.Format("{0:F4}", ListData[1]);
                    m_DataStr_Z = string.Format("{0:F4}", ListData[2]);
                    m_DataStr_T0 = string.Format("{0:F2}", 0d);
                    m_DataStr_T1 = string.Format("{0:F2}", 0d);
                    m_DataStr_V = string.Format("{0:F2}", 0d);
                    m_DataStr_U = string.Format("{0}", 0);
                }
                
            }
        }

        
       
    }

}
