using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Garnodex.SyncFusion.WPF.Controls;
using Newtonsoft.Json;
using Xunit;

namespace Garnodex.Tests.SyncFusionWPF
{
    /// <summary>
    /// The grid profiles as SfDataGridOptions stores them: the user profiles (the default one left out) as one JSON list
    /// in the settings, read back into DataGridOption objects. The control itself is a WPF type and is not loaded here.
    /// </summary>
    public class DataGridOptionTests
    {
        [Fact]
        public void Profiles_RoundTripThroughTheirJson_WithoutTheDefaultProfile()
        {
            var user = new DataGridOption
            {
                Id = Guid.NewGuid(),
                Name = "Nach Ort",
                ColumnOrder = new List<string> { "City", "Name", "Zip" },
                Grouped = new List<string> { "City" },
                Invisible = new List<string> { "Zip" },
                Filter = new Dictionary<string, string> { ["Name"] = "A*" },
            };
            var profiles = new List<DataGridOption> { new DataGridOption { Default = true, Name = "Standard" }, user, new DataGridOption { Id = Guid.NewGuid(), Name = "Leer" } };

            var json = JsonConvert.SerializeObject(profiles.Where(a => !a.Default));
            var read = JsonConvert.DeserializeObject<List<DataGridOption>>(json);

            Assert.Equal(new[] { "Nach Ort", "Leer" }, read.Select(p => p.Name));
            Assert.All(read, p => Assert.False(p.Default));
            var back = read[0];
            Assert.Equal(user.Id, back.Id);
            Assert.Equal(user.ColumnOrder, back.ColumnOrder);
            Assert.Equal(user.Grouped, back.Grouped);
            Assert.Equal(user.Invisible, back.Invisible);
            Assert.Equal(user.Filter, back.Filter);
            Assert.Empty(read[1].ColumnOrder);
        }

        [Fact]
        public void ProfileTexts_ShipUnderTheNameTheirResourceClassReads()
        {
            var res = new ResourceManager("Garnodex.SyncFusion.WPF.Resources.SyncFusionRes", typeof(DataGridOption).Assembly);
            Assert.Equal("Neues Profil", res.GetString("NewProfileName"));
        }
    }
}
