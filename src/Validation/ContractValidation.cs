/*
 * Defines data-annotation attributes for parameters and properties: a UTF-8 byte cap for strings,
 * a count range for collections, and count and length caps for string dictionaries. Each error
 * message states its limits.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace CydeNia.Contracts.Validation;

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
public sealed class Utf8ByteLengthAttribute(int maximumLength) : ValidationAttribute
{
    public int MaximumLength { get; } = maximumLength;

    /// <summary>
    /// Any non-string value passes, including null. Length is counted in UTF-8 bytes, so "é" counts
    /// as two.
    /// </summary>
    public override bool IsValid(object? value) =>
        value is not string text || Encoding.UTF8.GetByteCount(text) <= MaximumLength;

    public override string FormatErrorMessage(string name) =>
        $"The field {name} must not exceed {MaximumLength} UTF-8 bytes.";
}

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
public sealed class CollectionCountAttribute(int maximumCount, int minimumCount = 0) : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        if (value is null)
        {
            // Null is treated as empty, so it passes only when the minimum is zero.
            return minimumCount == 0;
        }

        // A non-null value that is not an ICollection fails.
        return value is ICollection collection
            && collection.Count >= minimumCount
            && collection.Count <= maximumCount;
    }

    public override string FormatErrorMessage(string name) =>
        $"The field {name} must contain between {minimumCount} and {maximumCount} items.";
}

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
public sealed class StringDictionaryLimitsAttribute(
    int maximumCount,
    int maximumKeyLength,
    int maximumValueLength) : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        if (value is null)
        {
            return true;
        }

        // Only IReadOnlyDictionary<string, string?> values are checked, and any other non-null
        // type fails.
        if (value is not IReadOnlyDictionary<string, string?> dictionary || dictionary.Count > maximumCount)
        {
            return false;
        }

        // Keys must be non-blank and values non-null, with lengths counted in UTF-16 chars rather
        // than bytes.
        return dictionary.All(item =>
            !string.IsNullOrWhiteSpace(item.Key)
            && item.Key.Length <= maximumKeyLength
            && item.Value is not null
            && item.Value.Length <= maximumValueLength);
    }

    public override string FormatErrorMessage(string name) =>
        $"The field {name} exceeds the allowed metadata count or key/value length.";
}
