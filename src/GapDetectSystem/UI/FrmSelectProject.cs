/*
 * Lists the project names from ProjectManager, leaving out the current project unless withCurrent
 * is true. The dialog closes with OK only when a name is selected.
 */
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem.Forms;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.UI
{
    /// <summary>
    /// Lets the user pick one of the existing projects.
    /// </summary>
    public class FrmSelectProject : FrmBase
    {
        private readonly ListBox lbProjects = new ListBox { Dock = DockStyle.Fill };

        public FrmSelectProject(string title, bool withCurrent)
        {
            Text = title;
            ClientSize = new Size(300, 320);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(lbProjects);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The current project is left out by comparing each name with its Name.
            lbProjects.Items.AddRange(ProjectManager.ProjectNames.Where(x => withCurrent || x != ProjectManager.CurrentProject.Name).ToArray<object>());
            // A double-click with nothing selected leaves ProjectName null and does nothing.
            lbProjects.DoubleClick += (s, e) => { if (ProjectName != null) DialogResult = DialogResult.OK; };
            // With no selection, None stops the close that the button's DialogResult would cause,
            // so an OK result always comes with a name.
            btnOK.Click += (s, e) => { if (ProjectName == null) DialogResult = DialogResult.None; };
        }

        /// <summary>
        /// The chosen project, or null.
        /// </summary>
        public string ProjectName => lbProjects.SelectedItem as string;
    }
}
