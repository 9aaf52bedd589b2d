/*
 * Keeps one connection to a motion control card and drives it from a single shared instance. Init
 * starts a background loop that runs every 100 ms. The loop reconnects the card when the handle is
 * empty and checks it when it is open. It also turns two Modbus registers into one-shot callbacks
 * set by SetHandle, and publishes input, output and connection changes through
 * EventNotificationCenter. The other public methods send text commands with ZAux_Execute, mostly
 * starting a task with RUNTASK, then block in WaitForResult until the named VR reads 1. All of
 * them use the same handle field, which the loop may close and reopen.
 */
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Notification;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;
using SysaLix.GapDetectSystem.Motion;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.Log;
using SysaLix.ZMotion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Tool
{
    public class DeviceManager
    {
        /// <summary>
        /// The constructor is private, so all callers share one handle and one heartbeat loop.
        /// </summary>
        public static DeviceManager Instance { get; } = new DeviceManager();
        /// <summary>
        /// Replaced on each Init; cancelling it ends the heartbeat loop that was started with its
        /// token.
        /// </summary>
        private CancellationTokenSource _token4Init;
        /// <summary>
        /// IntPtr.Zero means no card is open; every close in this class sets it back to zero right
        /// away, which keeps that rule true.
        /// </summary>
        private IntPtr _motionCardHandle = IntPtr.Zero;
        /// <summary>
        /// Guards opening, closing and checking the handle. The heartbeat holds it for a whole
        /// tick, so a connect or disconnect call from another thread waits for that tick to finish.
        /// </summary>
        private readonly object _locker4MotionCard = new object();

        
        private DeviceManager()
        {

        }

        public bool Inited { get; private set; }
        //用于输出运动卡是否连接正常
        public bool MotionCardConnected { get; set; }


        /// <summary>
        /// Returns true at once while already initialised. After Uninit, it cancels the old token
        /// source again, creates a new one and starts a new heartbeat loop.
        /// </summary>
        public bool Init()
        {
            if (Inited)
            {
                return true;
            }
            _token4Init?.Cancel();
            _token4Init = new CancellationTokenSource();
            StartMotionCardHeartBeatThread();
            Inited = true;
            return Inited;
        }

        /// <summary>
        /// Only signals the loop to stop, and the loop exits at its next while check. The card
        /// handle is not closed here.
        /// </summary>
        public void Uninit()
        {
            if (!Inited)
            {
                return;
            }
            _token4Init.Cancel();
            Inited = false;
        }

        #region 运动卡部分
        /// <summary>
        /// Callbacks set by SetHandle. They run on the thread pool, with a null sender and null
        /// args, when the matching register rises to 1.
        /// </summary>
        private EventHandler ProductArriveHandle = null;
        private EventHandler DetectBeginHandle = null;

        /// <summary>
        /// Last value read from each register, used for edge detection; a failed read stores -1.
        /// </summary>
        private int ProductArriveState = 0;
        private int DetectBeginState = 0;

        private void StartMotionCardHeartBeatThread()
        {
            var token = _token4Init.Token;
            // LongRunning gives the loop its own thread instead of holding a pool thread, and
            // passing the token keeps the task from starting if it was already cancelled.
            Task.Factory.StartNew(() =>
            {
                while (!token.IsCancellationRequested)
                {
                    Thread.Sleep(100);
                    // In offline mode the loop idles and never touches the card.
                    if (SettingManager.DeviceSetting.IsOffline)
                    {
                        continue;
                    }
                    lock (_locker4MotionCard)
                    {
                        if (_motionCardHandle != IntPtr.Zero)
                        {
                            // A failed check closes and zeroes the handle, so the next tick takes
                            // the reconnect branch below.
                            if (!IsMotionCardConnected())
                            {
                                LoggerHelper.Info("运动控制卡断开");
                                MotionCardConnected = false;
                                ZMCAux.ZAux_Close(_motionCardHandle);
                                _motionCardHandle = IntPtr.Zero;
                                EventNotificationCenter.Publish(new MotionCardConnectionStateChanged { Connected = MotionCardConnected });
                            }
                            else
                            {
                                //使用Modbus定时查询指令，查询入库料到位和检测开始的
                                int val = ReadModusRegister(ZMotionVar.Var_Product_Arrive, 1);
                                // Rising-edge trigger: the callback fires only when the value is 1
                                // and the previous read was not. For example, reads of 0,1,1,0,1
                                // fire on the second and fifth ticks, and a held 1 fires once.
                                // Task.Run keeps the callback from running while the lock is held.
                                if (val == 1 && ProductArriveState != 1)
                                {
                                    ProductArriveState = val;
                                    Task.Run(() =>
                                    {
                                        ProductArriveHandle?.Invoke(null, null);
                                    });
                                }
                                else
                                {
                                    ProductArriveState = val;
                                }
                                // Same edge rule for the detect-begin register, which keeps its
                                // own stored state.
                                val = ReadModusRegister(ZMotionVar.Var_Detect_Begin, 1);
                                if (val == 1 && DetectBeginState != 1)
                                {
                                    DetectBeginState = val;
                                    Task.Run(() =>
                                    {
                                        DetectBeginHandle?.Invoke(null, null);
                                    });
                                }
                                else
                                {
                                    DetectBeginState = val;
                                }
                                PublishIoChanges();
                            }
                        }
                        else
                        {
                            // Reuses ConnectMotionCard, whose lock is taken again on this thread;
                            // Monitor allows this. A failed attempt is silent and is retried on
                            // the next tick.
                            if (ConnectMotionCard(SettingManager.DeviceSetting.MotionCardIp))
                            {
                                LoggerHelper.Info("运动控制卡连接成功");
                                MotionCardConnected = true;
                                EventNotificationCenter.Publish(new MotionCardConnectionStateChanged { Connected = MotionCardConnected });
                            }
                        }
                    }
                }
            }, _token4Init.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// Both snapshots cover 16 ports and start with every bit false, so the first successful
        /// read with any bit set publishes a change.
        /// </summary>
        private const int IoPortCount = 16;
        private BitArray _inputState = new BitArray(IoPortCount);
        private BitArray _outputState = new BitArray(IoPortCount);

        /// <summary>
        /// 读取输入输出引脚，状态变化时发布通知
        /// </summary>
        private void PublishIoChanges()
        {
            // A new array is created for each read, so the published OldValue and NewValue are
            // separate objects. The stored snapshot is replaced only after a successful read that
            // differs from it.
            var input = new BitArray(IoPortCount);
            if (ReadInputBatch(_motionCardHandle, input, IoPortCount) && !BitArrayEquals(input, _inputState))
            {
                EventNotificationCenter.Publish(new InputStateChanged { OldValue = _inputState, NewValue = input });
                _inputState = input;
            }
            var output = new BitArray(IoPortCount);
            if (ReadOutputBatch(_motionCardHandle, output, IoPortCount) && !BitArrayEquals(output, _outputState))
            {
                EventNotificationCenter.Publish(new OutputStateChanged { OldValue = _outputState, NewValue = output });
                _outputState = output;
            }
        }

        /// <summary>
        /// Returns false without taking the lock when the IP is unreachable. Otherwise any open
        /// handle is closed first, so reconnecting never leaves two handles open; success means
        /// ZAux_OpenEth produced a non-zero handle.
        /// </summary>
        public bool ConnectMotionCard(string ip)
        {
            if (!IpUtility.IsReachableIp(ip))
            {
                return false;
            }
            lock (_locker4MotionCard)
            {
                if (_motionCardHandle != IntPtr.Zero)
                {
                    ZMCAux.ZAux_Close(_motionCardHandle);
                    _motionCardHandle = IntPtr.Zero;
                }
                //打开控制卡
                ZMCAux.ZAux_OpenEth(ip, out _motionCardHandle);
            }
            return _motionCardHandle != IntPtr.Zero;
        }

        /// <summary>
        /// Always returns true; when no handle is open it does nothing.
        /// </summary>
        public bool DisconnectMotionCard()
        {
            lock (_locker4MotionCard)
            {
                if(_motionCardHandle != IntPtr.Zero)
                {
                    ZMCAux.ZAux_Close(_motionCardHandle);
                    _motionCardHandle = IntPtr.Zero;
                }
            }
            return true;
        } 

        /// <summary>
        /// 读取输入引脚状态
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="bitArray"></param>
        /// <param name="portNumberForInputOutput"></param>
        /// <returns></returns>
        public bool ReadInputBatch(IntPtr handle, BitArray bitArray, int portNumberForInputOutput)
        {
            //填充数组
            byte[] inputBytes = new byte[(portNumberForInputOutput - 1) / 8 + 1];
            // The byte buffer holds one bit per port, rounded up: 16 ports give (16-1)/8+1 = 2
            // bytes. Reading starts at port 0.
            int offsetPoint = 0;
            int readPiLength = portNumberForInputOutput - 1;
            // Bits are unpacked lowest bit first. Bit i comes from byte i/8 with mask 1<<(i%8);
            // for example, i=10 reads byte 1 with mask 4, because the mask resets to 1 at i=8. A
            // non-zero return leaves bitArray untouched and returns false.
            if (ZMCAux.ZAux_GetModbusIn(handle, offsetPoint, readPiLength, inputBytes) == 0)
            {
                int tempValue = 1;
                for (int i = 0; i < portNumberForInputOutput; i++)
                {
                    if (i > 0 && i % 8 == 0)
                    {
                        tempValue = 1;
                    }
                    int byteOfIndex = i / 8;
                    bitArray[i] = (inputBytes[byteOfIndex] & tempValue) == tempValue;
                    //位值左移
                    tempValue = tempValue << 1;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 从运动控制卡中读出输出状态
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="bitArray"></param>
        /// <param name="portNumberForInputOutput"></param>
        /// <returns></returns>
        public bool ReadOutputBatch(IntPtr handle, BitArray bitArray, int portNumberForInputOutput)
        {
            //填充数组
            byte[] outputBytes = new byte[(portNumberForInputOutput - 1) / 8 + 1];
            int offsetPoint = 0;
            int readPiLength = portNumberForInputOutput - 1;
            // Same unpacking as ReadInputBatch, applied to the output bits.
            if (ZMCAux.ZAux_GetModbusOut(handle, offsetPoint, readPiLength, outputBytes) == 0)
            {
                int tempValue = 1;
                for (int i = 0; i < portNumberForInputOutput; i++)
                {
                    if (i > 0 && i % 8 == 0)
                    {
                        tempValue = 1;
                    }
                    int byteOfIndex = i / 8;
                    bitArray[i] = (outputBytes[byteOfIndex] & tempValue) == tempValue;
                    //位值左移
                    tempValue = tempValue << 1;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 比较两个数组内容是否相等
        /// </summary>
        /// <param name="first"></param>
        /// <param name="second"></param>
        /// <returns></returns>
        public bool BitArrayEquals(BitArray first, BitArray second)
        {
            //长度不一致时，认为是不相等的
            if (first.Length != second.Length) return false;

            //旧的运行逻辑，每次遍历256位线圈在通讯时会卡顿，因此，采用先比较32位整数（对应32bit线圈），再去具体到遍历线圈
            int[] values_1 = new int[(int)Math.Ceiling((decimal)first.Count / 32)];
            // CopyTo packs 32 bits into each int, so 16 ports fit in one int and the check becomes
            // a single integer compare. The earlier length check guarantees both int arrays have
            // the same size.
            first.CopyTo(values_1, 0);
            int[] values_2 = new int[(int)Math.Ceiling((decimal)second.Count / 32)];
            second.CopyTo(values_2, 0);

            bool not_equal = false;
            // Stops at the first int that differs; returns true only when every packed int
            // matched.
            for (int i = 0; i < values_1.Length && !not_equal; i++) not_equal |= values_1[i] != values_2[i];

            return !not_equal;
        }

        /// <summary>
        /// 运动控制卡是否已连接
        /// </summary>
        /// <returns></returns>
        public bool IsMotionCardConnected()
        {
            // Offline mode always reports connected. Otherwise the card counts as connected when
            // ZAux_Direct_GetDpos on axis 0 returns 0; the position value itself is ignored.
            if (SettingManager.DeviceSetting.IsOffline)
            {
                return true;
            }
            float pos = 0;
            int state = ZMCAux.ZAux_Direct_GetDpos(_motionCardHandle, 0, ref pos);
            return state == 0;
        }

        //读取或者设置变量
        public void SetVar(string varName, float var)
        {
            ZMCAux.ZAux_Direct_SetUserVar(_motionCardHandle, varName, var);
        }

        public float GetFloatVar(string varName)
        {
            // The native return code is not checked, so the caller gets 0 unless the call wrote a
            // value.
            float var = 0.0f;
            ZMCAux.ZAux_Direct_GetUserVar(_motionCardHandle, varName, ref var);
            return var;
        }

        public int GetIntVar(string varName)
        {
            int var = 0;
            ZMCAux.ZAux_Direct_GetVariableInt(_motionCardHandle, varName, ref var);
            return var;
        }

        /// <summary>
        /// 执行程序，只执行制定名字的，规定为子程序
        /// </summary>
        /// <param name="processName"></param>
        /// <param name="rt"></param>
        /// <returns></returns>
        public bool ExecuteSubProcess(string processName, ref StringBuilder rt)
        {
            //先停止运动，再运动
            return ZMCAux.ZAux_Execute(_motionCardHandle, "STOPTASK 5", new StringBuilder(), uint.MaxValue) == 0
                && ZMCAux.ZAux_Execute(_motionCardHandle, $"RUNTASK 5,{processName}", new StringBuilder(), uint.MaxValue) == 0;
        }


        /// <summary>
        /// 读取Modbus的4X保持寄存器
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public int ReadModusRegister(ushort addr, ushort len)
        {
            // Only the first register is returned, even when len is larger. A failed read returns
            // -1, which the heartbeat stores as a state other than 1.
            ushort[] result = new ushort[len];
            int state = ZMCAux.ZAux_Modbus_Get4x(_motionCardHandle, addr, len, result);
            if (state == 0 && result.Length == len)
            {
                return Convert.ToInt32(result[0]);
            }
            return -1;
        }

        /// <summary>
        /// 写寄存器值
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="len"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public int WriteModusRegister(ushort addr, ushort len, ushort val)
        {
            // Wraps val in a one-element array; returns 0 on success and -1 for any non-zero
            // native code.
            ushort[] data = new ushort[] { val };
            int state = ZMCAux.ZAux_Modbus_Set4x(_motionCardHandle, addr, len, data);
            if (state == 0)
            {
                return 0;
            }
            return -1;
        }

        public void ResetState()
        {
            // Clearing both states to 0 makes a register still at 1 fire its callback again on the
            // next tick, because it now counts as a new rising edge.
            ProductArriveState = 0;
            DetectBeginState = 0;
        }

        public void SetHandle(EventHandler arriveHandle,EventHandler beginHandle)
        {
            // Replaces both callbacks; passing null disables them, since the heartbeat invokes
            // them with ?.
            this.ProductArriveHandle = arriveHandle;
            this.DetectBeginHandle = beginHandle;
        }

        /// <summary>
        /// 移动，参数0，仅供拍照时采集图像
        /// </summary>
        /// <param name="axisNumber">轴号</param>
        /// <param name="ouputNumber">IO口</param>
        /// <param name="sampleNumber">采样数量</param>
        /// <param name="triggerHeight">触发间隔</param>
        /// <returns></returns>
        public bool SendLORVILOR3DStartCommand(int taskID, int axisNumber,
            int ouputNumber, int sampleNumber, float triggerHeight)
        {
            // Starts the given task running AxisHW_PSWITCH2 with VR 100 as its result slot, then
            // waits until that VR reads 1. If the execute call returns non-zero, the &&
            // short-circuits and the method returns false without waiting.
            int state = 0;
            int returnVar = 100;
            string command = $"RUNTASK {taskID}, AxisHW_PSWITCH2({axisNumber},{ouputNumber},{sampleNumber},{triggerHeight},{returnVar})";
            Console.WriteLine(command);
            state = ZMCAux.ZAux_Execute(_motionCardHandle, command, new StringBuilder(2048), 2048);
            return state == 0 && WaitForResult(returnVar);
        }


        /// <summary>
        /// 轨道切换的时候，用参数11，移动所有轴
        /// </summary>
        /// <returns></returns>
        public bool MoveToAllPos(int taskID, RunningPos rp, bool isGroup2 = false)
        {
            int state = 0;
            // The result VR depends on the task: taskID 3 waits on VR 103.
            int returnVar = 100 + taskID;
            int param = 0;
            int posCount = 0;
            string allPosData = "";
            //将位置数据转化为命令字符串
            rp.GetCommandStr(ref param, ref posCount, ref allPosData);

            //对于对应的轨道，发送不同的命令字符串
            if (isGroup2)
            {
                // Adds 32768 to param when isGroup2 is set; for example, 11 becomes 32779.
                param += 32768;
            }
            string command = $"RUNTASK {taskID}, AxisHighMoveABSAll({param},{posCount},{allPosData},{returnVar})";
            Console.WriteLine(command);
            state = ZMCAux.ZAux_Execute(_motionCardHandle, command, new StringBuilder(2048), 2048);
            return state == 0 && WaitForResult(returnVar);
        }


        /// <summary>
        /// 轨道切换的时候，用参数11，移动所有轴
        /// </summary>
        /// <returns></returns>
        public bool FlyMoveToAllPos(int taskID, RunningPos rp, bool isGroup2 = false)
        {
            int state = 0;
            // Same as MoveToAllPos except that the card routine is AxisFlyingMoveABSAll; taskID 5
            // waits on VR 105.
            int returnVar = 100 + taskID;
            int param = 0;
            int posCount = 0;
            string allPosData = "";
            //将位置数据转化为命令字符串
            rp.GetCommandStr(ref param, ref posCount, ref allPosData);

            //对于对应的轨道，发送不同的命令字符串
            if (isGroup2)
            {
                param += 32768;
            }
            string command = $"RUNTASK {taskID}, AxisFlyingMoveABSAll({param},{posCount},{allPosData},{returnVar})";
            Console.WriteLine(command);
            state = ZMCAux.ZAux_Execute(_motionCardHandle, command, new StringBuilder(2048), 2048);
            return state == 0 && WaitForResult(returnVar);
        }

        /// <summary>
        /// 按速度，按距离运动
        /// </summary>
        /// <returns></returns>
        public bool Move(int axis, int speed, float dis)
        {
            int state = 0;
            // Move and MoveTo share task 12, VR 100 and the same fixed 0.2 values. Move sends
            // AxisMove with a distance; MoveTo sends AxisMoveABS with a target.
            int taskID = 12;
            int returnVar = 100;
            state = ZMCAux.ZAux_Execute(_motionCardHandle, $"RUNTASK {taskID}, AxisMove({axis}, {speed}, {0.2} , {0.2}, {dis}, 1, {returnVar})", new StringBuilder(2048), 2048);
            return state == 0 && WaitForResult(returnVar);
        }

        /// <summary>
        /// 按速度，按路径运动
        /// </summary>
        /// <returns></returns>
        public bool MoveTo(int axis, int speed, float pos)
        {
            int state = 0;
            int taskID = 12;
            int returnVar = 100;
            state = ZMCAux.ZAux_Execute(_motionCardHandle, $"RUNTASK {taskID}, AxisMoveABS({axis}, {speed}, {0.2} , {0.2}, {pos}, 1, {returnVar})", new StringBuilder(2048), 2048);
            return state == 0 && WaitForResult(returnVar);
        }

        /// <summary>
        /// 在系统的每个位置，读取当前所有轴的真实位置
        /// </summary>
        /// <param name="axisCount"></param>
        /// <returns></returns>
        public List<float> GetAllAxisPos(int axisCount)
        {
            // Returns one value per axis from 0 to axisCount-1, each ZAux_Direct_GetMpos reading
            // divided by 1000 (12500 becomes 12.5). An axisCount of 0 or less gives an empty list.
            List<float> result = new List<float>();
            for (int i = 0; i < axisCount; i++)
            {
                float pos = 0;
                ZMCAux.ZAux_Direct_GetMpos(_motionCardHandle, i, ref pos);
                pos /= 1000;
                result.Add(pos);
            }
            return result;
        }

        /// <summary>
        /// 根据料盒和工作台参数，将所有轴的起始位置，工作位置，过度位置加载到运动控制卡中
        /// </summary>
        /// <returns></returns>
        public bool SetMaterialPos(int axisCount, RunningPos startPos, RunningPos workPos, RunningPos middlePos)
        {
            int state = 0;
            for (int i = 0; i < axisCount; i++)
            {
                // Each SetAxisPosParam is sent right after a label written into 20 registers
                // starting at 7980. The three commands differ only in that label and the position
                // value.
                state |= ZMCAux.ZAux_Modbus_Set4x_String(_motionCardHandle, 7980, 20, "InitPos");
                state |= ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisPosParam({i},{startPos.Pos[i].pos},-1)", new StringBuilder(2048), 2048);
                state |= ZMCAux.ZAux_Modbus_Set4x_String(_motionCardHandle, 7980, 20, "WorkPos");
                state |= ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisPosParam({i},{workPos.Pos[i].pos},-1)", new StringBuilder(2048), 2048);
                state |= ZMCAux.ZAux_Modbus_Set4x_String(_motionCardHandle, 7980, 20, "TransitionPos");
                state |= ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisPosParam({i},{middlePos.Pos[i].pos},-1)", new StringBuilder(2048), 2048);
            }
            // Return codes are ORed together, so a non-zero result from any call on any axis makes
            // the method return false, although the loop still sends the remaining commands.
            return state == 0;
        }

        /// <summary>
        /// 根据所有轴的基础参数，将所有轴的相关参数加载到运动控制卡内
        /// </summary>
        /// <returns></returns>
        public void SetAxisConfig()
        {
            int state = 0;
            // Axes with no entry in AllAxisConfig are skipped. Each configured axis gets seven
            // commands, with speed slots 1, 2 and 3 for HighSpeed, LowSpeed and FlyBeatSpeed.
            for (int i = 0; i < SettingManager.DeviceSetting.AxisCount; i++)
            {
                if (SettingManager.DeviceSetting.AllAxisConfig.ContainsKey(i))
                {
                    AxisBaseConfig config = SettingManager.DeviceSetting.AllAxisConfig[i];
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisAutoSpeedParam({i},{config.HighSpeed},1,-1)", new StringBuilder(2048), 2048);
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisAutoSpeedParam({i},{config.LowSpeed},2,-1)", new StringBuilder(2048), 2048);
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisAutoSpeedParam({i},{config.FlyBeatSpeed},3,-1)", new StringBuilder(2048), 2048);
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisOriginSpeedParam({i},{config.HomeSpeed},-1)", new StringBuilder(2048), 2048);
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisCreepSpeedParam({i},{config.ClimbSpeed},-1)", new StringBuilder(2048), 2048);
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisAccParam({i},{config.ACCTime},-1)", new StringBuilder(2048), 2048);
                    state = ZMCAux.ZAux_Execute(_motionCardHandle, $"SetAxisDecParam({i},{config.DECTime},-1)", new StringBuilder(2048), 2048);
                }
            }
        }

        /// <summary>
        /// 设置基础参数
        /// </summary>
        /// <param name="index"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool SetBasicParam(int index, int val)
        {
            int state = 0;
            // Runs on task 10 and waits on VR 100.
            int taskID = 10;
            int returnVar = 100;
            state = ZMCAux.ZAux_Execute(_motionCardHandle, $"RUNTASK {taskID}, SetBasicsParam({index}, {val}, {returnVar})", new StringBuilder(2048), 2048);
            return state == 0 && WaitForResult(returnVar);
        }

        /// <summary>
        /// 切换触发模式
        /// </summary>
        /// <returns></returns>
        public bool SwitchTrigger(int state)
        {
            int returnVar = 100;
            // Executed directly rather than through RUNTASK, yet it still waits on VR 100 like the
            // task-based calls.
            return ZMCAux.ZAux_Execute(_motionCardHandle, $"Camera3D_AxisXY_Switch({state},{returnVar})", new StringBuilder(2048), 2048) == 0
                && WaitForResult(returnVar);
        }

        public bool LightControl(int lightSource, int lightParam, bool isOpen)
        {
            int returnVar = 100;
            // isOpen becomes 1 or 0 in the LightSourceControl call.
            int onOffValue = isOpen ? 1 : 0;
            return ZMCAux.ZAux_Execute(_motionCardHandle, $"LightSourceControl({lightSource},{lightParam},{onOffValue},{returnVar})", new StringBuilder(2048), 2048) == 0
                && WaitForResult(returnVar);
        }

        public void MoveStart(int axis, int speed, float pos, Control ctl)
        {
            int taskID = 12;
            int returnVar = 100;

            // The button name chooses between absolute movement (btnMoveTo) and relative movement.
            // Unlike Move and MoveTo, nothing waits for a result, so the call returns at once and
            // MoveStop ends the motion.
            if (ctl.Name == "btnMoveTo")
            {
                ZMCAux.ZAux_Execute(_motionCardHandle, $"RUNTASK {taskID}, AxisMoveABS({axis}, {speed}, {0.2}, {0.2}, {pos}, 1, {returnVar})", new StringBuilder(2048), 2048);
            }
            else
            {
                ZMCAux.ZAux_Execute(_motionCardHandle, $"RUNTASK {taskID}, AxisMove({axis}, {speed}, {0.2} , {0.2}, {pos}, 1, {returnVar})", new StringBuilder(2048), 2048);
            }
        }

        public void MoveStop(int axis)
        {
            // Sends AxisStop, then writes a single zero to VR 0.
            ZMCAux.ZAux_Execute(_motionCardHandle, $"AxisStop({axis})", new StringBuilder(2048), 2048);
            ZMCAux.ZAux_Direct_SetVrf(_motionCardHandle, 0, 1, new float[1]);
        }
        #endregion


        /// <summary>
        /// Polls the return VR every 100 ms until it is 1. A failed read (the card is gone) or
        /// 150 s without a result, as long as an order may take, ends the wait with false.
        /// </summary>
        private bool WaitForResult(int addr)
        {
            float[] piValue = new float[1];
            // Although polling runs in a Task, t.Wait blocks the calling thread for the whole
            // wait, so a caller on a UI thread stalls until it ends.
            Task t = new Task(() =>
            {
                for (int i = 0; i < 1500; i++)
                {
                    Thread.Sleep(100);
                    if (ZMCAux.ZAux_Direct_GetVrf(_motionCardHandle, addr, 1, piValue) != 0)
                    {
                        break;
                    }
                    // Comparing against float.Epsilon means the VR has to equal 1 exactly.
                    if (Math.Abs(piValue[0] - 1) < float.Epsilon)
                    {
                        break;
                    }
                }
            });
            t.Start();
            t.Wait();
            return Math.Abs(piValue[0] - 1) < float.Epsilon;
        }


    }

}
