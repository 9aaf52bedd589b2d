// Stand-in for the vision engine's capture queue (SysaLix.EVSLib.Cameras): images wait here for their flow.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using SysaLix.EVSCore.Camera;

namespace SysaLix.EVSLib.Cameras
{
    /// <summary>An image for the flow of CcdIndex, part of detection Sequence.</summary>
    public class CapturedImage
    {
        public CapturedImage(string cameraId, int ccdIndex, int cameraConfigIndex, Bitmap image, int sequence)
            : this(ccdIndex, sequence)
        {
            Image = image;
        }

        public CapturedImage(string cameraId, int ccdIndex, int cameraConfigIndex, Image3D image3D, int sequence)
            : this(ccdIndex, sequence)
        {
            Image3D = image3D;
        }

        private CapturedImage(int ccdIndex, int sequence)
        {
            CcdIndex = ccdIndex;
            Sequence = sequence;
        }

        public int CcdIndex { get; }
        public int Sequence { get; }
        public Bitmap Image { get; }
        public Image3D Image3D { get; }
    }

    public static class CameraCaptureImageMgr
    {
        private static readonly BlockingCollection<CapturedImage> Queue = new BlockingCollection<CapturedImage>();
        private static Thread _worker;

        /// <summary>While detecting, queues the image; a worker thread runs the flow of its CcdIndex on it.</summary>
        public static void Enqueue(CapturedImage image)
        {
            if (image == null || !MainDetectMgr.IsDetecting) return;
            MainDetectMgr.AddPendingImage(image.Sequence);
            lock (Queue)
            {
                if (_worker == null)
                {
                    _worker = new Thread(() =>
                    {
                        foreach (var next in Queue.GetConsumingEnumerable())
                        {
                            try { MainDetectMgr.Detect(next); }
                            catch (Exception ex) { Trace.WriteLine($"Detection of sequence {next.Sequence}, CCD {next.CcdIndex} failed: {ex}"); }
                        }
                    }) { IsBackground = true, Name = "EVS detection" };
                    _worker.Start();
                }
            }
            Queue.Add(image);
        }
    }
}
