/*
 * Runs the program's entry point in a fresh working directory with console output captured. The
 * first run must create the store with its tables and print nothing, and a later run must list the
 * projects newest first.
 */
using ArchiveDataCheckTool.DB;
using ArchiveDataCheckTool.Models;
using Microsoft.Data.Sqlite;
using Xunit;

namespace ArchiveDataCheckTool.Tests;

public class ProgramTests
{
    /// <summary>
    /// Invokes the entry point of the assembly that holds Repository2, and restores the previous
    /// console writer even if that call throws.
    /// </summary>
    private static string RunMain()
    {
        var previous = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { typeof(Repository2).Assembly.EntryPoint!.Invoke(null, null); }
        finally { Console.SetOut(previous); }
        return output.ToString();
    }

    [Fact]
    public void CreatesTheStoreAndListsProjectsNewestFirst()
    {
        using var work = new WorkDir();

        Assert.Equal("", RunMain());

        using (var connection = new SqliteConnection("Data Source=sqliteData/dasql.sqlite"))
        {
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = "SELECT group_concat(name, ',') FROM (SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name)";
            // The store file lands under sqliteData in the current directory and holds eight
            // tables, compared here in name order.
            Assert.Equal("AcquisitionProject,ArchivesCatalogue,ArchivesCover,ArchivesExamine,HandOverBook,HandOverCatalogue,MsgModel,ProjectTreeData",
                command.ExecuteScalar());
        }

        var repository = new Repository2();
        repository.Insert(new AcquisitionProject { Id = "a", ProjectName = "旧项目", ProjectState = "0", CreateTime = "2026-01-01 08:00:00" });
        repository.Insert(new AcquisitionProject { Id = "b", ProjectName = "新项目", ProjectState = "1", CreateTime = "2026-03-01 08:00:00" });

        // The later CreateTime prints first with OrderIndex 1, so the index follows listing order,
        // not insertion order.
        Assert.Equal(new[] { "1\t新项目\t1\t2026-03-01 08:00:00", "2\t旧项目\t0\t2026-01-01 08:00:00" },
            RunMain().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
