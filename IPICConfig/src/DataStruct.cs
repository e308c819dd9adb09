/*
 * Defines the shared UI constants, the ini-backed settings and the parsers for device reply frames
 * that the configuration tool relies on. ConfigParam and VSParam persist through Sunny.UI's
 * IniConfig. VSParam keeps each of five table columns in three forms: a persisted joined string, a
 * string list and a numeric list. Its Load methods move data between those forms and a grid. Every
 * DeviceParam_* class follows one pattern: Reset marks the data damaged, and LoadData converts a
 * hex string to bytes, requires an exact length and a matching trailing two-byte CRC, then reads
 * fixed offsets and clears m_IsDamageData only once all of that succeeds.
 */
using System;
using System.Collections.Generic;
using Sunny.UI;
using System.IO.Ports;
using System.Windows.Forms;
using DalriDor;
using MinoLin;
using System.Data.SQLite;


namespace IPICConfig
{
    /// <summary>
    /// Holds application-wide UI constants, namely language indices and preset Padding values.
    /// Instances carry no state, and Reset is empty, so constructing one has no visible effect.
    /// </summary>
    internal class DataStruct
    {
        public DataStruct()
        {
            Reset();
        }

        public void Reset()
        {

        }


        /// <summary>
        /// ConfigParam.LanguageType defaults to 0, which equals Language_CH. These fields are
        /// static but neither const nor readonly, so any code can reassign them for the whole
        /// program.
        /// </summary>
        public static int Language_CH = 0;
        public static int Language_EN = 1;


        /// <summary>
        /// Padding is a struct, so a control assigned one of these gets its own copy. Later changes
        /// to the control do not touch the shared field, and reassigning the field does not update
        /// controls that were already set.
        /// </summary>
        public static Padding Margin_0 = new Padding(0, 0, 0, 0);
        public static Padding Margin_2 = new Padding(2, 2, 2, 2);
        public static Padding Padding_2 = new Padding(2, 2, 2, 2);
        public static Padding Margin_3 = new Padding(3, 3, 3, 3);
        public static Padding Padding_3 = new Padding(3, 3, 3, 3);
        public static Padding Padding_5333 = new Padding(5, 3, 3, 3);
        public static Padding Padding_UCbB = new Padding(3, 3, 3, 3);
        /// <summary>
        /// Differs from Padding_UCbB only in its 20-pixel top inset.
        /// </summary>
        public static Padding Padding_UGpB = new Padding(3, 20, 3, 3);

    }

    /// <summary>
    /// 数据发送状态
    /// </summary>
    public class DataSendStatus
    {
        /// <summary>
        /// 启动
        /// </summary>
        public const int DSS_Sending = 0;
        /// <summary>
        /// 发送成功
        /// </summary>
        public const int DSS_SendOK = 1;
        /// <summary>
        /// 等待ACK
        /// </summary>
        public const int DSS_WaitAck = 2;
        /// <summary>
        /// 获取回应成功
        /// </summary>
        public const int DSS_AckOK = 3;

        /// <summary>
        /// 定时发送中
        /// </summary>
        public const int DSS_StartSendByTimer = 10;
        /// <summary>
        /// 定时发送停止
        /// </summary>
        public const int DSS_StopSendByTimer = 11;


        /// <summary>
        /// 串口发送失败
        /// </summary>
        public const int DSS_SendFail = 100;
        /// <summary>
        /// 串口接收回应失败
        /// </summary>
        public const int DSS_AckFail = 101;

        /// <summary>
        /// The private constructor means the class only groups status codes and cannot be
        /// instantiated. The codes fall into three bands: 0–3 for one send/acknowledge cycle, 10–11
        /// for timer-driven sending, and 100–101 for failures.
        /// </summary>
        private DataSendStatus()
        {
        }
    }

    /// <summary>
    /// 定义实时数据的文本的类型
    /// </summary>
    public class RTxtType
    {
        /// <summary>
        /// Selector values for the kind of real-time text; as in DataStruct, Reset is empty.
        /// </summary>
        public RTxtType()
        {
            Reset();
        }

        public void Reset()
        {

        }


        /// <summary>
        /// Unlike the DataSendStatus codes, these are static fields rather than const. They cannot
        /// serve as switch case labels and can be reassigned at run time. RTT_All is 100 rather
        /// than the next number after RTT_Product.
        /// </summary>
        public static int RTT_Debug = 0;
        public static int RTT_Product = 1;
        public static int RTT_All = 100;
    }

    /// <summary>
    /// 软件配置参数
    /// </summary>
    [ConfigFile("ConfigParam.ini", "")]
    public class ConfigParam : IniConfig<ConfigParam>
    {
        /// <summary>
        /// 界面显示语言类型。Index语言类型的下标。
        /// </summary>
        public int LanguageType { get; set; }


        /// <summary>
        /// 通信接口COM号。
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// 通信接口波特率。
        /// </summary>
        public string Baudrate { get; set; }


        /// <summary>
        /// 存储(Virtual Storage)通信接口COM号。
        /// </summary>
        public string PortName_VS { get; set; }

