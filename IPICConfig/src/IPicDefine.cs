namespace IPicDefine
{
    /// <summary>
    /// 虚拟数据类型（VSParam.VSDataType 存的是它的整数值）
    /// </summary>
    public enum Enum_IPic_VsDataType
    {
        /// <summary>
        /// 随机数据
        /// </summary>
        RND = 0,
        /// <summary>
        /// 指定数据
        /// </summary>
        Specify = 1
    }
}
