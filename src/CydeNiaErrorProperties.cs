/*
 * Names the properties that carry an error's code and correlation id.
 */
namespace CydeNia.Contracts;

public static class CydeNiaErrorProperties
{
    public const string CODE = "code";
    public const string CORRELATION_ID = "correlationId";
}
