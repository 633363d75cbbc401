/*
 * Short certificate view giving its common name, expiry and revocation state.
 */
namespace CydeNia.Contracts.Models;

public sealed record CertificateSummary(
    Guid Id,
    string CommonName,
    DateTimeOffset ValidTo,
    bool IsRevoked);
