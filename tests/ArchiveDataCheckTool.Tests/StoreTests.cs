/*
 * Exercises the data access layer on a scratch store: the one-table Repository<T>, the multi-table
 * Repository2 whose methods take the row type per call, and the plain SqlFactory. Each test runs
 * in its own WorkDir, so the store file is created fresh and deleted afterwards.
 */
using ArchiveDataCheckTool.DB;
using ArchiveDataCheckTool.Models;
using Microsoft.Data.Sqlite;
using Xunit;

namespace ArchiveDataCheckTool.Tests;

public class StoreTests
{
    private static AcquisitionProject Project(string id, string name, string createTime) =>
        new AcquisitionProject { Id = id, ProjectName = name, CreateTime = createTime, FilesCount = 3 };

    [Fact]
    public void RepositoryKeepsOneTable()
    {
        using var work = new WorkDir();
        var repository = new Repository<AcquisitionProject>();
        repository.Insert(Project("p1", "一", "2026-01-01"));
        repository.Insert(new List<AcquisitionProject> { Project("p2", "二", "2026-03-01"), Project("p3", "三", "2026-02-01") });

        var all = repository.QueryAll();
        // QueryAll orders rows by CreateTime, newest first, and numbers them 1, 2, 3 in that order
        // through OrderIndex.
        Assert.Equal(new[] { "p2", "p3", "p1" }, all.Select(p => p.Id));
        Assert.Equal(new long[] { 1, 2, 3 }, all.Select(p => p.OrderIndex));
        Assert.Equal("p3", repository.QueryFirstOrDefault("ProjectName = @name", new[] { new SqliteParameter("@name", "三") }).Id);
        Assert.Equal(3L, repository.QueryById("p1").FilesCount);
        Assert.Null(repository.QueryById("none"));
        // Every dictionary entry must match. An empty dictionary throws a plain Exception rather
        // than returning everything.
        Assert.Equal("p1", repository.QueryByFilterDic(new Dictionary<string, string> { ["ProjectName"] = "一", ["Id"] = "p1" }).Id);
        Assert.Throws<Exception>(() => repository.QueryByFilterDic(new Dictionary<string, string>()));

        // This asks for page 2 of size 2 over 3 matching rows. PageCount is 3/2 rounded up to 2,
        // and the one row left keeps OrderIndex 3, so numbering continues from earlier pages.
        var page = repository.QueryPaged(2, 2, "FilesCount = 3", "CreateTime desc");
        Assert.Equal((3, 2, 2), (page.TotalCount, page.PageCount, page.PageIndex));
        Assert.Equal(3L, Assert.Single(page.Items).OrderIndex);
        // Without an order argument, the default order is also newest first.
        Assert.Equal(new[] { "p21", "p32", "p13" }, repository.QueryPaged(1, 3).Items.Select(p => p.Id + p.OrderIndex));

        var first = repository.QueryById("p1");
        first.ProjectName = "改";
        repository.Update(first);
        // Sets only the listed columns, using the @Id parameter to pick the row.
        repository.Update(new List<string> { "ProjectState" }, new[] { new SqliteParameter("@ProjectState", "2"), new SqliteParameter("@Id", "p2") });
        Assert.Equal("改", repository.QueryById("p1").ProjectName);
        Assert.Equal("2", repository.QueryById("p2").ProjectState);

        repository.Delete(new List<string> { "p1", "p2" });
        // Only p3 remains after the delete, so the unfiltered update reports 1 affected row.
        Assert.Equal(1, repository.ExecuteNonQuery("UPDATE AcquisitionProject SET ProjectState = @state", new[] { new SqliteParameter("@state", "5") }));
        Assert.Equal("5", Assert.Single(repository.QueryAll()).ProjectState);

        // The duplicate p3 fails the batch, and the test expects p4, inserted before it, to be
        // absent too, so a batch insert is all or nothing.
        Assert.Throws<SqliteException>(() => repository.Insert(new List<AcquisitionProject> { Project("p4", "四", "2026-04-01"), Project("p3", "重复", "2026-04-02") }));
        Assert.Null(repository.QueryById("p4"));
    }

