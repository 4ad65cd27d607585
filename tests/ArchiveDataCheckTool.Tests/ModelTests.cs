/*
 * Checks the model types. This covers the picture, video and disc description documents built by
 * ToXml, XmlSerializer round trips of ProjectInfo and DeliveryBook, and the dictionary maps that
 * leave out empty values. It also covers directory reading through ExtendedDirectoryInfo, enum
 * descriptions and property change notices. The XML checks share AssertVolumes, which expects the
 * project name, two volumes with the built titles under the named root, and a given number of
 * items in each volume.
 */
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using ArchiveDataCheckTool.Models;
using ArchiveDataCheckTool.Models.XML;
using Xunit;

namespace ArchiveDataCheckTool.Tests;

public class DescriptionXmlTests
{
    /// <summary>
    /// The items count also limits how many expected titles and names are compared, so the disc
    /// case with 0 items never reads the empty itemTitle.
    /// </summary>
    private static void AssertVolumes(XDocument xml, string root, string volumeTitle, string itemTitle, int items)
    {
        Assert.Equal(root, xml.Root!.Name.LocalName);
        Assert.Equal("项目", xml.Root.Element("项目信息")!.Element("项目名称")!.Value);
        var volumes = xml.Root.Element("案卷级列表")!.Elements("案卷信息").ToList();
        Assert.Equal(new[] { "卷1", "卷2" }, volumes.Select(v => v.Element(volumeTitle)!.Value));
        foreach (var volume in volumes)
        {
            var list = volume.Element("卷内目录列表")!.Elements("卷内目录").ToList();
            Assert.Equal(items, list.Count);
            Assert.Equal(new[] { "件1", "件2" }.Take(items), list.Select(i => i.Element("详细信息")!.Element(itemTitle)!.Value));
            Assert.Equal(new[] { "a.jpg", "b.jpg" }.Take(items), list.Select(i => i.Element("基本信息")!.Element("名称")!.Value));
        }
    }

    [Fact]
    public void PictureVideoAndDiscXmlHoldWhatWasPutIn()
    {
        var picture = new PictureXML { 项目信息 = new PictureProjectInfo { 项目名称 = "项目" } };
        var video = new VideoXML { 项目信息 = new VideoProjectInfo { 项目名称 = "项目" } };
        var disc = new DiscXML { 项目信息 = new DiscProjectInfo { 项目名称 = "项目", 数量 = 2 } };
        foreach (var title in new[] { "卷1", "卷2" })
        {
            picture.案卷级列表.Add(new PictureFileInfo
            {
                案卷题名 = title,
                卷内目录列表 = { new PictureFileDetailInfo { 名称 = "a.jpg", 照片题名 = "件1" }, new PictureFileDetailInfo { 名称 = "b.jpg", 照片题名 = "件2" } }
            });
            video.案卷级列表.Add(new VideoFileInfo
            {
                案卷题名 = title,
                卷内目录列表 = { new VideoFileDetailInfo { 名称 = "a.jpg", 文件题名 = "件1" }, new VideoFileDetailInfo { 名称 = "b.jpg", 文件题名 = "件2" } }
            });
            disc.案卷级列表.Add(new DiscFileInfo { 案卷题名 = title });
        }

        AssertVolumes(picture.ToXml(), "照片", "案卷题名", "照片题名", 2);
        AssertVolumes(video.ToXml(), "录像", "案卷题名", "文件题名", 2);
        // Discs carry no item entries, so only the volume titles and the project count are
        // checked.
        AssertVolumes(disc.ToXml(), "光盘", "案卷题名", "", 0);
        Assert.Equal("2", disc.ToXml().Root!.Element("项目信息")!.Element("数量")!.Value);
    }

    /// <summary>
    /// Serializes to a string and reads it back with the same serializer, so a type only passes if
    /// XmlSerializer can both write it and rebuild it.
    /// </summary>
    private static T RoundTrip<T>(T value)
    {
        var serializer = new XmlSerializer(typeof(T));
        var writer = new StringWriter();
        serializer.Serialize(writer, value);
        return (T)serializer.Deserialize(new StringReader(writer.ToString()))!;
    }

