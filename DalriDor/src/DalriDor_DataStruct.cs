namespace DalriDor
{
    /// <summary>
    /// 字符串解析类型
    /// </summary>
    public class DalriDor_GalralixStr//File Separator（文件分隔符）
    {
        /// <summary>
        /// 判断字符串是否为符号数据
        /// </summary>
        public static string m_DataStr_Galralix = "@Galralix@";
        /// <summary>
        /// 分隔符（文件分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_Separator = "@GalralixSeparator@";
        /// <summary>
        /// 冒号（文件分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_Colon = "@GalralixColon@";
        /// <summary>
        /// 分号（文件分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_Semicolon = "@GalralixSemicolon@";
        /// <summary>
        /// 节（集合）（文件分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_Section = "@GalralixSection@";
        /// <summary>
        /// 分隔符（单元分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_SubSeparator = "@GalralixSubSeparator@";
        /// <summary>
        /// 冒号（单元分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_SubColon = "@GalralixSubColon@";
        /// <summary>
        /// 分号（单元分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_SubSemicolon = "@GalralixSubSemicolon@";
        /// <summary>
        /// 节（集合）（单元分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_SubSection = "@GalralixSubSection@";
        /// <summary>
        /// 逗号（纯数据集合分隔符）
        /// </summary>
        public static string m_DataStr_Comma = "@GalralixComma@";
        /// <summary>
        /// 回车（单元分隔符DalriDor_GalralixStr.m_DataStr_Galralix）
        /// </summary>
        public static string m_DataStr_Enter = "@GalralixEnter@";
    }

    /// <summary>
    /// 特殊值（布尔型字符串值、布尔型int值、错误返回值）
    /// </summary>
    public class DalriDor_SpecialValue
    {
        /// <summary>
        /// 布尔型字符串值“正”
        /// </summary>
        public static string SValueStr_True = "True";
        /// <summary>
        /// 布尔型字符串值“否”
        /// </summary>
        public static string SValueStr_False = "False";
        /// <summary>
        /// 布尔型int值“正”1
        /// </summary>
        public static int SValue_True = 1;
        /// <summary>
        /// 布尔型int值“否”0
        /// </summary>
        public static int SValue_False = 0;
        /// <summary>
        /// 错误返回的int值
        /// </summary>
        public static int SValue_ErrorInt32 = 888888;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error2B = 88.88F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error3B = 888.888F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error4B = 8888.889F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error5B = 88888.89F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error2B6 = 66.66F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error3B6 = 666.666F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error4B6 = 6666.6665F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error5B6 = 66666.664F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error2B8 = 88.88F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error3B8 = 888.888F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error4B8 = 8888.889F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error5B8 = 88888.89F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error2B9 = 99.99F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error3B9 = 999.999F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error4B9 = 10000F;
        /// <summary>
        /// 错误返回的float值
        /// </summary>
        public static float SValue_Error5B9 = 100000F;
    }
    /// <summary>
    /// 数据结构基础裸露资源管理类
    /// </summary>
    public class DalriDor_DataStruct : System.IDisposable
    {
        /// <summary>
        /// 资源析构函数，执行资源销毁操作
        /// </summary>
        private void DestroyResources()
        {
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否正在释放资源</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the public Dispose() passes true. This class declares no finalizer, so false
            // can only come from a derived class's own finalizer. Managed cleanup belongs inside
            // this branch.
            if (disposing)
            {
                // DestroyResources is private, so derived classes cannot extend it. Their cleanup
                // must go in an override of Dispose(bool) that also calls base.Dispose(disposing).
                DestroyResources();
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // This runs before SuppressFinalize, so if cleanup throws, a finalizer declared in a
            // derived class is still left to run. No flag records an earlier call, so each
            // Dispose() call repeats the whole cleanup, and overrides must tolerate being called
            // more than once.
            this.Dispose(true);
            // Once explicit disposal has completed, any finalizer a derived class declares will
            // not run again for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