        /// <summary>
        /// 存储(Virtual Storage)通信接口波特率。
        /// </summary>
        public string Baudrate_VS { get; set; }


        /// <summary>
        /// 是否勾选产品信息转储数据功能。
        /// </summary>
        public int Checked_ProductInfor_DataSave { get; set; }

        /// <summary>
        /// 是否勾选调试信息转储数据功能。
        /// </summary>
        public int Checked_DebugInfor_DataSave { get; set; }


        /// <summary>
        /// 转储数据分割时间间隔。
        /// </summary>
        public float Interval_FileSplit_DataSave { get; set; }

        /// <summary>
        /// 转储数据的保存路径。
        /// </summary>
        public string Dir_DataSave { get; set; }


        /// <summary>
        /// 命令下发中用户命令的执行接收格式，Index是下标。
        /// </summary>
        public int Index_RxFormat_CmdSend { get; set; }

        /// <summary>
        /// 命令下发中用户命令的执行发送格式，Index是下标。
        /// </summary>
        public int Index_TxFormat_CmdSend { get; set; }

        /// <summary>
        /// 是否在命令下发时在命令结尾处添加回车符
        /// </summary>
        public int Checked_CmdAppendEnter_CmdSend { get; set; }


        /// <summary>
        /// 命令下发中用户命令1。
        /// </summary>
        public string UserCmd1_CmdSend { get; set; }

        /// <summary>
        /// 命令下发中用户命令2。
        /// </summary>
        public string UserCmd2_CmdSend { get; set; }

        /// <summary>
        /// 命令下发中用户命令3。
        /// </summary>
        public string UserCmd3_CmdSend { get; set; }

        /// <summary>
        /// 命令下发中用户命令4。
        /// </summary>
        public string UserCmd4_CmdSend { get; set; }

        /// <summary>
        /// 命令下发中用户命令5。
        /// </summary>
        public string UserCmd5_CmdSend { get; set; }


        /// <summary>
        /// 是否在串口发送数据页选择定时器发送。
        /// </summary>
        public int Checked_TS_BtnSend_ProductInfor { get; set; }

        /// <summary>
        /// 是否在串口接收数据页选择定时器接收。
        /// </summary>
        public int Checked_TS_BtnReceive_ProductInfor { get; set; }

        /// <summary>
        /// 是否在串口实时接收数据处理完成，输出到实时数据区。
        /// </summary>
        public int Checked_TS_BtnReceive_ProductInfor_Real { get; set; }


        /// <summary>
        /// 实时数据中日期时间的格式。Index是下标，为0时直接输出TimeSpan相关的格式，否则调用DateTime.Now.ToString输出日期格式相关的格式。
        /// </summary>
        public int Index_CbBDateTimeFormat_ProductInfor { get; set; }

        /// <summary>
        /// 调试信息中日期时间的格式。Index是下标，为0时直接输出TimeSpan相关的格式，否则调用DateTime.Now.ToString输出日期格式相关的格式。
        /// </summary>
        public int Index_CbBDateTimeFormat_ProductInfor_DM { get; set; }



        /// <summary>
        /// 数据操作时选择数据的查询类型。Index是下标，为0时查询存储数据(VS)，为1时查询DTU FLASH数据(FLASH)。
        /// </summary>
        public int Index_QueryType_DataOperation { get; set; }

        /// <summary>
        /// 数据操作时查询数据包的最大数量。比如是存储数据(VS)，那么对应的存储数据最大的包数量（行记录的个数），如果是转储数据(FLASH)，那么对应的转储数据最大的包数量。
        /// </summary>
        public int MaxCount_DataOperation { get; set; }

        /// <summary>
        /// 数据操作中开始查询的包的位置。比如是存储数据(VS)，那么是对应的存储数据的行记录的位置，如果是数据转储(FLASH)，那么是对应的转储数据的包的位置。
        /// </summary>
        public int StartPos_DataOperation { get; set; }


        /// <summary>
        /// 串口透传的波特率。
        /// </summary>
        public string TransBaudrate_DataOperation { get; set; }


        /// <summary>
        /// 传感器相关信息选项卡页面中用户命令的执行接收格式，Index是下标。
        /// </summary>
        public int Index_RxFormat_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面中用户命令的执行发送格式，Index是下标。
        /// </summary>
        public int Index_TxFormat_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 是否在传感器相关信息选项卡页面的用户命令发送时在命令结尾处添加回车符
        /// </summary>
        public int Checked_CmdAppendEnter_CmdSend_Sensor { get; set; }


        /// <summary>
        /// 传感器相关信息选项卡页面用户命令1。
        /// </summary>
        public string UserCmd1_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令2。
        /// </summary>
        public string UserCmd2_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令3。
        /// </summary>
        public string UserCmd3_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令4。
        /// </summary>
        public string UserCmd4_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令5。
        /// </summary>
        public string UserCmd5_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令6。
        /// </summary>
        public string UserCmd6_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令7。
        /// </summary>
        public string UserCmd7_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令8。
        /// </summary>
        public string UserCmd8_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令9。
        /// </summary>
        public string UserCmd9_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令10。
        /// </summary>
        public string UserCmd10_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令11。
        /// </summary>
        public string UserCmd11_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令12。
        /// </summary>
        public string UserCmd12_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令13。
        /// </summary>
        public string UserCmd13_CmdSend_Sensor { get; set; }

