/*
 * Registers search, category, feedback, dictionary, logging, file, metadata, personalization and
 * cache components in one extension call. Each group comes from its own library's registration
 * extension, and all of them get the same configuration. The call also sets a Hangfire retry
 * filter, which is a process-wide setting rather than part of this container.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using GALREVAN.Dictionary.Business;
using GALREVAN.Dictionary.Business.SqlServer;
using GALREVAN.Dictionary.SystemParameters.Business;
using GALREVAN.Framework.Logging.Business;
using GALREVAN.Framework.Logging.Providers.SqlServer;
using GALREVAN.FileManagementService.Business;
using GALREVAN.CategorizationFileService.Business;
using GALREVAN.FileManagementService.ImageThumbnailGenerator;
using GALREVAN.Metadata.BusinessSqlServer;
using GALREVAN.PersonalizationService.Business;
using GALREVAN.BaseService.Business;
using GALREVAN.BaseCategory.Business;
using GALREVAN.BaseFeedback.Business;
using GALREVAN.IndexedBaseCategory.Business;
using GALREVAN.SearchService.Business;
using GALREVAN.Framework.SignalRUtils;
using GALREVAN.FileManagementService.Business.Nodes.Interceptors;
using Hangfire;
using GALREVAN.Framework.Cache;
using GALREVAN.Framework.Services.Cache;

namespace GALREVAN.VelneRenDigitization.Business
{
    public static class ServiceCollectionExtension
    {
        /// <summary>
        /// Returns the same collection so calls can be chained. The Hangfire filter it adds applies
        /// to every job in the process: up to five retries, each waiting 30 seconds, since the
        /// one-element delay array is reused for every attempt.
        /// </summary>
        public static IServiceCollection RegisterHelpdeskServiceComponents(this IServiceCollection services, IConfiguration configuration)
        {
            services.RegisterSearchComponents(configuration);
            services.RegisterBaseServiceComponents(configuration);
            services.RegisterBaseCategoryComponents(configuration);
            services.RegisterBaseFeedbackServiceComponents(configuration);
            services.RegisterIndexedCategoryComponents(configuration);
            services.RegisterSignalRCommonComponents(configuration);
            services.RegisterDictionaryServiceComponents(configuration);
            services.RegisterDictionarySqlServerDbServiceComponents(configuration);
            services.RegisterSysParamServiceComponents(configuration);
            services.RegisterLoggingComponents(configuration);
            services.RegisterSqlServerLoggingComponents(configuration);
            services.AddHttpContextAccessor();
            // TryAddSingleton only registers when no IActionContextAccessor exists yet, so an
            // earlier registration takes precedence over this one.
            services.TryAddSingleton<IActionContextAccessor, ActionContextAccessor>();

            // These file, thumbnail, metadata and personalization groups take the same
            // configuration instance as the groups above.
            services.RegisterFileIndexComponents(configuration);
            services.RegisterFileCategorizerComponents(configuration);
            services.RegisterImageThumbnailGeneratorComponents(configuration);
            services.RegisterMetadataSqlServerDbServiceComponents(configuration);
            services.RegisterPersonalizationServiceComponents(configuration);

            //Register node interceptors
            services.AddScoped<INodeBeforeDeletedInterceptor, NodeChildrenDeletedInterceptor>();

            //Hangfire setup
            GlobalJobFilters.Filters.Add(new AutomaticRetryAttribute()
            {
                Attempts = 5,
                DelaysInSeconds = new int[] { 30 }
            });

            //Register cache
            services.RegisterInMemoryCacheComponents(configuration);
            // AddScoped appends rather than replaces, so if the cache components above already
            // registered ICacheService, this InMemoryCacheService is the one resolved when a
            // single instance is requested, with a new instance per scope.
            services.AddScoped<ICacheService,InMemoryCacheService>();
            return services;
        }

    }
}
