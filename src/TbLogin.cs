/*
 * A dialog that signs in to Taobao. It posts the account and password as a form, then on success
 * stores the user name in AppConfig, hands the cookies to MainForm.SetCookie and closes with OK.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace GetData
{
    /// <summary>
    /// 淘宝登录: signs in over HTTP with its own cookies and hands them to MainForm.
    /// </summary>
    public class TbLogin : Form
    {
        private readonly MainForm main;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnLogin;

        public TbLogin(MainForm main)
        {
            this.main = main;
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserName.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("请输入淘宝账号和密码！");
                return;
            }
            // A fresh container on every try, so cookies from a failed attempt never reach
            // MainForm.
            CookieContainer cookies = new CookieContainer();
            string result = HttpUtil.post_to_web("http://login.taobao.com/member/login.jhtml", cookies,
                "TPL_username=" + Uri.EscapeDataString(txtUserName.Text) + "&TPL_password=" + Uri.EscapeDataString(txtPassword.Text));
            // Success is recognized only by the literal text "success":true; an empty answer from
            // a network failure counts as a failed login.
            if (!result.Contains("\"success\":true"))
            {
                MessageBox.Show("淘宝登录失败，请检查账号和密码！");
                return;
            }
            AppConfig.UserName = txtUserName.Text;
            main.SetCookie(cookies);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            Label label2 = new Label();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            label1.Location = new Point(20, 23);
            label1.Size = new Size(70, 20);
            label1.Text = "淘宝账号：";
            label2.Location = new Point(20, 58);
            label2.Size = new Size(70, 20);
            label2.Text = "密码：";
            this.txtUserName.Location = new Point(95, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(170, 21);
            this.txtPassword.Location = new Point(95, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(170, 21);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnLogin.Location = new Point(95, 92);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(100, 28);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(300, 140);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "淘宝账号登录";
        }
    }
}
