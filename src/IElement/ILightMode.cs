using System.IO.Ports;

namespace GarnoTia.IElement
{
    /// <summary>
    /// 灯管处理对象
    /// </summary>
    public interface ILightMode
    {
        #region 定义
        /// <summary>
        /// 滤值的大小
        /// </summary>
        int FilterValue
        {
            // Write-only. The current filter size cannot be read back through this interface.
            set;
        }
        //--------------------------------串口
        /// <summary>
        /// 打开串口,ProtName串口名称
        /// </summary>
        /// <param name="ProtName"></param>
        void SetSerialProt(string ProtName, string ProtName2);
        /// <summary>
        /// 检查串口电路，看看能不能使用相关串口
        /// </summary>
        /// <returns></returns>
        bool StatControl();
        /// <summary>
        /// 关闭串口，停止通信控制
        /// </summary>
        void StopControl();
        /// <summary>
        /// 当前使用的串口
        /// </summary>
        SerialPort GetUsedSerialProt
        {
            // SerialPort is a reference type, so whatever a caller does to the returned object
            // acts on the port object the implementation returned.
            get;
        }
        /// <summary>
        /// 一旦俩个设备不能统一规则需要进行俩套指令起始方式
        /// </summary>
        ILightMode SecondCommand
        {
            // The type is ILightMode itself, so a second command provider is driven through the
            // same members as the first.
            get;
            set;
        }
        /// <summary>
        /// 另外一个指令提供者类型,只有俩个指令基础时使用
        /// </summary>
        event ChangeSerialPinHandler ChangeSerialPin;
        /// <summary>
        /// 不允许用锁相关的信号，为真时开或关，为假时不改变锁
        /// </summary>
        bool BUseInputPin
        {
            // Write-only, like FilterValue. Callers must track the value they last set.
            set;
        }
        #endregion
        #region 发写指令
        /// <summary>
        /// 配置灯管的范围,最大值应当是255
        /// </summary>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="axisNo">灯光序号</param>
        void SetRangeValue(byte axisNo, ushort minValue, ushort maxValue);
        /// <summary>
        /// 取得指定灯管的范围值
        /// </summary>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="axisNo">灯光序号</param>
        void GetRangeValue(byte axisNo, out ushort minValue, out ushort maxValue);
        /// <summary>
        /// 设置灯管值
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        void SetLightValue(byte axisNo, ushort lightValue);
        /// <summary>
        /// 获得灯管的值
        /// </summary>
        /// <param name="axisNo"></param>
        /// <returns></returns>
        ushort GetLightValue(byte axisNo);
        /// <summary>
        /// 获得灯管的名称
        /// </summary>
        /// <param name="axisNo"></param>
        /// <returns></returns>
        string GetLightName(byte axisNo);
        /// <summary>
        /// 设置灯管的名称
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="name"></param>
        void SetLightName(byte axisNo, string name,bool bSecond);
        /// <summary>
        /// 给出指定的灯光通道
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="newAxisNo"></param>
        void SetLightAxisl(byte axisNo, byte newAxisNo);
        #endregion
        /// <summary>
        /// 获得循环指令中四个字节的指令(234)，轴号，(5),量值(67),尾数(8:AA)
        /// </summary>
        /// <param name="axisNo"></param>
        /// <returns></returns>
        byte[] GetCommandBytes(byte axisNo, ushort lightValue);
    }
}
