/*
 * Lifecycle state of a tenant; billing suspension is distinct from plain suspension.
 */
namespace CydeNia.Contracts.Models;

public enum TenantStatus
{
    Active = 0,
    Suspended = 1,
    Disabled = 2,
    Pending = 3,
    BillingSuspended = 4
}
