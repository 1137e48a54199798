// Stand-ins for the other GALREVAN modules: only what src uses, doing nothing.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace GALREVAN.Dictionary.Business { }
namespace GALREVAN.Dictionary.Business.SqlServer { }
namespace GALREVAN.Dictionary.SystemParameters.Business { }
namespace GALREVAN.Framework.Logging.Business { }
namespace GALREVAN.Framework.Logging.Providers.SqlServer { }
namespace GALREVAN.FileManagementService.Business { }
namespace GALREVAN.CategorizationFileService.Business { }
namespace GALREVAN.FileManagementService.ImageThumbnailGenerator { }
namespace GALREVAN.Metadata.BusinessSqlServer { }
namespace GALREVAN.PersonalizationService.Business { }
namespace GALREVAN.BaseService.Business { }
namespace GALREVAN.BaseCategory.Business { }
namespace GALREVAN.BaseFeedback.Business { }
namespace GALREVAN.IndexedBaseCategory.Business { }
namespace GALREVAN.SearchService.Business { }
namespace GALREVAN.Framework.SignalRUtils { }

namespace GALREVAN.FileManagementService.Business.Nodes.Interceptors
{
    public interface INodeBeforeDeletedInterceptor { }

    public class NodeChildrenDeletedInterceptor : INodeBeforeDeletedInterceptor { }
}

namespace GALREVAN.Framework.Services.Cache
{
    public interface ICacheService { }

    public class InMemoryCacheService : ICacheService { }
}

namespace GALREVAN.Framework.Cache
{
    public static class GalrevanModuleRegistrations
    {
        public static void RegisterSearchComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterBaseServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterBaseCategoryComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterBaseFeedbackServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterIndexedCategoryComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterSignalRCommonComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterDictionaryServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterDictionarySqlServerDbServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterSysParamServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterLoggingComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterSqlServerLoggingComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterFileIndexComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterFileCategorizerComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterImageThumbnailGeneratorComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterMetadataSqlServerDbServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterPersonalizationServiceComponents(this IServiceCollection services, IConfiguration configuration) { }
        public static void RegisterInMemoryCacheComponents(this IServiceCollection services, IConfiguration configuration) { }
    }
}
