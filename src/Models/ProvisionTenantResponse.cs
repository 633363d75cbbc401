/*
 * Provisioning result with optional tenant and owner ids, an invitation status and an optional
 * status.
 */
namespace CydeNia.Contracts.Models;

public sealed record ProvisionTenantResponse(
    Guid? TenantId,
    Guid? OwnerUserId,
    string InvitationStatus,
    string? Status = null);
