namespace CydeNia.Contracts.Tests;

public class RouteBuilderTests
{
    [Fact]
    public void SecretUrlsNormalizeThePathAndEscapeEachSegment()
    {
        Assert.Equal("/v1/secrets/a%20b/c", CydeNiaRouteBuilder.SecretValue("  A b/c "));
        Assert.Equal("/v1/secret-versions/caf%C3%A9", CydeNiaRouteBuilder.SecretVersions("Cafe\u0301"));
    }

    [Theory]
    [InlineData("a//b")]
    [InlineData("a/../b")]
    public void SecretUrlsRefuseAnInvalidPath(string path)
    {
        Assert.Throws<ArgumentException>(() => CydeNiaRouteBuilder.SecretValue(path));
        Assert.Throws<ArgumentException>(() => CydeNiaRouteBuilder.SecretVersions(path));
    }
}
