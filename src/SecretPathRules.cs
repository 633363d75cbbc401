/*
 * Normalizes and validates slash-separated secret paths. Normalize checks the raw input's length,
 * UTF-8 size and characters, then trims it, applies Unicode form C and lowercases it, and finally
 * validates each segment. Encode builds on Normalize and percent-escapes every segment. The
 * character check works per code point and rejects backslashes, control characters, broken
 * surrogate pairs, separators other than the plain space, format characters and a fixed set of
 * invisible code points.
 */
using System.Globalization;
using System.Text;

namespace CydeNia.Contracts;

public static class SecretPathRules
{
    public const int MAX_PATH_LENGTH = 512;
    public const int MAX_PATH_BYTES = 1024;
    public const int MAX_SEGMENT_LENGTH = 128;
    public const int MAX_RECENT_RESULTS = 200;
    private static readonly HashSet<int> INVISIBLE_CODE_POINTS = [0x034F, 0x115F, 0x2800, 0x3164, 0xFE0F];

    public static string Normalize(string path)
    {
        if (path is null)
        {
            throw new ArgumentNullException(nameof(path));
        }

        // The envelope check runs on the raw input so that oversized or forbidden text fails
        // before it is transformed. Validate repeats the check after normalization.
        EnsurePathEnvelope(path);

        string normalized = path.Trim().Normalize(NormalizationForm.FormC).ToLowerInvariant();
        Validate(normalized);
        return normalized;
    }

    public static string NormalizeOptionalPrefix(string? prefix)
    {
        // Outer slashes are stripped, so "/team/" becomes "team". Null, empty or slash-only
        // prefixes give an empty string without any validation.
        string trimmed = prefix?.Trim().Trim('/') ?? string.Empty;
        return trimmed.Length == 0 ? string.Empty : Normalize(trimmed);
    }

    public static string Encode(string path)
    {
        string normalized = Normalize(path);
        return string.Join('/', normalized.Split('/').Select(Uri.EscapeDataString));
    }

    public static void Validate(string path)
    {
        if (path is null)
        {
            throw new ArgumentNullException(nameof(path));
        }

        EnsurePathEnvelope(path);
        // Splitting "a//b" yields an empty middle segment, so it fails. A segment with a
        // surrounding space also fails, as do "." and "..".
        if (string.IsNullOrWhiteSpace(path) || path.Split('/').Any(segment =>
            string.IsNullOrWhiteSpace(segment)
            || segment.Length > MAX_SEGMENT_LENGTH
            || segment == "."
            || segment == ".."
            || !string.Equals(segment, segment.Trim(), StringComparison.Ordinal)))
        {
            throw new ArgumentException("Invalid secret path segment.", nameof(path));
        }
    }

    private static void EnsurePathEnvelope(string path)
    {
        if (path.Length > MAX_PATH_LENGTH
            || Encoding.UTF8.GetByteCount(path) > MAX_PATH_BYTES
            || ContainsForbiddenCharacter(path))
        {
            throw new ArgumentException("Invalid secret path.", nameof(path));
        }
    }

    private static bool ContainsForbiddenCharacter(string path)
    {
        for (var index = 0; index < path.Length; index++)
        {
            var character = path[index];
            if (character == '\\' || char.IsControl(character))
            {
                return true;
            }

            var startIndex = index;
            if (char.IsHighSurrogate(character))
            {
                if (index + 1 >= path.Length || !char.IsLowSurrogate(path[index + 1]))
                {
                    return true;
                }

                // Skips the low surrogate so the pair is classified once, as the single code point
                // at startIndex.
                index++;
            }
            else if (char.IsLowSurrogate(character))
            {
                return true;
            }

            var category = CharUnicodeInfo.GetUnicodeCategory(path, startIndex);
            if (category is UnicodeCategory.LineSeparator
                or UnicodeCategory.ParagraphSeparator
                or UnicodeCategory.Format
                || (category == UnicodeCategory.SpaceSeparator && character != ' ')
                || INVISIBLE_CODE_POINTS.Contains(char.ConvertToUtf32(path, startIndex)))
            {
                return true;
            }
        }

        return false;
    }
}
