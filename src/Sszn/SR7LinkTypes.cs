using System;
using System.Runtime.InteropServices;

namespace Sszn
{
    // 自定义回调函数结构
    public struct SR7IF_STR_CALLBACK_INFO
    {
        /// <summary>
        /// Field layout must match the native struct order.
        /// </summary>
        public Int32 xPoints;   	 //1个基板长度方向上的行数
        public Int32 BatchPoints;  	 //1个基板编码器单位方向上的行数
        public Int32 BatchTimes;	 //1个基板的数目
        public double xPixth;
        public Int32 startEncoder,	 //开始采集的编码器
            HeadNumber, returnStatus;//传感器头数-未使用
    }

    // 批处理执行枚举量[0=关闭 1=开启]        
    enum SR7IF_BATCH_ON_OFF
    {
        OFF, ON
    }

    // 循环检测[0关闭 1打开]
    enum SR7IF_CYCLICAL_PATTERN
    {
        CLOSE, OPEN
    }

    // 编码器倍频[0=1倍频 1=2倍频 2=4倍频 3=8倍频]
    enum SR7IF_ENCODER_TYPE
    {
        /// <summary>
        /// Members map in order to 1x, 2x, 4x and 8x multiplication.
        /// </summary>
        E_1_1, E_2_1, E_2_2, E_2_4
    }
    // 光强[0=自动 1=手动更改光强]
    enum SR7IF_LIGHT_CONTROL
    {
        AUTO, MAN
    }

    // 检测速度（曝光时间）[0=10μs 1=15μs 2=30μs 3=60μs 4=120μs 5=240μs 6=480μs 7=960μs 8=1.92ms 9=2.4ms 10=4.9ms 11=9.8ms]
    enum SR7IF_EXP_TIME
    {
        T10US, T15US, T30US, T60US, T120US, T240US, T480US, T960US,
        T1920US, T2400US, T4900US, T9800US
    }

    // 检测高度范围[0=840um（高速） 1=768um 2=512um 3=384um 4=256um 5=192um 6=128um 7=96um 8=64um 9=48um 10=32um ]
    enum SR7IF_Z_MEASURING_RANGE
    {
        Z840, Z768, Z512, Z384, Z256, Z192, Z128, Z96, Z64, Z48, Z32
    }

    // 灵敏度[0=高感度 1=高レンジ1 2=高レンジ2 3=高レンジ3 4=高レンジ4 5=カスタマイズ感度]
    enum SR7IF_SENSITIVITY
    {
        HIGH, HIGH_RANGE_1, HIGH_RANGE_2, HIGH_RANGE_3, HIGH_RANGE_4,
        CUSTOMIZATION
    }

    // 触发源[0=连续 1=外部触发 2=编码器]
    enum SR7IF_TRIG_MODE
    {
        CONTINUE, EXT_TRIGGER, ENCODER
    }

    // X方向采样设定[0=不进行 1=2倍增倍 2=4倍增倍 3=8倍增倍 4=16倍增倍]
    enum SR7IF_X_SAMPLING
    {
        /// <summary>
        /// Values equal the multiplier, and 1 means no sampling.
        /// </summary>
        OFF = 1, X2 = 2, X4 = 4, X8 = 8, X16 = 16
    }

    // X方向（线扫描方向）平滑[1不滤波 2 3点 4 5点 8 9点 16 17点 32 33点 64 65点]
    enum SR7IF_FILTER_X_SMOOTH
    {
        /// <summary>
        /// An N value of n smooths over n+1 points, so N4 uses 5.
        /// </summary>
        N1 = 1, N2 = 2, N4 = 4, N8 = 8, N16 = 16, N32 = 32, N64 = 64
    }

    // X方向（线扫描方向）中值滤波[1不滤波 3 5 7 9]
    enum SR7IF_FILTER_X_MEDIAN
    {
        OFF = 1, N3 = 3, N5 = 5, N7 = 7, N9 = 9
    }

    // Y方向（编码器单位方向）平滑[1不滤波 2 3点 4 5点 8 9点 16 17点 32 33点 64 65点 128 129点 256 257点]
    enum SR7IF_FILTER_Y_SMOOTH
    {
        N1 = 1, N2 = 2, N4 = 4, N8 = 8, N16 = 16, N32 = 32, N64 = 64, N128 = 128, N256 = 256
    }

    // Y方向（编码器单位方向）中值滤波[1不滤波 3 5 7 9]
    enum SR7IF_FILTER_Y_MEDIAN
    {
        OFF = 1, N3 = 3, N5 = 5, N7 = 7, N9 = 9
    }

    enum SR7IF_PEAK_SELECT
    {
        STANDARD,   //标准 
        NEAR,    //近
        FAR,    //远
        BE_NULL,    //空间断点插值 
        CONTINUE,   //连续插值
        GLUE    //胶1.1版本
    }

    enum SR7IF_PEAK_SENSITIVITY
    {
        N_1 = 1, N_2 = 2, N_3 = 3, N_4 = 4, N_5 = 5
    }


