/*
 * Outcome recorded for an audited operation: success, denial or error.
 */
namespace CydeNia.Contracts.Models;

public enum AuditResult
{
    Success = 0,
    Denied = 1,
    Error = 2
}
