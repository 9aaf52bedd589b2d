// Stand-in for the sign-in library (SysaLix.Authority): the login dialog (plain WinForms).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaLix.Authority
{
    /// <summary>Asks for user name and password and logs in through <see cref="SessionManager.Login"/>;
    /// DialogResult.OK once logged in, a wrong password keeps the dialog open.</summary>
    public class FrmLogin : Form
    {
        readonly TextBox _txtUsername = new TextBox { Location = new Point(90, 20), Width = 180 };
        readonly TextBox _txtPassword = new TextBox { Location = new Point(90, 55), Width = 180, UseSystemPasswordChar = true };

        public FrmLogin()
        {
            Text = "登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 140);
            var btnOK = new Button { Text = "确定", Location = new Point(90, 95) };
            var btnCancel = new Button { Text = "取消", Location = new Point(180, 95), DialogResult = DialogResult.Cancel };
            btnOK.Click += BtnOK_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "用户名", Location = new Point(20, 23), AutoSize = true }, _txtUsername,
                new Label { Text = "密码", Location = new Point(20, 58), AutoSize = true }, _txtPassword,
                btnOK, btnCancel
            });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        void BtnOK_Click(object sender, EventArgs e)
        {
            if (SessionManager.Login(_txtUsername.Text.Trim(), _txtPassword.Text).Code == 0)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(this, "用户名或密码错误", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            _txtPassword.Clear();
            _txtPassword.Focus();
        }
    }
}
