/*
 * Request body changing a tenant's plan; EnumDataType rejects integers not defined in TenantPlan.
 */
using System.ComponentModel.DataAnnotations;

namespace CydeNia.Contracts.Models;

public sealed record UpdateTenantPlanRequest(
    [EnumDataType(typeof(TenantPlan))]
    TenantPlan Plan);