    [Fact]
    public void ProjectInfoSurvivesXmlSerializer()
    {
        // Initializers such as BaseMetadata = { ... } and ContentList = { ... } fill objects the
        // constructor already made, so these members must be non-null on a new instance.
        var info = new ProjectInfo { BaseMetadata = { ProjectName = "项目", PhotoNum = "2" } };
        info.ArchiveInfo.PhotoInfo.VolumeList.Add(new PhotoVolumeInfo
        {
            Address = "照片/卷1",
            Metadata = { Name = "照片卷" },
            ContentList = { new PhotoVolumeContent { Address = "a.jpg", Metadata = new PhotoContentMetadata { Name = "件1" } } }
        });
        info.ArchiveInfo.VideoInfo.VolumeList.Add(new VideoVolumeInfo
        {
            Metadata = { Name = "录像卷" },
            ContentList = { new VideoVolumeContent { Address = "a.mp4", Metadata = new VideoContentMetadata { Duration = "00:01" } } }
        });
        info.ArchiveInfo.DiscInfo.VolumeList.Add(new DiscVolumeInfo { Metadata = { Name = "光盘卷" } });

        var back = RoundTrip(info);

        Assert.Equal(("项目", "2"), (back.BaseMetadata.ProjectName, back.BaseMetadata.PhotoNum));
        var photo = Assert.Single(back.ArchiveInfo.PhotoInfo.VolumeList);
        Assert.Equal(("照片/卷1", "照片卷", "件1"), (photo.Address, photo.Metadata.Name, Assert.Single(photo.ContentList).Metadata.Name));
        var video = Assert.Single(back.ArchiveInfo.VideoInfo.VolumeList);
        Assert.Equal(("录像卷", "00:01"), (video.Metadata.Name, Assert.Single(video.ContentList).Metadata!.Duration));
        Assert.Equal("光盘卷", Assert.Single(back.ArchiveInfo.DiscInfo.VolumeList).Metadata.Name);
    }

    [Fact]
    public void DeliveryBookSurvivesXmlSerializerAndItsMapsLeaveOutEmptyValues()
    {
        // Title is set to empty and never shows up in the map, while the nonzero PhotoNum does.
        var book = new DeliveryBook { ProjectName = "项目", PhotoNum = 2, Title = "" };
        book.Project.Add(new Project { ProjectName = "子项目", ProjectType = 1, Docket = { new Docket { ProjectName = "案卷", RepertoryType = 3 } } });

        var back = RoundTrip(book);

        Assert.Equal(("项目", 2), (back.ProjectName, back.PhotoNum));
        var project = Assert.Single(back.Project);
        Assert.Equal(("子项目", 1), (project.ProjectName, project.ProjectType));
        Assert.Equal(3, Assert.Single(project.Docket).RepertoryType);

        Assert.Equal(new Dictionary<string, object> { ["project_name"] = "项目", ["photo_num"] = 2 }, back.ToDictionary());
        Assert.Equal(new Dictionary<string, object> { ["project_name"] = "子项目", ["project_type"] = 1 }, project.ToDictionary());
        // Each level's map keeps only the fields set to nonempty, nonzero values.
        Assert.Equal(new Dictionary<string, object> { ["project_name"] = "案卷", ["repertory_type"] = 3 }, project.Docket[0].ToDictionary());
    }
}

public class ModelTests
{
    private enum Kind
    {
        [Description("照片")] Picture,
        Video
    }

    [Fact]
    public void ExtendedDirectoryInfoReadsFilesAndNestedFolders()
    {
        using var work = new WorkDir();
        // The paths are relative, so they land in the scratch directory that WorkDir made current.
        Directory.CreateDirectory(Path.Combine("root", "卷1", "子"));
        File.WriteAllText(Path.Combine("root", "a.jpg"), "");
        File.WriteAllText(Path.Combine("root", "卷1", "子", "b.jpg"), "");

        var root = new ExtendedDirectoryInfo(Path.Combine(work.Path, "root"));

        // Files lists only a folder's own files and Children lists its subfolders, each read in
        // turn. So b.jpg is found two levels down and not among the volume's own files.
        Assert.Equal("a.jpg", Assert.Single(root.Files!).Name);
        var volume = Assert.Single(root.Children!);
        Assert.Equal("卷1", volume.Name);
        Assert.Empty(volume.Files!);
        Assert.Equal("b.jpg", Assert.Single(Assert.Single(volume.Children!).Files!).Name);
        // Constructing from a missing folder throws instead of giving an empty tree.
        Assert.Throws<DirectoryNotFoundException>(() => new ExtendedDirectoryInfo(Path.Combine(work.Path, "missing")));
    }

    [Fact]
    public void GetDescriptionGivesTheDescriptionElseTheName()
    {
        Assert.Equal("照片", Kind.Picture.GetDescription());
        Assert.Equal("Video", Kind.Video.GetDescription());
        // A value outside the enum gives an empty string rather than its number.
        Assert.Equal("", ((Kind)9).GetDescription());
    }

    [Fact]
    public void DataSetTreeModelRaisesPropertyChanged()
    {
        var node = new DataSetTreeModel();
        var changed = new List<string>();
        node.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        node.Name = "卷1";
        node.IsExpanded = true;

        // Each setter raises PropertyChanged once with its own property name, in the order the
        // properties were set.
        Assert.Equal(new[] { "Name", "IsExpanded" }, changed);
        Assert.Equal(("卷1", true), (node.Name, node.IsExpanded));
    }
}
