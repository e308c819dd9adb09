/*
 * Wraps one SQLite connection to a local database file, and creates and seeds the file on first
 * open. The DSType given to the constructor picks the schema that CreateDB builds: a login table
 * plus an option table of name/value settings for DST_Setting, a single RealData table for
 * DST_RealData, and no tables for any other value. Open resolves the path, then either opens the
 * existing file or creates it through CreateDB, which opens the same connection field. Only after
 * that is the path stored for ReCreateDB and GetFileFullPath. Callers work through GetDB and
 * finish with CloseDB or ReleaseDB.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.IO;

namespace IPICConfig 
{
    public class DBLHelper
    {
        /// <summary>
        /// These are the two values CreateDB compares m_DSType against; a value matching neither
        /// produces a database file with no tables.
        /// </summary>
        public const int DST_Setting = 1;//配置使用数据库
        public const int DST_RealData = 2;//界面显示使用数据库

        /// <summary>
        /// Fixed for the object's lifetime, so a later ReCreateDB rebuilds the same schema the
        /// first CreateDB used.
        /// </summary>
        int m_DSType;
        /// <summary>
        /// Stays empty until Open succeeds.
        /// </summary>
        string m_FileFullPath;
        /// <summary>
        /// The constructor's connection has no connection string; it is either configured in place
        /// by CreateDB or replaced outright by Open when the file already exists.
        /// </summary>
        SQLiteConnection m_DB;


        public DBLHelper(int DSType)
        {
            m_DSType = DSType;

            m_FileFullPath = "";
            m_DB = new SQLiteConnection();
        }

        /// <summary>
        /// Runs on the finalizer thread and closes and disposes whatever connection the field holds
        /// at that moment.
        /// </summary>
        ~DBLHelper()
        {
            CloseDB();
            m_DB.Dispose();
        }



        //Open database 
        public void Open(string FilePath, string FileName)
        {
            // An empty FilePath falls back to the process working directory, so with FilePath ""
            // and FileName "cfg.db" run from directory W, the file opened is W\cfg.db.
            string TempstrDataPath = "";
            if (FilePath.Length == 0)
                TempstrDataPath = Directory.GetCurrentDirectory();
            else
                TempstrDataPath = FilePath;

            // The backslash is inserted unconditionally, so a FilePath already ending in a
            // backslash yields a doubled separator.
            TempstrDataPath = TempstrDataPath + "\\" + FileName;
            Open(TempstrDataPath);
        }

        //Open database 
        public void Open(string FileFullPath)
        {

            // The file's existence alone decides the branch: a missing file gets the schema built
            // for m_DSType, while an existing file is opened as-is with no schema check.
            if (File.Exists(FileFullPath) == false)
                CreateDB(FileFullPath);
            else
            {
                // A new connection object replaces the field here, so any reference obtained
                // earlier from GetDB no longer points at the live connection.
                m_DB = new SQLiteConnection("Data Source =" + FileFullPath + ";Password = YOUR_DB_PASSWORD");
                m_DB.Open();
            }

            // The path is recorded only after opening or creating succeeds; if either throws,
            // m_FileFullPath keeps its previous value.
            m_FileFullPath = FileFullPath;
        }



        //ReCreate database
        void ReCreateDB()
        {
            // The connection is closed first so the file is released before it is deleted and so
            // CreateDB can assign a new connection string to a closed connection.
            if (m_DB.State == ConnectionState.Open)
                m_DB.Close();

            if (File.Exists(m_FileFullPath))
                File.Delete(m_FileFullPath);

            CreateDB(m_FileFullPath);
        }



        //Create database
        void CreateDB(string FileFullPath)
        {
            // This reuses the existing connection object instead of creating one, so it depends on
            // m_DB being closed when CreateDB is called.
            m_DB.ConnectionString = "Data Source =" + FileFullPath + ";Password = YOUR_DB_PASSWORD";
            m_DB.Open();

            //create database

            SQLiteCommand TempDBComd = new SQLiteCommand(m_DB);
            // One command object is reused and only its CommandText changes. Every statement runs
            // on its own without a transaction, so a failure partway leaves the file with the
            // tables and rows created so far.
            string TempSqlStr;

            if (DST_Setting == m_DSType)
            {

                // Because id is INTEGER PRIMARY KEY, SQLite assigns it automatically; the two
                // inserts below get ids 1 and 2 on a fresh file.
                TempSqlStr = "CREATE TABLE login (id INTEGER PRIMARY KEY, name TEXT, psw TEXT,permission INT);";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO login(name,psw,permission) VALUES('admin','000000000000',31);";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO login(name,psw,permission) VALUES('user','000000000000',31);";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();


                // The option table has no key or unique constraint, so nothing in the schema
                // prevents duplicate names.
                TempSqlStr = "CREATE TABLE option (name TEXT, value TEXT,note TEXT);";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('Title','Can设备测试工具平台','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('DataBaseAdress_SQL','docserver.example','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();


                TempSqlStr = "INSERT INTO option VALUES('DataBaseName_SQL','ProductDeliveryRecordingSystem','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('UserName_SQL','sa','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();


                TempSqlStr = "INSERT INTO option VALUES('Password_SQL','YOUR_SQL_PASSWORD','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('UserName_Server','PDRSUser','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();


                TempSqlStr = "INSERT INTO option VALUES('Password_Server','YOUR_SERVER_PASSWORD','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();


                TempSqlStr = "INSERT INTO option VALUES('FWQ_Name_Server','DOCSERVER.example','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('ShareFolderPath_Server','ProductDeliveryRecordingSystem$','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('UserName_Current','','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('Password_Current','','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('RecordUserEnabled','0','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                // The C# escape turns each doubled backslash into a single one, so the stored path
                // uses single backslashes.
                TempSqlStr = "INSERT INTO option VALUES('DataSaveDir','D:\\MeasureData\\Data','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('ImageSaveDir','D:\\MeasureData\\Image','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('ProductName','Can设备测试工具平台','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('VersionStr','1.14.0606','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('AutoUpdateCheckEnabled','1','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('TableName_UserOption','UserOption','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('TableName_OrderInformation','OrderInfomation','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('TableName_OrderLog','OrderLog','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('TableName_SpecificationName','SpecificationName','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('TableName_SpecificationLog','SpecificationLog','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();
                
                TempSqlStr = "INSERT INTO option VALUES('TableName_MSGPush','MSGPush','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

                TempSqlStr = "INSERT INTO option VALUES('GeneralIndex','4','');";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();



            }

            else if (DST_RealData == m_DSType)
            {
                // This is the only table in the real-data schema, and no rows are inserted.
                TempSqlStr = "CREATE TABLE RealData (ID INTEGER PRIMARY KEY, RecordTime DATETIME,  Count_TotalBytes INTEGER, DataStr_DTUName Text, SensorID INTEGER,SensorEnabled INTEGER,TimeStamp INTEGER,UTCTime DATETIME,  DataX REAL,  DataY REAL, DataZ REAL, DataT REAL,Status_Power INTEGER,Status_Net INTEGER, Status_Sensor INTEGER, Status_Storage INTEGER, Status_ParamChangeFlag INTEGER, Status_Reserve INTEGER, Status_System INTEGER, FrameID INTEGER,DataType INTEGER,DataOrder INTEGER, Status_Upload INTEGER, Length_Data INTEGER,DataAllStr Text, Note Text,Remark Text,ReserveStr1 Text, ReserveStr2 Text, ReserveStr3 Text, ReserveStr4 Text,  ReserveStr5 Text );";
                TempDBComd.CommandText = TempSqlStr;
                TempDBComd.ExecuteNonQuery();

            }

        }



        //获取数据库文件路径
        public string GetFileFullPath()
        {
            // Returns an empty string before any successful Open.
            return m_FileFullPath;
        }


        //获取数据库对象
        public SQLiteConnection GetDB()
        {
            // Returns the field's current object; after Open replaces it, callers must fetch it
            // again.
            return m_DB;
        }

        //释放数据库
        public void ReleaseDB()
        {
            CloseDB();
            m_DB.Dispose();

            // Forcing a collection and waiting for finalizers makes sure that finalizers of
            // unreferenced objects, such as a connection that Open discarded, have run before
            // ReleaseDB returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        //关闭数据库
        public void CloseDB()
        {
            // Close is attempted only when the state is Open, and any exception it throws is
            // swallowed, so CloseDB never fails.
            try
            {
                if (m_DB.State == ConnectionState.Open)
                    m_DB.Close();
            }
            catch (Exception)
            {

            }
        }





    }
}
