/*
 * Exports the database in use to a SQL script with the external pg_dump tool. Load shows the
 * connection from DataBaseConfig.InUse and proposes a timestamped file in the user's documents
 * folder. Browse can replace that path through a save dialog. The backup button checks the path,
 * runs BackUp on the UI thread under a wait cursor, then reports success or the first error.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using WELRONIA.Common;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 数据备份：用 pg_dump 把程序所用的数据库导出到用户选定的文件
    /// </summary>
    public partial class FrmBackData : BaseForm
    {
        public FrmBackData()
        {
            InitializeComponent();
        }

        private void FrmBackData_Load(object sender, EventArgs e)
        {
            NpgsqlConnectionStringBuilder db = DataBaseConfig.InUse();
            labDataBase.Text = string.Format("数据库：{0}（{1}:{2}）", db.Database, db.Host, db.Port);
            txtFile.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                db.Database + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".sql");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "SQL 脚本(*.sql)|*.sql|所有文件(*.*)|*.*", FileName = txtFile.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            if (file == string.Empty)
            {
                MessageBox.Show("请选择备份文件！");
                return;
            }
            Cursor = Cursors.WaitCursor;
            ResultMessage result = BackUp(file);
            Cursor = Cursors.Default;
            // BackUp catches every exception, so the cursor is reset even when the backup fails.
            MessageBox.Show(result.IsOk ? "备份成功！\n" + file : "备份失败：" + result.Errors.First().Value);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 以程序的连接设置运行 pg_dump，导出为 SQL 脚本；pg_dump 出错时带回它的错误信息
        /// </summary>
        internal ResultMessage BackUp(string file)
        {
            var result = new ResultMessage();
            try
            {
                NpgsqlConnectionStringBuilder db = DataBaseConfig.InUse();
                // pg_dump is started by name, so it must be found on PATH. The -w flag stops it
                // from prompting for a password, which would hang with no visible window.
                var startInfo = new ProcessStartInfo("pg_dump", string.Format("-w -h \"{0}\" -p {1} -U \"{2}\" -f \"{3}\" \"{4}\"",
                    db.Host, db.Port, db.Username, file, db.Database))
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true
                };
                // The password reaches pg_dump through PGPASSWORD in the child's environment
                // rather than on the command line. A null password is sent as empty.
                startInfo.EnvironmentVariables["PGPASSWORD"] = db.Password ?? string.Empty;
                using (Process process = Process.Start(startInfo))
                {
                    // Stderr is read to the end before waiting, because waiting first could block
                    // forever once pg_dump fills the redirected pipe.
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        result.Errors.Add("pg_dump", error.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // Start failures, such as pg_dump not being found, are recorded here under the key
                // "Exception".
                result.Errors.Add("Exception", ex.Message);
            }
            return result;
        }
    }
}
