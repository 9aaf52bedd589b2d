/*
 * Checks LightingControl's channel grid against virtual light controllers. WithControl makes a
 * temporary project that holds the light and IO settings and loads it, so the control reads them.
 * It hosts the control in a shown form and passes the grid to the test, and in finally it reloads
 * the previous project and deletes the new one. Toggle switches a row's light the way a user
 * ticking its checkbox would.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SysaLix.EasyVisionSystem.Dtos;
using SysaLix.EasyVisionSystem.UserControls;
using SysaLix.EVSCore.IOController;
using SysaLix.EVSCore.IOController.Default;
using SysaLix.EVSCore.Light;
using SysaLix.EVSCore.Light.Default;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib.Settings;
using SysaLix.PluginCore.Plugin;
using Xunit;

namespace Tests
{
    public class LightingControlTests
    {
        /// <summary>
        /// Shows a LightingControl for the rows, with the light (and IO) setting in a project of its
        /// own that is current meanwhile.
        /// </summary>
        private static void WithControl(LightControllerSetting light, IOControlSetting io, LightSetting[] rows, Action<LightingControl, DataGridView> test)
        {
            var previous = ProjectManager.CurrentProject.Name;
            var project = ProjectManager.Create();
            // A GUID in the name keeps the project from clashing with existing ones, and Add must
            // succeed.
            project.Name = "LightingControl-" + Guid.NewGuid().ToString("N");
            Assert.True(ProjectManager.Add(project));
            project.SaveSetting(ProjectSettingType.Light, light);
            project.SaveSetting(ProjectSettingType.IO, io);
            Assert.True(ProjectManager.Load(project.Name, false));
            try
            {
                using (var form = new Form())
                {
                    var control = new LightingControl { Dock = DockStyle.Fill };
                    form.Controls.Add(control);
                    form.Show();
                    control.InitFormData(rows);
                    // The grid is found by name, and its one DataGridView child is the table the
                    // test edits.
                    test(control, control.Controls.Find("gridLightingChanel", true)[0].Controls.OfType<DataGridView>().Single());
                }
            }
            finally
            {
                // The previous project is loaded before the delete, so the new project is no
                // longer current when it is removed.
                ProjectManager.Load(previous, false);
                ProjectManager.Delete(project.Name);
            }
        }

        private static void Toggle(DataGridView table, int row, bool on)
        {
            // The row is made current first, so it is the current row when its switch value
            // changes.
            table.CurrentCell = table.Rows[row].Cells["colPort"];
            table.Rows[row].Cells["gridColumn1"].Value = on;
        }

        [Fact]
        public void Rows_AreEditedCopiedAndSwitchTheirLight()
        {
            var light = new LightControllerSetting { Id = VirtualLightController.BrandModel, COMPort = "COM1", Channels = 4 };
            var rows = new[] { new LightSetting { Channel = 0, Brightness = 100 }, new LightSetting { Channel = 2, Brightness = 50, KeepOnLighting = true } };
            WithControl(light, new IOControlSetting(), rows, (control, table) =>
            {
                // The controller is fetched from the plugin factory by the setting's Id, so the
                // test can read light state through IsLightOpen and GetBrightness.
                var controller = (BaseLightController)PluginManager.Instance.GetFactory<ILightControllerFactory>().GetController(light.Id);
                Assert.Equal(2, table.Rows.Count);
                var channels = (List<NameValueDto>)((DataGridViewComboBoxColumn)table.Columns["colPort"]).DataSource;
                // Four channels give four names numbered from 1, although the rows' channels count
                // from 0.
                Assert.Equal(new[] { "通道1", "通道2", "通道3", "通道4" }, channels.Select(c => c.Name));

                var data = control.GetConfigData();
                Assert.Equal(new[] { 100, 50 }, data.Select(d => d.Brightness));
                Assert.True(data[1].KeepOnLighting);
                // Changing a returned item does not reach the control, because each GetConfigData
                // call returns new objects.
                data[0].Brightness = 1;
                Assert.Equal(100, control.GetConfigData()[0].Brightness);

                int changes = 0;
                control.LightConfigChangedHandler += (s, e) => changes++;
                // Writing a brightness cell raises LightConfigChangedHandler, and the new value
                // shows up in GetConfigData.
                table.Rows[1].Cells["gridColumn2"].Value = 80;
                Assert.True(changes > 0);
                Assert.Equal(80, control.GetConfigData()[1].Brightness);

                // Switching row 1 on lights its channel 2 at the row's brightness of 80 and leaves
                // channel 0 off.
                Toggle(table, 1, true);
                Assert.True(controller.IsLightOpen(2));
                Assert.Equal(80, controller.GetBrightness(2));
                Assert.False(controller.IsLightOpen(0));
                Toggle(table, 1, false);
                Assert.False(controller.IsLightOpen(2));
            });
        }

        [Fact]
        public void IODrivenLight_OffersPhaseOutputsAndSwitchesThroughTheIOCard()
        {
            var light = new LightControllerSetting
            {
                Id = VirtualIOLightController.BrandModel,
                IOModel = new PeripheralModel(VirtualIOController.BrandModel),
                Channels = 8,
                ControlByIO = true,
            };
            var io = new IOControlSetting
            {
                Ports =
                {
                    new IOPort { Name = "相机1", Port = 5, EventType = IOPortEventType.PhaseCamera, Mode = 1 },
                    new IOPort { Name = "输入", Port = 6, EventType = IOPortEventType.PhaseCamera, Mode = 0 },
                    new IOPort { Name = "完成", Port = 7, EventType = IOPortEventType.Aside_Complete_Done, Mode = 1 },
                },
            };
            WithControl(light, io, new[] { new LightSetting { Channel = 5, Brightness = 30 } }, (control, table) =>
            {
                var controller = (BaseLightController)PluginManager.Instance.GetFactory<ILightControllerFactory>().GetController(light.Id);
                var channels = (List<NameValueDto>)((DataGridViewComboBoxColumn)table.Columns["colPort"]).DataSource;
                // Of the three ports only port 5 is offered: port 6 has Mode 0, and port 7 has a
                // different event type.
                Assert.Equal(new[] { 5 }, channels.Select(c => c.Value));

                // With ControlByIO the same switch goes through the virtual IO controller named in
                // IOModel, and the light reads as open on port 5.
                Toggle(table, 0, true);
                Assert.True(controller.IsLightOpen(5));
                Toggle(table, 0, false);
                Assert.False(controller.IsLightOpen(5));
            });
        }
    }
}
