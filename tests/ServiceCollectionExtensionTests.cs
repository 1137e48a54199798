/*
 * Checks, with an empty configuration, that RegisterHelpdeskServiceComponents returns the
 * collection it was given and registers the expected services and the Hangfire retry filter. The
 * Hangfire check reads the static GlobalJobFilters, which every test in the process shares, so it
 * asks only that a matching filter exists.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.FileManagementService.Business.Nodes.Interceptors;
using GALREVAN.Framework.Services.Cache;
using Hangfire;
using Xunit;

namespace GALREVAN.VelneRenDigitization.Business.Tests
{
    public class ServiceCollectionExtensionTests
    {
        [Fact]
        public void RegistersHelpdeskComponents()
        {
            var services = new ServiceCollection();
            Assert.Same(services, services.RegisterHelpdeskServiceComponents(new ConfigurationBuilder().Build()));
            var provider = services.BuildServiceProvider().CreateScope().ServiceProvider;
            Assert.NotNull(provider.GetService<IHttpContextAccessor>());
            Assert.IsType<ActionContextAccessor>(provider.GetService<IActionContextAccessor>());
            Assert.IsType<NodeChildrenDeletedInterceptor>(provider.GetService<INodeBeforeDeletedInterceptor>());
            Assert.IsType<InMemoryCacheService>(provider.GetService<ICacheService>());
            // Matches only a retry filter with exactly five attempts and a single 30-second delay;
            // the list pattern [30] rejects any other delay array.
            Assert.Contains(GlobalJobFilters.Filters, f => f.Instance is AutomaticRetryAttribute { Attempts: 5, DelaysInSeconds: [30] });
        }

        [Fact]
        public void KeepsEarlierAccessorAndLetsInMemoryCacheWin()
        {
            var accessor = new ActionContextAccessor();
            var services = new ServiceCollection();
            services.AddSingleton<IActionContextAccessor>(accessor);
            services.AddScoped<ICacheService, OtherCacheService>();
            services.RegisterHelpdeskServiceComponents(new ConfigurationBuilder().Build());
            var provider = services.BuildServiceProvider().CreateScope().ServiceProvider;
            Assert.Same(accessor, provider.GetService<IActionContextAccessor>());
            // GetService returns the last registration for a service type, so the cache added by
            // the helpdesk method overrides the OtherCacheService registered before it.
            Assert.IsType<InMemoryCacheService>(provider.GetService<ICacheService>());
        }

        private class OtherCacheService : ICacheService { }
    }
}
