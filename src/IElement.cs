/*
 * Shared definitions for a measurement and inspection program: enums name the test kinds, shape
 * kinds, correction kinds and coordinate modes, and delegates carry results, focus values and
 * images back to callers. The classes and structs are mostly plain containers for drawn regions
 * and search or detection settings. CirclePoint, ArcPoint, SpaceDelect, MultiPoint and SinglePoint
 * take raw points or bounding rectangles and derive a center, radii or half-axes and an angle in
 * Refactor. Their constructors run Refactor, but the property setters never do, so changed inputs
 * need another Refactor call. LevelEdge implements IComparable so that search results sort by
 * score, highest first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GarnoTia.IElement
{
    #region ==== enum define ====
    /// <summary>
    /// Members are numbered implicitly from None = 0 to SpaceDelect = 23, so the type is
    /// serializable by number; inserting or reordering members shifts every later value and changes
    /// the meaning of data stored earlier.
    /// </summary>
    [Serializable]
    public enum DelectType
    {
        None,
        Draw,              /*图像绘制*/ 
        SingleDelect,      /*单点测试*/
        MaxDelect,         /*最大点测试*/
        MinDelect,         /*最小点测试*/
        AverageDelect,     /*平均点测试*/
        LineDelect,        /*单直线测试*/
        CircleDelect,      /*圆测试*/
        ArcDelect,         /*圆弧测试*/
        MultiLineDelect,   /*多直线测试*/
        MultiCircleDelcet, /*多圆测试*/
        MultiArcDelect,    /*多圆弧测试*/
        AutoDelect,        /*自动几何测试*/
        AutoLineDelect,    /*自动单直线测试*/
        AutoCircleDelect,  /*自动圆测试*/
        AutoArcDelect,     /*自动圆弧测试*/
        AFocus,            /*自动对焦*/
        RectSearch,        /*矩形搜索*/
        CoordinateSystem,  /*坐标系定义*/
        TakingImage,       /*定义拍照*/
        SystemPosition,     /*坐标系摆正*/
        CircleSearch,       /*同心圆搜索*/
        LongHole,           /*长孔测试*/
        SpaceDelect         /*旋转矩形测试*/
    }

    /// <summary>
    /// Implicitly numbered from None = 0 to ImageRegulate = 6, so any stored or compared numeric
    /// value depends on member order.
    /// </summary>
    public enum CoercionType
    {
        None,
        Draw,
        Detect,
        AutoDetect,
        WorkOut,
        CoordinateSystem,  /*坐标系定义*/
        ImageRegulate
    }

    /// <summary>
    /// Implicitly numbered from None = 0 to ElLongHole = 12; each member after the first stands for
    /// one kind of geometric element.
    /// </summary>
    public enum ElementType
    {
        None,      /*空类型*/
        ElPonit,    /*点类型*/
        ElLine,    /*直线类型*/
        ElCircle,  /*圆类型*/
        ElArc,     /*圆弧类型*/
        ElAngle,   /*角度类型*/
        ElRectangle,/*矩形类型*/
        ElPolygon,  /*多边形类型*/
        ElOpenCurve,/*开式曲线类型*/
        ElCloseCurve,/*闭式曲线类型*/
        ElOval,    /*椭圆类型*/
        ElSPC,      /*旋转矩形类型*/
        ElLongHole  /*长孔类型*/
    }

    /// <summary>
    /// Implicitly numbered None = 0, SinglePoint = 1, Straighten = 2, ThreePoint = 3.
    /// </summary>
    public enum CoordinateType
    {
        None,
        SinglePoint,
        Straighten,
        ThreePoint
    }

    #endregion


    #region ==== delegate define ====
    /// <summary>
    /// 测试完毕传入的委托
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="axisX"></param>
    /// <param name="axisY"></param>
    /// <param name="axisZ"></param>
    public delegate void DelectOverHandler(object sender, float axisX, float axisY, float axisZ, PointF[] pts, int count, DelectType type);

    /// <summary>
    /// 更换串口号发送的委托
    /// </summary>
    public delegate void ChangeSerialPinHandler();

    /// <summary>
    /// 对焦回传值的委托
    /// </summary>
    /// <param name="value"></param>
    public delegate void FoucsValueHandler(float value);

    /// <summary>
	/// 回调图像的委托
	/// </summary>
    public delegate Bitmap CallbackImageHadler();
    #endregion

    /// <summary>
    /// Carries no data beyond the sender, so a handler has to get any changed values from the
    /// sender object itself.
    /// </summary>
    public delegate void ArceProjectChangedHandler(object sender);

    /// <summary>
    /// Only public fields and no behavior; the eight float-array lists start as null, so each must
    /// be assigned a list before anything is added or read through it.
    /// </summary>
    [Serializable]
    public class Calibration
    {
        public float startValue = 0;

        public float spaceValue = 0;

        public float UntilValue = 0;

        /// <summary>
        /// Starts at (0, 0) until assigned.
        /// </summary>
        public PointF MidPoint = new PointF();

        public List<Single[]> areaValueX1 = null;

        public List<Single[]> areaValueY1 = null;

        public List<Single[]> areaValueX2 = null;

        public List<Single[]> areaValueY2 = null;

        public List<Single[]> areaValueX3 = null;

        public List<Single[]> areaValueY3 = null;

        public List<Single[]> areaValueX4 = null;

        public List<Single[]> areaValueY4 = null;
    }

    /// <summary>
    /// Plain settings holder with no computation: center (0, 0), both radii 0, sourceBitmaps null
    /// and every number 0 except widthValue, which starts at 1.
    /// </summary>
    [Serializable]
    public class CircleSearch
    {
        /// <summary>
        /// The property hands back this same array reference, so changes made to the returned array
        /// are seen by this object.
        /// </summary>
        private byte[] sourceBitmaps = null;

        private PointF center;

        private float radius1;

        private float radius2;

        private byte leveValue = 0;

        private byte widthValue = 1;

        private int maxAngleValue = 0;

        private float startAangle = 0;

        public int MaxAngleValue
        {
            get { return maxAngleValue; }
            set { maxAngleValue = value; }
        }

        public byte WidthValue
        {
            get { return widthValue; }
            set { widthValue = value; }
        }

        public PointF Center
        {
            get { return center; }
            set { center = value; }
        }

        public float Radius1
        {
            get { return radius1; }
            set { radius1 = value; }
        }

        public float Radius2
        {
            get { return radius2; }
            set { radius2 = value; }
        }

        public byte[] SourceBitmaps
        {
            get { return sourceBitmaps; }
            set { sourceBitmaps = value; }
        }

        public float StartAngle
        {
            get { return startAangle; }
            set { startAangle = value; }
        }

        public byte LeveValue
        {
            get { return leveValue; }
            set { leveValue = value; }
        }


    }

    /// <summary>
    /// Describes a ring from two bounding rectangles and caches a center and two radii derived from
    /// them.
    /// </summary>
    [Serializable]
    public class CirclePoint
    {
        private RectangleF rect1;/*大圆矩形*/
        private RectangleF rect2;/*小圆矩形*/
        private PointF midPoint; /*圆心点*/
        private float radius1;   /*大圆半径*/
        private float radius2;   /*小圆半径*/

        /// <summary>
        /// Refactor runs here so the cached center and radii match the rectangles as soon as the
        /// object exists.
        /// </summary>
        public CirclePoint(RectangleF rect1, RectangleF rect2)
        {
            this.rect1 = rect1; this.rect2 = rect2;
            Refactor();
        }

        /// <summary>
        /// Radii are half of each rectangle's width. The center is rect1's corner plus radius1 on
        /// both axes; for example rect1 = (10, 20, 40, 40) gives radius1 = 20 and center (30, 40).
        /// </summary>
        public void Refactor()
        {
            radius1 = rect1.Width / 2;
            radius2 = rect2.Width / 2;
            // Both center coordinates are offset by half the width, so the result is the
            // rectangle's middle only when rect1 is square; rect2 adds only radius2, and its
            // position is not used.
            midPoint.X = rect1.X + radius1;
            midPoint.Y = rect1.Y + radius1;
        }

        public PointF MidPoint
        {
            get { return midPoint; }
            set { midPoint = value; }
        }

        public float Radius1
        {
            get { return radius1; }
            set { radius1 = value; }
        }

        public float Radius2
        {
            get { return radius2; }
            set { radius2 = value; }
        }

        /// <summary>
        /// Setting Rect1 or Rect2 does not recompute the center or radii; call Refactor afterwards.
        /// Values set directly on MidPoint, Radius1 or Radius2 are overwritten by the next
        /// Refactor.
        /// </summary>
        public RectangleF Rect1
        {
            get { return rect1; }
            set { rect1 = value; }
        }

        public RectangleF Rect2
        {
            get { return rect2; }
            set { rect2 = value; }
        }
    }

    /// <summary>
    /// Same ring geometry as CirclePoint plus a start and a sweep angle, which are stored exactly
    /// as given and never derived.
    /// </summary>
    [Serializable]
    public class ArcPoint
    {
        private RectangleF rect1;/*大圆矩形*/
        private RectangleF rect2;/*小圆矩形*/
        private float startAngle;/*开始角度*/
        private float sweepAngle;/*结束角度*/

        private PointF midPoint; /*圆心点*/
        private float radius1;   /*大圆半径*/
        private float radius2;   /*小圆半径*/

        public ArcPoint(RectangleF rect1, RectangleF rect2, float startAngle, float sweepAngle)
        {
            this.rect1 = rect1; this.rect2 = rect2;
            this.startAngle = startAngle; this.sweepAngle = sweepAngle;
            Refactor();
        }

        /// <summary>
        /// Same arithmetic as CirclePoint.Refactor: half widths for the radii, rect1's corner plus
        /// radius1 for the center; the two angles are left untouched.
        /// </summary>
        public void Refactor()
        {
            radius1 = rect1.Width / 2;
            radius2 = rect2.Width / 2;
            midPoint.X = rect1.X + radius1;
            midPoint.Y = rect1.Y + radius1;
        }

        public PointF MidPoint
        {
            get { return midPoint; }
            set { midPoint = value; }
        }

        public float Radius1
        {
            get { return radius1; }
            set { radius1 = value; }
        }

        public float Radius2
        {
            get { return radius2; }
            set { radius2 = value; }
        }

        /// <summary>
        /// Like CirclePoint, the setters only store values; call Refactor after changing Rect1 or
        /// Rect2.
        /// </summary>
        public RectangleF Rect1
        {
            get { return rect1; }
            set { rect1 = value; }
        }

        public RectangleF Rect2
        {
            get { return rect2; }
            set { rect2 = value; }
        }

        public float StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; }
        }

        public float SweepAngle
        {
            get { return sweepAngle; }
            set { sweepAngle = value; }
        }

    }

    /// <summary>
    /// Holds edge-detection settings; each is a byte from 0 to 255 except the int SumPoint and the
    /// bool BFilter.
    /// </summary>
    [Serializable]
    public class ArcePointBase : System.ICloneable
    {
        private int sumPoint = 0;

        private byte sensitivity = 0;

        private byte maxGray;

        private byte minGray;

        private byte filterValue;

        private byte projectionWidth;

        private byte directionValue = 0;

        private byte filterHeight;

        private byte sharpValue;

        private bool bfilter = false;


        public int SumPoint
        {
            get { return sumPoint; }
            set { sumPoint = value; }
        }

        public byte MaxGray
        {
            get { return maxGray; }
            set { maxGray = value; }
        }

        public byte MinGray
        {
            get { return minGray; }
            set { minGray = value; }
        }

        public byte FilterValue
        {
            get { return filterValue; }
            set { filterValue = value; }
        }

        public byte ProjectionWidth
        {
            get { return projectionWidth; }
            set { projectionWidth = value; }
        }

        public byte FilterHeight
        {
            get { return filterHeight; }
            set { filterHeight = value; }
        }

        public byte Sensitivity
        {
            get { return sensitivity; }
            set { sensitivity = value; }
        }

        public byte DirectionValue
        {
            get { return directionValue; }
            set { directionValue = value; }
        }

        public bool BFilter
        {
            get { return bfilter; }
            set { bfilter = value; }
        }

        public byte SharpValue
        {
            get { return sharpValue; }
            set { sharpValue = value; }
        }

        /// <summary>
        /// Builds a new instance and copies each of the ten fields into it; all are value types, so
        /// the copy shares nothing with the source. The result is typed object, so callers cast it
        /// back to ArcePointBase.
        /// </summary>
        public object Clone()
        {
            ArcePointBase arcePointBase = new ArcePointBase();

            arcePointBase.bfilter = bfilter;

            arcePointBase.sumPoint = sumPoint;

            arcePointBase.directionValue = directionValue;

            arcePointBase.filterHeight = filterHeight;

            arcePointBase.filterValue = filterValue;

            arcePointBase.maxGray = maxGray;

            arcePointBase.minGray = minGray;

            arcePointBase.projectionWidth = projectionWidth;

            arcePointBase.sensitivity = sensitivity;

            arcePointBase.sharpValue = sharpValue;

            return arcePointBase;
        }
    }

    /// <summary>
    /// Being a struct, each assignment or argument passes a copy, so setting a property on a copy,
    /// such as one returned by another property, leaves the stored value unchanged.
    /// </summary>
    public struct SearchProject
    {
        private int searchStartX;

        private int searchStartY;

        private int searchWidth;

        private int searchHeight;

        private int spacingValue;

        private int maxCount;

        private byte limitValue;

        private byte levelValue;

        private byte filterValue;

        private byte usedSpeed;

        private byte usedModeType;

        private float similarityValue;

        private float statAngle;

        private float endAngle;

        private float stepAngle;

        /// <summary>
        /// bUseAngle and the other bools below start false in a default instance, and every number
        /// starts at 0.
        /// </summary>
        private bool bUseAngle;

        private bool bMaxSearchArea;

        private bool bUseBinaryData;

        private bool bReverseData;

        private bool bAreaFilter;

        public int SearchStartX
        {
            get { return searchStartX; }
            set { searchStartX = value; }
        }

        public int SearchStartY
        {
            get { return searchStartY; }
            set { searchStartY = value; }
        }

        public int SearchWidth
        {
            get { return searchWidth; }
            set { searchWidth = value; }
        }

        public int SearchHeight
        {
            get { return searchHeight; }
            set { searchHeight = value; }
        }

        public byte LimitValue
        {
            get { return limitValue; }
            set { limitValue = value; }
        }

        public byte LevelValue
        {
            get { return levelValue; }
            set { levelValue = value; }
        }


        public int SpacingValue
        {
            get { return spacingValue; }
            set { spacingValue = value; }
        }

        public int MaxCount
        {
            get { return maxCount; }
            set { maxCount = value; }
        }

        public byte FilterValue
        {
            get { return filterValue; }
            set { filterValue = value; }
        }

        public float SimilarityValue
        {
            get { return similarityValue; }
            set { similarityValue = value; }
        }

        public bool BUseAngle
        {
            get { return bUseAngle; }
            set { bUseAngle = value; }
        }

        public float StatAngle
        {
            get { return statAngle; }
            set { statAngle = value; }
        }

        public float EndAngle
        {
            get { return endAngle; }
            set { endAngle = value; }
        }

        public float StepAngle
        {
            get { return stepAngle; }
            set { stepAngle = value; }
        }

        public bool BMaxSearchArea
        {
            get { return bMaxSearchArea; }
            set { bMaxSearchArea = value; }
        }

        public byte UsedSpeed
        {
            get { return usedSpeed; }
            set { usedSpeed = value; }
        }

        public byte UsedModeType
        {
            get { return usedModeType; }
            set { usedModeType = value; }
        }

        public bool BUseBinaryData
        {
            get { return bUseBinaryData; }
            set { bUseBinaryData = value; }
        }

        public bool BReverseData
        {
            get { return bReverseData; }
            set { bReverseData = value; }
        }

        public bool BAreaFilter
        {
            get { return bAreaFilter; }
            set { bAreaFilter = value; }
        }
    }

    /// <summary>
    /// Struct with value semantics like SearchProject: assigning it copies all fields, and a
    /// default instance has every bool false and every number 0.
    /// </summary>
    public struct DelectProject
    {
        private bool bGivenLine;

        private bool bGivenCircle;

        private float givenLength;

        private float givenWidth;

        private float givenAngle;

        private float keepValue;

        private float keepMinValue;

        private byte contrastValue;

        private byte autoSearchWidth;

        #region ==== rect color define ====
        /// <summary>
        /// The four colors are default(Color), which is Color.Empty, until they are set.
        /// </summary>
        private Color color1;

        private Color color2;

        private Color showPen;

        private Color digitalColor;
        #endregion

        public bool BGivenLine
        {
            get { return bGivenLine; }
            set { bGivenLine = value; }
        }

        public bool BGivenCircle
        {
            get { return bGivenCircle; }
            set { bGivenCircle = value; }
        }

        public float GivenLength
        {
            get { return givenLength; }
            set { givenLength = value; }
        }

        public float GivenWidth
        {
            get { return givenWidth; }
            set { givenWidth = value; }
        }

        public float GivenAngle
        {
            get { return givenAngle; }
            set { givenAngle = value; }
        }

        public Color DigitalColor
        {
            get { return digitalColor; }
            set { digitalColor = value; }
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; }
        }

        public Color Color2
        {
            get { return color2; }
            set { color2 = value; }
        }

        public Color ShowPen
        {
            get { return showPen; }
            set { showPen = value; }
        }


        public float KeepValue
        {
            get { return keepValue; }
            set { keepValue = value; }
        }

        public float KeepMinValue
        {
            get { return keepMinValue; }
            set { keepMinValue = value; }
        }

        public byte ContrastValue
        {
            get { return contrastValue; }
            set { contrastValue = value; }
        }


        public byte AutoSearchWidth
        {
            get { return autoSearchWidth; }
            set { autoSearchWidth = value; }
        }
    }

    /// <summary>
    /// Describes a rotated rectangle by four corner points and caches its center, two half side
    /// lengths and an orientation angle.
    /// </summary>
    [Serializable]
    public class SpaceDelect
    {
        private PointF[] pts4;

        private PointF midPoint; /*圆心点*/
        private float axial1;    /*短轴距离*/
        private float axial2;    /*长轴距离*/
        private float angle;     /*长轴与X轴夹角*/

        /// <summary>
        /// Leaves pts4 null and the cached values 0; calling Refactor before Pts4 is set to an
        /// array of at least four points throws.
        /// </summary>
        public SpaceDelect()
        {

        }

        public SpaceDelect(PointF[] pts4)
        {
            this.pts4 = pts4;
            Refactor();
        }

        /// <summary>
        /// Needs pts4 with at least four elements. Only corners 0, 1 and 2 affect the lengths and
        /// angle; corner 3 feeds only the center.
        /// </summary>
        public void Refactor()
        {
            // The center is the mean of the four corners; corners (0,0), (10,0), (10,4), (0,4)
            // give (5, 2).
            midPoint.X = (pts4[0].X + pts4[1].X + pts4[2].X + pts4[3].X) / 4;
            midPoint.Y = (pts4[0].Y + pts4[1].Y + pts4[2].Y + pts4[3].Y) / 4;

            // axial1 is half the edge from corner 1 to corner 2 and axial2 half the edge from
            // corner 0 to corner 1; with the corners above, axial1 = 4 / 2 = 2 and axial2 = 10 / 2
            // = 5.
            axial1 = (float)Math.Sqrt((pts4[1].X - pts4[2].X) * (pts4[1].X - pts4[2].X) + (pts4[1].Y - pts4[2].Y) * (pts4[1].Y - pts4[2].Y)) / 2;
            axial2 = (float)Math.Sqrt((pts4[0].X - pts4[1].X) * (pts4[0].X - pts4[1].X) + (pts4[0].Y - pts4[1].Y) * (pts4[0].Y - pts4[1].Y)) / 2;

            // The Y difference is taken as corner 0 minus corner 1, which flips the downward
            // screen Y axis. The angle is then converted to degrees and shifted by 90. Corners 0 =
            // (0,0) and 1 = (10,0) give Atan2(0, 10) = 0, so the angle is 90; results span about
            // -90 to 270.
            angle = (float)(Math.Atan2(pts4[0].Y - pts4[1].Y, pts4[1].X - pts4[0].X) * 180 / Math.PI + 90);
        }

        public float Axial1
        {
            get { return axial1; }
            set { axial1 = value; }
        }

        public float Axial2
        {
            get { return axial2; }
            set { axial2 = value; }
        }

        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }


        public PointF MidPoint
        {
            get { return midPoint; }
            set { midPoint = value; }
        }

        /// <summary>
        /// The setter keeps the caller's array reference and does not recompute; later edits to
        /// that array take effect only at the next Refactor.
        /// </summary>
        public PointF[] Pts4
        {
            get { return pts4; }
            set { pts4 = value; }
        }
    }

    /// <summary>
    /// Unlike the other shapes it derives nothing: center, the three lengths and the angle are all
    /// set from outside and start at 0.
    /// </summary>
    [Serializable]
    public class LongHolePoint
    {
        private PointF midPoint; /*圆心点*/
        private float axial1;    /*短轴距离*/
        private float axial2;    /*长轴距离*/
        private float axial3;    /*线段距离*/
        private float angle;     /*长轴与X轴夹角*/

        public float Axial1
        {
            get { return axial1; }
            set { axial1 = value; }
        }

        public float Axial2
        {
            get { return axial2; }
            set { axial2 = value; }
        }

        public float Axial3
        {
            get { return axial3; }
            set { axial3 = value; }
        }

        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }


        public PointF MidPoint
        {
            get { return midPoint; }
            set { midPoint = value; }
        }
    }

    #region ===== new define ====

    /// <summary>
    /// Result record of a search; the property names differ from the backing fields they expose.
    /// </summary>
    [Serializable]
    public struct SeatchValue
    {
        private float sx;

        private float sy;

        private float sa;

        private float matchValue;

        private bool bMirror;

        public bool BMirror
        {
            get { return bMirror; }
            set { bMirror = value; }
        }

        /// <summary>
        /// AbsoluteX exposes sx, AbsoluteY exposes sy, and RelativeA exposes sa.
        /// </summary>
        public float AbsoluteX
        {
            get { return sx; }
            set { sx = value; }
        }

        public float AbsoluteY
        {
            get { return sy; }
            set { sy = value; }
        }

        public float RelativeA
        {
            get { return sa; }
            set { sa = value; }
        }

        public float MatchValue
        {
            get { return matchValue; }
            set { matchValue = value; }
        }
    }

    /// <summary>
    /// Per-level search data plus its best score; CompareTo orders instances by maxSeatchValue from
    /// highest to lowest.
    /// </summary>
    [Serializable]
    public class LevelEdge : System.IComparable
    {
        private Rectangle areaEdgeRect;

        /// <summary>
        /// Both lists and the 2D byte array below stay null until assigned.
        /// </summary>
        private List<Point> areaEdgeLoction;

        private List<byte> areaEdgeGrayValue;

        private byte[,] areaImageValue;

        private float areaEdgeAngle;

        /// <summary>
        /// Score compared by CompareTo; starts at 0.
        /// </summary>
        private double maxSeatchValue = 0;

        private double meatchMidI = 0;

        private double meatchMidJ = 0;

        private byte levelNo;

        private int stepMove = 0;

        private int meatchStrideI = 0;

        private int meatchStrideJ = 0;

        private byte filterValue;

        private float startAngle = 0;

        private float rotationValue = 0;

        private float endAngle = 0;

        private float midAngleValue = 0;

        private float angleStride = 0;

        private float stepAngle = 0;

        private bool bMirrorLevel = false;

        private bool bUsedAreaFind = false;

        private byte findUsedType = 0;

        private byte thresholdValue = 0;

        private int maxArceValue = 0;

        public int MaxArceValue
        {
            get { return maxArceValue; }
            set { maxArceValue = value; }
        }

        public bool BUsedAreaFind
        {
            get { return bUsedAreaFind; }
            set { bUsedAreaFind = value; }
        }

        public bool BMirrorLevel
        {
            get { return bMirrorLevel; }
            set { bMirrorLevel = value; }
        }

        public byte ThresholdValue
        {
            get { return thresholdValue; }
            set { thresholdValue = value; }
        }

        public byte FindUsedType
        {
            get { return findUsedType; }
            set { findUsedType = value; }
        }

        public byte FilterValue
        {
            get { return filterValue; }
            set { filterValue = value; }
        }

        public byte LevelNo
        {
            get { return levelNo; }
            set { levelNo = value; }
        }


        public Rectangle AreaEdgeRect
        {
            get { return areaEdgeRect; }
            set { areaEdgeRect = value; }
        }

        public List<Point> AreaEdgeLoction
        {
            get { return areaEdgeLoction; }
            set { areaEdgeLoction = value; }
        }

        public List<byte> AreaEdgeGrayValue
        {
            get { return areaEdgeGrayValue; }
            set { areaEdgeGrayValue = value; }
        }

        public byte[,] AreaImageValue
        {
            get { return areaImageValue; }
            set { areaImageValue = value; }
        }

        public double MaxSeatchValue
        {
            get { return maxSeatchValue; }
            set { maxSeatchValue = value; }
        }

        public float StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; }
        }

        public float EndAngle
        {
            get { return endAngle; }
            set { endAngle = value; }
        }

        public float MidAngleValue
        {
            get { return midAngleValue; }
            set { midAngleValue = value; }
        }

        public float AngleStride
        {
            get { return angleStride; }
            set { angleStride = value; }
        }

        public float RotationValue
        {
            get { return rotationValue; }
            set { rotationValue = value; }
        }

        public float StepAngle
        {
            get { return stepAngle; }
            set { stepAngle = value; }
        }

        public int StepMove
        {
            get { return stepMove; }
            set { stepMove = value; }
        }

        public double MeatchMidI
        {
            get { return meatchMidI; }
            set { meatchMidI = value; }
        }

        public double MeatchMidJ
        {
            get { return meatchMidJ; }
            set { meatchMidJ = value; }
        }

        public int MeatchStrideI
        {
            get { return meatchStrideI; }
            set { meatchStrideI = value; }
        }

        public int MeatchStrideJ
        {
            get { return meatchStrideJ; }
            set { meatchStrideJ = value; }
        }

        /// <summary>
        /// Returns 1 when this score is lower, so higher scores sort first: with scores 0.9 and
        /// 0.7, the 0.9 instance returns -1 and comes ahead after List.Sort or Array.Sort. Equal
        /// scores, or a NaN on either side where both tests fail, return 0.
        /// </summary>
        public int CompareTo(Object obj)
        {
            // Any argument that is not a LevelEdge throws InvalidCastException here, and a null
            // argument throws NullReferenceException on the next line.
            LevelEdge meatchValues = (LevelEdge)obj;
            int result = 0;
            if (this.maxSeatchValue < meatchValues.maxSeatchValue) result = 1;
            else if (this.maxSeatchValue > meatchValues.maxSeatchValue)
            {
                result = -1;
            }
            else
                result = 0;
            return result;
        }

    }

    /// <summary>
    /// Holds two search rectangles, per-level edge data and template-search settings; it only
    /// stores values and computes nothing.
    /// </summary>
    [Serializable]
    public class RectSearch
    {
        private RectangleF rect1;/*大矩形*/

        private RectangleF rect2;/*小圆矩形*/

        private int levelValue;

        private int limitValue;

        private int spacingValue;

        private int maxCount;

        private bool bUseAngle;

        private float statAngle;

        private float endAngle;

        private float stepAngle;

        private float similarityValue;

        /// <summary>
        /// Null until assigned; nothing here creates the array.
        /// </summary>
        private LevelEdge[] allLeveEdge;

        private bool bMirrorFind = false;

        private byte filterValue;

        private byte usedModeType;

        private bool bUseBinaryData;

        private bool bReverseData;

        private byte usedSpeed;

        private bool bAreaFilter;

        public bool BMirrorFind
        {
            get { return bMirrorFind; }
            set { bMirrorFind = value; }
        }

        public byte UsedSpeed
        {
            get { return usedSpeed; }
            set { usedSpeed = value; }
        }

        public byte UsedModeType
        {
            get { return usedModeType; }
            set { usedModeType = value; }
        }

        public bool BUseBinaryData
        {
            get { return bUseBinaryData; }
            set { bUseBinaryData = value; }
        }

        public bool BReverseData
        {
            get { return bReverseData; }
            set { bReverseData = value; }
        }

        public byte FilterValue
        {
            get { return filterValue; }
            set { filterValue = value; }
        }

        public bool BAreaFilter
        {
            get { return bAreaFilter; }
            set { bAreaFilter = value; }
        }

        public LevelEdge[] AllLeveEdge
        {
            get { return allLeveEdge; }
            set { allLeveEdge = value; }
        }

        /// <summary>
        /// Only the two rectangles are set; every other field keeps its default: 0 for numbers,
        /// false for bools and null for allLeveEdge.
        /// </summary>
        public RectSearch(RectangleF rectSearch1, RectangleF rectSearch2)
        {
            rect1 = rectSearch1;
            rect2 = rectSearch2;
        }

        public float SimilarityValue
        {
            get { return similarityValue; }
            set { similarityValue = value; }
        }

        public float StatAngle
        {
            get { return statAngle; }
            set { statAngle = value; }
        }

        public float EndAngle
        {
            get { return endAngle; }
            set { endAngle = value; }
        }

        public float StepAngle
        {
            get { return stepAngle; }
            set { stepAngle = value; }
        }

        /// <summary>
        /// RectSearchArce reads and writes rect1, and RectSearchArce2 reads and writes rect2.
        /// </summary>
        public RectangleF RectSearchArce
        {
            get { return rect1; }
            set { rect1 = value; }
        }

        public RectangleF RectSearchArce2
        {
            get { return rect2; }
            set { rect2 = value; }
        }

        public int LevelValue
        {
            get { return levelValue; }
            set { levelValue = value; }
        }

        public int LimitValue
        {
            get { return limitValue; }
            set { limitValue = value; }
        }

        public int SpacingValue
        {
            get { return spacingValue; }
            set { spacingValue = value; }
        }

        public int MaxCount
        {
            get { return maxCount; }
            set { maxCount = value; }
        }

        public bool BUseAngle
        {
            get { return bUseAngle; }
            set { bUseAngle = value; }
        }
    }
    #endregion

    /// <summary>
    /// Same four-corner geometry as SpaceDelect, with the same cached center, half side lengths and
    /// angle.
    /// </summary>
    [Serializable]
    public class MultiPoint
    {
        private PointF[] pts4;

        private PointF midPoint; /*圆心点*/
        private float axial1;    /*短轴距离*/
        private float axial2;    /*长轴距离*/
        private float angle;     /*长轴与X轴夹角*/

        /// <summary>
        /// Leaves pts4 null; Refactor throws until Pts4 holds at least four points.
        /// </summary>
        public MultiPoint()
        {

        }

        public MultiPoint(PointF[] pts4)
        {
            this.pts4 = pts4;
            Refactor();
        }

        /// <summary>
        /// Same arithmetic as SpaceDelect.Refactor: mean of the corners, half of edges 1–2 and 0–1,
        /// and Atan2 with flipped Y in degrees plus 90.
        /// </summary>
        public void Refactor()
        {
            midPoint.X = (pts4[0].X + pts4[1].X + pts4[2].X + pts4[3].X) / 4;
            midPoint.Y = (pts4[0].Y + pts4[1].Y + pts4[2].Y + pts4[3].Y) / 4;

            axial1 = (float)Math.Sqrt((pts4[1].X - pts4[2].X) * (pts4[1].X - pts4[2].X) + (pts4[1].Y - pts4[2].Y) * (pts4[1].Y - pts4[2].Y)) / 2;
            axial2 = (float)Math.Sqrt((pts4[0].X - pts4[1].X) * (pts4[0].X - pts4[1].X) + (pts4[0].Y - pts4[1].Y) * (pts4[0].Y - pts4[1].Y)) / 2;

            angle = (float)(Math.Atan2(pts4[0].Y - pts4[1].Y, pts4[1].X - pts4[0].X) * 180 / Math.PI + 90);
        }

        public float Axial1
        {
            get { return axial1; }
            set { axial1 = value; }
        }

        public float Axial2
        {
            get { return axial2; }
            set { axial2 = value; }
        }

        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }


        public PointF MidPoint
        {
            get { return midPoint; }
            set { midPoint = value; }
        }

        /// <summary>
        /// The setter stores the reference and does not recompute; call Refactor after assigning.
        /// </summary>
        public PointF[] Pts4
        {
            get { return pts4; }
            set { pts4 = value; }
        }

    }

    /// <summary>
    /// Describes a segment by two points and caches its midpoint, half length and direction angle.
    /// </summary>
    [Serializable]
    public class SinglePoint
    {
        private PointF pt1;
        private PointF pt2;

        private PointF midPoint; /*圆心点*/
        private float axial;     /*单点距离*/
        private float angle;     /*长轴与X轴夹角*/

        public SinglePoint(PointF pt1, PointF pt2)
        {
            this.pt1 = pt1; this.pt2 = pt2;
            Refactor();
        }

        /// <summary>
        /// Both points stay (0, 0); a Refactor from this state gives midpoint (0, 0), axial 0 and
        /// angle 180, because Atan2(0, 0) is 0.
        /// </summary>
        public SinglePoint()
        {

        }


        public void Refactor()
        {
            // The midpoint is the average of the two points; (0,0) and (10,0) give (5, 0).
            midPoint.X = (pt1.X + pt2.X) / 2;
            midPoint.Y = (pt1.Y + pt2.Y) / 2;

            // axial is half the distance between the points, so (0,0) and (10,0) give 5.
            axial = (float)Math.Sqrt((pt1.X - pt2.X) * (pt1.X - pt2.X) + (pt1.Y - pt2.Y) * (pt1.Y - pt2.Y)) / 2;

            // Y is flipped as pt1 minus pt2, and the result is shifted by 180 degrees into 0 to
            // 360. pt1 (0,0) and pt2 (10,0) give 0 + 180 = 180; pt2 (0,-10) gives Atan2(10, 0) =
            // 90, so the angle is 270.
            angle = (float)(Math.Atan2(pt1.Y - pt2.Y, pt2.X - pt1.X) * 180 / Math.PI + 180);
        }

        public float Axial
        {
            get { return axial; }
            set { axial = value; }
        }

        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }


        public PointF MidPoint
        {
            get { return midPoint; }
            set { midPoint = value; }
        }

        /// <summary>
        /// Setting Pt1 or Pt2 does not update midPoint, axial or angle; call Refactor afterwards.
        /// </summary>
        public PointF Pt1
        {
            get { return pt1; }
            set { pt1 = value; }
        }

        public PointF Pt2
        {
            get { return pt2; }
            set { pt2 = value; }
        }
    }

    #region ==== structure define ====
    /// <summary>
    /// Name and value pair set only by the constructor; both properties are read-only, so a changed
    /// value needs a new instance.
    /// </summary>
    public struct VEProperty
    {
        private String name;

        private float value;

        public VEProperty(String name, float value)
        {
            this.name = name;
            this.value = value;
        }

        public String Name
        {
            get { return name; }
        }

        public float Value
        {
            get { return value; }
        }

        /// <summary>
        /// Joins the name and value with "=": ("X", 1.5f) gives "X=1.5". The float uses
        /// current-culture formatting, and a default instance with a null name gives "=0", since
        /// string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return name + "=" + this.value.ToString();
        }
    }
    #endregion
}
