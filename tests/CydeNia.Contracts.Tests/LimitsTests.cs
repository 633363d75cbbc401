/*
 * Checks that limit resolution turns a negative request into the given default, keeps zero and
 * in-range values, and rejects a zero default.
 */
namespace CydeNia.Contracts.Tests;

public class LimitsTests
{
    [Fact]
    public void LimitsResolveNegativeToTheDefaultAndKeepZero()
    {
        Assert.Equal(100, CydeNiaLimits.Resolve(-1, 100));
        Assert.Equal(0, CydeNiaLimits.Resolve(0, 100));
        Assert.Equal(7, CydeNiaLimits.Resolve(7, 100));
        // A zero default throws even though the requested value is valid.
        Assert.Throws<ArgumentOutOfRangeException>(() => CydeNiaLimits.Resolve(7, 0));
        Assert.Equal(CydeNiaLimits.DEFAULT_MAX_RESPONSE_KB, CydeNiaLimits.ResolveMaxResponseKb(-1));
        Assert.Equal(CydeNiaLimits.DEFAULT_MAX_PAGES, CydeNiaLimits.ResolveMaxPages(-1));
        Assert.Equal(CydeNiaLimits.DEFAULT_MAX_ITEMS, CydeNiaLimits.ResolveMaxItems(-1));
    }
}
