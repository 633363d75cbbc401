/*
 * Request to create a certificate authority. Attributes limit the name lengths and a lifetime of
 * 1–3650 days, which defaults to 3650, and Validate limits the key size.
 */
namespace CydeNia.Contracts.Models;

using System.ComponentModel.DataAnnotations;

public sealed record CreateCaRequest(
    [Required, StringLength(128, MinimumLength = 1)] string Name,
    [Required, StringLength(253, MinimumLength = 1)] string CommonName,
    [Range(1, 3650)] int ValidDays = 3650,
    int KeyBits = 4096) : IValidatableObject
{
    private static readonly int[] ALLOWED_KEY_BITS = [2048, 3072, 4096];

    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Any other size, e.g. 1024, fails; the default 4096 passes.
        if (!ALLOWED_KEY_BITS.Contains(KeyBits))
        {
            yield return new ValidationResult(
                "KeyBits must be 2048, 3072 or 4096.",
                [nameof(KeyBits)]);
        }
    }
}
