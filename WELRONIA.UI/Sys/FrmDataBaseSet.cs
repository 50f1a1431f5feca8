/*
 * Loads the stored PostgreSQL connection settings into the form's text boxes, lets the user try a
 * connection with the edited values, and saves them back through DataBaseConfig. Testing and
 * saving both go through BuildSetting, which reloads the stored builder and overlays only host,
 * port, database, user and password, so any other keys in the stored string are kept. Failures are
 * reported on the result label or in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 数据库设置：修改并测试程序连接数据库所用的设置（SqlMap.config 的 connectionString）
    /// </summary>
    public partial class FrmDataBaseSet : BaseForm
    {
        public FrmDataBaseSet()
        {
            InitializeComponent();
        }

        private void FrmDataBaseSet_Load(object sender, EventArgs e)
        {
            try
            {
                NpgsqlConnectionStringBuilder builder = DataBaseConfig.Load();
                txtHost.Text = builder.Host;
                txtPort.Text = builder.Port.ToString();
                txtDataBase.Text = builder.Database;
                txtUser.Text = builder.Username;
                txtPwd.Text = builder.Password;
            }
            catch (Exception ex)
            {
                // If loading fails, the boxes keep their designer values and only the reason is
                // shown.
                labResult.Text = "读取设置失败：" + ex.Message;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            labResult.Text = "正在连接…";
            // Open blocks the UI thread, so the label is repainted now or the waiting text would
            // not appear until the attempt finished.
            labResult.Refresh();
            try
            {
                using (var connection = new NpgsqlConnection(BuildSetting().ConnectionString))
                {
                    // Success only means Open did not throw; the connection is closed again when
                    // the using block ends.
                    connection.Open();
                }
                labResult.Text = "连接成功！";
            }
            catch (Exception ex)
            {
                labResult.Text = "连接失败：" + ex.Message;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataBaseConfig.Save(BuildSetting());
                MessageBox.Show("保存成功，重新启动程序后生效！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 在已保存的设置上换上界面填写的各项
        /// </summary>
        private NpgsqlConnectionStringBuilder BuildSetting()
        {
            int port;
            // A port such as "54x" throws FormatException, which both button handlers catch and
            // display.
            if (!int.TryParse(txtPort.Text.Trim(), out port))
            {
                throw new FormatException("端口必须是数字");
            }
            // Reloaded on every call, so any key the form does not edit comes from the saved
            // string.
            NpgsqlConnectionStringBuilder builder = DataBaseConfig.Load();
            builder.Host = txtHost.Text.Trim();
            builder.Port = port;
            builder.Database = txtDataBase.Text.Trim();
            builder.Username = txtUser.Text.Trim();
            // Unlike the other fields the password is not trimmed, so its spaces are kept.
            builder.Password = txtPwd.Text;
            return builder;
        }
    }
}