        /// <summary>
        /// 传感器相关信息选项卡页面用户命令14。
        /// </summary>
        public string UserCmd14_CmdSend_Sensor { get; set; }


        /// <summary>
        /// 传感器相关信息Tab页面中实时数据中日期时间的格式。Index是下标，为0时直接输出TimeSpan相关的格式，否则调用DateTime.Now.ToString输出日期格式相关的格式。
        /// </summary>
        public int Index_CbBDateTimeFormat_ProductInfor_Sensor { get; set; }


        /// <summary>
        /// 厂家软件调试授权的LK。
        /// </summary>
        public string NeclyLK { get; set; }

        /// <summary>
        /// 是否在传感器相关信息选项卡页面的用户命令发送时附加CRC16校验。
        /// </summary>
        public int Checked_CRC16_CmdSend_Sensor { get; set; }


        /// <summary>
        /// Gives every property its starting value. base.SetDefault runs first, so the assignments
        /// below override anything it sets.
        /// </summary>
        public override void SetDefault()
        {
            base.SetDefault();

            // 0 selects the first language index, the same value as DataStruct.Language_CH.
            LanguageType = 0;

            // Port names and baud rates are stored as strings, not numbers. The main link defaults
            // to "256000" and the VS link to "9600".
            PortName = "COM1";

            Baudrate = "256000";


            PortName_VS = "COM2";

            Baudrate_VS = "9600";


            // The Checked_* settings are ints, with 1 for on and 0 for off; both dump options
            // start on.
            Checked_ProductInfor_DataSave = 1;

            Checked_DebugInfor_DataSave = 1;


            Interval_FileSplit_DataSave = 0.5f;

            // Built from the working directory at the moment SetDefault runs, so the default is
            // the Data subfolder of that directory. A later change of working directory does not
            // move it.
            Dir_DataSave = System.IO.Directory.GetCurrentDirectory() + "\\Data";


            // Format indices of 0 pick the first entry of their lists.
            Index_RxFormat_CmdSend = 0;

            Index_TxFormat_CmdSend = 0;

            Checked_CmdAppendEnter_CmdSend = 0;


            // All five general user commands start empty.
            UserCmd1_CmdSend = "";

            UserCmd2_CmdSend = "";

            UserCmd3_CmdSend = "";

            UserCmd4_CmdSend = "";

            UserCmd5_CmdSend = "";


            // Timer send and timer receive start on; forwarding processed real-time data to the
            // real-time area starts off.
            Checked_TS_BtnSend_ProductInfor = 1;

            Checked_TS_BtnReceive_ProductInfor = 1;

            Checked_TS_BtnReceive_ProductInfor_Real = 0;


            // Index 2 is non-zero, so these defaults take the DateTime.Now.ToString branch rather
            // than the TimeSpan output.
            Index_CbBDateTimeFormat_ProductInfor = 2;

            Index_CbBDateTimeFormat_ProductInfor_DM = 2;


            // Defaults to VS data. The query starts at position 0 and takes up to 50 packets, so
            // the first default query covers positions 0 through 49.
            Index_QueryType_DataOperation = 0;

            MaxCount_DataOperation = 50;

            StartPos_DataOperation = 0;


            // The pass-through baud rate defaults to the same string as Baudrate.
            TransBaudrate_DataOperation = "256000";


            Index_RxFormat_CmdSend_Sensor = 0;

            Index_TxFormat_CmdSend_Sensor = 0;

            Checked_CmdAppendEnter_CmdSend_Sensor = 0;


            // Only the first two sensor commands have presets, written as space-separated hex byte
            // text; the other twelve start empty.
            UserCmd1_CmdSend_Sensor = "01 03 00 00 00 04";

            UserCmd2_CmdSend_Sensor = "01 03 00 00 00 0E";

            UserCmd3_CmdSend_Sensor = "";

            UserCmd4_CmdSend_Sensor = "";

            UserCmd5_CmdSend_Sensor = "";

            UserCmd6_CmdSend_Sensor = "";

            UserCmd7_CmdSend_Sensor = "";

            UserCmd8_CmdSend_Sensor = "";

            UserCmd9_CmdSend_Sensor = "";

            UserCmd10_CmdSend_Sensor = "";

            UserCmd11_CmdSend_Sensor = "";

            UserCmd12_CmdSend_Sensor = "";

            UserCmd13_CmdSend_Sensor = "";

            UserCmd14_CmdSend_Sensor = "";


            // Uses the same non-zero index 2 as the other two date-time format defaults.
            Index_CbBDateTimeFormat_ProductInfor_Sensor = 2;


            NeclyLK = "";

            // Unlike the append-enter option, CRC16 appending for sensor commands starts on.
            Checked_CRC16_CmdSend_Sensor = 1;
        }
    }

    /// <summary>
    /// VS(Virual Storage，简称VS)参数
    /// </summary>
    [ConfigFile("VSParam.ini", "")]
    public class VSParam : IniConfig<VSParam>
    {
        /// <summary>
        /// Persisted with the other properties; SetDefault sets it to 0.
        /// </summary>
        public int VSDataType { get; set; } 



