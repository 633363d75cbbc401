/*
 * Registration input combining organization, credentials, two consent flags and a proof-of-work
 * challenge with its nonce; Password must be 12 to 128 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CydeNia.Contracts.Models;

public sealed record RegistrationRequest(
    [Required, StringLength(128, MinimumLength = 2)] string OrganizationName,
    [Required, EmailAddress, StringLength(255)] string Email,
    [Required, StringLength(128, MinimumLength = 12)] string Password,
    bool TermsAccepted,
    bool PrivacyPolicyAccepted,
    [Required, StringLength(2048)] string ProofOfWorkChallenge,
    [Required, StringLength(128)] string ProofOfWorkNonce);
