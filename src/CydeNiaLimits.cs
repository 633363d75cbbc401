/*
 * Resolves caller-supplied limits for response size, page count and item count against fixed
 * defaults. The default is used only when the supplied value is negative.
 */
namespace CydeNia.Contracts;

public static class CydeNiaLimits
{
    public const int DEFAULT_MAX_RESPONSE_KB = 16_384;
    public const int DEFAULT_MAX_PAGES = 100;
    public const int DEFAULT_MAX_ITEMS = 10_000;

    public static int ResolveMaxResponseKb(int value) => Resolve(value, DEFAULT_MAX_RESPONSE_KB);

    public static int ResolveMaxPages(int value) => Resolve(value, DEFAULT_MAX_PAGES);

    public static int ResolveMaxItems(int value) => Resolve(value, DEFAULT_MAX_ITEMS);

    public static int Resolve(int value, int defaultValue)
    {
        // A non-positive default is rejected even when the supplied value would have been used.
        if (defaultValue <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(defaultValue));
        }

        // Zero passes through unchanged, so Resolve(-1, 100) gives 100 and Resolve(0, 100) gives
        // 0.
        return value < 0 ? defaultValue : value;
    }
}
