/*
 * Starts the customer executable kept in a fixed subfolder beside this launcher, or shows an error
 * box and exits if it is absent.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

internal class Launcher
{
    [STAThread]
    private static void Main()
    {
        // Resolving from the assembly's location rather than the current directory keeps the
        // lookup working when launched from elsewhere.
        string launcherDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        string targetExe = Path.Combine(launcherDir, "配置文件（请勿操作）", "ArchiveDataCheckTool.Customer.exe");

        if (!File.Exists(targetExe))
        {
            MessageBox.Show(
                "未找到目标程序：\r\n" + targetExe + "\r\n\r\n请保持本启动器与“配置文件（请勿操作）”文件夹的相对位置不变。",
                "声像电子档案接收软件",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        // The target's own folder becomes its working directory, so its relative paths resolve
        // there, not beside the launcher.
        var psi = new System.Diagnostics.ProcessStartInfo(targetExe)
        {
            WorkingDirectory = Path.GetDirectoryName(targetExe),
            UseShellExecute = true
        };
        System.Diagnostics.Process.Start(psi);
    }
}
