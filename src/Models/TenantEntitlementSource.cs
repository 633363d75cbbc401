/*
 * Where a tenant's entitlement information was obtained from, or why it is unavailable.
 */
namespace CydeNia.Contracts.Models;

public enum TenantEntitlementSource
{
    Local = 0,
    Remote = 1,
    FreshCache = 2,
    LastKnownGood = 3,
    NotFound = 4,
    Degraded = 5
}
