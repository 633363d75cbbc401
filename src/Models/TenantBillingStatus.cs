/*
 * Billing state of a tenant, from none through active, past due, suspended.
 */
namespace CydeNia.Contracts.Models;

public enum TenantBillingStatus
{
    None = 0,
    Active = 1,
    PastDue = 2,
    Suspended = 3
}
