/*
 * Tenant creation request; the slug must be 1–63 lowercase letters, digits or hyphens, with no
 * leading or trailing hyphen.
 */
namespace CydeNia.Contracts.Models;

using System.ComponentModel.DataAnnotations;

public sealed record CreateTenantRequest(
    [Required, StringLength(128, MinimumLength = 1)] string Name,
    [Required, RegularExpression(@"^[a-z0-9](?:[a-z0-9-]{0,61}[a-z0-9])?$")] string Slug,
    [EnumDataType(typeof(TenantPlan))] TenantPlan Plan);
