// Stand-in for the sign-in library (SysaLix.Authority): the operation-log list (plain WinForms).
using SysaLix.Authority.DBContext;
using SysaLix.Authority.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.Authority
{
    /// <summary>Lists the logins and logouts, newest first.</summary>
    public class FrmOperationLog : Form
    {
        public FrmOperationLog()
        {
            Text = "登录数据";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 400);
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.Columns.Add("time", "时间");
            grid.Columns.Add("username", "用户名");
            grid.Columns.Add("name", "姓名");
            grid.Columns.Add("type", "操作");
            foreach (var log in new OperationLogRepository().GetList().OrderByDescending(x => x.OperationTime))
                grid.Rows.Add(log.OperationTime.ToString("yyyy-MM-dd HH:mm:ss"), log.Username, log.Name,
                    log.Type == OperationType.Login ? "登录" : "退出登录");
            Controls.Add(grid);
        }
    }
}
