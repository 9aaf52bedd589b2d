// Stand-in for the sign-in library (SysaLix.Authority): the user list (add, delete, role; plain WinForms).
using SysaLix.Authority.DBContext;
using SysaLix.Authority.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.Authority
{
    /// <summary>Lists the users; adds one (user name, name, password, role), deletes the selected one,
    /// or gives it the chosen role.</summary>
    public class FrmUserList : Form
    {
        readonly DataGridView _grid = new DataGridView
        {
            Location = new Point(10, 10), Size = new Size(540, 250), ReadOnly = true, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, RowHeadersVisible = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly TextBox _txtUsername = new TextBox { Location = new Point(70, 272), Width = 100 };
        readonly TextBox _txtName = new TextBox { Location = new Point(230, 272), Width = 100 };
        readonly TextBox _txtPassword = new TextBox { Location = new Point(390, 272), Width = 100, UseSystemPasswordChar = true };
        readonly ComboBox _cboRole = new ComboBox { Location = new Point(70, 307), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };

        public FrmUserList()
        {
            Text = "用户管理";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 345);
            _grid.Columns.Add("username", "用户名");
            _grid.Columns.Add("name", "姓名");
            _grid.Columns.Add("role", "角色");
            _cboRole.Items.AddRange(new RoleRepository().GetList().ToArray());
            if (_cboRole.Items.Count > 0) _cboRole.SelectedIndex = 0;
            var btnAdd = new Button { Text = "添加", Location = new Point(230, 305) };
            var btnDelete = new Button { Text = "删除", Location = new Point(310, 305) };
            var btnRole = new Button { Text = "设置角色", Location = new Point(390, 305) };
            var btnClose = new Button { Text = "关闭", Location = new Point(470, 305), DialogResult = DialogResult.Cancel };
            btnAdd.Click += BtnAdd_Click;
            btnDelete.Click += BtnDelete_Click;
            btnRole.Click += BtnRole_Click;
            Controls.AddRange(new Control[]
            {
                _grid,
                new Label { Text = "用户名", Location = new Point(10, 275), AutoSize = true }, _txtUsername,
                new Label { Text = "姓名", Location = new Point(180, 275), AutoSize = true }, _txtName,
                new Label { Text = "密码", Location = new Point(340, 275), AutoSize = true }, _txtPassword,
                new Label { Text = "角色", Location = new Point(10, 310), AutoSize = true }, _cboRole,
                btnAdd, btnDelete, btnRole, btnClose
            });
            CancelButton = btnClose;
            RefreshUsers();
        }

        void RefreshUsers()
        {
            _grid.Rows.Clear();
            var roles = new RoleRepository().GetList();
            foreach (var user in DbContext.Table<User>())
                _grid.Rows.Add(user.Username, user.Name, roles.Find(x => x.Code == user.RoleCode)?.Name ?? user.RoleCode);
        }

        User SelectedUser()
        {
            var username = _grid.CurrentRow?.Cells[0].Value as string;
            return DbContext.Table<User>().Find(x => x.Username == username);
        }

        void BtnAdd_Click(object sender, EventArgs e)
        {
            var username = _txtUsername.Text.Trim();
            string error = null;
            if (username.Length == 0 || _txtPassword.Text.Length == 0) error = "请输入用户名和密码";
            else if (DbContext.Table<User>().Exists(x => x.Username == username)) error = "用户名已存在";
            if (error != null)
            {
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DbContext.Table<User>().Add(new User
            {
                Username = username,
                Name = _txtName.Text.Trim(),
                Password = _txtPassword.Text,
                RoleCode = (_cboRole.SelectedItem as Role)?.Code
            });
            DbContext.Save();
            _txtUsername.Clear();
            _txtName.Clear();
            _txtPassword.Clear();
            RefreshUsers();
        }

        void BtnDelete_Click(object sender, EventArgs e)
        {
            var user = SelectedUser();
            if (user == null || MessageBox.Show(this, $"删除用户 {user.Username}?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DbContext.Table<User>().Remove(user);
            DbContext.Save();
            RefreshUsers();
        }

        void BtnRole_Click(object sender, EventArgs e)
        {
            var user = SelectedUser();
            if (user == null || !(_cboRole.SelectedItem is Role role)) return;
            user.RoleCode = role.Code;
            DbContext.Save();
            RefreshUsers();
        }
    }
}
