/*
 * Per-plan quotas for secrets, certificates and DNSSEC zones, given for Free, Pro and Enterprise;
 * for example, Pro allows 500 secrets, 50 certificates and 20 zones.
 */
namespace CydeNia.Contracts.Models;

public static class TenantPlanCatalog
{
    public const int FREE_SECRETS = 25;
    public const int FREE_CERTIFICATES = 3;
    public const int FREE_DNSSEC_ZONES = 1;
    public const int PRO_SECRETS = 500;
    public const int PRO_CERTIFICATES = 50;
    public const int PRO_DNSSEC_ZONES = 20;
    public const int ENTERPRISE_SECRETS = 2500;
    public const int ENTERPRISE_CERTIFICATES = 250;
    public const int ENTERPRISE_DNSSEC_ZONES = 100;
}
