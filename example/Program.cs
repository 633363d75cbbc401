using CydeNia.Contracts;

// Prints the value and versions URLs for each secret path given; refused paths go to standard error.
var exitCode = 0;
foreach (var path in args)
{
    try
    {
        Console.WriteLine(CydeNiaRouteBuilder.SecretValue(path));
        Console.WriteLine(CydeNiaRouteBuilder.SecretVersions(path));
    }
    catch (ArgumentException exception)
    {
        Console.Error.WriteLine($"{path}: {exception.Message}");
        exitCode = 1;
    }
}

return exitCode;
