/*
 * Result of verifying a registration: whether activation happened, plus a code and message.
 */
namespace CydeNia.Contracts.Models;

public sealed record VerifyRegistrationResponse(
    bool Activated,
    string Code,
    string Message);
