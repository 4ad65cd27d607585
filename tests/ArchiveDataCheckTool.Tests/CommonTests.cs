/*
 * Checks the configuration readers against the config files as they currently stand, and also the
 * folder-name, date and property-setting helpers. One test works in a scratch WorkDir, and one
 * temporarily removes the program's settings file through ConfigOverride.
 */
using ArchiveDataCheckTool.Common;
using ArchiveDataCheckTool.Models;
using ArchiveDataCheckTool.Models.Config;
using Xunit;

namespace ArchiveDataCheckTool.Tests;

public class ConfigHelperTests
{
    [Fact]
    public void ReadersReturnTheShippedSettings()
    {
        Assert.Equal("\\,:,*,?,\",<,>,|", ConfigHelper.GetAppConfig()["SpecialCharacter"]);
        Assert.Empty(ConfigHelper.GetNameList());
        Assert.Equal(new[] { "音频类", "照片类", "视频类", "声像资料储备类" },
            ConfigHelper.GetProjectType().OrderBy(t => t.Order).Select(t => t.Name));
        foreach (var type in new[] { "HandOverBook", "ArchivesCover", "ArchivesExamine" })
        {
            Assert.Empty(ConfigHelper.GetDataRules(type: type));
        }
        Assert.Equal("", ConfigHelper.GetImportPath().ProjectImportfolderName);
        Assert.Empty(ConfigHelper.GetEnumerationConversion());
    }

    [Fact]
    public void GetFileTypeGivesTheListOfTheAskedType()
    {
        Assert.Equal(ContantFields.DefaultPhotoPathExtensions, ConfigHelper.GetFileType(FileTypeEnum.Picture).Extension);
        Assert.Equal(ContantFields.DefaultVideoPathExtensions, ConfigHelper.GetFileType(FileTypeEnum.Video).Extension);
        Assert.Empty(ConfigHelper.GetFileType((FileTypeEnum)99).Extension);
    }

    [Fact]
    public void GetDataRulesWithAnEmptyTypeReadsNoFile()
    {
        // A blank type returns an empty list before the named file is touched. That is why the
        // missing file raises nothing here, while the same call without a type throws.
        Assert.Empty(ConfigHelper.GetDataRules("missing.json", " "));
        Assert.Throws<FileNotFoundException>(() => ConfigHelper.GetDataRules("missing.json"));
    }

    [Fact]
    public void GetListJsonCreatesAMissingFileAndReadsItsList()
    {
        using var work = new WorkDir();
        var path = Path.Combine(work.Path, "list", "files.json");

        // The first read creates the missing folder and file, writes an empty JSON array and
        // returns no items.
        Assert.Empty(ConfigHelper.GetListJson(path));
        Assert.Equal("[]", File.ReadAllText(path).Trim());

        File.WriteAllText(path, "[{\"name\":\"a.jpg\",\"size\":3}]");
        var item = Assert.Single(ConfigHelper.GetListJson(path));
        Assert.Equal("a.jpg", item["name"]);
        // A JSON whole number is read back as a long, not an int.
        Assert.Equal(3L, item["size"]);
    }
}

public class CommonFunTests
{
    [Fact]
    public void CleanFolderNameStripsTheConfiguredCharactersAndTrims()
    {
        Assert.Equal("ab c", " a:<b> c* ".CleanFolderName());
        Assert.Equal("ab", "a/b".CleanFolderName());
        Assert.Equal("", "".CleanFolderName());
        // Null passes through as null rather than throwing.
        Assert.Null(((string)null!).CleanFolderName());
    }

    [Fact]
    public void CleanFolderNameWithoutSettingsStillStripsWhatTheSystemForbids()
    {
        using var missing = new ConfigOverride("appconfig.json", null);

        // With the settings file removed, ':' survives, while '/' is still removed and the outer
        // spaces are trimmed.
        Assert.Equal("a:b", " a:/b ".CleanFolderName());
    }

    [Fact]
    public void DatesAreCheckedExactlyOrLooselyInTheAskedFormat()
    {
        Assert.True(CommonFun.IsDateExact("2024-02-29", "yyyy-MM-dd"));
        // This year has no 29 February, so the exact check rejects the date.
        Assert.False(CommonFun.IsDateExact("2023-02-29", "yyyy-MM-dd"));
        Assert.False(CommonFun.IsDateExact("2024-02-29 10:00", "yyyy-MM-dd"));

        // IsDate accepts a single-digit month and day and a time without seconds. It writes the
        // date back out in the requested format, here padding the seconds to :00.
        Assert.True(CommonFun.IsDate("2024-3-5 14:30", out var date, "yyyy-MM-dd HH:mm:ss"));
        Assert.Equal("2024-03-05 14:30:00", date);
        Assert.True(CommonFun.IsDate("2024-3-5", out date));
        Assert.Equal("2024-03-05", date);
        Assert.False(CommonFun.IsDate("no date", out date));
        Assert.Equal("", date);
    }

    [Fact]
    public void DefaultsFillOnlyEmptyPropertiesConvertedToTheirType()
    {
        var book = new HandOverBook { ProjectName = "已有" };

        // Only empty properties get the rule's default: ReceiveOrganization is filled, the preset
        // ProjectName stays, and a code naming no property is ignored.
        book.SetDefaultValueIfEmpty(new DataRules { Code = "ReceiveOrganization", DefaultValue = "档案馆" });
        book.SetDefaultValueIfEmpty(new DataRules { Code = "ProjectName", DefaultValue = "默认" });
        book.SetDefaultValueIfEmpty(new DataRules { Code = "NoSuchProperty", DefaultValue = "x" });
        // SetPropertyValue converts the text to the property's own type, here the long FilesCount.
        CommonFun.SetPropertyValue(book, "FilesCount", "5");

        Assert.Equal("档案馆", book.ReceiveOrganization);
        Assert.Equal("已有", book.ProjectName);
        Assert.Equal(5L, book.FilesCount);
    }
}
