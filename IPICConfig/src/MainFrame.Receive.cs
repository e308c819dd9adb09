/*
 * Serial bytes are stored as hex text in a ring of strings that a polling thread drains from tail
 * to head, passing the joined text to a parser. The parser adds the text to a cache, finds each
 * frame that starts with the header, works out its full length from a two-byte length field, and
 * passes each complete frame on while trimming it from the cache. Only the receive side moves the
 * head index; only the thread moves the tail.
 */
using DalriDor;
using System;
using System.Threading;

namespace IPICConfig
{
    public partial class MainFrame : Sunny.UI.UIForm
    {
        #region 数据处理 串口接收 线程

        private void ProcessData_SP(String DataStr, byte[] ArrayData)
        {
            if (DataStr.Equals("") || ArrayData.Length<1)
                return;

            // The incoming string is only used for the empty check; the stored text is rebuilt
            // from the bytes.
            DataStr = DalriDor_API.ConvertHexArray2HexStr(ArrayData, false);

            m_Array_RecBuf_SP[m_Index_RecBuf_Head_SP] = DataStr;//添加数据
            m_Index_RecBuf_Head_SP++;                           //指针向前移动
                                                                //如果指针已达数组右边界，则返回左边界继续
            if (m_Index_RecBuf_Head_SP >= m_BufferMaxSize_Rec)
            {
                // Wrapping the head to 0 is what makes tail greater than head mean that unread
                // entries run past the array end.
                m_Index_RecBuf_Head_SP = 0;
            }

        }

        private void OnThread_SP()
        {
            while (m_Started_ReadThread_SP)
            {
                if (!m_Started_ReadThread_SP) break;
                try
                {
                    if (m_Index_RecBuf_Tail_SP == m_Index_RecBuf_Head_SP)  //如果队列指针等于头指针，则放弃执行并释放执行空间
                    {
                        Thread.Sleep(1);
                    }
                    else if (m_Index_RecBuf_Tail_SP < m_Index_RecBuf_Head_SP) //如果队列指针小于缓冲区指针
                    {
                        // The head is read once, so entries written during the loop wait for the
                        // next pass and the tail moves to exactly what was read.
                        int index_tmp = m_Index_RecBuf_Head_SP;
                        string tmp_string = "";
                        for (int i = m_Index_RecBuf_Tail_SP; i < index_tmp; i++)
                        {
                            tmp_string += m_Array_RecBuf_SP[i];
                        }
                        AnalyseData_SP(tmp_string);

                        m_Index_RecBuf_Tail_SP = index_tmp;
                    }
                    else if (m_Index_RecBuf_Tail_SP > m_Index_RecBuf_Head_SP)   //如果队列指针大于缓冲区指针，则需将队列指针跳回到数组头，将数组尾和数组头部份数据进行读取
                    {
                        // Wrapped case: for example, with size 100, tail 98 and head 2, entries
                        // 98, 99, 0 and 1 are read and the tail becomes 2.
                        int index_tmp = m_BufferMaxSize_Rec;                    // 先读尾巴
                        string tmp_string = "";
                        for (int i = m_Index_RecBuf_Tail_SP; i < index_tmp; i++)
                        {
                            tmp_string += m_Array_RecBuf_SP[i];
                        }

                        index_tmp = m_Index_RecBuf_Head_SP;                     // 再读数组头
                        for (int i = 0; i < index_tmp; i++)
                        {
                            tmp_string += m_Array_RecBuf_SP[i];
                        }

                        AnalyseData_SP(tmp_string);

                        m_Index_RecBuf_Tail_SP = index_tmp;
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(1);
                }
            }
        }

        private void AnalyseData_SP(String DataStr)
        {
            if (DataStr.Equals(""))
                return;

            m_DataStr_Cached_SP += DataStr;

            String header_str = "AA5501"; // 报文头： 终端应答 单片机ID 报警和时钟放理

            int index_tmp = m_DataStr_Cached_SP.IndexOf(header_str);
            while (index_tmp >= 0)
            {
                // 循环进队
                String cache_Data = m_DataStr_Cached_SP.Substring(index_tmp);

                // At least 18 hex characters (9 bytes) are needed before the length field can be
                // read.
                if (cache_Data.Length < 18) break;  // 长度太短 等待下次接收数据

                // 获取当前报文应答数据长度
                String data_Length = cache_Data.Substring(12, 2);
                // The two byte pairs form a 16-bit hex count, and the frame is 7 fixed bytes plus
                // that count plus 2, doubled for hex text; "0003" gives (7+3+2)*2 = 24 characters.
                data_Length += cache_Data.Substring(AckCheckType_StatusAndRst, 2);
                int current_Ack_Length = (7 + Convert.ToInt32(data_Length, 16) + 2) * 2;

                // The cache is left intact so the next call can append more text and parse again.
                if (cache_Data.Length < current_Ack_Length) break;  // 长度不够 等待下次接收数据

                String current_Frame_Data = cache_Data.Substring(0, current_Ack_Length);

                // Both the text before the header and the frame itself leave the cache.
                m_DataStr_Cached_SP = m_DataStr_Cached_SP.Substring(index_tmp + current_Ack_Length);

                if (current_Frame_Data.Length > 0)
                    DealData_SP(current_Frame_Data);

                index_tmp = m_DataStr_Cached_SP.IndexOf(header_str);
            }

        }
        #endregion

    }
}
