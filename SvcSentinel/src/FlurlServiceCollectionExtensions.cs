using Flurl.Http.Configuration;

namespace SvcSentinel
{
    internal static class FlurlServiceCollectionExtensions
    {
        /// <summary>
        /// Registers Flurl's client cache as a singleton, every client built from it taking the
        /// given defaults.
        /// </summary>
        public static IServiceCollection AddFlurlClient(this IServiceCollection services, Action<IFlurlClientBuilder> configure)
            => services.AddSingleton<IFlurlClientCache>(_ => new FlurlClientCache().WithDefaults(configure));
    }
}
