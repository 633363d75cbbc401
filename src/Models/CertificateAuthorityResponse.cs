/*
 * Describes a certificate authority: its name, PEM certificate, validity window and root flag.
 */
namespace CydeNia.Contracts.Models;

public sealed record CertificateAuthorityResponse(
    Guid Id,
    string Name,
    string CommonName,
    string CertificatePem,
    DateTimeOffset ValidFrom,
    DateTimeOffset ValidTo,
    bool IsRoot);
