/*
 * Plain data types: SHOW_COLOR_MAP lists height display palettes, and PointCloudHead and
 * BATCH_INFO each carry grid width, height and X/Y point spacing, with BATCH_INFO adding a
 * version.
 */
namespace Sszn
{
    public enum SHOW_COLOR_MAP
    {
        GRAY,			//灰度图
        SSZN_COLOR,   //高度颜色图
        RRAINTABLE,   //彩虹图
        IRON,		//铁图 
    };
    //打包数据信息头块定义
    public struct PointCloudHead
    {
        public int _height;
        public int _width;
        public double _xInterval;
        public double _yInterval;
    }

    // Header部分数据
    public struct BATCH_INFO
    {
        // (新增) Header部分Version
        public uint version;
        public int width;
        public int height;
        public double xInterval;
        public double yInterval;
    }
}
