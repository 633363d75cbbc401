/*
 * Carries one required email address of at most 255 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CydeNia.Contracts.Models;

public sealed record ProofOfWorkChallengeRequest(
    [property: Required, EmailAddress, StringLength(255)]
    string Email);
