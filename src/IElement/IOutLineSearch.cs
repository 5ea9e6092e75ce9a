using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarnoTia.IElement
{
    /// <summary>
    /// 灰级边缘位置查询接口
    /// </summary>
    public interface IOutLineSearch
    {
        /// <summary>
        /// 图像金字塔压缩，高低保留，方向为5上，左上，左，左下，下,得到的结果的宽度和高度为原始宽高的一半
        /// </summary>
        /// <param name="sourceDatas"></param>
        /// <param name="scalingValue"></param>
        void PyramidCompress(byte[,] sourceDatas, out byte[,] scalingValue);
        /// <summary>
        /// 获得图形的某个区域成新的图形.iw图形宽度,ih图形高度,ix左上角X,iy左上角Y
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="ix"></param>
        /// <param name="iy"></param>
        /// <param name="iw"></param>
        /// <param name="ih"></param>
        /// <returns></returns>
        byte[,] CutImageBit(byte[,] sourceBit, int ix, int iy, int iw, int ih);
        /// <summary>
        /// 计算normalized correlation products的值
        /// </summary>
        /// <param name="sourceDatas"></param>
        /// <param name="stratI"></param>
        /// <param name="compareAimsDatas"></param>
        /// <param name="correlationValue"></param>
        void Get_NNPROD_Value(byte[] sourceDatas, int stratI, byte[] compareAimsDatas, out double correlationValue);
        /// <summary>
        /// 在特定区域内进行圆形搜索.width圆环有穿过的边缘宽度值，radiusi>=graySearchValue.Length
        /// </summary>
        /// <param name="midPoint"></param>
        /// <param name="radius1"></param>
        /// <param name="radius2"></param>
        /// <param name="width"></param>
        /// <param name="sourceBitmap"></param>
        /// <returns></returns>
        void DelectCircleSreach(PointF midPoint, float radius1, float radius2, byte widthValue, byte[,] sourceBitmap, out List<byte> newLineByte);
        #region 基于多层minmax的边缘寻找算法
        /// <summary>
        /// 相关的变量范围
        /// </summary>
        /// <param name="searchGrayImage">输入的源数据</param>
        /// <param name="levelValue">采样增量</param>
        /// <param name="limitLevel">采样下限</param>
        /// <param name="bUseAngle">是否开启角度分析</param>
        /// <param name="stratAngle">起始角度</param>
        /// <param name="endAngle">结束角度</param>
        /// <param name="filterValue">滤值（5或者9）</param>
        /// <param name="bUseBinaryData">是否拥有二值图像</param>
        /// <param name="rects">区域限定，提高搜索速度</param>
        /// <param name="levelEdges">输出内容</param>
        void InitializationLevelEdge(byte[,] sourceData, int levelValue, int limitLevel, bool bUseAngle, float stratAngle, float endAngle, float rotationValue, byte filterValue, bool bUseBinaryData,bool bBReverseData, Rectangle[] rects, out LevelEdge[] levelEdges);
        /// <summary>
        /// 模板匹配方式
        /// </summary>
        /// <param name="inPutSourceData"></param>
        /// <param name="levelValue"></param>
        /// <param name="limitLevel"></param>
        /// <param name="maxCount"></param>
        /// <param name="similarityValue"></param>
        /// <param name="spacingValue"></param>
        /// <param name="bUseBinaryData"></param>
        /// <param name="bBReverseData"></param>
        /// <param name="filterValue"></param>
        /// <param name="levelEdges"></param>
        /// <param name="bUseAngle"></param>
        /// <param name="bAreaFilter">是否过滤相交区域</param>
        /// <param name="lSeatchValue"></param>
        void TemplateSearchLeveEdge(byte[,] inPutSourceData, int levelValue, int limitLevel, int maxCount, float similarityValue, int spacingValue, bool bUseBinaryData, bool bBReverseData, byte filterValue, LevelEdge[] levelEdges, bool bUseAngle,bool bAreaFilter, out SeatchValue[] lSeatchValue);
        #endregion
        #region 采用非托管内存的处理方案
        /// <summary>
        /// 将图形数据写入指定的内存
        /// </summary>
        /// <param name="sourceDatas"></param>
        /// <param name="desIntPtr"></param>
        IntPtr GetIntPtrOnBytes(byte[,] sourceDatas);
        /// <summary>
        /// 将一位数组写入从外部内存
        /// </summary>
        /// <param name="sourceDatas"></param>
        /// <param name="desIntPtr"></param>
        IntPtr GetIntPtrOnBytes(byte[] sourceDatas);
        #endregion
    }
}
