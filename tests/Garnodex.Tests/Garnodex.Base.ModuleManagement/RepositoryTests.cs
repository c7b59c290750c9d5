/*
 * Reads a repository.xml string into the module-management Repository type with
 * DataContractSerializer and checks how the XML maps to the members. Missing optional members come
 * back as null, empty, false or Guid.Empty. A missing DownloadBaseUri makes reading fail. The
 * server's names for dependency kinds and bitness are written back unchanged. Pkg is the one
 * package and also the recommended one, and Dep is the package it needs.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Garnodex.Base.ModuleManagement;
using Xunit;

namespace Garnodex.Tests.ModuleManagement
{
    public class RepositoryTests
    {
        /// <summary>
        /// Pkg is the id of the one package, and the single recommendation lists the same id.
        /// </summary>
        const string Pkg = "6f1c0a52-7d55-4b0c-9c9e-2f3c5d1e0a01";
        const string Dep = "6f1c0a52-7d55-4b0c-9c9e-2f3c5d1e0a02";

        // a repository.xml as the update server writes it
        static string RepositoryXml(bool withDownloadBaseUri = true) => @"<Repository xmlns=""http://garnodex.at/Garnodex/Base/ModuleManagement"" xmlns:i=""http://www.w3.org/2001/XMLSchema-instance"">
  <Id>0a0b0c0d-0000-0000-0000-000000000001</Id><Name>talravo4</Name><Version>4.2</Version><LastChange>2024-05-01T00:00:00</LastChange>"
  + (withDownloadBaseUri ? "<DownloadBaseUri>https://download.example/</DownloadBaseUri>" : "") + @"
  <Recommendations><Recommendation><Id>0a0b0c0d-0000-0000-0000-000000000002</Id><Name>Standard</Name>
    <Packages xmlns:a=""http://schemas.microsoft.com/2003/10/Serialization/Arrays""><a:guid>" + Pkg + @"</a:guid></Packages></Recommendation></Recommendations>
  <Packages>
    <Package><Id>" + Pkg + @"</Id><Name>Excerpts</Name><Version>4.2.1</Version><LastChange>2024-05-01T00:00:00</LastChange><Since>2020-01-01T00:00:00</Since>
      <DownloadUris><BitnessDownloadUri><Bitness>x64</Bitness><DownloadUri>excerpts64.zip</DownloadUri><Checksum>AA</Checksum><FileLength>10</FileLength></BitnessDownloadUri></DownloadUris>
      <GroupId>0a0b0c0d-0000-0000-0000-000000000003</GroupId><IsDependantOnly>false</IsDependantOnly>
      <Dependencies><Dependency><PackageId>" + Dep + @"</PackageId><DependencyKind>Needed</DependencyKind></Dependency>
        <Dependency><PackageId>0a0b0c0d-0000-0000-0000-000000000009</PackageId><DependencyKind>OneOrMoreOfGroup</DependencyKind><DependencyGroupId>0a0b0c0d-0000-0000-0000-000000000004</DependencyGroupId></Dependency></Dependencies>
      <DependencyGroups/>
    </Package>
  </Packages>
  <PackageGroups/>
  <FileInfos><FileInfo><Id>0a0b0c0d-0000-0000-0000-000000000005</Id><Bitness>AnyCpu</Bitness><Name>Garnodex.Excerpts.dll</Name><Package>" + Pkg + @"</Package>
    <TargetPath>Modules</TargetPath><FileAction>Copy</FileAction><Checksum>BB</Checksum><IsSigned>true</IsSigned></FileInfo></FileInfos>
</Repository>";

        /// <summary>
        /// The XML is read through an XmlReader over the string with a serializer for Repository,
        /// the same way the stored file would be read.
        /// </summary>
        static Repository Read(string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
                return (Repository)new DataContractSerializer(typeof(Repository)).ReadObject(reader);
        }

        [Fact]
        public void TheUpdaterReadsTheServersRepository()
        {
            var repository = Read(RepositoryXml());
            // Single throws unless there is exactly one package, so the count is checked along the
            // way.
            var package = repository.Packages.Single();
            Assert.Equal(Guid.Parse(Pkg), repository.Recommendations.Single().Packages.Single());
            Assert.Equal(Bitness.x64, package.DownloadUris.Single().Bitness);
            // AppVersion and UsewareInfos are not in the XML; they are expected to come back as
            // null and as an empty collection (not null).
            Assert.Null(package.AppVersion);
            Assert.Empty(package.UsewareInfos);
            // the updater follows the needed packages under its own name for them
            Assert.Equal(new[] { Guid.Parse(Dep) }, package.Dependencies.Where(d => d.DependencyKind == DependencyKind.Packages).Select(d => d.PackageId));
            // The second dependency, of kind OneOrMoreOfGroup, keeps its group id.
            Assert.NotNull(package.Dependencies[1].DependencyGroupId);
            var file = repository.FileInfos.Single();
            Assert.True(file.IsSigned);
            // NoChecksum and SourceDirectoryId are absent from the XML and come back as false and
            // Guid.Empty.
            Assert.False(file.NoChecksum);
            Assert.Equal(Guid.Empty, file.SourceDirectoryId);
            Assert.Null(repository.VersionHistoryUri);
        }

        [Fact]
        public void ARepositoryWithoutARequiredMemberIsRejected()
        {
            // DownloadBaseUri is required, so leaving it out throws SerializationException instead
            // of yielding null.
            Assert.Throws<SerializationException>(() => Read(RepositoryXml(withDownloadBaseUri: false)));
        }

        [Fact]
        public void NewNamesWriteTheServersSpelling()
        {
            // DependencyKind.Packages is expected to be written as "Needed", the reverse of what
            // the first test reads.
            var dependency = new Dependency { PackageId = Guid.NewGuid(), DependencyKind = DependencyKind.Packages };
            var info = new BitnessDownloadUri { Bitness = Bitness.Unknown };
            // Serializes with the object's runtime type into a string, so the element text can be
            // searched.
            string Write(object o)
            {
                var sb = new System.Text.StringBuilder();
                using (var w = XmlWriter.Create(sb)) new DataContractSerializer(o.GetType()).WriteObject(w, o);
                return sb.ToString();
            }
            Assert.Contains("<DependencyKind>Needed</DependencyKind>", Write(dependency));
            // Bitness.Unknown keeps its own name in the written XML.
            Assert.Contains("<Bitness>Unknown</Bitness>", Write(info));
        }
    }
}
