/*
 * Covers secret path rules: how paths are normalized, which inputs validation refuses and accepts,
 * and how an optional prefix is reduced.
 */
namespace CydeNia.Contracts.Tests;

public class SecretPathRulesTests
{
    [Fact]
    public void NormalizeTrimsComposesAndLowerCasesButRefusesRawControlCharacters()
    {
        Assert.Equal("café/x", SecretPathRules.Normalize("  Cafe\u0301/X "));
        Assert.Throws<ArgumentException>(() => SecretPathRules.Normalize("a/b\n"));
        Assert.Throws<ArgumentException>(() => SecretPathRules.Normalize("a/b\t"));
    }

    /// <summary>
    /// The € case joins to 403 characters but 1,203 UTF-8 bytes, unlike the 605-character ASCII
    /// case; the rest are edge slashes, empty or dot segments, a leading space, a backslash,
    /// invisible characters and lone surrogates.
    /// </summary>
    public static readonly TheoryData<string> INVALID_PATHS =
    [
        "/a", "a/", "a//b", "a/.", "a/../b", "a/ b",
        new string('a', 129),
        string.Join('/', Enumerable.Repeat(new string('a', 100), 6)),
        string.Join('/', Enumerable.Repeat(new string('€', 100), 4)),
        "a\\b", "a\u200Bb", "a\u00A0b", "a\uD800b", "a\uDC00b", "a\u3164b", "a\uFE0Fb",
    ];

    [Theory]
    [MemberData(nameof(INVALID_PATHS), DisableDiscoveryEnumeration = true)]
    public void ValidateRefusesABrokenRule(string path)
    {
        Assert.Throws<ArgumentException>(() => SecretPathRules.Validate(path));
    }

    [Fact]
    public void ValidateAcceptsASurrogatePair()
    {
        // A valid surrogate pair and an inner space both pass, unlike the lone surrogate halves
        // above.
        SecretPathRules.Validate("app/\U0001F600 key");
    }

    [Theory]
    [InlineData(null, "")]
    [InlineData("  ", "")]
    [InlineData("//", "")]
    [InlineData(" /App/Db/ ", "app/db")]
    public void NormalizeOptionalPrefixStripsOuterSlashes(string? prefix, string expected)
    {
        Assert.Equal(expected, SecretPathRules.NormalizeOptionalPrefix(prefix));
    }
}
