// Stand-in for the vision engine's detection manager (SysaLix.EVSLib): runs flows on captured images,
// keeps each detection by sequence, counts the yield and publishes the results.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Notification;
using SysaLix.EVSLib.Cameras;
using SysaLix.EVSLib.Notification;
using SysaLix.EVSLib.Project;
using SysaLix.EVSLib.Settings;
using SysaLix.PluginCore.Json;

namespace SysaLix.EVSLib
{
    /// <summary>The results of one flow on one image.</summary>
    public class FlowDetectionResult
    {
        public int CCDIndex { get; set; }
        /// <summary>Copies of the flow's tools as they were after the run.</summary>
        public IAlgorithmTool[] AlgorithmTools { get; set; } = new IAlgorithmTool[0];
        public bool IsNG => AlgorithmTools.Any(t => t.IsNG);
    }

    /// <summary>The detection of one workpiece: a result per flow (CCD) whose image was queued for it.</summary>
    public class ProjectDetection
    {
        public int Sequence { get; set; }
        public Dictionary<int, FlowDetectionResult> DetectionResult { get; } = new Dictionary<int, FlowDetectionResult>();
        public bool IsNG => DetectionResult.Values.Any(r => r.IsNG);
        public bool IsCompleted { get; internal set; }
        public DateTime CompletedTime { get; internal set; }
        internal int PendingImages { get; set; }
    }

    public class YieldStatistics
    {
        public int TotalCount { get; private set; }
        public int OKCount { get; private set; }
        public int NGCount { get; private set; }
        /// <summary>OK share of all detections, 0..1.</summary>
        public double Yield => TotalCount == 0 ? 0 : (double)OKCount / TotalCount;

        internal void Add(bool isNG)
        {
            TotalCount++;
            if (isNG) NGCount++; else OKCount++;
        }
    }

    public static class MainDetectMgr
    {
        private static readonly object Lock = new object();
        private static readonly Dictionary<int, ProjectDetection> Detections = new Dictionary<int, ProjectDetection>();

        public static event EventHandler<CancelEventArgs> BeforeDetectionStartHandler;
        public static event EventHandler AfterDetectionStartHandler;
        public static event EventHandler AfterDetectionStopHandler;

        public static bool IsDetecting { get; private set; }

        public static YieldStatistics YieldStatistics { get; } = new YieldStatistics();

        /// <summary>Starts detecting unless a BeforeDetectionStartHandler cancels.</summary>
        public static bool StartDetection()
        {
            if (IsDetecting) return true;
            var args = new CancelEventArgs();
            BeforeDetectionStartHandler?.Invoke(null, args);
            if (args.Cancel) return false;
            IsDetecting = true;
            AfterDetectionStartHandler?.Invoke(null, EventArgs.Empty);
            return true;
        }

        public static void StopDetection()
        {
            if (!IsDetecting) return;
            IsDetecting = false;
            AfterDetectionStopHandler?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>The detection of a sequence (kept AppSetting.FinishedProjectDetectionCacheTime seconds after it completes), or null.</summary>
        public static ProjectDetection GetProjectDetection(int sequence)
        {
            lock (Lock) return Detections.TryGetValue(sequence, out var detection) ? detection : null;
        }

        /// <summary>An image of a sequence is on its way: a completed detection of that sequence makes room for a new one.</summary>
        internal static void AddPendingImage(int sequence)
        {
            lock (Lock)
            {
                var expiry = DateTime.Now.AddSeconds(-AppSetting.Instance.FinishedProjectDetectionCacheTime);
                foreach (var old in Detections.Values.Where(d => d.IsCompleted && d.CompletedTime < expiry).ToList())
                    Detections.Remove(old.Sequence);
                if (!Detections.TryGetValue(sequence, out var detection) || detection.IsCompleted)
                    Detections[sequence] = detection = new ProjectDetection { Sequence = sequence };
                detection.PendingImages++;
            }
        }

        /// <summary>Runs the flow of the image's CCD index; the last pending image completes the detection.</summary>
        internal static void Detect(CapturedImage image)
        {
            var flow = ProjectManager.CurrentProject.GetImageProcessFlow(image.CcdIndex);
            var tools = flow?.AlgorithmTools.Values.ToArray() ?? new IAlgorithmTool[0];
            foreach (var tool in tools) tool.Run(image.Image, image.Image3D);
            var results = tools.Select(t => t.SerializingClone()).ToArray();

            ProjectDetection completed = null;
            lock (Lock)
            {
                if (!Detections.TryGetValue(image.Sequence, out var detection)) return;
                detection.DetectionResult[image.CcdIndex] = new FlowDetectionResult { CCDIndex = image.CcdIndex, AlgorithmTools = results };
                if (--detection.PendingImages == 0)
                {
                    detection.IsCompleted = true;
                    detection.CompletedTime = DateTime.Now;
                    YieldStatistics.Add(detection.IsNG);
                    completed = detection;
                }
            }

            EventNotificationCenter.Publish(new AlgorithmToolAppearanceRefreshNotificationData
            {
                CcdIndex = image.CcdIndex, Sequence = image.Sequence, AlgorithmTools = results,
            });
            if (completed != null)
                EventNotificationCenter.Publish(new ObjectDetectionEventNotificationData
                {
                    EventType = ObjectDetectionEventNotificationType.OnCompleted, Sequence = completed.Sequence,
                });
        }
    }

    /// <summary>What the user may change in the UI.</summary>
    public static class UiInteractionMgr
    {
        /// <summary>Tools can be edited while no detection is running.</summary>
        public static bool IsEditMode => !MainDetectMgr.IsDetecting;

        public static ImageProcessFlowConfig GetImageProcessFlow(int index) => ProjectManager.CurrentProject.GetImageProcessFlow(index);
    }
}
