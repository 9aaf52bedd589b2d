// Stand-in for one motion card and its BASIC program (SysaLix.ZMotion stand-in, a device): Modbus
// 4x registers, VR table, user variables, axis positions and IO, the routines the station calls,
// and the card program's side of the product handshake.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SysaLix.ZMotion
{
    internal class ZMotionCard
    {
        private const int AxisCount = 32;
        private const int PosNameRegister = 7980;
        private const int PosNameLength = 20;
        private const float DefaultSpeed = 100;
        private const int MaxMoveMs = 500;

        public readonly object Locker = new object();
        public readonly ushort[] Registers = new ushort[65536];
        public readonly float[] Vr = new float[8192];
        public readonly float[] Dpos = new float[AxisCount];
        public readonly float[] Mpos = new float[AxisCount];
        public readonly bool[] Inputs = new bool[256];
        public readonly bool[] Outputs = new bool[256];
        public readonly ConcurrentDictionary<string, float> UserVars = new ConcurrentDictionary<string, float>(StringComparer.OrdinalIgnoreCase);

        private readonly ZMotionCardSettings _settings;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();

        public ZMotionCard(string ip, ZMotionCardSettings settings)
        {
            _settings = settings;
            new Thread(RunProgram) { IsBackground = true, Name = "ZMotion card " + ip }.Start();
        }

        public void Stop() => _stop.Cancel();

        #region Product handshake (the card program)

        /// <summary>
        /// Feeds the products: sets Product_Arrive (and input 0) and waits for the station's answer
        /// in WritePosInfo_Finished: 11 drops the product; 10 starts detection, which steps
        /// Order_Index through the order count (SetBasicsParam 0), one step each time the station
        /// writes 10 to Order_DetectFinished, then sets AllDetect_Finished to 0.
        /// </summary>
        private void RunProgram()
        {
            var s = _settings;
            var fed = 0;
            while ((s.ProductCount < 0 || fed < s.ProductCount) && Wait(s.ProductIntervalMs))
            {
                Write(s.Var_Product_Arrive, 1);
                Inputs[0] = true;
                int answer;
                while ((answer = Read(s.Var_WritePosInfo_Finished)) != 10 && answer != 11)
                {
                    if (!Wait(10)) return;
                }
                Write(s.Var_WritePosInfo_Finished, 0);
                Write(s.Var_Product_Arrive, 0);
                fed++;
                if (answer == 10)
                {
                    UserVars.TryGetValue("BasicsParam(0)", out var orders);
                    Write(s.Var_AllDetect_Finished, (ushort)(orders > 0 ? 1 : 0));
                    Write(s.Var_Order_Index, (ushort)(orders > 0 ? 1 : 0));
                    Write(s.Var_Detect_Begin, 1);
                    for (var order = 1; order <= orders; order++)
                    {
                        while (Read(s.Var_Order_DetectFinished) != 10)
                        {
                            if (!Wait(10)) return;
                        }
                        Write(s.Var_Order_DetectFinished, 0);
                        if (order < orders) Write(s.Var_Order_Index, (ushort)(order + 1));
                    }
                    // With no order, Detect_Begin is still held long enough for the station's
                    // 100 ms poll to see it.
                    if (orders <= 0 && !Wait(500)) return;
                    Write(s.Var_AllDetect_Finished, 0);
                    Write(s.Var_Order_Index, 0);
                    Write(s.Var_Detect_Begin, 0);
                }
                Inputs[0] = false;
            }
        }

        private bool Wait(int ms) => !_stop.Token.WaitHandle.WaitOne(ms);

        private ushort Read(ushort address)
        {
            lock (Locker) return Registers[address];
        }

        private void Write(ushort address, ushort value)
        {
            lock (Locker) Registers[address] = value;
        }

        #endregion

        #region BASIC routines

        /// <summary>
        /// Runs one command line; gives null when it was accepted, else the error text.
        /// </summary>
        public string Execute(string command)
        {
            command = command.Trim();
            if (command.StartsWith("STOPTASK", StringComparison.OrdinalIgnoreCase)) return null;
            if (!command.StartsWith("RUNTASK", StringComparison.OrdinalIgnoreCase)) return Call(command, null);

            var comma = command.IndexOf(',');
            if (comma < 0 || !int.TryParse(command.Substring(7, comma - 7).Trim(), out _)) return "syntax error: " + command;
            var body = command.Substring(comma + 1).Trim();
            // A task may run a routine of the card program, or a sub program, which the card runs
            // without effect on the station's side.
            return body.Contains("(") ? Call(body, task => Task.Run(task)) : null;
        }

        /// <summary>
        /// Checks and starts a routine call "Name(a, b, ...)"; the last argument names the VR that
        /// becomes 1 when the routine is done (-1: none). With a runner, the routine runs in a task.
        /// </summary>
        private string Call(string call, Action<Action> runner)
        {
            var open = call.IndexOf('(');
            if (open <= 0 || !call.EndsWith(")")) return "syntax error: " + call;
            var name = call.Substring(0, open).Trim();
            var args = new List<float>();
            // An empty position list (no axis enabled) leaves an empty argument, which is skipped.
            foreach (var text in call.Substring(open + 1, call.Length - open - 2).Split(',').Where(x => x.Trim().Length > 0))
            {
                if (!float.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value)) return "bad argument: " + call;
                args.Add(value);
            }
            var routine = FindRoutine(name, args);
            if (routine == null) return "unknown routine or arguments: " + call;

            var ret = name.Equals("AxisStop", StringComparison.OrdinalIgnoreCase) ? -1 : (int)args[args.Count - 1];
            if (ret >= Vr.Length) return "bad return VR: " + call;
            if (ret >= 0) lock (Locker) Vr[ret] = 0;
            Action run = () =>
            {
                routine();
                if (ret >= 0) lock (Locker) Vr[ret] = 1;
            };
            if (runner == null) run();
            else runner(run);
            return null;
        }

        private Action FindRoutine(string name, List<float> a)
        {
            int Axis(int i) => (int)a[i];
            bool Has(int count) => a.Count == count;
            switch (name)
            {
                case "AxisHighMoveABSAll":
                case "AxisFlyingMoveABSAll":
                    // (param, count, positions..., ret): bits 0..14 of param pick the axes, in
                    // order; bit 15 (32768) marks the second track group.
                    if (a.Count < 3 || !Has((int)a[1] + 3)) return null;
                    var mask = (int)a[0] & 0x7FFF;
                    var axes = Enumerable.Range(0, 15).Where(i => (mask & (1 << i)) != 0).ToList();
                    if (axes.Count != (int)a[1]) return null;
                    var fly = name == "AxisFlyingMoveABSAll";
                    return () =>
                    {
                        UserVars[fly ? "LastFlyMoveParam" : "LastMoveParam"] = a[0];
                        MoveTo(axes.Select((axis, i) => (axis, a[i + 2])).ToList(), fly ? "FlyBeatSpeed" : "HighSpeed");
                    };
                case "AxisMove":
                case "AxisMoveABS":
                    // (axis, speed, acc, dec, distance or position, mode, ret)
                    if (!Has(7) || !IsAxis(Axis(0))) return null;
                    return () =>
                    {
                        var target = name == "AxisMove" ? Dpos[Axis(0)] / _settings.UnitsPerMm + a[4] : a[4];
                        MoveTo(new List<(int, float)> { (Axis(0), target) }, null, a[1]);
                    };
                case "AxisStop":
                    return Has(1) && IsAxis(Axis(0)) ? () => { } : (Action)null;
                case "AxisHW_PSWITCH2":
                    // (axis, output, samples, trigger distance, ret): arms the position-compare output.
                    if (!Has(5) || !IsAxis(Axis(0))) return null;
                    return () =>
                    {
                        UserVars["PSwitchAxis"] = a[0];
                        UserVars["PSwitchSamples"] = a[2];
                        UserVars["PSwitchDistance"] = a[3];
                    };
                case "SetAxisPosParam":
                    // (axis, position, ret); the position's name (InitPos, WorkPos, TransitionPos)
                    // is the string in the registers from 7980.
                    if (!Has(3) || !IsAxis(Axis(0))) return null;
                    return () => UserVars[$"{ReadString(PosNameRegister, PosNameLength)}({Axis(0)})"] = a[1];
                case "SetAxisAutoSpeedParam":
                    // (axis, speed, kind 1 high / 2 low / 3 fly beat, ret)
                    if (!Has(4) || !IsAxis(Axis(0)) || a[2] < 1 || a[2] > 3) return null;
                    return () => UserVars[$"{new[] { "HighSpeed", "LowSpeed", "FlyBeatSpeed" }[(int)a[2] - 1]}({Axis(0)})"] = a[1];
                case "SetAxisOriginSpeedParam":
                    return AxisValue("HomeSpeed", a);
                case "SetAxisCreepSpeedParam":
                    return AxisValue("CreepSpeed", a);
                case "SetAxisAccParam":
                    return AxisValue("Acc", a);
                case "SetAxisDecParam":
                    return AxisValue("Dec", a);
                case "SetBasicsParam":
                    // (index, value, ret); index 0 is the number of orders of a product.
                    return Has(3) ? () => UserVars[$"BasicsParam({(int)a[0]})"] = a[1] : (Action)null;
                case "Camera3D_AxisXY_Switch":
                    return Has(2) ? () => UserVars["Camera3DSwitch"] = a[0] : (Action)null;
                case "LightSourceControl":
                    // (light source = output number, brightness, 1 on / 0 off, ret)
                    if (!Has(4) || a[0] < 0 || a[0] >= Outputs.Length) return null;
                    return () =>
                    {
                        UserVars[$"LightParam({(int)a[0]})"] = a[1];
                        Outputs[(int)a[0]] = a[2] != 0;
                    };
                default:
                    return null;
            }
        }

        private Action AxisValue(string variable, List<float> a)
        {
            return a.Count == 3 && IsAxis((int)a[0]) ? () => UserVars[$"{variable}({(int)a[0]})"] = a[1] : (Action)null;
        }

        private static bool IsAxis(int axis) => axis >= 0 && axis < AxisCount;

        /// <summary>
        /// Moves axes to positions in mm, at the axis speed variable (mm/s) or the given speed; the
        /// time taken is capped so that the simulation stays quick.
        /// </summary>
        private void MoveTo(List<(int axis, float pos)> targets, string speedVariable, float speed = 0)
        {
            var ms = 0.0;
            foreach (var (axis, pos) in targets)
            {
                var v = speed;
                if (speedVariable != null) UserVars.TryGetValue($"{speedVariable}({axis})", out v);
                var distance = Math.Abs(pos * _settings.UnitsPerMm - Dpos[axis]) / _settings.UnitsPerMm;
                ms = Math.Max(ms, distance / (v > 0 ? v : DefaultSpeed) * 1000);
                Dpos[axis] = pos * _settings.UnitsPerMm;
            }
            Thread.Sleep((int)Math.Min(ms, MaxMoveMs));
            foreach (var (axis, pos) in targets) Mpos[axis] = pos * _settings.UnitsPerMm;
        }

        #endregion

        #region Memory

        public int ReadBits(bool[] bits, int first, int end, byte[] data)
        {
            if (data == null || first < 0 || end >= bits.Length || end < first || data.Length < (end - first) / 8 + 1) return ZMCAux.ERR_PARAMETER;
            Array.Clear(data, 0, (end - first) / 8 + 1);
            for (var i = first; i <= end; i++)
            {
                if (bits[i]) data[(i - first) / 8] |= (byte)(1 << ((i - first) % 8));
            }
            return ZMCAux.ERR_OK;
        }

        public void WriteString(int start, int count, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            lock (Locker)
            {
                for (var i = 0; i < count; i++)
                {
                    var low = 2 * i < bytes.Length ? bytes[2 * i] : 0;
                    var high = 2 * i + 1 < bytes.Length ? bytes[2 * i + 1] : 0;
                    Registers[start + i] = (ushort)(low | high << 8);
                }
            }
        }

        private string ReadString(int start, int count)
        {
            var bytes = new List<byte>();
            lock (Locker)
            {
                for (var i = 0; i < count; i++)
                {
                    bytes.Add((byte)(Registers[start + i] & 0xFF));
                    bytes.Add((byte)(Registers[start + i] >> 8));
                }
            }
            return Encoding.ASCII.GetString(bytes.TakeWhile(b => b != 0).ToArray());
        }

        #endregion
    }
}
