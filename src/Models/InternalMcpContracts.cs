/*
 * Defines the request and response records for tenant registration, certificate issuance and
 * secret metadata. Field rules are set by data-annotation attributes, and IssueCertificateRequest
 * adds cross-field checks through IValidatableObject. IssueCertificateResponse carries PEM key
 * material, so its text form is customised to keep that material out of the output.
 */
using System.ComponentModel.DataAnnotations;

namespace CydeNia.Contracts.Models;

public sealed record InternalRegistrationTenantRequest(
    Guid TenantId,
    [property: Required][property: StringLength(128, MinimumLength = 2)] string Name,
    [property: Required][property: RegularExpression(@"^[a-z0-9](?:[a-z0-9-]{0,61}[a-z0-9])?$")] string Slug,
    Guid? ExternalRef = null);

public sealed record IssueCertificateRequest(
    Guid CaId,
    [property: Required][property: StringLength(253, MinimumLength = 1)] string CommonName,
    [property: Validation.CollectionCount(100, 0)] string[] SanDns,
    [property: Validation.CollectionCount(100, 0)] string[] SanIp,
    [property: Range(1, 825)] int ValidDays,
    [property: Required][property: StringLength(256, MinimumLength = 1)] string IssuedFor) : IValidatableObject
{
    /// <summary>
    /// Each check yields at most one result for its property, however many elements fail, so
    /// callers learn which list is bad but not which entry.
    /// </summary>
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        if (CaId == Guid.Empty)
        {
            yield return new ValidationResult("CaId is required.", [nameof(CaId)]);
        }

        if (SanDns.Any(value => string.IsNullOrWhiteSpace(value) || value.Length > 253))
        {
            yield return new ValidationResult("Each DNS SAN must contain 1-253 characters.", [nameof(SanDns)]);
        }

        if (SanIp.Any(value => !System.Net.IPAddress.TryParse(value, out _)))
        {
            yield return new ValidationResult("Each IP SAN must be a valid IP address.", [nameof(SanIp)]);
        }
    }
}

public sealed record IssueCertificateResponse(
    Guid Id,
    string CertificatePem,
    string PrivateKeyPem,
    string SerialNumber,
    DateTimeOffset ValidTo)
{
    /// <summary>
    /// Record ToString builds its text through PrintMembers, so this masks both PEM fields as ***
    /// and still prints the other members.
    /// </summary>
    private bool PrintMembers(System.Text.StringBuilder builder)
    {
        builder.Append(nameof(Id)).Append(" = ").Append(Id)
            .Append(", ").Append(nameof(CertificatePem)).Append(" = ***")
            .Append(", ").Append(nameof(PrivateKeyPem)).Append(" = ***")
            .Append(", ").Append(nameof(SerialNumber)).Append(" = ").Append(SerialNumber)
            .Append(", ").Append(nameof(ValidTo)).Append(" = ").Append(ValidTo);
        return true;
    }
}

public sealed record McpSecretMetadataResponse(
    string Path,
    int CurrentVersion,
    DateTimeOffset CreatedAt,
    DateTimeOffset UpdatedAt,
    DateTimeOffset? ExpiresAt,
    string Type);
