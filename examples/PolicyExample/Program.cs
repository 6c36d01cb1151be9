using System;
using Sage.ELNETIA.Business.PR.Desktop;

// Does AppShell's part: creates the policy, initializes it from control file XML and reads its value.
// Usage: dotnet run --project examples/PolicyExample -- '<CountryInfo Method="IsCorrectCountry" CountryCode="1;2"/>'
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: PolicyExample <control file XML>");
            return 2;
        }

        PRCountryTaskPolicy policy = new PRCountryTaskPolicy();
        try
        {
            policy.DoInitializeFromXml(null, args[0]);
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex.Message);
            return 1;
        }
        Console.WriteLine(policy.Value);
        Console.WriteLine(policy.GetPolicyDescription(true));
        return 0;
    }
}
