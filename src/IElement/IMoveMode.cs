namespace GarnoTia.IElement
{
    /// <summary>
    /// 回零，点动，停止，运动到指定位置的事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="axisNo"></param>
    public delegate void MoveOverHandler(object sender, byte axisNo);
    /// <summary>
    /// 运动控制接口
    /// </summary>
    public interface IMoveMode
    {
        /// <summary>
        /// 停止运动，告诉外部完成了停止时钟
        /// </summary>
        event MoveOverHandler MoveOver;
        /// <summary>
        /// 预定义的运动完成后触发的事件,告诉外部产生了IO信号
        /// </summary>
        event MoveOverHandler UserInputPin;
        /// <summary>
        /// 电机光栅数完成时间
        /// </summary>
        event MoveOverHandler MotorCodeValue;
        /// <summary>
        /// 用户输入时钟，修改当前编码20历史数据
        /// </summary>
        byte UserEventPin
        {
            // A byte, so the value is limited to 0 through 255.
            get;
            set;
        }
        #region 设置相关信息参数
        /// <summary>
        /// 配置电机控制方式,10方向，脉冲下降沿，20原点，10为自动回,ModeType：每个比特位的状态有不同的含义：A联，B:编码器；C:负限位；D：正限位
        /// </summary>
        /// <param name="axisNo"></param>
        void ConfigPlsMode(byte axisNo, byte modeType);
        /// <summary>
        /// 配置移动速度，19组合参数：最小速度，最大速度，，递进时间，递进值
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="lv"></param>
        void SetMoveSpeed(byte axisNo, uint minSpeedValue, uint maxSpeedValue);
        /// <summary>
        ///  回零方式，19，方向，20:速度位置，19停止速度位置，20递进时间，19启动速度，4
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="dirValue"></param>
        /// <param name="mode"></param>
        void SetModeHomeMode(byte axisNo, byte dirValue, byte mode);
        /// <summary>
        /// 设置上下限位，最大边界，最小边界
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="upLimit"></param>
        /// <param name="lowLimit"></param>
        void SetAxisLimit(byte axisNo, float upLimit, float lowLimit);
        /// <summary>
        /// 取得上下限位，最大边界，最小边界
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="upLimit"></param>
        /// <param name="lowLimit"></param>
        void GetAxisLimit(byte axisNo, out float upLimit, out float lowLimit);
        #endregion
        #region 状态查询
        bool StatControl();
        /// <summary>
        /// 从外部电极输入读取是否启动是否回零的标志
        /// </summary>
        bool BStartUseInput
        {
            // Write-only. The interface offers no way to read back whether input-driven start is
            // enabled.
            set;
        }
        void StopControl();
        /// <summary>
        /// 取得某一轴名称
        /// </summary>
        /// <param name="axisNo"></param>
        /// <returns></returns>
        string GetAxialName(byte axisNo);
        /// <summary>
        /// 设置某一轴的名称
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="name"></param>
        void SetAxialName(byte axisNo, string name);
        /// <summary>
        /// 设置模块开关
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="on_off"></param>
        void SetSVON(byte axisNo, byte on_off);
        /// <summary>
        /// 设置某轴的内部数据为另外一个轴
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="newAxisNo"></param>
        void SetAxialToNewNo(byte axisNo, byte newAxisNo);
        /// <summary>
        /// Axis numbers are passed as byte throughout this interface, so both this maximum and any
        /// axis number range from 0 to 255.
        /// </summary>
        byte MaxAxisNo
        {
            get;
            set;
        }
        /// <summary>
        /// Also a byte, so it shares the 0 to 255 range of every axisNo argument.
        /// </summary>
        byte ControlAxisNo
        {
            get;
            set;
        }
        #endregion
        #region 运动相关
        /// <summary>
        /// 运动到原点的回零运动
        /// </summary>
        /// <param name="axisNo"></param>
        void MoveHome(byte axisNo);
        /// <summary>
        /// 开始连续移动.正方向为True
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="dirValue"></param>
        void StatMove(byte axisNo, byte dirValue);
        /// <summary>
        /// 开始点动移动，正方向为True
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="dirValue"></param>
        /// <param name="pulseValue"></param>
        void StatMove(byte axisNo, byte dirValue, uint pulseValue);
        /// <summary>
        /// 停止移动
        /// </summary>
        /// <param name="axisNo"></param>
        void StopMove(byte axisNo);
        /// <summary>
        /// 读取轴的值
        /// </summary>
        /// <param name="axisNo"></param>
        /// <returns></returns>
        int GetAxialNoValue(byte axisNo);
        /// <summary>
        /// 移动到运位
        /// </summary>
        /// <param name="axisNo"></param>
        /// <param name="pulseValue"></param>
        void StatMoveTo(byte axisNo, int pulseValue);
        #endregion
    }
}
