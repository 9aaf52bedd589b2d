/*
 * Sets up and runs key-height measurement for a keyboard material through one shared instance.
 * ShowLDSProject copies a template folder into a new material folder when the name is not yet
 * listed, then opens a settings dialog on the loaded keyboard. Init loads the keyboard and
 * subscribes to the inspector's finish event, and unInit reverses both. Process starts a 3D run
 * and polls a flag that the event handler sets after storing the heights, so Init must come before
 * Process.
 */
using KeyBoardDetect.Inspector;
using KeyBoardDetect.Material;
using SysaLix.Log;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Material.LDS
{

    /// <summary>
    /// 键盘测量料号配置用的类
    /// </summary>
    public class ProcessKBLDS
    {
        private Keyboard CurrentKeyboardLDS = null;
        private static ProcessKBLDS instance ;
        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards.
        /// </summary>
        public static ProcessKBLDS getInstance()
        {
            if(instance==null)
            {
                instance = new ProcessKBLDS();
            }
            return instance;
        }

        public void ShowLDSProject(string materialName)
        {
            Keyboard keyboard;
            if (!Keyboard.Enumerate().Contains(materialName))
            {
                var source = Application.StartupPath + "\\tmplate";
                // Returns the directory's info whether or not it already existed, so its FullName
                // is always usable below.
                var dInfo = Directory.CreateDirectory(Application.StartupPath + @"\Keyboards\LDS\" + materialName);
                var subDirs = Directory.GetDirectories(source, "*", SearchOption.AllDirectories);
                foreach (string subDir in subDirs)
                {
                    // Mirrors each template subfolder by swapping the template root in its path
                    // for the material root.
                    Directory.CreateDirectory(subDir.Replace(source, dInfo.FullName));
                }
                var files = Directory.GetFiles(source, "*", SearchOption.AllDirectories);
                foreach (string srcPath in files)
                {
                    var dPath = srcPath.Replace(source, dInfo.FullName);
                    // Files already in the material folder are kept rather than overwritten.
                    if (!File.Exists(dPath)) File.Copy(srcPath, dPath);
                }

            }
            keyboard = Keyboard.Load(materialName, true);
            using frmLDSSetting _Frm = new frmLDSSetting();
            _Frm.Material = keyboard;
            if (_Frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        public bool Init(string materialName)
        {
            CurrentKeyboardLDS = Keyboard.LoadAndSet(materialName);
            InspectorOptions.Instance.Init();
            // Each call adds one more handler; unInit takes it off again before the next Init.
            AppearanceInspector.Instance.InspectFinished += Instance_InspectFinished;
            return true;
        }
        public void unInit()
        {
            AppearanceInspector.Instance.InspectFinished -= Instance_InspectFinished;
            if(this.CurrentKeyboardLDS!=null)
            {
              this.CurrentKeyboardLDS.Dispose();
              this.CurrentKeyboardLDS = null;
            }
        }
        private void Instance_InspectFinished(object sender, ResultCollection e)
        {
            // Each result that carries an exception is reported in its own message box before the
            // heights are stored.
            foreach (var result in e.Where(d => d.Ex != null))
            {
                MessageBox.Show(result.Ex.ToString());
            }

            computeVals = e.ThreeDItemResult.KeyResults;
            // The flag is set only after the heights are assigned, so Process never sees the flag
            // without the results.
            isFinished = true;
        }
        /// <summary>
        /// Volatile so each poll in Process reads the current value rather than a cached one.
        /// </summary>
        private volatile bool isFinished = false;
        private List<KeyHeight> computeVals = new List<KeyHeight>();
        public List<KeyHeight> Process(Bitmap bmp16)
        {
            // A new empty list replaces the earlier run's results, which stay with whoever holds
            // them, and the flag is reset before the run starts, so stale heights are not returned.
            computeVals = new List<KeyHeight>();
            isFinished = false;
            AppearanceInspector.Instance.Test3DImageRun(bmp16, false);
            // Waits up to 10 s for InspectFinished.
            int i = 100;
            while (i > 0)
            {
                --i;
                
                if (isFinished == true)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100);
            }
            // On timeout this is the empty list created at the start of the call.
            return computeVals;
        }
    }
}
