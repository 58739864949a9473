/*
 * Checks that a CategoryData row raises PropertyChanged for Value only when the assigned value
 * differs.
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApplication1.Tests
{
    public class CategoryDataTests
    {
        [Fact]
        public void EditingValueNotifiesOnlyOnChange()
        {
            var row = new CategoryData("Item 1", -15.45, 10);
            var changed = new List<string>();
            row.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            row.Value = 12.47;
            // Repeating the same value must add no second entry to changed.
            row.Value = 12.47;

            Assert.Equal(new[] { "Value" }, changed);
            Assert.Equal(12.47, row.Value);
        }
    }
}
