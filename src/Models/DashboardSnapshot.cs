/*
 * Carries dashboard totals and the latest audit entries as one record.
 */
namespace CydeNia.Contracts.Models;

public sealed record DashboardSnapshot(int Tenants, int Secrets, int Certificates, int ApiKeys, IReadOnlyList<AuditEntryResponse> LatestAudit);