    /// <summary>
    /// Status codes. 0 is success and all failures are negative.
    /// </summary>
    enum SR7IF_ERROR
    { 
        SR7IF_ERROR_NOT_FOUND = -999,
        SR7IF_ERROR_COMMAND = -998,
        SR7IF_ERROR_PARAMETER = -997,
        SR7IF_ERROR_UNIMPLEMENTED = -996,
        SR7IF_ERROR_HANDLE = -995,
        SR7IF_ERROR_MEMORY = -994,
        SR7IF_ERROR_TIMEOUT = -993,
        SR7IF_ERROR_DATABUFFER = -992,
        SR7IF_ERROR_STREAM = -991,
        SR7IF_ERROR_CLOSED = -990,
        SR7IF_ERROR_VERSION = -989,
        SR7IF_ERROR_ABORT = -988,
        SR7IF_ERROR_ALREADY_EXISTS = -987,
        SR7IF_ERROR_FRAME_LOSS = -986,
        SR7IF_ERROR_ROLL_DATA_OVERFLOW = -985,
        SR7IF_ERROR_ROLL_BUSY = -984,
        SR7IF_ERROR_MODE = -983,
        SR7IF_ERROR_CAMERA_NOT_ONLINE = -982,

        SR7IF_ERROR = -1,
        SR7IF_OK = 0,
        SR7IF_NORMAL_STOP = -100
    };

    /// <summary>
    /// Setting item codes, grouped by their high byte: 0x00 trigger, 0x01 measurement, 0x02 filter,
    /// 0x30 data.
    /// </summary>
    enum SR7IF_SETTING_ITEM
    {
        /*** Trigger mode setting ***/
        TRIG_MODE = 0x0001,		// Ver2.0.95.00～
        SAMPLED_CYCLE = 0x0002,		// Ver2.0.95.00～
        BATCH_ON_OFF = 0x0003,		// Ver2.0.95.00～
        ENCODER_INPUTMODE = 0x0007,		// Ver2.0.95.00～
        REFINING_POINTS = 0x0009,		// Ver2.0.95.00～
        BATCH_POINT = 0x000A,		// Ver2.0.95.00～
        ENCODER_TYPE = 0x000B,		// Ver2.0.95.00～
        CYCLICAL_PATTERN = 0x0010,		// Ver2.0.95.00～
        DISTANCE_3DSHOW = 0x0014,		// Ver2.0.95.00～
        BATCH_OUTPUT = 0x0021,		// Ver2.0.95.00～

        /*** Measurement condition ***/
        Z_MEASURING_RANGE = 0x0103,		// Ver2.4.00.00～
        Binning = 0x0104,		// Ver2.6.04.00～
        OFFSET_HEIGHT_Z = 0x0107,		// Ver2.4.00.00～
        HEIGHT_Z = 0x0112,		// Ver2.4.00.00～
        SENSITIVITY = 0x0105,		// Ver2.4.00.00～
        EXP_TIME = 0x0106,		// Ver2.4.00.00～
        LIGHT_CONTROL = 0x010B,		// Ver2.4.00.00～
        LIGHT_MAX = 0x010C,		// Ver2.4.00.00～
        LIGHT_MIN = 0x010D,		// Ver2.4.00.00～
        COUNT_INVALIDDATA_INTERPOLATE_POINT = 0x010E,		// Ver2.4.00.00～
        PEAK_SENSITIVITY = 0x010F,		// Ver2.4.00.00～
        PEAK_SELECT = 0x0111,		// Ver3.1.00.00～

        /*** Measurement data filter ***/
        X_SAMPLING = 0x0202,		// Ver2.0.95.00～
        FILTER_X_MEDIAN = 0x020A,		// Ver2.0.95.00～
        FILTER_X_SMOOTH = 0x020B,		// Ver2.0.95.00～
        FILTER_Y_MEDIAN = 0x020C,		// Ver2.0.95.00～
        FILTER_Y_SMOOTH = 0x020D,		// Ver2.0.95.00～

        /*** Measurement data ***/
        CHANGE_3D_25D = 0x3000,		// Ver2.0.95.00～
        X_PIXEL = 0x3001,		// Ver2.4.00.00～
        X_PITCH = 0x3002		// Ver2.4.00.00～※任意单位变换 
    };

    // 3D模式和2.5D模式变换[0=3D形状测量模式　1=2.5D平滑测量模式]
    enum SR7IF_CHANGE_3D_25D
    {
        T3D, T25D
    }



    public struct SR_TARGET_SETTING
    {
        public Byte byType;
        public Byte byCategory;
        public Byte byItem;
        public Byte reserve;
        public Byte byTarget1;
        public Byte byTarget2;
        public Byte byTarget3;
        public Byte byTarget4;
    }


    public struct SR7IF_ETHERNET_CONFIG
    {
        /// <summary>
        /// Fixed 4-byte array so the struct marshals inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] abyIpAddress;   // 传感器头IP地址
    }




}
