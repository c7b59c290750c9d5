/*
 * Checks how GridEngine.ConvertField turns cell values into text. The field kind chooses the
 * format, and a parameter such as "ObjectName" names the property of the object to show.
 */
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

        public class GridTestObject : LxObject
        {
        }

        [Fact]
        public void GridCellsFormatEuroCentsDatesAndNamedFields()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The culture is fixed so the number and date format the same on any machine. The
            // finally block restores it, so later tests on this thread see the original culture.
            Thread.CurrentThread.CurrentCulture = Invariant;
            try
            {
                var engine = new GridEngine<GridTestObject>();
                // 1234.5m becomes "1234.50", with two decimals.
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
