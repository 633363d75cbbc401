/*
 * Builds absolute request paths by putting a slash before route roots taken from CydeNiaRoutes and
 * appending identifiers. Secret paths go through SecretPathRules.Encode, so they are normalized,
 * validated and percent-escaped one segment at a time. GUIDs are always written in the hyphenated
 * "D" format.
 */
namespace CydeNia.Contracts;

public static class CydeNiaRouteBuilder
{
    public static string Absolute(string route) => "/" + route;

    /// <summary>
    /// Encode throws for an invalid path, so building the URL also rejects bad input. Slashes
    /// inside the path stay literal and act as sub-path separators.
    /// </summary>
    public static string SecretValue(string path) => Absolute(CydeNiaRoutes.Secrets.ROOT) + "/" + SecretPathRules.Encode(path);

    public static string SecretVersions(string path) => Absolute(CydeNiaRoutes.Secrets.VERSIONS_ROOT) + "/" + SecretPathRules.Encode(path);

    public static string Tenant(Guid id) => Absolute(CydeNiaRoutes.Tenants.ROOT) + "/" + id.ToString("D");

    public static string TenantPlan(Guid id) => Tenant(id) + "/plan";

    /// <summary>
    /// The status, plan-summary and plan-refresh routes sit under the internal tenant root rather
    /// than the root that Tenant uses.
    /// </summary>
    public static string TenantStatus(Guid id) => Absolute(CydeNiaRoutes.InternalTenants.ROOT) + "/" + id.ToString("D") + "/status";

    public static string TenantPlanSummary(Guid id) => Absolute(CydeNiaRoutes.InternalTenants.ROOT) + "/" + id.ToString("D") + "/plan";

    public static string RefreshTenantPlan(Guid id) => Absolute(CydeNiaRoutes.InternalTenants.ROOT) + "/" + id.ToString("D") + "/plan/refresh";

    public static string ApiKey(Guid id) => Absolute(CydeNiaRoutes.ApiKeys.ROOT) + "/" + id.ToString("D");

    public static string CertificateAuthority(Guid id) => Absolute(CydeNiaRoutes.Pki.ROOT) + "/ca/" + id.ToString("D");

    public static string CertificateAuthorityCertificate(Guid id) => CertificateAuthority(id) + "/certificate";

    public static string RevokeCertificate(Guid id) => Absolute(CydeNiaRoutes.Pki.ROOT) + "/certificates/" + id.ToString("D") + "/revoke";
}
