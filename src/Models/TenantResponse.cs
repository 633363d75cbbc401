namespace CydeNia.Contracts.Models;

/// <summary>API-Antwort für einen Mandanten — keine internen Felder (z. B. Rohwerte aus der DB).</summary>
public sealed record TenantResponse(
    Guid Id,
    string Name,
    string Slug,
    TenantPlan Plan,
    TenantStatus Status,
    DateTimeOffset? LicenseValidUntil,
    DateTimeOffset? DeletedAt,
    DateTimeOffset CreatedAt);
