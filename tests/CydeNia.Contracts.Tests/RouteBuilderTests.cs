/*
 * Pins the URLs the route builder produces: secret paths are normalized and escaped per segment,
 * invalid paths throw, and every id-based URL must equal its server route template with the id
 * filled in.
 */
namespace CydeNia.Contracts.Tests;

public class RouteBuilderTests
{
    [Fact]
    public void SecretUrlsNormalizeThePathAndEscapeEachSegment()
    {
        // The input is trimmed and lower-cased to "a b/c"; the space becomes %20 while the
        // separating slash stays literal.
        Assert.Equal("/v1/secrets/a%20b/c", CydeNiaRouteBuilder.SecretValue("  A b/c "));
        // The combining accent composes with e into é, whose UTF-8 bytes C3 A9 are
        // percent-encoded.
        Assert.Equal("/v1/secret-versions/caf%C3%A9", CydeNiaRouteBuilder.SecretVersions("Cafe\u0301"));
    }

    [Theory]
    [InlineData("a//b")]
    [InlineData("a/../b")]
    public void SecretUrlsRefuseAnInvalidPath(string path)
    {
        Assert.Throws<ArgumentException>(() => CydeNiaRouteBuilder.SecretValue(path));
        Assert.Throws<ArgumentException>(() => CydeNiaRouteBuilder.SecretVersions(path));
    }

    [Fact]
    public void UrlsByIdMatchTheRouteTemplatesTheServerMaps()
    {
        var id = Guid.NewGuid();
        (Func<Guid, string> Build, string Root, string Template)[] routes =
        [
            (CydeNiaRouteBuilder.Tenant, CydeNiaRoutes.Tenants.ROOT, CydeNiaRoutes.Tenants.BY_ID),
            (CydeNiaRouteBuilder.TenantPlan, CydeNiaRoutes.Tenants.ROOT, CydeNiaRoutes.Tenants.PLAN),
            (CydeNiaRouteBuilder.TenantStatus, CydeNiaRoutes.InternalTenants.ROOT, CydeNiaRoutes.InternalTenants.STATUS),
            (CydeNiaRouteBuilder.TenantPlanSummary, CydeNiaRoutes.InternalTenants.ROOT, CydeNiaRoutes.InternalTenants.PLAN),
            (CydeNiaRouteBuilder.RefreshTenantPlan, CydeNiaRoutes.InternalTenants.ROOT, CydeNiaRoutes.InternalTenants.REFRESH_PLAN),
            (CydeNiaRouteBuilder.ApiKey, CydeNiaRoutes.ApiKeys.ROOT, CydeNiaRoutes.ApiKeys.BY_ID),
            (CydeNiaRouteBuilder.CertificateAuthority, CydeNiaRoutes.Pki.ROOT, CydeNiaRoutes.Pki.AUTHORITY),
            (CydeNiaRouteBuilder.CertificateAuthorityCertificate, CydeNiaRoutes.Pki.ROOT, CydeNiaRoutes.Pki.AUTHORITY_CERTIFICATE),
            (CydeNiaRouteBuilder.RevokeCertificate, CydeNiaRoutes.Pki.ROOT, CydeNiaRoutes.Pki.REVOKE_CERTIFICATE),
        ];

        foreach (var (build, root, template) in routes)
        {
            // The expected form is a leading slash, the group root, a slash, and the template with
            // {id:guid} swapped for the hyphenated D format, so a builder that drifts from its
            // mapped template fails here.
            Assert.Equal("/" + root + "/" + template.Replace("{id:guid}", id.ToString("D")), build(id));
        }
    }
}
