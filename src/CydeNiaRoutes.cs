/*
 * Route templates for the HTTP API, grouped by feature. Most nested classes give a ROOT prefix,
 * either versioned as v1/ or under internal/ or admin/, plus templates meant to sit beneath it.
 * For example, ApiKeys.ROOT with BY_ID describes v1/auth/keys/{id:guid}.
 */
namespace CydeNia.Contracts;

public static class CydeNiaRoutes
{
    public const string HEALTH = "health";

    public static class Dashboard
    {
        public const string ROOT = "v1/dashboard";
    }

    public static class ApiKeys
    {
        public const string ROOT = "v1/auth/keys";
        /// <summary>
        /// {id:guid} is an ASP.NET Core route constraint: the segment matches only text that parses
        /// as a GUID, so keys/abc does not match this template.
        /// </summary>
        public const string BY_ID = "{id:guid}";
    }

    public static class Audit
    {
        public const string ROOT = "v1/audit";
    }

    public static class Registrations
    {
        public const string ROOT = "v1/registrations";
        public const string CHALLENGE = "challenge";
        public const string VERIFY = "verify";
    }

    public static class InternalTenants
    {
        public const string ROOT = "internal/tenants";
        public const string STATUS = "{id:guid}/status";
        public const string PLAN = "{id:guid}/plan";
        public const string REFRESH_PLAN = "{id:guid}/plan/refresh";
    }

    public static class InternalRegistrations
    {
        public const string ROOT = "internal/registrations/tenants";
        public const string ACTIVATE = "{id:guid}/activate";
        public const string DELETE = "{id:guid}";
    }

    public static class InternalMcpSecrets
    {
        public const string ROOT = "internal/mcp/secrets";
        /// <summary>
        /// The catch-all {*path} captures the rest of the URL, slashes included, so
        /// metadata/app/db/password binds path to app/db/password.
        /// </summary>
        public const string METADATA = "metadata/{*path}";
    }

    public static class Pki
    {
        public const string ROOT = "v1/pki";
        public const string AUTHORITIES = "ca";
        public const string AUTHORITY = "ca/{id:guid}";
        public const string AUTHORITY_CERTIFICATE = "ca/{id:guid}/certificate";
        public const string ISSUE = "issue";
        public const string CERTIFICATES = "certificates";
        public const string REVOKE_CERTIFICATE = "certificates/{id:guid}/revoke";
    }

    public static class Secrets
    {
        public const string ROOT = "v1/secrets";
        /// <summary>
        /// Unlike the other groups, Secrets holds three separate top-level prefixes rather than one
        /// ROOT with sub-templates.
        /// </summary>
        public const string VERSIONS_ROOT = "v1/secret-versions";
        public const string RECENT = "v1/recent-secrets";
        public const string PATH_TEMPLATE = "{*path}";
    }

    public static class Tenants
    {
        public const string ROOT = "admin/tenants";
        public const string BOOTSTRAP = "bootstrap";
        public const string BOOTSTRAP_STATUS = "bootstrap/status";
        public const string BOOTSTRAP_TENANT = "bootstrap/tenant";
        public const string BY_ID = "{id:guid}";
        public const string PLAN = "{id:guid}/plan";
    }
}
