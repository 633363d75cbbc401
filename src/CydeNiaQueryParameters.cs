/*
 * Query-string parameter names, all in camelCase.
 */
namespace CydeNia.Contracts;

public static class CydeNiaQueryParameters
{
    public const string ACTION = "action";
    /// <summary>
    /// The same concept exists as a header in CydeNiaHeaders under a different spelling,
    /// X-Continuation-Token, so code reading one does not see the other.
    /// </summary>
    public const string CONTINUATION_TOKEN = "continuationToken";
    public const string DESTROY = "destroy";
    public const string EXPIRING_IN_DAYS = "expiringInDays";
    public const string FROM = "from";
    public const string HOSTNAME = "hostname";
    public const string LIMIT = "limit";
    public const string PAGE_SIZE = "pageSize";
    public const string PREFIX = "prefix";
    public const string REVOKED = "revoked";
    public const string TO = "to";
    public const string VERSION = "version";
}
