/*
 * Central list of the lowercase, underscore-separated strings that name error and outcome
 * conditions for the API, so producers and consumers compare against one constant instead of
 * repeating literals. Because these are const fields, C# copies each value into every assembly
 * that references it at compile time, so a changed string only reaches callers once they are
 * rebuilt.
 */
namespace CydeNia.Contracts;

public static class CydeNiaErrorCodes
{
    public const string UNAUTHORIZED = "unauthorized";
    public const string API_KEY_INVALID = "api_key_invalid";
    public const string API_KEY_REVOKED = "api_key_revoked";
    public const string API_KEY_EXPIRED = "api_key_expired";
    public const string RATE_LIMITED = "rate_limited";
    /// <summary>
    /// Not every entry describes a failure: these registration codes also report accepted and
    /// pending-billing outcomes.
    /// </summary>
    public const string REGISTRATION_ACCEPTED = "registration_accepted";
    public const string REGISTRATION_INVALID = "registration_invalid";
    public const string REGISTRATION_PENDING_BILLING = "registration_pending_billing";
    public const string PROOF_OF_WORK_INVALID = "proof_of_work_invalid";
    public const string API_KEY_SCOPE_ESCALATION = "api_key_scope_escalation";
    public const string AUDIT_RANGE_INVALID = "audit_range_invalid";
    public const string CERTIFICATE_REQUIRED = "certificate_required";
    public const string DUPLICATE_TENANT_SLUG = "duplicate_tenant_slug";
    public const string INTERNAL_ERROR = "internal_error";
    public const string INVALID_REQUEST = "invalid_request";
    public const string SCOPE_DENIED = "scope_denied";
    public const string TENANT_ACCESS_DISABLED = "tenant_access_disabled";
    public const string TENANT_CONTEXT_MISSING = "tenant_context_missing";
    public const string TENANT_NOT_FOUND = "tenant_not_found";
    public const string LICENSE_EXPIRED = "license_expired";
    public const string TENANT_SUSPENDED = "tenant_suspended";
    public const string PLAN_LIMIT_EXCEEDED = "plan_limit_exceeded";
    public const string UNSEAL_SESSION_CONFLICT = "unseal_session_conflict";
    public const string VAULT_SEALED = "vault_sealed";
}
