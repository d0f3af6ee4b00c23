/*
 * Runs this assembly's tests on the Microsoft Testing Platform. It builds a test application from
 * the command-line arguments, adds the extensions from SelfRegisteredExtensions, runs the
 * application and returns its exit code.
 */
using Microsoft.Testing.Platform.Builder;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace rdpMFAApp
{
    [ExcludeFromCodeCoverage]
    internal sealed class MicrosoftTestingPlatformEntryPoint
    {
        public static async Task<int> Main(string[] args)
        {
            ITestApplicationBuilder builder = await TestApplication.CreateBuilderAsync(args);
            builder.AddSelfRegisteredExtensions(args);
            using (ITestApplication app = await builder.BuildAsync())
            {
                return await app.RunAsync();
            }
        }
    }
}