        /// <summary>
        /// These five properties are the persisted form of the table. Each holds one column as a
        /// single string joined with DalriDor_GalralixStr.m_DataStr_Semicolon, and row i of the
        /// table is entry i of every column.
        /// </summary>
        public string DataStrAll_ID { get; set; }

        public string DataStrAll_Data_X { get; set; }

        public string DataStrAll_Data_Y { get; set; }

        public string DataStrAll_Data_Z { get; set; }

        public string DataStrAll_Data_T { get; set; }



        /// <summary>
        /// Numeric columns, index-aligned with the string lists below. Both Load methods replace
        /// all these lists with new instances, so a reference captured before a load no longer sees
        /// the current data.
        /// </summary>
        public List<int> m_ListValue_ID = new List<int>();

        public List<double> m_ListValue_Data_X = new List<double>();

        public List<double> m_ListValue_Data_Y = new List<double>();

        public List<double> m_ListValue_Data_Z = new List<double>();

        public List<double> m_ListValue_Data_T = new List<double>();



        /// <summary>
        /// String columns in display form, and the input to LoadStr_FromList.
        /// </summary>
        public List<string> m_ListStr_ID = new List<string>();

        public List<string> m_ListStr_Data_X = new List<string>();

        public List<string> m_ListStr_Data_Y = new List<string>();

        public List<string> m_ListStr_Data_Z = new List<string>();

        public List<string> m_ListStr_Data_T = new List<string>();


        /// <summary>
        /// Builds a 64-row default table with IDs 1 to 64 and every X, Y, Z and T value set to 0,
        /// shown as "0.000". It then joins the lists into the DataStrAll_* strings so both forms
        /// agree.
        /// </summary>
        public override void SetDefault()
        {
            base.SetDefault();


            VSDataType = 0;


            // Rows are appended with Add; on a fresh object the field initializers leave the lists
            // empty, which gives exactly 64 rows.
            for (int i=0;i<64;i++)
            {
               // IDs are 1-based: i = 0 gives 1 and i = 63 gives 64.
               m_ListValue_ID.Add(i+1);

               m_ListValue_Data_X.Add(0);

               m_ListValue_Data_Y.Add(0);

               m_ListValue_Data_Z.Add(0);

               m_ListValue_Data_T.Add(0);


               m_ListStr_ID.Add((i+1).ToString());

               m_ListStr_Data_X.Add("0.000");

               m_ListStr_Data_Y.Add("0.000");

               m_ListStr_Data_Z.Add("0.000");

               m_ListStr_Data_T.Add("0.000");
            }

            // Without this step the persisted strings would keep their earlier contents, out of
            // step with the lists just built.
            LoadStr_FromList();            
        }

        /// <summary>
        /// The reverse of LoadStr_FromList: each persisted string is split on the semicolon
        /// separator with GetListFromStr_WithoutSpace, and the numeric lists are rebuilt from the
        /// parts. Unlike LoadList_FromDGV there is no try/catch here. A non-numeric entry makes
        /// Convert throw out of the method, leaving the string lists already replaced and the value
        /// lists only partly filled.
        /// </summary>
        public void LoadList_FromStr()
        {
            //value
            m_ListStr_ID = DalriDor_API.GetListFromStr_WithoutSpace(DataStrAll_ID, DalriDor_GalralixStr.m_DataStr_Semicolon);

            m_ListStr_Data_X = DalriDor_API.GetListFromStr_WithoutSpace(DataStrAll_Data_X, DalriDor_GalralixStr.m_DataStr_Semicolon);

            m_ListStr_Data_Y = DalriDor_API.GetListFromStr_WithoutSpace(DataStrAll_Data_Y, DalriDor_GalralixStr.m_DataStr_Semicolon);

            m_ListStr_Data_Z = DalriDor_API.GetListFromStr_WithoutSpace(DataStrAll_Data_Z, DalriDor_GalralixStr.m_DataStr_Semicolon);

            m_ListStr_Data_T = DalriDor_API.GetListFromStr_WithoutSpace(DataStrAll_Data_T, DalriDor_GalralixStr.m_DataStr_Semicolon);

            m_ListValue_ID = new List<int>();

            m_ListValue_Data_X = new List<double>();

            m_ListValue_Data_Y = new List<double>();

            m_ListValue_Data_Z = new List<double>();

            m_ListValue_Data_T = new List<double>();

            // The ID column's count sets the row count. Every other column needs at least that
            // many entries, or indexing throws ArgumentOutOfRangeException; entries beyond that
            // count are ignored. For example, 64 IDs with only 63 X values fails at i = 63.
            for (int i=0;i<m_ListStr_ID.Count;i++)
            {
                m_ListValue_ID.Add(Convert.ToInt32(m_ListStr_ID[i]));

                m_ListValue_Data_X.Add(Convert.ToDouble(m_ListStr_Data_X[i]));

                m_ListValue_Data_Y.Add(Convert.ToDouble(m_ListStr_Data_Y[i]));

                m_ListValue_Data_Z.Add(Convert.ToDouble(m_ListStr_Data_Z[i]));

                m_ListValue_Data_T.Add(Convert.ToDouble(m_ListStr_Data_T[i]));
            }
        }

