/*
 * Drives the main window's project ribbon handlers through reflection, then checks ProjectManager,
 * SettingManager and the window title. xUnit builds a new instance for every test, so each test
 * starts with a freshly shown FrmMain that Dispose closes. The handlers open their dialogs
 * modally, and a modal loop still pumps messages. That lets AsUser's WinForms timer tick on the UI
 * thread and answer the dialogs while the handler waits. Private designer fields are reached by
 * name through Get, so renaming a control breaks these tests only at run time. Message box texts
 * collect in _messages in the order they appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using SysaLix.EasyVisionSystem;
using SysaLix.EasyVisionSystem.AppCode;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem;
using SysaLix.GapDetectSystem.Settings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The project jobs as the ribbon runs them (新建, 编辑, 另存, 切换, 删除), with a timer playing
    /// the user on the dialogs they open.
    /// </summary>
    public class ProjectTests : IDisposable
    {
        /// <summary>
        /// Used for every reflective lookup of fields and handlers, so only private instance
        /// members are found.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly FrmMain _main = new FrmMain();
        /// <summary>
        /// AsUser's timer adds one entry per message box it confirms. The list is never cleared, so
        /// assertions cover everything the test has shown so far.
        /// </summary>
        private readonly List<string> _messages = new List<string>();

        public ProjectTests() => _main.Show();

        public void Dispose()
        {
            _main.Close();
            _main.Dispose();
        }

        [Fact]
        public void New_AddsTheProjectAndShowsItAsCurrent()
        {
            var name = NewProject();

            // The title check relies on the title ending in " - " followed by the current
            // project's name.
            Assert.Contains(name, ProjectManager.ProjectNames);
            Assert.Equal(name, ProjectManager.CurrentProject.Name);
            Assert.EndsWith(" - " + name, _main.Text);
        }

        [Fact]
        public void New_RefusesAnEmptyOrTakenName()
        {
            var taken = NewProject();
            // Counted after the first project exists, so a refused attempt that still added a
            // project would show up as a changed count.
            var count = ProjectManager.ProjectNames.Count();
            // The inputs are a blank name, an exact duplicate and a duplicate with a trailing
            // space. The third expects the duplicate message, so the space does not make the name
            // new.
            foreach (var name in new[] { " ", taken, taken + " " })
            {
                // Shown modelessly, so FillAndConfirm runs directly and only the message box needs
                // the timer. A refused dialog stays visible.
                using var form = new FrmProject(FormActionType.New);
                form.Show();
                AsUser(() => FillAndConfirm(form, name, null));
                Assert.True(form.Visible);
            }

            Assert.Equal(new[] { "请输入物料名称", "同样名称的物料已经存在，请修改名称", "同样名称的物料已经存在，请修改名称" }, _messages);
            Assert.Equal(count, ProjectManager.ProjectNames.Count());
        }

        [Fact]
        public void Edit_ChangesTheDescription()
        {
            var name = NewProject();
            var count = ProjectManager.ProjectNames.Count();

            // Only the description is filled; the name field keeps what the dialog loaded for the
            // current project.
            Ribbon("biEditProject_ItemClick", form => FillAndConfirm(form, null, "edited"));

            Assert.Empty(_messages);
            Assert.Equal(name, ProjectManager.CurrentProject.Name);
            Assert.Equal("edited", ProjectManager.CurrentProject.Description);
            Assert.Equal(count, ProjectManager.ProjectNames.Count());
        }

        [Fact]
        public void SaveAs_KeepsTheSourceSettingsUnderTheNewName()
        {
            var source = NewProject();
            // Two stores are written before saving as: the project's Default setting and
            // SettingManager.ProjectSetting. The copy must carry both.
            var setting = ProjectManager.CurrentProject.LoadSetting<ProjectSetting>(ProjectSettingType.Default, false);
            setting.PenWidth = 7;
            ProjectManager.CurrentProject.SaveSetting(ProjectSettingType.Default, setting);
            SettingManager.ProjectSetting.GapHighLimit = 0.9f;
            SettingManager.SaveProjectSetting();
            var copy = NewName();

            Ribbon("biSaveAsProject_ItemClick", form => FillAndConfirm(form, copy, null));

            Assert.Contains(source, ProjectManager.ProjectNames);
            Assert.Equal(copy, ProjectManager.CurrentProject.Name);
            Assert.Equal(7, ProjectManager.CurrentProject.LoadSetting<ProjectSetting>(ProjectSettingType.Default, false).PenWidth);
            Assert.Equal(0.9f, SettingManager.ProjectSetting.GapHighLimit);
            Assert.EndsWith(" - " + copy, _main.Text);
        }

        [Fact]
        public void Switch_LoadsTheChosenProject()
        {
            var first = NewProject();
            NewProject();

            // Choose selects the first project by name and presses the dialog's accept button.
            Ribbon("biOpenProject_ItemClick", form => Choose(form, first));

            Assert.Equal(first, ProjectManager.CurrentProject.Name);
            Assert.EndsWith(" - " + first, _main.Text);
        }

        [Fact]
        public void Delete_RemovesTheChosenProject()
        {
            var first = NewProject();
            var second = NewProject();

            // Exactly one message box is expected on the way; its text is not checked.
            Ribbon("biDeleteProject_ItemClick", form => Choose(form, first));

            Assert.Single(_messages);
            Assert.DoesNotContain(first, ProjectManager.ProjectNames);
            // The second project was current before the delete, because NewProject makes each new
            // project current.
            Assert.Equal(second, ProjectManager.CurrentProject.Name);
        }

        [Fact]
        public void Variables_CodeIsMadeUniqueWithItsPrefix()
        {
            using var form = new FrmProject(FormActionType.New);
            form.Show();
            var page = Get<XtraTabPage>(form, "xtraTabPageVariables");
            // The variables page is made visible and selected before its grid or buttons are used.
            page.PageVisible = true;
            Get<XtraTabControl>(form, "mainXtraTabControl").SelectedTabPage = page;
            var variables = Get<BindingList<AlgorithmVariable>>(form, "_algorithmVariables");

            Get<SimpleButton>(form, "btnAddVariable").PerformClick();
            // The first edit expects no message box, so it runs without the timer.
            EditCode(form, variables.Count - 1, "Count");
            Get<SimpleButton>(form, "btnAddVariable").PerformClick();
            // The repeated code raises a message box, so this edit runs under AsUser.
            AsUser(() => EditCode(form, variables.Count - 1, "Count"));

            // The accepted code is stored with a "$" prefix. The rejected duplicate leaves exactly
            // one row holding "$Count".
            Assert.Equal("$Count", variables[variables.Count - 2].Code);
            Assert.Single(variables, v => v.Code == "$Count");
            Assert.Equal(new[] { "检测变量Code重复" }, _messages);
        }

        /// <summary>
        /// A missing field makes GetField return null, so GetValue throws. A control of another
        /// type fails the cast.
        /// </summary>
        private static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, Private).GetValue(owner);

        /// <summary>
        /// Gives "p" plus 8 hex digits from a new Guid, for example "p3f2a9c1b", so projects from
        /// different tests do not clash.
        /// </summary>
        private static string NewName() => "p" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>新建 with a fresh name; the new project is then the current one.</summary>
        private string NewProject()
        {
            var name = NewName();
            Ribbon("biNewProject_ItemClick", form => FillAndConfirm(form, name, null));
            return name;
        }

        /// <summary>
        /// Invokes the private click handler with a null sender and null event args, as if the
        /// ribbon item had been clicked.
        /// </summary>
        private void Ribbon(string handler, Action<Form> answer) =>
            AsUser(() => typeof(FrmMain).GetMethod(handler, Private).Invoke(_main, new object[] { null, null }), answer);

        /// <summary>
        /// Runs the action while a timer plays the user: each dialog that opens is handed to the
        /// answer once, and cancelled if it stays open; message boxes are noted and confirmed.
        /// </summary>
        private void AsUser(Action action, Action<Form> answer = null)
        {
            // Forms already open, such as the main window, are marked seen so the timer neither
            // answers nor closes them.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var answered = new HashSet<Form>();
            // Ticks every 50 ms. The timer is disposed when AsUser returns, after the action and
            // all its modal dialogs have finished.
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                foreach (var form in open)
                {
                    // The message box is matched by type name. Its text is read from a private
                    // field, and the first button in Controls order is clicked.
                    if (form.GetType().Name == "MessageBoxForm" && seen.Add(form))
                    {
                        _messages.Add((string)form.GetType().GetField("msgbox_text", Private).GetValue(form));
                        form.Controls.OfType<Button>().First().PerformClick();
                    }
                    else if (seen.Add(form) && answered.Add(form))
                        form.BeginInvoke(answer, form);
                    else if (answered.Contains(form) && open.All(f => f.GetType().Name != "MessageBoxForm"))
                        form.Close();
                }
            };
            timer.Start();
            action();
        }

        private static void FillAndConfirm(Form form, string name, string description)
        {
            // Null leaves the field as the dialog filled it.
            if (name != null) Get<TextEdit>(form, "txtName").Text = name;
            if (description != null) Get<MemoEdit>(form, "mmeDesc").Text = description;
            Get<SimpleButton>(form, "btnOK").PerformClick();
        }

        private static void Choose(Form form, string project)
        {
            // The project name must equal a list item; otherwise nothing is selected.
            Get<ListBox>(form, "lbProjects").SelectedItem = project;
            ((Button)form.AcceptButton).PerformClick();
        }

        /// <summary>Types a code into the Code cell of a row of the variables grid.</summary>
        private static void EditCode(FrmProject form, int row, string code)
        {
            // The grid control hosts a DataGridView child, and the first one found is edited.
            var table = Get<GridControl>(form, "gridGlobalVariable").Controls.OfType<DataGridView>().First();
            // The column is found by its bound property, so column order does not matter.
            var column = table.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Code");
            table.CurrentCell = table.Rows[row].Cells[column.Index];
            // BeginEdit, setting the editing control's text and EndEdit commit the value through
            // the grid the way a typed edit would, so the form's checks on the cell run.
            table.BeginEdit(true);
            table.EditingControl.Text = code;
            table.EndEdit();
        }
    }
}
