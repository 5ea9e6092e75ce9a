/*
 * Declares two enumerations and an interface that exposes, for display, an element's number, name,
 * creation type, file name, error flag, combination numbers and parameter name and value arrays.
 */
namespace GarnoTia.IElement
{
    /// <summary>
    /// None is declared first, so it takes the value 0 and is the default of any uninitialised
    /// RegulateType field.
    /// </summary>
    public enum RegulateType
    {
        None,
        Level,
        Vertical,
        Diameter,
        RegulateXY
    }
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting one shifts the
    /// numeric value of every later member.
    /// </summary>
    public enum WorkOutType
    {
        None,
        BothPointDistance,
        PointLineDistance,
        BothPointMidPoint,
        BothLineNode,
        BothCircleDistance,
        CircleLineDistace,
        BothCircleMidPoint,
        BothCircleNode,
        ParallelLineDistance,
        BothLineMidLine,
        LineCircleNode,
        BothLineAngle,
        CircleMidPoint,
        LineMidPoint,
        RectangleMidPoint,
        AngleVertexPoint,
        ArcMidPoint,
        BuildLine,
        BuildCircle,
        BuildArc,
        BuildRectangle,
        BothPointDistanceH,
        BothPointDistanceV,
        MaxPointToLine

    }
    /// <summary>
    /// 构建显示基础的接口元素
    /// </summary>
    public interface IViewElement
    {
        int[] CombinationNo
        {
            get;
        }
        /// <summary>
        /// 元素定位是不是出现了错误
        /// </summary>
        bool ElementIsErr
        {
            // The flag is settable through the interface, so callers as well as the implementation
            // can mark an element as failed.
            get;
            set;
        }
        /// <summary>
        /// 序号
        /// </summary>
        int ElementNo
        {
            get;
            set;
        }
        /// <summary>
        /// 名称
        /// </summary>
        string ElementName
        {
            // Name and creation type are read-only here, unlike the number and file name.
            get;
        }
        /// <summary>
        /// 类型
        /// </summary>
        string ElementCreatType
        {
            get;
        }
        /// <summary>
        /// 文件名，参数名，工作名
        /// </summary>
        string ElementFileName
        {
            get;
            set;
        }
        /// <summary>
        /// 参数名称
        /// </summary>
        string[] PropertyName
        {
            // Names and values come from two separate getters, and the interface itself does not
            // require the arrays to have equal lengths.
            get;
        }
        /// <summary>
        /// 参数的值
        /// </summary>
        float[] PropertyValue
        {
            get;
        }
    }
}
