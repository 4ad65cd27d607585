/*
 * Runs the built launcher from the out folder under Mono in a scratch directory and checks what it
 * leaves behind. With the program folder beside it, the receiving program creates its SQLite
 * store. Without that folder, a titled error window appears in a virtual X display.
 */
using System.Diagnostics;
using Xunit;

namespace ArchiveDataCheckTool.Tests;

/// <summary>The launcher as build.sh lays it out in out/, run under Mono.</summary>
public class LauncherTests
{
    private const string AppFolder = "配置文件（请勿操作）";

    /// <summary>
    /// Walks up from the test binaries to the folder that holds the solution file, then points at
    /// its out folder.
    /// </summary>
    private static string Out()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "ArchiveDataCheckTool.slnx"))) dir = dir.Parent!;
        return Path.Combine(dir.FullName, "out");
    }

    private static string Run(string file, string args, string dir)
    {
        var psi = new ProcessStartInfo(file, args) { WorkingDirectory = dir, RedirectStandardOutput = true };
        using var process = Process.Start(psi)!;
        // The started program inherits the output pipe, so its end means both have finished.
        var output = process.StandardOutput.ReadToEndAsync();
        // Gives up after 60 seconds, so a launcher that never exits fails the test instead of
        // hanging it.
        Assert.True(output.Wait(TimeSpan.FromSeconds(60)), "launcher did not finish");
        return output.Result;
    }

    [Fact]
    public void StartsTheReceivingProgramBesideIt()
    {
        using var work = new WorkDir();
        File.Copy(Path.Combine(Out(), "Launcher.exe"), Path.Combine(work.Path, "Launcher.exe"));
        Run("cp", $"-a \"{Path.Combine(Out(), AppFolder)}\" .", work.Path);

        Run("mono", "Launcher.exe", work.Path);

        Assert.True(File.Exists(Path.Combine(work.Path, AppFolder, "sqliteData", "dasql.sqlite")));
    }

    [Fact]
    public void ShowsItsErrorBoxWhenTheProgramFolderIsMissing()
    {
        using var work = new WorkDir();
        File.Copy(Path.Combine(Out(), "Launcher.exe"), Path.Combine(work.Path, "Launcher.exe"));

        // Polls the window tree once a second for up to 30 tries, prints the tree once more for
        // the assertion, then kills the background launcher.
        var windows = Run("xvfb-run", "-a sh -c \"mono Launcher.exe & for i in $(seq 30); do " +
            "xwininfo -root -tree | grep -q 声像电子档案接收软件 && break; sleep 1; done; xwininfo -root -tree; kill $!\"", work.Path);

        Assert.Contains("\"声像电子档案接收软件\"", windows);
        Assert.False(Directory.Exists(Path.Combine(work.Path, AppFolder)));
    }
}
