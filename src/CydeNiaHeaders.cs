/*
 * HTTP header names used by the API; under HTTP, header names match case-insensitively, so these
 * spellings are conventional rather than binding.
 */
namespace CydeNia.Contracts;

public static class CydeNiaHeaders
{
    public const string ACTING_USER = "X-Acting-User";
    public const string API_KEY = "X-API-Key";
    public const string BOOTSTRAP_TOKEN = "X-CydeNia-Bootstrap-Token";
    public const string CONTINUATION_TOKEN = "X-Continuation-Token";
    public const string CORRELATION_ID = "X-Correlation-ID";
    public const string TENANT_ID = "X-CydeNia-Tenant-Id";
}
