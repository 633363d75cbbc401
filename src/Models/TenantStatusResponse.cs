/*
 * Reports, for a tenant id, whether the tenant exists and is active.
 */
namespace CydeNia.Contracts.Models;

public sealed record TenantStatusResponse(
    Guid TenantId,
    bool Exists,
    bool IsActive);
