using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarnoTia.IElement
{
    #region
    /// <summary>
    /// 设置鼠标形态委托提供者
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="cursor"></param>
    public delegate void SetCursorHandler(object sender, Cursor cursor);
    /// <summary>
    /// 设置图像的委托
    /// </summary>
    public delegate void SetBitmapHandler();
    /// <summary>
    /// 在处理之前对于数据进行前处理过程
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="imageSource"></param>
    /// <param name="extenionSize"></param>
    /// <returns></returns>
    public delegate byte[,] ImagePreparatoryProcessingHandler(object sender, byte[,] imageSource,int extenionSize);
    /// <summary>
    /// 模板搜索起始值代理
    /// </summary>
    /// <param name="searchGrayImage">原始值ExName扩充数据</param>
    /// <param name="targetGrayImage">目标来配置</param>
    /// <param name="arceRect">定位区域</param>
    /// <param name="filterValue">滤值</param>
    /// <param name="midImageI">对应水平像素数</param>
    /// <param name="midImageJ">对应垂直像素数</param>
    /// <param name="angleValue">角度值</param>
    public delegate void TemplateSearchLeveEdgeInitialHandler(byte[,] searchGrayImage, Point[] targetGrayImage, Rectangle arceRect, byte filterValue, out int midImageI, out int midImageJ, out int angleValue);
    #endregion
    /// <summary>
    /// 自动几何定位算法处理的接口
    /// </summary>
    public interface IAutoDelect
    {
        #region 定位区域的增加、减少、选择与显示处理接口
        /// <summary>
        /// 当前定位类型
        /// </summary>
        DelectType NowUsedType
        {
            // Both accessors are part of the contract, so every implementation must let outside
            // code switch the active DelectType as well as read it.
            get;
            set;
        }
        //----------当前几何搜索类型
        /// <summary>
        /// 当前位置偏差探测模式
        /// </summary>
        SearchProject MeSearchProject
        {
            // SearchProject and the DelectProject below are separate members of different types,
            // so code that must switch both modes has to set each one.
            get;
            set;
        }
        /// <summary>
        /// 当前几何圆探测模式
        /// </summary>
        DelectProject MeDelectProject
        {
            get;
            set;
        }
        /// <summary>
        /// 定位基础数值
        /// </summary>
        ArcePointBase MeArcePointBase
        {
            // Every GetDelectArea overload that takes an ArcePointBase gets it as its own
            // argument, so a caller can supply a base per call apart from this property.
            get;
            set;
        }
        /// <summary>
        /// 显示、配置定位的标准件原始数据
        /// </summary>
        /// <param name="bitmap">原始数据</param>
        /// <param name="pieceRanges">切割数据</param>
        /// <param name="ptS">切割原始偏移值</param>
        void SetBitmap(Bitmap bitmap, List<Rectangle> pieceRanges, List<Point> pieceOffset, float axisX, float axisY, float axisZ);
        /// <summary>
        /// 显示、配置定位的标准件原始数据
        /// </summary>
        /// <param name="bitmap">原始数据</param>
        /// <param name="pieceRanges">切割数据</param>
        /// <param name="ptS">切割原始偏移值</param>
        void SetBitmap(byte[,] sourceByte, List<Rectangle> imagePieces, List<Point> imageOffset, float axisX, float axisY, float axisZ);
        /// <summary>
        /// 当前的放大区域
        /// </summary>
        float Magnification { get; set; }
        /// <summary>
        /// 是否进行算法基位记录控制这里，为假为不记录，为真则记录数据
        /// </summary>
        bool BCalibration { get; set;}
        /// <summary>
        /// 在定位过程中的修正值
        /// </summary>
        float PositionOffsetValue { get; set; }
        /// <summary>
        /// 当前是否开启定位记录
        /// </summary>
        bool BDelectStart { set; }
        /// <summary>
        /// 获得是否从图像数据角度外扩原始数据，数据至少为原始的3倍，滤值为5个最大
        /// </summary>
        bool BExtendImageProcess
        {
            // Write-only. A caller that holds only IAutoDelect cannot read the current value back,
            // so it must keep its own copy if it needs one.
            set;
        }
        /// <summary>
        /// 定位结束时的事件
        /// </summary>
        event DelectOverHandler DelectOver;
        /// <summary>
        /// 设置鼠标的显示形式
        /// </summary>
        event SetCursorHandler SetCursor;
        /// <summary>
        /// 当选择了参考元素后触发该事件,元素类型，参数值依照类型的不同配置不同的值同时生存一条纪录，重用的元素会删除之前配置的元素
        /// </summary>
        event ArceProjectChangedHandler ArceProjectChanged;
        /// <summary>
        /// 定位前需要进行的图像预处理句柄
        /// </summary>
        event ImagePreparatoryProcessingHandler ImagePreparatoryProcessing;
        /// <summary>
        /// 鼠标左键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MouseDown(object sender, MouseEventArgs e);
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MouseMove(object sender, MouseEventArgs e);
        /// <summary>
        /// 鼠标抬起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MouseUp(object sender, MouseEventArgs e);
        /// <summary>
        /// 覆盖层的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OverlayUpdate(object sender, Graphics e);
        /// <summary>
        /// 复合多重点元素，用于合并边缘，增强阈值边缘寻找，提高稳定性
        /// </summary>
        void MergerMultiDelect();
        /// <summary>
        /// 运行基于原始数据的需要执行的过程:加载模板
        /// </summary>
        void RunDelectArea();
        #region 添加各种类型

        /// <summary>
        /// 设置单点型的定位不考虑线是默认为短距离
        /// </summary>
        /// <param name="pArea"></param>
        void SetDelectArea(SinglePoint singlePointArea);
        /// <summary>
        /// 设置多点连线，目前全为直线
        /// </summary>
        /// <param name="pArea"></param>
        void SetDelectArea(MultiPoint multiPointArea);
        /// <summary>
        /// 设置圆形定位基础
        /// </summary>
        /// <param name="pArea"></param>
        void SetDelectArea(CirclePoint circlePointArea);
        /// <summary>
        /// 设置圆弧定位基础
        /// </summary>
        /// <param name="pArea"></param>
        void SetDelectArea(ArcPoint arcPointArea);
        /// <summary>
        /// 设置匹配搜索区域
        /// </summary>
        /// <param name="rectSearchArea"></param>
        void SetDelectArea(RectSearch rectSearchArea);
        /// <summary>
        /// 设置圆环匹配定位区域
        /// </summary>
        /// <param name="circleSearchArea"></param>
        void SetDelectArea(CircleSearch circleSearchArea);
        /// <summary>
        /// 设置长孔匹配区域
        /// </summary>
        /// <param name="pArea"></param>
        void SetDelectArea(LongHolePoint longHolePointArea);
        /// <summary>
        /// 设置极坐标线匹配区域
        /// </summary>
        /// <param name="spaceDelectArea"></param>
        void SetDelectArea(SpaceDelect spaceDelectArea);
        #endregion
        /// <summary>
        /// 清除当前员素
        /// </summary>
        /// <returns></returns>
        bool RestCreat();
        /// <summary>
        /// 显示定位结果，不显示ARce时也是如此
        /// </summary>
        bool BShowArce { get;set; }
        /// <summary>
        /// 显示设置者定位元素，如果当前不显示ARCE则不会显示
        /// </summary>
        bool BShowDelectElement { get; set; }
        /// <summary>
        /// 设置显示临时采集点
        /// </summary>
        /// <param name="p"></param>
        void SetTempPoint(Point p);
        /// <summary>
        /// 是否存在需要排除的元素设置区域
        /// </summary>
        bool BSetDeletArce { get; set; }
        /// <summary>
        /// 是否允许定位运算,这是一个一次性的参数，当置位真后执行计算后返回假值
        /// </summary>
        bool BReDelect { get; set; }
        //--------------------------------边缘搜索：多点半自动,不同几何元素等效于多点，可以设置定位垂直与水平精度
        #region　已经处理的区域
        /// <summary>
        /// 获得用多个点配置的拟合结果
        /// </summary>
        /// <param name="multiPoint"></param>
        /// <returns></returns>
        PointF[] GetDelectArea(MultiPoint multiPoint, ArcePointBase pointBase);
        /// <summary>
        /// 获得基于矩阵搜索的结果
        /// </summary>
        /// <param name="multiPoint"></param>
        /// <returns></returns>
        SeatchValue[] GetDelectArea(RectSearch rectSearch);
        /// <summary>
        /// 获得基于矩阵搜索的结果
        /// </summary>
        /// <param name="multiPoint"></param>
        /// <returns></returns>
        float GetDelectArea(CircleSearch circleSearch);
        /// <summary>
        /// 获得圆弧的拟合结果
        /// </summary>
        /// <param name="multiPoint"></param>
        /// <returns></returns>
        PointF[] GetDelectArea(SinglePoint singlePoint, ArcePointBase pointBase);
        /// <summary>
        /// 获得圆弧的拟合结果
        /// </summary>
        /// <param name="arePoint"></param>
        /// <returns></returns>
        PointF[] GetDelectArea(ArcPoint arePoint, ArcePointBase pointBase);
        /// <summary>
        /// 获得圆形区域的拟合结果
        /// </summary>
        /// <param name="circlePoint"></param>
        /// <returns></returns>
        PointF[] GetDelectArea(CirclePoint circlePoint, ArcePointBase pointBase); 
        /// <summary>
        /// 获得定位结果
        /// </summary>
        /// <param name="longHolePoint"></param>
        /// <param name="pointBase"></param>
        /// <param name="allPoints"></param>
        /// <returns></returns>
        PointF[] GetDelectArea(LongHolePoint longHolePoint, ArcePointBase pointBase, out List<PointF> allPoints);
        /// <summary>
        /// 根据配置文件将极坐标线性化
        /// </summary>
        /// <param name="spaceDelect"></param>
        /// <param name="pointBase"></param>
        /// <param name="allPoints"></param>
        /// <returns></returns>
        PointF[] GetDelectArea(SpaceDelect spaceDelect, ArcePointBase pointBase, out List<PointF> allPoints);
        #endregion
        #region 显示已经做好的区域
        /// <summary>
        /// 显示已定位手动多点区域
        /// </summary>
        /// <param name="multiPoint"></param>
        /// <param name="g"></param>
        /// <param name="selectd"></param>
        void DrawDelectArea(MultiPoint multiPoint, Graphics g, bool selectd, float magnification);
        /// <summary>
        /// 显示定位区域的圆形定位类型
        /// </summary>
        /// <param name="circlePoint"></param>
        /// <param name="g"></param>
        /// <param name="selectd"></param>
        void DrawDelectArea(CirclePoint circlePoint, Graphics g, bool selectd, float magnification); 
        /// <summary>
        /// 显示定位区域的圆弧定位类型
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="g"></param>
        /// <param name="selectd"></param>
        void DrawDelectArea(ArcPoint arcPoint, Graphics g, bool selectd, float magnification);
        /// <summary>
        /// 显示单点定位区域
        /// </summary>
        /// <param name="singleDelect"></param>
        /// <param name="g"></param>
        /// <param name="selectd"></param>
        void DrawDelectArea(SinglePoint singleDelect, Graphics g, bool selectd, float magnification); 
        /// <summary>
        /// 显示长孔类型的数据内容
        /// </summary>
        /// <param name="longhole"></param>
        /// <param name="g"></param>
        /// <param name="selectd"></param>
        void DrawDelectArea(LongHolePoint longhole,Graphics g, bool selectd, float magnification);
        /// <summary>
        /// 显示空间类型的数据内容
        /// </summary>
        /// <param name="spaceArce"></param>
        /// <param name="g"></param>
        /// <param name="selectd"></param>
        void DrawDelectArea(SpaceDelect spaceArce,Graphics g,bool selectd,float magnification);
        #endregion
        #region 判断当前点击点能不能放下指定元素
        /// <summary>
        /// 判断当前单点元素点的点击位置是否合法
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        bool SelectDelectArea(ArcPoint arcPoint, float disValue, PointF selectPoint);
        /// <summary>
        /// 判断当前单点元素点的点击位置是否合法
        /// </summary>
        /// <param name="singlePoint"></param>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        bool SelectDelectArea(SinglePoint singlePoint, float disValue, PointF selectPoint);
        /// <summary>
        /// 判断当前单点元素点的点击位置是否合法
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        bool SelectDelectArea(CirclePoint circlePoint, float disValue, PointF selectPoint);
        /// <summary>
        /// 判断当前单点元素点的点击位置是否合法
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        bool SelectDelectArea(MultiPoint multiPoint, float disValue, PointF selectPoint);
        /// <summary>
        /// 判断当前单点元素点的点击位置是否合法
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        bool SelectDelectArea(LongHolePoint longhole, float disValue, PointF selectPoint, bool befferSelected);
        /// <summary>
        /// 判断当前单点元素点的点击位置是否合法
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        bool SelectDelectArea(SpaceDelect spacePoint, float disValue, PointF selectPoint);
        #endregion
        #region 判断当前元素是否符合指定点击位置
        /// <summary>
        /// 当前位置是否在指定位置上
        /// </summary>
        /// <param name="minPoint"></param>
        /// <param name="longHlongAxisValue"></param>
        /// <param name="shortAxisValue"></param>
        /// <param name="angleValue"></param>
        /// <param name="selectPoint"></param>
        /// <param name="offset"></param>
        /// <param name="retainValue"></param>
        /// <returns></returns>
        bool SelectElement(PointF minPoint, float longHlongAxisValue, float shortAxisValue, float angleValue, PointF selectPoint, float offset, int retainValue);
        /// <summary>
        /// 当前位置是否在指定位置上
        /// </summary>
        /// <param name="minPoint"></param>
        /// <param name="radius"></param>
        /// <param name="startAngle"></param>
        /// <param name="sweepAngle"></param>
        /// <param name="selectPoint"></param>
        /// <param name="offset"></param>
        bool SelectElement(PointF minPoint, float radius, float startAngle, float sweepAngle, PointF selectPoint, float offset);
        /// <summary>
        /// 当前位置是否在指定位置上
        /// </summary>
        /// <param name="minPoint"></param>
        /// <param name="radius"></param>
        /// <param name="selectPoint"></param>
        /// <param name="offset"></param>
        bool SelectElement(PointF minPoint, float radius, PointF selectPoint, float offset);
        /// <summary>
        /// 当前位置是否在指定位置上
        /// </summary>
        /// <param name="linePt2"></param>
        /// <param name="selectPoint"></param>
        /// <param name="offset"></param>
        bool SelectElement(PointF[] linePt2, PointF selectPoint, float offset);
        /// <summary>
        /// 当前位置是否在指定位置上
        /// </summary>
        /// <param name="point"></param>
        /// <param name="selectPoint"></param>
        /// <param name="offset"></param>
        bool SelectElement(PointF point, PointF selectPoint, float offset);
        #endregion
        #region　由几何元素组合为定位区域
        //配置已经的点位到图形区域
        /// <summary>
        /// 复合多重点元素，减少或增加其个数, pt2为区域的两个点位，h为该区域的宽度
        /// </summary>
        /// <param name="pt2"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        bool CreatDelectArea(PointF[] pt2, float h,out MultiPoint multipont);
        /// <summary>
        /// 复合多重点元素，减少或增加其个数, pt2为区域的两个点位，h为该区域的宽度
        /// </summary>
        /// <param name="pt2"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        bool CreatDelectArea(PointF[] pt2, PointF mousePt, float h,  out MultiPoint multipont);
        /// <summary>
        /// 复合圆弧元素
        /// </summary>
        /// <param name="p"></param>
        /// <param name="r"></param>
        /// <param name="startAngle"></param>
        /// <param name="sweepAngle"></param>
        /// <param name="arcPoint"></param>
        /// <returns></returns>
        bool CreatDelectArea(PointF p, float r, float startAngle, float sweepAngle, PointF mousePt, float h,out ArcPoint arcPoint);
        /// <summary>
        /// 复合矩形区域元素
        /// </summary>
        /// <param name="p"></param>
        /// <param name="r"></param>
        /// <param name="pts"></param>
        /// <param name="rectSearch"></param>
        /// <returns></returns>
        bool CreatDelectArea(PointF[] pts, out  RectSearch rectSearch);
        /// <summary>
        /// ｐ为已知的单点片置,r为常规半径
        /// </summary>
        /// <param name="p"></param>
        /// <param name="r"></param>
        /// <param name="mousePt">区域内点</param>
        /// <param name="h"></param>
        /// <param name="circlePoint"></param>
        /// <returns></returns>
        bool CreatDelectArea(PointF p, float r, PointF mousePt, float h, out CirclePoint circlePoint);
        #endregion
        /// <summary>
        /// 当前的标定的基础数据
        /// </summary>
        /// <param name="calibrationValue"></param>
        void SetCalibrationValue(Calibration calibrationValue);
        #region 半自动后点位组成的图形变化
        /// <summary>
        /// 用匹配的点建立一条直线,使每个点到直线的垂直距离最可能小
        /// </summary>
        /// <param name="sourceLs"></param>
        /// <param name="pts"></param>
        /// <returns></returns>
        PointF[] MorePointToLine(PointF[] pts);
        /// <summary>
        /// 用已经匹配的数据复合成为最可能的圆,返回真时，p为圆的位置，R为圆的半径
        /// </summary>
        /// <param name="sourceLs"></param>
        /// <param name="pts"></param>
        /// <param name="p"></param>
        /// <param name="R"></param>
        /// <returns></returns>
        bool MorePointToSpoint(PointF[] pts, out PointF po, out float R);
        /// <summary>
        /// 用已经匹配的数据复合成为最可能的圆,返回真时，p为圆的位置，R为圆的半径
        /// </summary>
        /// <param name="sourceLs"></param>
        /// <param name="pts"></param>
        /// <param name="p"></param>
        /// <param name="R"></param>
        /// <returns></returns>
        bool MorePointToArc(PointF[] pts, PointF p, float R, out float startAngle,out float sweepAngle);
        #endregion
        /// <summary>
        /// 以任意一个点为起始点将任意一个向量r进行任意角度的旋转
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="R"></param>
        /// <returns></returns>
        PointF VectorRotate(PointF p, PointF t, float a);
        /// <summary>
        /// 定位结果与记位结果，可以根据记位参数进行修正定位结果
        /// </summary>
        /// <param name="newLocation"></param>
        /// <returns></returns>
        PointF[] CalibrationLoction(PointF[] oldPoint);
        /// <summary>
        /// 定位结果与记位结果，可以根据记位参数进行修正定位结果
        /// </summary>
        /// <param name="oldPoint">原始定位结果</param>
        /// <param name="bCustomize">是否放入基位</param>
        /// <returns></returns>
        PointF CalibrationLoction(PointF oldPoint,bool bCustomize);
        /// <summary>
        /// 设置新的边缘/线圆搜索算法
        /// </summary>
        /// <param name="newLineSearch"></param>
        /// <param name="sourceType"></param>
        void SetNewOutLineSearch(IOutLineSearch newLineSearch,byte modeType);
        #region 粘贴图像
        /// <summary>
        /// 粘贴图像
        /// </summary>
        /// <param name="writeDate">需要被覆盖区域</param>
        /// <param name="readDate">需要放到被写区域中的图形</param>
        /// <param name="offsetX">与被写区域的偏移量</param>
        /// <param name="offsetY">与被写区域的偏移量</param>
        /// <param name="range1">粘贴的拼接图形的区域宽高</param>
        void PasteBitmapOnImage(ref Bitmap writeImage, Bitmap readImage, int offsetX, int offsetY, out Rectangle range1);
        /// <summary>
        /// 粘贴图像
        /// </summary>
        /// <param name="writeDate">需要被覆盖区域</param>
        /// <param name="readDate">需要放到被写区域中的图形</param>
        /// <param name="offsetX">与被写区域的偏移量</param>
        /// <param name="offsetY">与被写区域的偏移量</param>
        /// <param name="range1">粘贴的拼接图形的区域宽高</param>
        void PasteBitmapOnImage(ref byte[,] writeDatas, Bitmap readImage, int offsetX, int offsetY, out Rectangle range1);
        #endregion
        /// <summary>
        /// 删除两个图形相差较大的点，以line2中的直线为准，pt1中的点只要与Line2不重合则为错误的点；直线还要以数量为准，pts是否应当截断line2的一部分，截断的部分小于支持线段，直线就越缩短,keepCount与minCount和大越短,直线越短,remp是结果,满足直线保留与删除最低点数量
        /// </summary>
        /// <param name="line2"></param>
        /// <param name="pts"></param>
        /// <param name="keepCount"></param>
        /// <param name="minCount"></param>
        /// <param name="remp">满足直线保留与删除最低点数量</param>
        void DeleteDifferentPoint(PointF[] line2, PointF[] pts, float keepCount, float minCount, out List<PointF> temN);
        /// <summary>
        /// 删除区域dif外的所有位置,最好为与直线垂直点
        /// </summary>
        /// <param name="midPoint"></param>
        /// <param name="r"></param>
        /// <param name="pts"></param>
        /// <param name="keepCount"></param>
        /// <param name="minCount"></param>
        /// <param name="temN"></param>
        void DeleteDifferentPoint(PointF midPoint, float r, PointF[] pts, float keepCount, float minCount, out List<PointF> temN);
        #region  在mmagination下提升效率的处理方案
        /// <summary>
        /// 将图形数据写入指定的内存
        /// </summary>
        /// <param name="sourceDatas"></param>
        /// <param name="desIntPtr"></param>
        IntPtr GetIntPtrOnBytes(byte[,] sourceDatas);
        /// <summary>
        /// 将显示图形转为图形数据
        /// </summary>
        /// <param name="showImage"></param>
        /// <returns></returns>
        byte[,] ShowImageToDatas(Bitmap showImage);
        /// <summary>
        /// 将图形数据转换为能够显示的图形数据
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        Bitmap DatasToShowImage(byte[,] datas);
        /// <summary>
        /// 通过缓存数据获得显示区域上的数据结构, sourceDatas:原始数据，dx,dy,ds:当前区域位置，显示位置，显示比值,bitmapWidth,bitmapHeigh:显示区域的宽度高度,显示新区域,新的显示区域位置，显示比值
        /// </summary>
        /// <param name="sourceDatas"></param>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        /// <param name="ds"></param>
        /// <param name="mW"></param>
        /// <param name="mH"></param>
        /// <param name="showDatas"></param>
        /// <param name="dx1"></param>
        /// <param name="dy1"></param>
        /// <param name="ds1"></param>
        void GetShowDatas(byte[,] sourceDatas ,int dx, int dy, float ds,int mW,int mH, out byte[,] showDatas, out int dx1, out int dy1, out float ds1);
        /// <summary>
        /// 通过矩阵获得局部的照片,usedRect矩阵位于照片的区域,sourceBit原始照片数捉，从中获得矩阵数据
        /// </summary>
        /// <param name="usedRect"></param>
        /// <param name="sourceBit"></param>
        byte[,] GetDatasByRectangle(byte[,] sourceBit, Rectangle usedRect);
        /// <summary>
        /// 将数据集中覆盖到指定的矩阵区域中去
        /// </summary>
        /// <param name="sourceBit"></param>
        /// <param name="newBytes"></param>
        /// <param name="usedRect"></param>
        void SetDatasByRectangle(ref byte[,] sourceBit, byte[,] newBytes, Rectangle usedRect);
        #endregion
        #endregion
    }
}
