using System.Drawing;

namespace GarnoTia.IElement
{
    /// <summary>
    /// 图形定位过程中的接口
    /// </summary>
    public interface IGraphElement
    {
        /// <summary>
        /// 元素定位是不是出现了错误
        /// </summary>
        bool ElementIsErr
        {
            // Settable from outside, so the error flag can be raised or cleared by code other than
            // the implementing element.
            get;
            set;
        }
        /// <summary>
        /// 元素类型
        /// </summary>
        ElementType ElementType { get;}
        /// <summary>
        /// 当前的基础编号
        /// </summary>
        int ElementNo { get; set; }
        /// <summary>
        /// 定位过程中几何边腺提取的数目，每个里面有两个数
        /// </summary>
        PointF[] ElementPts 
        {
            // No setter here, so this interface gives no way to replace the point array.
            get; 
        }
        /// <summary>
        /// 多个线圆复合后的几何分布
        /// </summary>
        float[] ElementPtz
        {
            get; 
        }
        /// <summary>
        /// 中心点,新的位置将会影响外围设计
        /// </summary>
        PointF MidPoint 
        {
            get;set;
        }
        /// <summary>
        /// 老的位置 不影响外围设计
        /// </summary>
        PointF OldPoint
        {
            get; set;
        }
        float Radius
        {
            get; set;
        }
        float StatAngle
        {
            get;set;
        }
        float SweepAngle 
        {
            get; set;
        }
    }
}
