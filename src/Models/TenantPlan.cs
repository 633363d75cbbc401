/*
 * Subscription tiers a tenant can hold, ordered from Free upward.
 */
namespace CydeNia.Contracts.Models;

public enum TenantPlan
{
    Free = 0,
    Pro = 1,
    Enterprise = 2,
    SuperEnterprise = 3
}
