/*
 * Response holding a code and a message for an accepted registration.
 */
namespace CydeNia.Contracts.Models;

public sealed record RegistrationAcceptedResponse(
    string Code,
    string Message);
