/*
 * Extension method that registers the telemetry and MSBuild integration extensions on a test
 * application builder, passing the command-line arguments to each hook.
 */
using Microsoft.Testing.Platform.Builder;
using System.Diagnostics.CodeAnalysis;

namespace rdpMFAApp
{
    [ExcludeFromCodeCoverage]
    internal static class SelfRegisteredExtensions
    {
        public static void AddSelfRegisteredExtensions(this ITestApplicationBuilder builder, string[] args)
        {
            Microsoft.Testing.Extensions.Telemetry.TestingPlatformBuilderHook.AddExtensions(builder, args);
            Microsoft.Testing.Platform.MSBuild.TestingPlatformBuilderHook.AddExtensions(builder, args);
        }
    }
}
