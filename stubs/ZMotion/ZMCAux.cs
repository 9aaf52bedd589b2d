// Stand-in for the SysaLix.ZMotion motion-card library (ZMCAux, the card's Ethernet API; a
// device): each handle is an in-memory card (see ZMotionCard) opened at an address.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Threading;

namespace SysaLix.ZMotion
{
    /// <summary>
    /// Each handle is a card held in memory, not a network connection: ZAux_OpenEth succeeds for
    /// any text that parses as an IP address and starts a fresh ZMotionCard without reaching any
    /// controller, unlike the ZMotion library, which connects to a controller over Ethernet and
    /// fails when none answers.
    /// </summary>
    public static class ZMCAux
    {
        public const int ERR_OK = 0;
        public const int ERR_HANDLE = 1001;
        public const int ERR_PARAMETER = 1002;
        public const int ERR_COMMAND = 1003;
        public const int ERR_CONNECT = 1004;

        private static readonly ConcurrentDictionary<IntPtr, ZMotionCard> Cards = new ConcurrentDictionary<IntPtr, ZMotionCard>();
        private static int _lastHandle;

        /// <summary>
        /// Opens the card at an IP address (any the settings give, e.g. 127.0.0.1); each open
        /// card starts with cleared memory and runs its program (ZMotionCard).
        /// </summary>
        public static int ZAux_OpenEth(string ip, out IntPtr handle)
        {
            handle = IntPtr.Zero;
            if (!IPAddress.TryParse(ip ?? "", out _)) return ERR_CONNECT;
            handle = new IntPtr(Interlocked.Increment(ref _lastHandle));
            Cards[handle] = new ZMotionCard(ip, ZMotionCardSettings.Load());
            return ERR_OK;
        }

        public static int ZAux_Close(IntPtr handle)
        {
            if (!Cards.TryRemove(handle, out var card)) return ERR_HANDLE;
            card.Stop();
            return ERR_OK;
        }

        /// <summary>
        /// Runs one BASIC line: a routine call, or "RUNTASK n, Routine(...)" which runs it in task
        /// n and returns at once (its return VR is 0 until the routine is done, then 1).
        /// </summary>
        public static int ZAux_Execute(IntPtr handle, string command, StringBuilder response, uint responseLength)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            var error = card.Execute(command ?? "");
            if (error != null && response != null)
            {
                response.Append(error.Length > responseLength ? error.Substring(0, (int)responseLength) : error);
            }
            return error == null ? ERR_OK : ERR_COMMAND;
        }

        /// <summary>
        /// Reads inputs <paramref name="first"/>..<paramref name="end"/> (inclusive) into bits,
        /// lowest first.
        /// </summary>
        public static int ZAux_GetModbusIn(IntPtr handle, int first, int end, byte[] data)
        {
            return Cards.TryGetValue(handle, out var card) ? card.ReadBits(card.Inputs, first, end, data) : ERR_HANDLE;
        }

        public static int ZAux_GetModbusOut(IntPtr handle, int first, int end, byte[] data)
        {
            return Cards.TryGetValue(handle, out var card) ? card.ReadBits(card.Outputs, first, end, data) : ERR_HANDLE;
        }

        public static int ZAux_Modbus_Get4x(IntPtr handle, ushort start, ushort count, ushort[] data)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (data == null || data.Length < count || start + count > card.Registers.Length) return ERR_PARAMETER;
            lock (card.Locker) Array.Copy(card.Registers, start, data, 0, count);
            return ERR_OK;
        }

        public static int ZAux_Modbus_Set4x(IntPtr handle, ushort start, ushort count, ushort[] data)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (data == null || data.Length < count || start + count > card.Registers.Length) return ERR_PARAMETER;
            lock (card.Locker) Array.Copy(data, 0, card.Registers, start, count);
            return ERR_OK;
        }

        /// <summary>
        /// Writes a string into <paramref name="count"/> registers, two characters a register (low
        /// byte first), zero-filled.
        /// </summary>
        public static int ZAux_Modbus_Set4x_String(IntPtr handle, int start, int count, string text)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (start < 0 || count < 0 || start + count > card.Registers.Length) return ERR_PARAMETER;
            card.WriteString(start, count, text ?? "");
            return ERR_OK;
        }

        public static int ZAux_Direct_GetDpos(IntPtr handle, int axis, ref float value)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (axis < 0 || axis >= card.Dpos.Length) return ERR_PARAMETER;
            value = card.Dpos[axis];
            return ERR_OK;
        }

        public static int ZAux_Direct_GetMpos(IntPtr handle, int axis, ref float value)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (axis < 0 || axis >= card.Mpos.Length) return ERR_PARAMETER;
            value = card.Mpos[axis];
            return ERR_OK;
        }

        public static int ZAux_Direct_SetUserVar(IntPtr handle, string name, float value)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            card.UserVars[name] = value;
            return ERR_OK;
        }

        public static int ZAux_Direct_GetUserVar(IntPtr handle, string name, ref float value)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (!card.UserVars.TryGetValue(name, out var v)) return ERR_PARAMETER;
            value = v;
            return ERR_OK;
        }

        public static int ZAux_Direct_GetVariableInt(IntPtr handle, string name, ref int value)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (!card.UserVars.TryGetValue(name, out var v)) return ERR_PARAMETER;
            value = (int)Math.Round(v);
            return ERR_OK;
        }

        public static int ZAux_Direct_GetVrf(IntPtr handle, int start, int count, float[] data)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (data == null || start < 0 || data.Length < count || start + count > card.Vr.Length) return ERR_PARAMETER;
            lock (card.Locker) Array.Copy(card.Vr, start, data, 0, count);
            return ERR_OK;
        }

        public static int ZAux_Direct_SetVrf(IntPtr handle, int start, int count, float[] data)
        {
            if (!Cards.TryGetValue(handle, out var card)) return ERR_HANDLE;
            if (data == null || start < 0 || data.Length < count || start + count > card.Vr.Length) return ERR_PARAMETER;
            lock (card.Locker) Array.Copy(data, 0, card.Vr, start, count);
            return ERR_OK;
        }
    }
}