        /// <summary>
        /// Replaces all ten lists with the grid's contents: column 0 is the ID and columns 1–4 are
        /// X, Y, Z and T. Each cell is parsed on its own, so a bad ID becomes the row number, a bad
        /// value becomes 0, and one bad cell never stops the load. The DataStrAll_* strings are
        /// left untouched; LoadStr_FromList must run afterwards to carry the result into the
        /// persisted form.
        /// </summary>
        public void LoadList_FromDGV(UIDataGridView ControlItem)
        {
            this.m_ListValue_ID = new List<int>();

            this.m_ListValue_Data_X = new List<double>();

            this.m_ListValue_Data_Y = new List<double>();

            this.m_ListValue_Data_Z = new List<double>();

            this.m_ListValue_Data_T = new List<double>();


            this.m_ListStr_ID = new List<string>();

            this.m_ListStr_Data_X = new List<string>();

            this.m_ListStr_Data_Y = new List<string>();

            this.m_ListStr_Data_Z = new List<string>();

            this.m_ListStr_Data_T = new List<string>();

            for (int j =0;j< ControlItem.Rows.Count;j++)
            {
                this.m_ListStr_ID.Add(ControlItem.Rows[j].Cells[0].Value.ToString());

                this.m_ListStr_Data_X.Add(ControlItem.Rows[j].Cells[1].Value.ToString());

                this.m_ListStr_Data_Y.Add(ControlItem.Rows[j].Cells[2].Value.ToString());

                this.m_ListStr_Data_Z.Add(ControlItem.Rows[j].Cells[3].Value.ToString());

                this.m_ListStr_Data_T.Add(ControlItem.Rows[j].Cells[4].Value.ToString());


                // A non-integer ID falls back to the 1-based row number. A cell reading "abc" in
                // row j = 4 becomes ID 5, in both the value list and the string list.
                try
                {
                    m_ListValue_ID.Add(Convert.ToInt32(m_ListStr_ID[j]));
                }
                catch
                {
                    m_ListValue_ID.Add(j+1);
                    m_ListStr_ID[j] = (j + 1).ToString();
                }

                try
                {
                    m_ListValue_Data_X.Add(Convert.ToDouble(m_ListStr_Data_X[j]));
                    // Valid numbers are rewritten with three decimals, so "2.34567" becomes
                    // "2.346" and "7" becomes "7.000". Indexing with j is correct because exactly
                    // one value was added for each earlier row.
                    m_ListStr_Data_X[j] = string.Format("{0:F3}", m_ListValue_Data_X[j]);
                }
                catch
                {
                    // The Add inside try runs only after Convert succeeds, so on failure nothing
                    // has been added for this row yet. This Add keeps the list length at j + 1.
                    m_ListValue_Data_X.Add(0);
                    m_ListStr_Data_X[j] = "0.000";
                }

                // Y, Z and T repeat the X pattern: parse, reformat to three decimals, or fall back
                // to 0 and "0.000".
                try
                {
                    m_ListValue_Data_Y.Add(Convert.ToDouble(m_ListStr_Data_Y[j]));
                    m_ListStr_Data_Y[j] = string.Format("{0:F3}", m_ListValue_Data_Y[j]);
                }
                catch
                {
                    m_ListValue_Data_Y.Add(0);
                    m_ListStr_Data_Y[j] = "0.000";
                }

                try
                {
                    m_ListValue_Data_Z.Add(Convert.ToDouble(m_ListStr_Data_Z[j]));
                    m_ListStr_Data_Z[j] = string.Format("{0:F3}", m_ListValue_Data_Z[j]);
                }
                catch
                {
                    m_ListValue_Data_Z.Add(0);
                    m_ListStr_Data_Z[j] = "0.000";
                }

                try
                {
                    m_ListValue_Data_T.Add(Convert.ToDouble(m_ListStr_Data_T[j]));
                    m_ListStr_Data_T[j] = string.Format("{0:F3}", m_ListValue_Data_T[j]);
                }
                catch
                {
                    m_ListValue_Data_T.Add(0);
                    m_ListStr_Data_T[j] = "0.000";
                }
            }
        }

        /// <summary>
        /// 该方法需要在List更新机制接口后执行
        /// </summary>
        public void LoadStr_FromList()
        {
            DataStrAll_ID = DalriDor_API.GetCombinStrFromListStr(m_ListStr_ID, DalriDor_GalralixStr.m_DataStr_Semicolon);

            DataStrAll_Data_X = DalriDor_API.GetCombinStrFromListStr(m_ListStr_Data_X, DalriDor_GalralixStr.m_DataStr_Semicolon);

            DataStrAll_Data_Y = DalriDor_API.GetCombinStrFromListStr(m_ListStr_Data_Y, DalriDor_GalralixStr.m_DataStr_Semicolon);

            DataStrAll_Data_Z = DalriDor_API.GetCombinStrFromListStr(m_ListStr_Data_Z, DalriDor_GalralixStr.m_DataStr_Semicolon);

            DataStrAll_Data_T = DalriDor_API.GetCombinStrFromListStr(m_ListStr_Data_T, DalriDor_GalralixStr.m_DataStr_Semicolon);
        }

    }


