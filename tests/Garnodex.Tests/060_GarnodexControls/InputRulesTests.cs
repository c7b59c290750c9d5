using System;
using System.Globalization;
using System.Threading;
using Garnodex.Controls;
using Garnodex.Infrastructure;
using Xunit;

namespace Garnodex.Tests.Controls
{
    public class InputRulesTests
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        [Fact]
        public void PickerShowsDateTimeOrBoth()
        {
            var value = new DateTime(2024, 3, 5, 14, 30, 0);
            Assert.Equal("03/05/2024", DateTimeInput.Format(value, true, false, Invariant));
            Assert.Equal("14:30", DateTimeInput.Format(value, false, true, Invariant));
            Assert.Equal("03/05/2024 14:30", DateTimeInput.Format(value, true, true, Invariant));
            Assert.Equal(string.Empty, DateTimeInput.Format(null, true, false, Invariant));
        }

        [Fact]
        public void PickerReadsTypedTextByWhatItShows()
        {
            var current = new DateTime(2024, 1, 1, 8, 0, 0);

            Assert.True(DateTimeInput.TryParse("03/05/2024 14:30", true, false, current, Invariant, out var dateOnly));
            Assert.Equal(new DateTime(2024, 3, 5), dateOnly);
            Assert.True(DateTimeInput.TryParse(" 14:30 ", false, true, current, Invariant, out var timeOnly));
            Assert.Equal(new DateTime(2024, 1, 1, 14, 30, 0), timeOnly);
            Assert.True(DateTimeInput.TryParse("03/05/2024 14:30", true, true, current, Invariant, out var both));
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), both);

            Assert.True(DateTimeInput.TryParse("  ", true, false, current, Invariant, out var empty));
            Assert.Null(empty);
            Assert.False(DateTimeInput.TryParse("tomorrow", true, false, current, Invariant, out _));
        }

        [Fact]
        public void WheelStepsADayOrAMinute()
        {
            var value = new DateTime(2024, 3, 5, 14, 30, 0);
            Assert.Equal(value.AddDays(1), DateTimeInput.Step(value, 120, true));
            Assert.Equal(value.AddMinutes(-1), DateTimeInput.Step(value, -120, false));
        }

        [Fact]
        public void ControlResourcesShipUnderTheNameTheirDesignerReads()
        {
            // ResourceManager itself reads the assembly's WPF attributes, which Mono cannot load
            using (var stream = typeof(RightsMode).Assembly.GetManifestResourceStream("Garnodex.Controls.Resources.ControlResource.resources"))
            using (var set = new System.Resources.ResourceSet(stream))
            {
                Assert.Equal("Eigentümer", set.GetString("RMOwner"));
            }
        }

        public class GridTestObject : LxObject
        {
        }

        [Fact]
        public void GridCellsFormatEuroCentsDatesAndNamedFields()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = Invariant;
            try
            {
                var engine = new GridEngine<GridTestObject>();
                Assert.Equal("1234.50", engine.ConvertField(1234.5m, false, "EuroCentValue", typeof(string), null, Invariant));
                Assert.Equal("03/05/2024 14:30", engine.ConvertField(new DateTime(2024, 3, 5, 14, 30, 0), false, "DateTime", typeof(string), null, Invariant));

                // the object's field named by the parameter; a missing text shows as empty
                var obj = new GridTestObject { ObjectName = "Akte 1" };
                Assert.Equal("Akte 1", engine.ConvertField(obj, false, "String", typeof(string), "ObjectName", Invariant));
                Assert.Equal(string.Empty, engine.ConvertField(new GridTestObject(), false, "String", typeof(string), "ObjectName", Invariant));

                // a value of the wrong type is shown as it is
                Assert.Equal(5, engine.ConvertField(5, false, "EuroCentValue", typeof(object), null, Invariant));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
