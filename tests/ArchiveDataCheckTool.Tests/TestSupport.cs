using Microsoft.Data.Sqlite;
using Xunit;

// The store and the settings live in the current directory and the program's folder: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArchiveDataCheckTool.Tests;

/// <summary>A fresh working directory for one test, made current while the test runs.</summary>
internal sealed class WorkDir : IDisposable
{
    private readonly string _previous = Environment.CurrentDirectory;

    public string Path { get; } = Directory.CreateTempSubdirectory("adct").FullName;

    public WorkDir() => Environment.CurrentDirectory = Path;

    public void Dispose()
    {
        Environment.CurrentDirectory = _previous;
        SqliteConnection.ClearAllPools();
        Directory.Delete(Path, true);
    }
}

/// <summary>Replaces (or, with null, removes) one file of the program's Config folder until disposed.</summary>
internal sealed class ConfigOverride : IDisposable
{
    private readonly string _path;
    private readonly string _original;

    public ConfigOverride(string name, string content)
    {
        _path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name);
        _original = File.ReadAllText(_path);
        if (content == null) File.Delete(_path); else File.WriteAllText(_path, content);
    }

    public void Dispose() => File.WriteAllText(_path, _original);
}
