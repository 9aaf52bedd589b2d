namespace SysaLix.GapDetectSystem.Motion
{
    /// <summary>
    /// Modbus 4x registers of the motion card's program that the station reads and writes.
    /// </summary>
    public static class ZMotionVar
    {
        /// <summary>
        /// 1 while a product has arrived (the card sets it).
        /// </summary>
        public const ushort Var_Product_Arrive = 1000;

        /// <summary>
        /// The station writes 10 when the positions and parameters are written, 11 to skip the
        /// product.
        /// </summary>
        public const ushort Var_WritePosInfo_Finished = 1001;

        /// <summary>
        /// 1 once the card begins the detection.
        /// </summary>
        public const ushort Var_Detect_Begin = 1002;

        /// <summary>
        /// The order the card is running, from 1.
        /// </summary>
        public const ushort Var_Order_Index = 1003;

        /// <summary>
        /// The station writes 10 when the current order is done.
        /// </summary>
        public const ushort Var_Order_DetectFinished = 1004;

        /// <summary>
        /// Not 0 while the card still has orders to run.
        /// </summary>
        public const ushort Var_AllDetect_Finished = 1005;
    }
}