    /// <summary>
    /// 心跳包代码定义
    /// </summary>
    public class DeviceParam_Ack_WakeUpDevice
    {
        /// <summary>
        /// Stays true until a frame passes every check in LoadData. Reset and the start of each
        /// LoadData set it back to true, so after any early return it reads true while m_DevStatus
        /// and m_TimeOut keep their previous values.
        /// </summary>
        public bool m_IsDamageData;


        /// <summary>
        /// 设备状态
        /// </summary>
        public uint m_DevStatus;

        /// <summary>
        /// 设置的唤醒工作周期
        /// </summary>
        public uint m_TimeOut;


        public DeviceParam_Ack_WakeUpDevice()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_DevStatus = 0;
            m_TimeOut = 0;
        }

        /// <summary>
        /// Parses a 12-byte reply. The hex text is turned into bytes, the length must be exactly
        /// 12, and the two bytes GetCRC16_Modbus returns for the whole array must equal the frame's
        /// last two bytes, in order. Only then are any fields read.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            // 10 + 2 = 12 bytes: indices 10 and 11 hold the checksum, and indices 0–9 precede it.
            int ExactDataLength = 10 + 2;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            // A checksum result that is not exactly two bytes long, or a mismatch in either byte,
            // rejects the frame.
            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }

            try
            {
                // With the n + 2 offsets, the status is byte 7 and the timeout is bytes 8–9.
                // BitConverter.ToUInt16 reads them in the host's byte order, which on a
                // little-endian machine makes byte 8 the low byte, so 0x2C 0x01 gives 300.
                this.m_DevStatus = DataArray[5 + 2];
                this.m_TimeOut = BitConverter.ToUInt16(DataArray, 6 + 2);

                this.m_IsDamageData = false;
            }
            catch
            {
                this.m_IsDamageData = true;
            }
        }
    }

    /// <summary>
    /// 实时数据采集的设备状态
    /// </summary>
    public class DeviceParam_Ack_DeviceStatus
    {
        /// <summary>
        /// Same meaning as in DeviceParam_Ack_WakeUpDevice: true until a frame is fully accepted.
        /// </summary>
        public bool m_IsDamageData;


        /// <summary>
        /// 设备状态
        /// </summary>
        public uint m_DevStatus;

        /// <summary>
        /// 电池电压
        /// </summary>
        public uint m_PowerVoltage;

        /// <summary>
        /// 4G通讯信号强度。AT+CSQ命令。0-31比较强的信号[13-19一般]。
        /// </summary>
        public uint m_SignalStrength_4G;


        /// <summary>
        /// 设备运行时的状态码。UInt32。32组状态码。
        /// </summary>
        public uint m_ErrorCode;
        /// <summary>
        /// Holds one entry per bit of m_ErrorCode, each 0 or 1. Reset allocates it, and LoadData
        /// overwrites it in place.
        /// </summary>
        public byte[] m_Array_ErrorCode;


        public DeviceParam_Ack_DeviceStatus()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_DevStatus = 0;

            m_PowerVoltage = 0;

            m_SignalStrength_4G = 0;


            m_ErrorCode = 0;
            m_Array_ErrorCode = new byte[32];
        }

        /// <summary>
        /// Uses the same validation as the wake-up reply, but for a 17-byte frame. The status is at
        /// byte 7, the voltage in bytes 8–9, the 4G signal at byte 10, the error code in bytes
        /// 11–14 and the checksum at 15–16.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            int ExactDataLength = 13 + 4;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }

            try
            {
                this.m_DevStatus = DataArray[5 + 2];

                // Both multi-byte reads here use BitConverter, so they follow host byte order.
                this.m_PowerVoltage = BitConverter.ToUInt16(DataArray, 6 + 2);

                this.m_SignalStrength_4G = DataArray[8 + 2];


                this.m_ErrorCode = BitConverter.ToUInt32(DataArray, 9 + 2);

                // Entry i receives bit i. For m_ErrorCode = 0x00000005, entries 0 and 2 become 1
                // and the other 30 become 0. All 32 entries are rewritten, so no bit from an
                // earlier frame survives a successful load.
                for (int i=0;i<32;i++)
                {
                    this.m_Array_ErrorCode[i] = (byte)((this.m_ErrorCode>>i) &0x01);
                }


                this.m_IsDamageData = false;
            }
            catch
            {
                // If a read throws, fields assigned before the failure keep their new values even
                // though the flag reports damage.
                this.m_IsDamageData = true;
            }
        }
    }

    /// <summary>
    /// DTU相关信息
    /// </summary>
    public class DeviceParam_DeviceInfor
    {
        public bool m_IsDamageData;


        /// <summary>
        /// 设备名称
        /// </summary>
        public string m_DataStr_DTUName;


        /// <summary>
        /// 设备ID
        /// </summary>
        public string m_DataStr_DeviceID;



        /// <summary>
        /// 产品版本号
        /// </summary>
        public string m_DataStr_FileVersion_FW;

        /// <summary>
        /// 编译的日期
        /// </summary>
        public string m_DataStr_FileCompileDate_FW;

        /// <summary>
        /// CRC32校验码
        /// </summary>
        public string m_DataStr_FileCRC32_FW;


        public DeviceParam_DeviceInfor()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;


            m_DataStr_DTUName = "";

            m_DataStr_DeviceID = "";



            m_DataStr_FileVersion_FW = "";

            m_DataStr_FileCompileDate_FW = "";

            m_DataStr_FileCRC32_FW = "";
        }

        /// <summary>
        /// Reads a 67-byte frame of four fixed-width text fields and one 32-bit value. The name is
        /// in bytes 7–22, the device ID in 23–34, the version in 35–50, the compile date in 51–60,
        /// the CRC32 in 61–64 and the checksum in 65–66. There is no try/catch; after the length
        /// and checksum checks every copy stays in range.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            int ExactDataLength = 60 + 7;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }


            byte[] StrData = new byte[16];

            Array.Copy(DataArray, 5 + 2, StrData, 0, StrData.Length);

            // ConvertHexArray2AsciiStr produces the text, and every zero byte is then removed. A
            // 16-byte field holding "DTU-01" followed by ten zero bytes therefore yields "DTU-01".
            m_DataStr_DTUName = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);

            // StrData gets a new array for each field because the widths differ: 16, 12, 16 and 10
            // bytes.
            StrData = new byte[12];

            Array.Copy(DataArray, 21 + 2, StrData, 0, StrData.Length);

            m_DataStr_DeviceID = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);


            StrData = new byte[16];

            Array.Copy(DataArray, 33 + 2, StrData, 0, StrData.Length);

            m_DataStr_FileVersion_FW = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);


            StrData = new byte[10];

            Array.Copy(DataArray, 49 + 2, StrData, 0, StrData.Length);

            m_DataStr_FileCompileDate_FW = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);


            // Read in host byte order, then shown as "0x" plus eight zero-padded upper-case hex
            // digits, so 0x1A2B becomes "0x00001A2B".
            uint FileCRC32 = BitConverter.ToUInt32(DataArray, 59 + 2);

            m_DataStr_FileCRC32_FW = string.Format("0x{0:X8}", FileCRC32);

            m_DataStr_FileCRC32_FW = m_DataStr_FileCRC32_FW.Replace("\0", string.Empty);


            // The flag clears only after all five fields have been set.
            this.m_IsDamageData = false;
        }
    }

    /// <summary>
    /// DTU系统时间
    /// </summary>
    public class DeviceParam_SysTime
    {
        public bool m_IsDamageData;


        public int m_Year;


        public int m_Month;


        public int m_Day;


        public int m_Hour;


        public int m_Minute;


        public int m_Second;



        /// <summary>
        /// Reset fills m_SysTime and the six parts from the PC's local clock. An object that has
        /// not loaded a frame therefore shows the PC's time, and only m_IsDamageData tells it apart
        /// from device data.
        /// </summary>
        public DateTime m_SysTime;



        public DeviceParam_SysTime()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_SysTime = DateTime.Now;


            m_Year = m_SysTime.Year;

            m_Month = m_SysTime.Month;

            m_Day = m_SysTime.Day;


            m_Hour = m_SysTime.Hour;

            m_Minute = m_SysTime.Minute;

            m_Second = m_SysTime.Second;
        }

        /// <summary>
        /// Reads a 15-byte frame. The year offset is at byte 7, month, day, hour, minute and second
        /// are in bytes 8–12, and the checksum is at 13–14.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            int ExactDataLength = 7 + 8;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }

            try
            {
                // Each part is a plain binary byte; the year adds it to 2000, giving a range of
                // 2000–2255, and a month byte of 0x0C means 12.
                this.m_Year = Convert.ToInt32(DataArray[5 + 2]) + 2000;


                this.m_Month = Convert.ToInt32(DataArray[6 + 2]);

                this.m_Day = Convert.ToInt32(DataArray[7 + 2]);



                this.m_Hour = Convert.ToInt32(DataArray[8 + 2]);

                this.m_Minute = Convert.ToInt32(DataArray[9 + 2]);

                this.m_Second = Convert.ToInt32(DataArray[10 + 2]);


                // DateTime's constructor throws for out-of-range parts, such as month 13 or day 31
                // in month 4. The catch then marks the data damaged, but the six int fields
                // already hold the rejected values while m_SysTime keeps its earlier one.
                this.m_SysTime = new DateTime(this.m_Year, this.m_Month, this.m_Day, this.m_Hour, this.m_Minute, this.m_Second);

                this.m_IsDamageData = false;
            }
            catch
            {
                this.m_IsDamageData = true;
            }
        }
    }

    /// <summary>
    ///DTU的记录的行回数量信息
    /// </summary>
    public class DeviceParam_FrameCount
    {
        public bool m_IsDamageData;

        /// <summary>
        /// DTU的记录的行回数量信息
        /// </summary>
        public uint m_FrameCount;

        public DeviceParam_FrameCount()
        {
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;

            m_FrameCount = 0;
        }

        /// <summary>
        /// Reads a 13-byte frame: a 32-bit count from bytes 7–10 in host byte order, and the
        /// checksum at 11–12. On a little-endian host, bytes 0x10 0x00 0x00 0x00 give 16.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            int ExactDataLength = 5 + 8;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }

            try
            {
                this.m_FrameCount = BitConverter.ToUInt32(DataArray, 5 + 2);


                this.m_IsDamageData = false;
            }
            catch
            {
                this.m_IsDamageData = true;
            }
        }
    }

    /// <summary>
    /// 数据采集参数
    /// </summary>
    public class DeviceParam_CollectParam
    {
        public bool m_IsDamageData;


        /// <summary>
        /// 采集开始时间
        /// </summary>
        public DateTime m_UTCTime_CollectStartTime;


        /// <summary>
        /// 采集开始时间
        /// </summary>
        public uint m_CollectStartTime;



        /// <summary>
        /// 采集间隔
        /// </summary>
        public uint m_CollectInterval;


        public DeviceParam_CollectParam()
        {
            Reset();
        }

        /// <summary>
        /// The DateTime starts at the local clock rather than DateTime's default value.
        /// </summary>
        public void Reset()
        {
            this.m_IsDamageData = true;

            this.m_UTCTime_CollectStartTime = DateTime.Now;

            this.m_CollectStartTime = 0;

            this.m_CollectInterval = 0;
        }

        /// <summary>
        /// Reads a 17-byte frame (10 + 2 + 4 + 1). The start time is in bytes 7–10, the interval in
        /// bytes 11–14 and the checksum at 15–16; both values are 32-bit and read in host byte
        /// order.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            int ExactDataLength = 10 + 2 + 4 + 1;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }

            try
            {
                this.m_CollectStartTime = BitConverter.ToUInt32(DataArray, 5 + 2);

                
                this.m_CollectInterval = BitConverter.ToUInt32(DataArray, 9 + 2);



                // The raw start time is converted with UTC2DateTime_NoZone. If that call throws,
                // the two raw fields are already updated while the flag stays true.
                this.m_UTCTime_CollectStartTime = DalriDor_API.UTC2DateTime_NoZone(this.m_CollectStartTime);


                this.m_IsDamageData = false;
            }
            catch
            {
                this.m_IsDamageData = true;
            }
        }
    }

    /// <summary>
    /// 4G参数
    /// </summary>
    public class DeviceParam_APNParam
    {
        private LanguageParam m_LanParam;

        public bool m_IsDamageData;


        /// <summary>
        /// 4G APN
        /// </summary>
        public string m_DataStr_APN;


        /// <summary>
        /// 4G APN 用户名
        /// </summary>
        public string m_DataStr_UserName_APN;


        /// <summary>
        /// 4G APN 密码
        /// </summary>
        public string m_DataStr_Password_APN;



        /// <summary>
        /// Stores the language parameters passed in, then clears the text fields and marks the data
        /// damaged.
        /// </summary>
        public DeviceParam_APNParam(LanguageParam LanParam)
        {
            m_LanParam = LanParam;
            Reset();
        }

        public void Reset()
        {
            m_IsDamageData = true;


            m_DataStr_APN = "";

            m_DataStr_UserName_APN = "";

            m_DataStr_Password_APN = "";
        }

        /// <summary>
        /// Reads a 73-byte frame. The APN text is in bytes 7–38 (32 bytes), the user name in 39–54,
        /// the password in 55–70 and the checksum at 71–72. As in DeviceParam_DeviceInfor there is
        /// no try/catch; the length check keeps every copy in range.
        /// </summary>
        public void LoadData(string DataStr)
        {
            this.m_IsDamageData = true;

            bool isCorrect = false;
            byte[] DataArray = DalriDor_API.ConvertHexStr2HexArray_H(DataStr, ref isCorrect);
            if (isCorrect == false)
            {
                return;
            }

            int ExactDataLength = 64 + 9;
            if (DataArray.Length != ExactDataLength)
            {
                return;
            }

            byte[] CalCRC = DeviceCmd_Collecter.GetCRC16_Modbus(DataArray);

            if (CalCRC.Length != 2)
            {
                return;
            }

            if (CalCRC[0] != DataArray[DataArray.Length - 2] || CalCRC[1] != DataArray[DataArray.Length - 1])
            {
                return;
            }



            byte[] StrData = new byte[32];

            Array.Copy(DataArray, 5 + 2, StrData, 0, StrData.Length);

            // Zero bytes are removed, so an APN shorter than 32 characters and padded with zeros
            // comes out at its true length.
            m_DataStr_APN = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);


            StrData = new byte[16];

            Array.Copy(DataArray, 37 + 2, StrData, 0, StrData.Length);

            m_DataStr_UserName_APN = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);


            StrData = new byte[16];

            Array.Copy(DataArray, 53 + 2, StrData, 0, StrData.Length);

            m_DataStr_Password_APN = DeviceCmd_Collecter.ConvertHexArray2AsciiStr(StrData).Replace("\0", string.Empty);

            this.m_IsDamageData = false;
        }
    }
}
