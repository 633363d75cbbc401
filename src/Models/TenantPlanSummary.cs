/*
 * Bundles a tenant's plan, billing status, limits, optional expiry and entitlement source.
 */
namespace CydeNia.Contracts.Models;

public sealed record TenantPlanSummary(
    Guid TenantId,
    TenantPlan Plan,
    TenantBillingStatus BillingStatus,
    TenantPlanLimits Limits,
    DateTimeOffset? ValidUntil,
    TenantEntitlementSource Source);
