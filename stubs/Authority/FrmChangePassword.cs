// Stand-in for the sign-in library (SysaLix.Authority): the change-password dialog (plain WinForms).
using SysaLix.Authority.DBContext;
using SysaLix.Authority.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.Authority
{
    /// <summary>Changes the password of the signed-in user: the old password must match, the new one
    /// must equal its confirmation.</summary>
    public class FrmChangePassword : Form
    {
        readonly TextBox _txtOld = new TextBox { Location = new Point(100, 20), Width = 170, UseSystemPasswordChar = true };
        readonly TextBox _txtNew = new TextBox { Location = new Point(100, 55), Width = 170, UseSystemPasswordChar = true };
        readonly TextBox _txtConfirm = new TextBox { Location = new Point(100, 90), Width = 170, UseSystemPasswordChar = true };

        public FrmChangePassword()
        {
            Text = "修改密码 - " + SessionManager.User?.Username;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 170);
            var btnOK = new Button { Text = "确定", Location = new Point(100, 128) };
            var btnCancel = new Button { Text = "取消", Location = new Point(190, 128), DialogResult = DialogResult.Cancel };
            btnOK.Click += BtnOK_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "原密码", Location = new Point(20, 23), AutoSize = true }, _txtOld,
                new Label { Text = "新密码", Location = new Point(20, 58), AutoSize = true }, _txtNew,
                new Label { Text = "确认密码", Location = new Point(20, 93), AutoSize = true }, _txtConfirm,
                btnOK, btnCancel
            });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        void BtnOK_Click(object sender, EventArgs e)
        {
            var user = SessionManager.User == null ? null
                : DbContext.Table<User>().Find(x => x.Username == SessionManager.User.Username);
            string error = null;
            if (user == null) error = "未登录";
            else if (user.Password != _txtOld.Text) error = "原密码错误";
            else if (_txtNew.Text != _txtConfirm.Text) error = "两次输入的新密码不一致";
            if (error != null)
            {
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            user.Password = SessionManager.User.Password = _txtNew.Text;
            DbContext.Save();
            MessageBox.Show(this, "密码已修改", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}
