/*
 * Opens FrmGlobalSetting as the user would and checks what OK, Cancel and the security save button
 * do to AppSetting.Instance. The dialog's designer fields are private, so Control reads them by
 * reflection. Select switches tabs, and Type edits a grid cell through its editing control. Click
 * and Answer press buttons while a timer closes each message box that opens and records its text.
 * Test values are derived from the current setting, so the tests do not need a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SysaLix.EasyVisionSystem;
using SysaLix.EVSLib.Settings;
using Xunit;

namespace Tests
{
    /// <summary>The global settings dialog (全局设定), driven through its own buttons.</summary>
    public class GlobalSettingTests
    {
        [Fact]
        public void Ok_SavesTheGeneralValues_AndANewDialogShowsThem()
        {
            // x % 500 + 7 keeps the value between 7 and 506 whatever is stored; for a stored 1000
            // it gives 7.
            var cacheTime = AppSetting.Instance.FinishedProjectDetectionCacheTime % 500 + 7;
            using (var form = Open())
            {
                Control<SpinEdit>(form, "speFinishedProjectDetectionCacheTime").Value = cacheTime;
                Control<ColorPickEdit>(form, "colorPicEditNG").Color = Color.Magenta;
                Control<RadioGroup>(form, "rdoResetStatisticsInfoAfterStartingApplication").EditValue = true;
                Control<SpinEdit>(form, "seMinDiskFreeSpace4RawImage").Value = 42;
                Click(form, "btnOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Equal(cacheTime, AppSetting.Instance.FinishedProjectDetectionCacheTime);
            Assert.Equal(42, AppSetting.Instance.MinDiskFreeSpace4RawImageInGB);
            // A second dialog must load what OK stored.
            using (var form = Open())
            {
                Assert.Equal(cacheTime, Control<SpinEdit>(form, "speFinishedProjectDetectionCacheTime").Value);
                Assert.Equal(Color.Magenta.ToArgb(), Control<ColorPickEdit>(form, "colorPicEditNG").Color.ToArgb());
                Assert.Equal(true, Control<RadioGroup>(form, "rdoResetStatisticsInfoAfterStartingApplication").EditValue);
                Click(form, "btnCancel");
            }
        }

        [Fact]
        public void Cancel_LeavesAppSettingAsItWas()
        {
            // The current ProjectSetting object is kept along with copies of a few values, so that
            // after Cancel the test can check that the object was not replaced and that its
            // variables, light control mode and cache time are unchanged.
            var before = AppSetting.Instance.ProjectSetting;
            var variables = before.Variables.Select(v => v.Code).ToList();
            var controlByIO = AppSetting.Instance.LightControlSetting.ControlByIO;
            var cacheTime = AppSetting.Instance.FinishedProjectDetectionCacheTime;
            using (var form = Open())
            {
                // Each tab gets one edit: the cache time, the light controller brand and a new
                // variable. Cancel must drop all of them.
                Control<SpinEdit>(form, "speFinishedProjectDetectionCacheTime").Value = cacheTime % 500 + 3;
                Select(form, "xtraTabPageSetting2");
                Control<ComboBoxEdit>(form, "cmbLightControllerBrand").Text = "Virtual - IOLight";
                Select(form, "xtraTabPageVariables");
                Click(form, "btnAddVariable");
                Click(form, "btnCancel");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }

            Assert.Same(before, AppSetting.Instance.ProjectSetting);
            Assert.Equal(variables, before.Variables.Select(v => v.Code).ToList());
            Assert.Equal(controlByIO, AppSetting.Instance.LightControlSetting.ControlByIO);
            Assert.Equal(cacheTime, AppSetting.Instance.FinishedProjectDetectionCacheTime);
        }

        [Fact]
        public void SecurityTab_RefusesAWrongOldPasswordAndADifferentConfirmation()
        {
            var password = AppSetting.Instance.Password;
            using (var form = Open())
            {
                Select(form, "tbpgSecurity");
                Control<CheckEdit>(form, "ckbEnablePassword").Checked = true;
                Control<TextEdit>(form, "txtOldPassword").Text = password + "wrong";
                Control<TextEdit>(form, "txtNewPassword").Text = "p1";
                Control<TextEdit>(form, "txtConfirmPassword").Text = "p1";
                // The security tab has its own save button; each refused attempt is reported in
                // one message box and leaves the password as it was.
                Assert.Equal(new[] { "旧密码不正确" }, Click(form, "btnSaveSecuritySetting"));

                Control<TextEdit>(form, "txtOldPassword").Text = password;
                Control<TextEdit>(form, "txtConfirmPassword").Text = "p2";
                Assert.Equal(new[] { "两次输入的新密码不一致" }, Click(form, "btnSaveSecuritySetting"));
                Assert.Equal(password, AppSetting.Instance.Password);

                Control<TextEdit>(form, "txtConfirmPassword").Text = "p1";
                Control<SpinEdit>(form, "spnInterval").Value = 17;
                // The third attempt succeeds, and it stays saved even though the dialog is then
                // cancelled.
                Click(form, "btnSaveSecuritySetting");
                Click(form, "btnCancel");
            }

            Assert.Equal("p1", AppSetting.Instance.Password);
            Assert.True(AppSetting.Instance.PasswordEnabled);
            Assert.Equal(17, AppSetting.Instance.EnterPasswordIntervalInMinute);
        }

        [Fact]
        public void VariableAddedOnTheVariablesTab_IsSavedWithItsDollarCode()
        {
            // A random suffix keeps the code unique across runs, since variables are saved with
            // the setting.
            var code = "Count" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var form = Open())
            {
                Select(form, "xtraTabPageVariables");
                Click(form, "btnAddVariable");
                // The grid's first child is taken as the DataGridView that holds the variable
                // rows; the newly added row is the last one.
                var table = (DataGridView)Control<DevExpress.XtraGrid.GridControl>(form, "gridGlobalVariable").Controls[0];
                Type(table, table.Rows.Count - 1, "Code", code);
                Type(table, table.Rows.Count - 1, "Name", "计数");
                // The same code without its prefix is refused.
                Click(form, "btnAddVariable");
                // The duplicate check runs when the edit is committed and shows a message box,
                // which would block the test without Answer.
                Assert.Equal(new[] { "检测变量Code重复" }, Answer(() => Type(table, table.Rows.Count - 1, "Code", code)));
                Click(form, "btnOK");
            }

            var saved = AppSetting.Instance.ProjectSetting.Variables;
            // The code was typed without a prefix; it is saved once, with "$" in front, next to
            // the default $LotBarCode variable.
            Assert.Single(saved, v => v.Code == "$" + code);
            Assert.Contains(saved, v => v.Code == "$" + code && v.Name == "计数");
            Assert.Contains(saved, v => v.Code == "$LotBarCode" && v.IsDefault);
        }

        private static FrmGlobalSetting Open()
        {
            var form = new FrmGlobalSetting();
            form.Show();
            // DoEvents lets the form finish loading before its controls are changed.
            Application.DoEvents();
            // With no language picked OK switches none, so it leaves the test runner's app config alone.
            Control<ComboBoxEdit>(form, "cmbLanguages").SelectedIndex = -1;
            return form;
        }

        /// <summary>
        /// Looks up the field by name on FrmGlobalSetting, so it works only for forms of that type.
        /// </summary>
        private static T Control<T>(Form form, string name) =>
            (T)typeof(FrmGlobalSetting).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static void Select(Form form, string page) =>
            Control<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl").SelectedTabPage = Control<DevExpress.XtraTab.XtraTabPage>(form, page);

        private static void Type(DataGridView table, int row, string field, string text)
        {
            // The column is found by its bound property name rather than by its header; the cell
            // is made current so that BeginEdit opens an editor on it.
            table.CurrentCell = table.Rows[row].Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index];
            table.BeginEdit(false);
            table.EditingControl.Text = text;
            // Marking the cell dirty and ending the edit commits the text the way a user's typing
            // would, so the grid's validation and value events run.
            table.NotifyCurrentCellDirty(true);
            table.EndEdit();
        }

        /// <summary>Clicks a button as the user does and answers the message boxes it shows; gives their texts.</summary>
        private static List<string> Click(Form form, string button) => Answer(() => Control<Button>(form, button).PerformClick());

        /// <summary>Does what the user does and answers the message boxes it shows; gives their texts.</summary>
        private static List<string> Answer(Action action)
        {
            var texts = new List<string>();
            // This is a Windows Forms timer, so its Tick runs on the UI thread inside the message
            // loop of a modal message box; that is how it reaches boxes opened while action is
            // still blocked.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The text is read from a private field of the box; null is added if that
                        // field is missing.
                        texts.Add(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            // The timer is disposed before this line, so no more ticks follow; DoEvents handles
            // what closing the boxes left pending.
            Application.DoEvents();
            return texts;
        }
    }
}
