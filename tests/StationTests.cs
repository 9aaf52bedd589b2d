/*
 * Runs the station cycle end to end. StationFixture writes the motion-card file, two camera images
 * and a two-step project into the data folder. It then serves a scanner on 8081 and a master on
 * 8080 over loopback, and starts DeviceManager and Logic once for the whole test class. Every
 * message the station sends to a listener lands in Events, with any reply appended after " -> ".
 * Because the cycle keeps running between tests, each test queues its own barcodes and waits for
 * its own SendResult line. StationLinkTests use a separate Logic and the shared DeviceManager
 * without the fixture.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GapLineProcess.Camera.Base;
using Newtonsoft.Json.Linq;
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem;
using SysaLix.GapDetectSystem.Material;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.GapDetectSystem.Tool;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The station cycle against the motion-card stand-in, with a master PC and a scanner on
    /// 127.0.0.1:8080/8081 played by the test. The card feeds products all the time; the scanner
    /// answers "ng" unless a test has queued a barcode; the master does not answer for a barcode
    /// whose material a test has set to null.
    /// </summary>
    public class StationFixture : IDisposable
    {
        private readonly List<TcpListener> _listeners = new List<TcpListener>();
        public readonly BlockingCollection<string> Events = new BlockingCollection<string>();
        public readonly ConcurrentQueue<string> Barcodes = new ConcurrentQueue<string>();
        public readonly ConcurrentDictionary<string, string> Materials = new ConcurrentDictionary<string, string>();

        public StationFixture()
        {
            var data = SettingManager.DataFolder;
            // Written before DeviceManager.Instance.Init runs at the end of the constructor.
            File.WriteAllText(Path.Combine(data, "ZMotion.json"), "{ \"ProductCount\": -1, \"ProductIntervalMs\": 200 }");
            Directory.CreateDirectory(Path.Combine(data, "Images", "HIK-0001"));
            using (var band = CameraTests.Band(25, 35)) band.Save(Path.Combine(data, "Images", "HIK-0001", "band.bmp"), ImageFormat.Bmp);
            Directory.CreateDirectory(Path.Combine(data, "Images", "LBT-0001"));
            using (var raw = new BinaryWriter(File.Create(Path.Combine(data, "Images", "LBT-0001", "flat.raw"))))
            {
                // The header is width 4 and height 2, followed by 4 × 2 = 8 ushort samples. Step
                // 2's ImageHeight of 2 matches this height.
                raw.Write(4); raw.Write(2);
                for (int i = 0; i < 8; i++) raw.Write((ushort)32768);
            }

            var setting = SettingManager.ProjectSetting;
            // Group 1 is a 2D step with a 120×50 gap ROI and gap checking on. Group 2 is a 3D step
            // whose begin and end positions are the same. Both positions use 4 axes.
            setting.Steps = new List<StepDefine>
            {
                new StepDefine { GroupIndex = 1, CameraSN = "HIK-0001", BeginPos = Pos(4), ProcessROIs = { ["gap"] = new Rectangle(0, 0, 120, 50) }, UseKBGap = true },
                new StepDefine { GroupIndex = 2, cameraType = CameraType.LORVILOR3D, CameraSN = "LBT-0001", ImageHeight = 2, BeginPos = Pos(4), EndPos = Pos(4) },
            };
            SettingManager.SaveProjectSetting();
            // With local test off, each product's material is requested from the master.
            SettingManager.DeviceSetting.IsLocalTest = false;
            // The project's positions were saved for 4 axes; the device has 5.
            SettingManager.DeviceSetting.AxisCount = 5;

            // The scanner answers "Start" with the next queued barcode, or "ng" when the queue is
            // empty, and ignores other messages.
            Listen(8081, m => m == "Start" ? (Barcodes.TryDequeue(out var b) ? b : "ng") : null);
            // Substring(16) skips the 16 characters of "RequestMaterial@" and leaves the SN.
            // GetOrAdd stores the current project for an unseen SN, so entries set by a test take
            // precedence. A null entry fails the pattern, and no reply is sent.
            Listen(8080, m => m.StartsWith("RequestMaterial@") && Materials.GetOrAdd(m.Substring(16), ProjectManager.CurrentProject.Name) is string material
                ? m + "," + material : null);

            DeviceManager.Instance.Init();
            // Waits up to 50 × 100 ms = 5 s for the card before requiring Logic to initialise.
            for (int i = 0; i < 50 && !DeviceManager.Instance.IsMotionCardConnected(); i++) Thread.Sleep(100);
            Assert.True(Logic.getInstance().init());
        }

        private static RunningPos Pos(int axes)
        {
            var pos = new RunningPos();
            for (int i = 0; i < axes; i++) pos.Pos.Add(new AxisPos { pos = i });
            return pos;
        }

        private void Listen(int port, Func<string, string> answer)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            _listeners.Add(listener);
            // Serves a single client: after the first accept, the thread only reads that
            // connection. It ends when the stream closes or an exception is swallowed, such as
            // Stop interrupting AcceptTcpClient.
            new Thread(() =>
            {
                try
                {
                    var client = listener.AcceptTcpClient();
                    var stream = client.GetStream();
                    var buffer = new byte[1024];
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // Each read is treated as one ASCII message and trimmed.
                        var message = Encoding.ASCII.GetString(buffer, 0, n).Trim();
                        var reply = answer(message);
                        Events.Add(reply == null ? message : message + " -> " + reply);
                        // reply.Length serves as the byte count because ASCII uses one byte per
                        // character.
                        if (reply != null) stream.Write(Encoding.ASCII.GetBytes(reply), 0, reply.Length);
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The events up to the first that matches, or a failure after 20 s.
        /// </summary>
        public List<string> WaitFor(Func<string, bool> match)
        {
            var seen = new List<string>();
            // The 20 s limit applies to each wait for the next event, not to the whole call. Taken
            // events leave the collection, so a later test only sees newer ones.
            while (Events.TryTake(out var e, 20000))
            {
                seen.Add(e);
                if (match(e)) return seen;
            }
            throw new TimeoutException("seen: " + string.Join(" | ", seen));
        }

        public void Dispose()
        {
            // Stops the cycle before releasing the device, then closes the listeners.
            Logic.getInstance().StopProcess();
            DeviceManager.Instance.Uninit();
            _listeners.ForEach(x => x.Stop());
        }
    }

    public class StationTests : IClassFixture<StationFixture>
    {
        private readonly StationFixture _station;

        public StationTests(StationFixture station)
        {
            _station = station;
        }

        [Fact]
        public void Cycle_RunsAProductAndReportsItsResultToTheMaster()
        {
            _station.Barcodes.Enqueue("SN-E2E");
            var seen = _station.WaitFor(e => e.StartsWith("SendResult@SN-E2E,"));
            // With no entry set for this SN, the master replies with the current project's name.
            Assert.Contains("RequestMaterial@SN-E2E -> RequestMaterial@SN-E2E," + ProjectManager.CurrentProject.Name, seen);

            // The SendResult message carries the result folder after the comma.
            var folder = seen.Last().Substring("SendResult@SN-E2E,".Length);
            var result = JObject.Parse(File.ReadAllText(Path.Combine(folder, "result.json")));
            Assert.Equal("SN-E2E", (string)result["ProductSN"]);
            // Compared to 3 decimal places.
            Assert.Equal(0.35f, (float)result["kBGapResults"][0]["maxGap"], 3);
            Assert.True(File.Exists(Path.Combine(folder, "O1G1S0_gap.bmp")));
            // Group 2's 3D fly move goes to the card as a group-2 command (all four axes: 15).
            Assert.Equal(15 + 32768, DeviceManager.Instance.GetFloatVar("LastFlyMoveParam"));
        }

        [Fact]
        public void Cycle_SkipsAProductTheScannerCannotRead()
        {
            _station.Barcodes.Enqueue("ng");
            _station.Barcodes.Enqueue("SN-AFTER-NG");
            var seen = _station.WaitFor(e => e.StartsWith("SendResult@SN-AFTER-NG,"));
            // The "ng" is queued explicitly, so the first Start reads ng and the next Start reads
            // the following barcode.
            Assert.Contains("Start -> ng", seen);
            Assert.DoesNotContain(seen, e => e.StartsWith("RequestMaterial@ng"));
        }

        [Fact]
        public void Cycle_SkipsAProductOfAnUnknownMaterial()
        {
            // A material that names no project.
            _station.Materials["SN-UNKNOWN"] = "NoSuchProject";
            _station.Barcodes.Enqueue("SN-UNKNOWN");
            _station.Barcodes.Enqueue("SN-AFTER-UNKNOWN");
            var seen = _station.WaitFor(e => e.StartsWith("SendResult@SN-AFTER-UNKNOWN,"));
            Assert.Contains("RequestMaterial@SN-UNKNOWN -> RequestMaterial@SN-UNKNOWN,NoSuchProject", seen);
            Assert.DoesNotContain(seen, e => e.StartsWith("SendResult@SN-UNKNOWN,"));
        }

        [Fact]
        public void Cycle_SkipsAProductTheMasterSendsNoMaterialFor()
        {
            // A null entry keeps the master silent for this SN.
            _station.Materials["SN-SILENT"] = null;
            _station.Barcodes.Enqueue("SN-BEFORE-SILENT");
            _station.Barcodes.Enqueue("SN-SILENT");
            _station.Barcodes.Enqueue("SN-AFTER-SILENT");
            var seen = _station.WaitFor(e => e.StartsWith("SendResult@SN-AFTER-SILENT,"));
            Assert.Contains("RequestMaterial@SN-SILENT", seen);
            // The product before is not run again under its SN and material.
            Assert.Single(seen, e => e.StartsWith("SendResult@SN-BEFORE-SILENT,"));
        }

        [Fact]
        public void LocalTest_TakesTheBarcodeAndTheCurrentProjectWithoutTheMaster()
        {
            // The scanner still runs in local test mode, but the master must not hear of the
            // product. The setting is restored in finally so the later tests use the master again.
            SettingManager.DeviceSetting.IsLocalTest = true;
            try
            {
                _station.Barcodes.Enqueue("SN-LOCAL");
                var folders = Path.Combine(SettingManager.DeviceSetting.DataSaveFolder, ProjectManager.CurrentProject.Name);
                var seen = new List<string>();
                // Polls up to 200 × 100 ms = 20 s for a folder "SN-LOCAL_*" under
                // DataSaveFolder/project that holds result.json. Events are drained as it goes.
                for (int i = 0; i < 200 && !(Directory.Exists(folders) && Directory.GetDirectories(folders, "SN-LOCAL_*").Any(f => File.Exists(Path.Combine(f, "result.json")))); i++)
                {
                    while (_station.Events.TryTake(out var e)) seen.Add(e);
                    Thread.Sleep(100);
                }
                Assert.Contains("Start -> SN-LOCAL", seen);
                Assert.Contains(Directory.GetDirectories(folders, "SN-LOCAL_*"), f => File.Exists(Path.Combine(f, "result.json")));
                // The only event naming the SN may be the scanner's Start, so no material request
                // or result reached the master.
                Assert.DoesNotContain(seen, e => e.Contains("SN-LOCAL") && !e.StartsWith("Start"));
            }
            finally
            {
                SettingManager.DeviceSetting.IsLocalTest = false;
            }
        }

        [Fact]
        public void StopProcess_EndsTheCycle()
        {
            Logic.getInstance().StopProcess();
            // Drains until the station has been quiet for 1 s, then requires a further 1.5 s with
            // no event. If one arrives, it becomes the failure message.
            while (_station.Events.TryTake(out _, 1000)) { }
            Assert.False(_station.Events.TryTake(out var e, 1500), e);
            // Restarts the cycle and waits for a Start, so the tests that follow find it running.
            Logic.getInstance().StartProcess();
            _station.WaitFor(x => x.StartsWith("Start"));
        }
    }

    /// <summary>The master link and the motion card while they are not there.</summary>
    public class StationLinkTests
    {
        [Fact]
        public void ConnectMaster_ConnectsOnceTheMasterIsUp()
        {
            // A separate Logic, not the shared instance. Nothing is listening on 8080 yet, so the
            // first connect fails.
            var logic = new Logic();
            Assert.False(logic.ConnectMaster("127.0.0.1"));
            var listener = new TcpListener(IPAddress.Loopback, 8080);
            listener.Start();
            try
            {
                Assert.True(logic.ConnectMaster("127.0.0.1"));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void DisconnectedCard_WritesAndMovesReportFailureWithoutWaiting()
        {
            var card = DeviceManager.Instance;
            // Uninitialises and waits before disconnecting, so the card is fully disconnected
            // before the calls below.
            card.Uninit();
            Thread.Sleep(300);
            card.DisconnectMotionCard();
            var pos = new RunningPos();
            pos.Pos.Add(new AxisPos { pos = 1 });
            Assert.False(card.SetMaterialPos(1, pos, pos, pos));
            // Run on a task so a hanging move fails the 5 s wait instead of blocking the test.
            var move = System.Threading.Tasks.Task.Run(() => card.MoveTo(0, 10, 1f));
            Assert.True(move.Wait(5000));
            Assert.False(move.Result);
        }
    }
}
