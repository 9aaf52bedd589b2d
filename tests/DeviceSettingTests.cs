/*
 * Drives the device settings dialog and the GroupAxisEnable control. The first test checks that
 * closing the dialog without OK leaves the cached setting unchanged. It then edits the dialog,
 * presses OK and reads DeviceSetting.json back. A JSON snapshot taken at the start is written back
 * in finally, so the shared setting and its file end as they began. The second test checks which
 * axis bit a group gives.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SysaLix.GapDetectSystem.Settings;
using SysaLix.GapDetectSystem.UI;
using SysaLix.GapDetectSystem.UserControls;
using Xunit;

namespace Tests
{
    public class DeviceSettingTests
    {
        /// <summary>
        /// Searches the whole control tree depth first, putting each control before its own
        /// children, so ElementAt(1) is the second match in that order.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent) where T : Control =>
            parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(All<T>(c)));

        [Fact]
        public void DeviceDialog_SavesAxesAndAddressesThatSettingManagerReadsBack()
        {
            var setting = SettingManager.DeviceSetting;
            var snapshot = JsonConvert.SerializeObject(setting);
            try
            {
                int axisCount = setting.AxisCount;
                // Cancel after raising the axis count leaves the setting as it was.
                using (var form = new FrmDeviceSetting())
                {
                    form.Show();
                    ((NumericUpDown)form.Controls.Find("nudAxisCount", true)[0]).Value = axisCount + 1;
                }
                // Disposing the form without pressing OK is the cancel path; comparing the
                // serialized JSON checks every field at once.
                Assert.Equal(snapshot, JsonConvert.SerializeObject(setting));
                using (var form = new FrmDeviceSetting())
                {
                    form.Show();
                    form.Controls.Find("tbMotionCardIp", true)[0].Text = "127.0.0.7";
                    ((NumericUpDown)All<AxisConfig>(form).ElementAt(1).Controls["nudHighSpeed"]).Value = 42.5M;
                    ((CheckBox)All<GroupAxisEnable>(form).ElementAt(1).Controls["cbEnableG2"]).Checked = true;
                    ((NumericUpDown)form.Controls.Find("nudAxisCount", true)[0]).Value = axisCount + 1;
                    Assert.Equal(axisCount + 1, All<AxisConfig>(form).Count());
                    ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                }

                // Replace makes the lists read from the file take the place of the lists a new
                // DeviceSetting already holds, instead of being appended to them.
                var saved = JsonConvert.DeserializeObject<DeviceSetting>(File.ReadAllText(Path.Combine(SettingManager.DataFolder, "DeviceSetting.json")),
                    new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
                Assert.Equal("127.0.0.7", saved.MotionCardIp);
                Assert.Equal(42.5f, saved.AllAxisConfig[1].HighSpeed);
                Assert.Equal(axisCount + 1, saved.AxisCount);
                // Raising the count by one adds an axis whose Index is the old count, and adds a
                // name for it.
                Assert.Equal(axisCount, saved.AllAxisConfig[axisCount].Index);
                Assert.Equal(axisCount + 1, saved.AllAxisName.Count);
                // Value 2 is 1 << 1, the second axis's bit under the rule the next test checks,
                // set in the second group's mask.
                Assert.Equal(2, saved.AllGroupAxisEnable[1] & 2);
                // DeviceManager.SetAxisConfig reads the cached setting at the next product.
                Assert.Equal(42.5f, SettingManager.DeviceSetting.AllAxisConfig[1].HighSpeed);
            }
            finally
            {
                JsonConvert.PopulateObject(snapshot, setting, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
                SettingManager.SaveDeviceSetting();
            }
        }

        [Fact]
        public void GroupAxisEnable_GivesTheAxisBitForEnabledGroupsOnly()
        {
            using (var group = new GroupAxisEnable())
            {
                group.SetIndex(3);
                group.SetEnable(new List<bool> { true, false, true, false });
                // SetIndex(3) makes the axis bit 1 << 3 = 8, which groups 1 and 3 give because
                // their flags are on.
                Assert.Equal(8, group.GetGroupEnableValue(1));
                Assert.Equal(0, group.GetGroupEnableValue(2));
                Assert.Equal(8, group.GetGroupEnableValue(3));
                Assert.Equal(0, group.GetGroupEnableValue(4));
                Assert.Equal(8, group.GetGroupEnableValue(5));

                group.SetEnable(new List<bool> { false, true });
                Assert.Equal(8, group.GetGroupEnableValue(1));
            }
        }
    }
}
