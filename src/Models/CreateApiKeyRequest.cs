/*
 * Request to create an API key. Attributes limit the name length and the scope list, and Validate
 * adds checks on each scope's length and on a future expiry.
 */
namespace CydeNia.Contracts.Models;

using System.ComponentModel.DataAnnotations;
using CydeNia.Contracts.Validation;

public sealed record CreateApiKeyRequest(
    [Required, StringLength(100, MinimumLength = 1)] string Name,
    [Required, CollectionCount(32, 1)] string[] Scopes,
    DateTimeOffset? ExpiresAt) : IValidatableObject
{
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Any blank or over-128-character scope yields a single combined error, not one per scope.
        if (Scopes.Any(scope => string.IsNullOrWhiteSpace(scope) || scope.Length > 128))
        {
            yield return new ValidationResult(
                "Each scope must contain 1-128 characters.",
                [nameof(Scopes)]);
        }

        // A null expiry passes; otherwise it must be strictly later than now.
        if (ExpiresAt is { } value && value <= DateTimeOffset.UtcNow)
        {
            yield return new ValidationResult(
                "ExpiresAt must be in the future.",
                [nameof(ExpiresAt)]);
        }
    }
}