    [Fact]
    public void Repository2KeepsEveryTable()
    {
        using var work = new WorkDir();
        using var rules = new ConfigOverride("DataRules.json",
            "{\"HandOverBook\":[{\"Code\":\"ReceiveOrganization\",\"DefaultValue\":\"档案馆\"},{\"Code\":\"ProjectName\",\"DefaultValue\":\"默认\"}]}");
        var repository = new Repository2();

        repository.Insert(new HandOverBook { Id = "h1", ProjectId = "p1", ProjectName = "已有" });
        var book = repository.QueryById<HandOverBook>("h1");
        // Insert applied the HandOverBook rules from DataRules.json: the empty ReceiveOrganization
        // got its default, and the preset ProjectName kept its value.
        Assert.Equal(("档案馆", "已有"), (book.ReceiveOrganization, book.ProjectName));

        repository.Insert(Project("p1", "一", "2026-01-01"));
        repository.Insert(new List<AcquisitionProject> { Project("p2", "二", "2026-03-01") });
        Assert.Equal(new long[] { 1, 2 }, repository.QueryAll<AcquisitionProject>().Select(p => p.OrderIndex));
        // An empty where clause means no filter, giving 2 rows and 2 pages of 1. Page 2 holds p1
        // with OrderIndex 2.
        var page = repository.QueryPaged<AcquisitionProject>(2, 1, "", "CreateTime desc");
        Assert.Equal((2, 2, "p1", 2L), (page.TotalCount, page.PageCount, page.Items.Single().Id, page.Items.Single().OrderIndex));
        Assert.Equal(new[] { "p21", "p12" }, repository.QueryPaged<AcquisitionProject>(1, 2).Items.Select(p => p.Id + p.OrderIndex));

        repository.Insert(new List<MsgModel> { new MsgModel { Id = "m1", ProjectId = "p1", Msg = "a" }, new MsgModel { Id = "m2", ProjectId = "p2", Msg = "b" } });
        Assert.Equal("m2", repository.QueryFirstOrDefault<MsgModel>("ProjectId = @id", new[] { new SqliteParameter("@id", "p2") }).Id);
        Assert.Equal("m1", repository.QueryByFilterDic<MsgModel>(new Dictionary<string, string> { ["Msg"] = "a" }).Id);
        Assert.Throws<Exception>(() => repository.QueryByFilterDic<MsgModel>(new Dictionary<string, string>()));

        repository.Update(new MsgModel { Id = "m1", ProjectId = "p1", Msg = "改" });
        repository.Update<MsgModel>(new List<string> { "Msg" }, new[] { new SqliteParameter("@Msg", null), new SqliteParameter("@Id", "m2") });
        // A null parameter value is read back as an empty string.
        Assert.Equal(new[] { "改", "" }, repository.QueryAll<MsgModel>().OrderBy(m => m.Id).Select(m => m.Msg));

        repository.Delete<MsgModel>(new List<string> { "m1" });
        Assert.Equal(1, repository.ExecuteNonQuery("DELETE FROM MsgModel WHERE Id = @id", new[] { new SqliteParameter("@id", "m2") }));
        Assert.Empty(repository.QueryAll<MsgModel>());

        Assert.Throws<SqliteException>(() => repository.Insert(new List<ArchivesCover> { new ArchivesCover { Id = "c1" }, new ArchivesCover { Id = "c1" } }));
        Assert.Empty(repository.QueryAll<ArchivesCover>());
    }

    [Fact]
    public void SqlFactoryWorksOnDasqlInTheCurrentDirectory()
    {
        using var work = new WorkDir();
        var factory = new SqlFactory();

        // SqlFactory uses dasql.sqlite directly in the current directory, not under sqliteData,
        // and the file exists as soon as the factory is constructed.
        Assert.True(File.Exists("dasql.sqlite"));
        Assert.Equal(1, factory.ExecuteNonQuery("INSERT INTO AcquisitionProject (Id, ProjectName, FilesCount) VALUES (@id, @name, @count)",
            new[] { new SqliteParameter("@id", "p1"), new SqliteParameter("@name", "一"), new SqliteParameter("@count", "5") }));
        Assert.Equal(1L, factory.ExecuteScalar("SELECT COUNT(*) FROM AcquisitionProject"));
        var table = factory.GetDataTable("SELECT Id, ProjectName, FilesCount FROM AcquisitionProject WHERE Id = @id", new SqliteParameter("@id", "p1"));
        var row = Assert.Single(table.Rows.Cast<System.Data.DataRow>());
        // The count was passed as the text "5" and comes back as the long 5, just as COUNT(*)
        // above comes back as a long.
        Assert.Equal(("一", 5L), (row["ProjectName"], row["FilesCount"]));
    }
}
