namespace BelleTo.Rcp
{
    #region 读写器与设备之间协议数据交换事件处理类
    /// <summary>
    /// 标签类型枚举
    /// </summary>
    public enum TagType
    {
        /// <summary>
        /// Values match TagInfo.TagType, where 1 means 6B and 2 means 6C.
        /// </summary>
        TYPE_6B = 1,
        TYPE_6C = 2,
    }
    /// <summary>
    /// 向主线程执行回调函数，用于在线程中实现动态向TagsTable插入标签的操作，实现与外界通（跨回线程显示个读写器通讯的交互）。
    /// </summary>
    /// <param name="pc"></param>
    /// <param name="epc"></param>
    /// <param name="ant"></param>
    /// <param name="rssi"></param>
    public delegate void TagsTableInsertStringUnsafe(string pc, string epc, string ant, string rssi);
    /// <summary>
    /// 向主线程执行回调函数，用于在线程中实现动态向TagsTable插入标签的操作，实现与外界通（跨回线程显示个读写器通讯的交互）。
    /// </summary>
    /// <param name="tag"></param>
    public delegate void TagsTableInsertTagUnsafe(TagInfo tag);
    /// <summary>
    /// 向主线程执行回调函数，用于在线程中实现动态向TagsTable更新的操作，实现与外界通（跨回线程显示个读写器通讯的交互）。
    /// </summary>
    /// <param name="flag"></param>
    public delegate void TagsTableUpdateUnsafe(bool flag);
    /// <summary>
    /// 向主线程执行回调函数，用于在线程中实现动态向TagsTable显示现有列表的操作，实现与外界通（跨回线程显示个读写器通讯的交互）。
    /// </summary>
    /// <param name="flag"></param>
    public delegate void TagsTableShowUnsafe(bool flag);
    /// <summary>
    /// 协议处理事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ProtocolEventHandler(object sender, ProtocolEventArgs e);
    /// <summary>
    /// 协议处理事件参数
    /// </summary>
    public class ProtocolEventArgs : System.EventArgs
    {
        /// <summary>
        /// 收到的协议包
        /// </summary>
        public ProtocolPacket Protocol { get; private set; }

        public ProtocolEventArgs(ProtocolPacket protocol)
        {
            Protocol = protocol;
        }
    }
    #endregion
}
