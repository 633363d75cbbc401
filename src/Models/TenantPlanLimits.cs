/*
 * An integer quota for each resource type that a tenant plan allows.
 */
namespace CydeNia.Contracts.Models;

public sealed record TenantPlanLimits(
    int Secrets,
    int Certificates,
    int DnssecZones,
    int Users,
    int ApiKeys,
    int McpRequests);
