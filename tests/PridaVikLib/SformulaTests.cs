using PridaVik.Lib;
using Xunit;

namespace Enterprise.Tests
{
    public class SformulaTests
    {
        [Fact]
        public void FormulaPicksOutTheTableFieldReferences()
        {
            var f = new Sformula();
            // Only {Table.Part}.[Field] forms count, and "{bad name.x}" with its space is left
            // out. The order follows the text.
            f.Formula = "{Order.Main}.[Price] * {Order.Main}.[Qty] + {bad name.x}.[y] - 3";
            Assert.Equal(new[] { "{Order.Main}.[Price]", "{Order.Main}.[Qty]" }, f.FormulaElements);
            f.Formula = "1 + 2";
            Assert.Empty(f.FormulaElements);
        }
    }
}
