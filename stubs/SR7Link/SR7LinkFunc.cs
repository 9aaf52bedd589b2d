// Stand-in for the SR7Link SDK's function table (SsznCS.SR7LinkFunc, a device): batch measurement
// on the simulated controllers of SR7Controller, addressed by device id.
using System;
using System.Runtime.InteropServices;

namespace SsznCS
{
    public static class SR7LinkFunc
    {
        public static int SR7IF_StartMeasure(int deviceId, int timeout)
        {
            var controller = SR7Controller.Get(deviceId);
            if (controller == null) return SR7Controller.ErrorHandle;
            controller.Measuring = true;
            return SR7Controller.OK;
        }

        public static int SR7IF_StopMeasure(int deviceId)
        {
            var controller = SR7Controller.Get(deviceId);
            if (controller == null) return SR7Controller.ErrorHandle;
            controller.Measuring = false;
            return SR7Controller.OK;
        }

        /// <summary>
        /// Waits for the batch of a started measurement; the simulated batch is ready at once.
        /// </summary>
        public static int SR7IF_ReceiveData(int deviceId, IntPtr data)
        {
            var controller = SR7Controller.Get(deviceId);
            if (controller == null) return SR7Controller.ErrorHandle;
            if (!controller.Measuring) return SR7Controller.ErrorMode;
            return controller.MakeBatch();
        }

        /// <summary>
        /// Profiles in the last batch.
        /// </summary>
        public static int SR7IF_ProfilePointSetCount(int deviceId, int head) => SR7Controller.Get(deviceId)?.BatchLines ?? 0;

        /// <summary>
        /// Points in one profile of the last batch.
        /// </summary>
        public static int SR7IF_ProfileDataWidth(int deviceId, int head) => SR7Controller.Get(deviceId)?.BatchWidth ?? 0;

        /// <summary>
        /// Copies the last batch (width x profiles Int32 heights) to the buffer.
        /// </summary>
        public static int SR7IF_GetProfileData(int deviceId, int head, IntPtr buffer)
        {
            var controller = SR7Controller.Get(deviceId);
            if (controller == null) return SR7Controller.ErrorHandle;
            if (controller.Batch == null || buffer == IntPtr.Zero) return SR7Controller.ErrorParameter;
            Marshal.Copy(controller.Batch, 0, buffer, controller.Batch.Length);
            return SR7Controller.OK;
        }
    }

    /// <summary>
    /// Keeps an array at one place in memory while native code writes to it.
    /// </summary>
    public sealed class PinnedObject : IDisposable
    {
        private GCHandle _handle;

        public PinnedObject(object target)
        {
            _handle = GCHandle.Alloc(target, GCHandleType.Pinned);
        }

        public IntPtr Pointer => _handle.AddrOfPinnedObject();

        public void Dispose()
        {
            if (_handle.IsAllocated) _handle.Free();
        }
    }
}
