/*
 * Builds a web host with the helpdesk registrations applied to the app configuration, then prints
 * the concrete type chosen for three services.
 */
#:sdk Microsoft.NET.Sdk.Web
#:project ../src/GALREVAN.VelneRenDigitization.Business.csproj
using Microsoft.AspNetCore.Mvc.Infrastructure;
using GALREVAN.FileManagementService.Business.Nodes.Interceptors;
using GALREVAN.Framework.Services.Cache;
using GALREVAN.VelneRenDigitization.Business;

var builder = WebApplication.CreateBuilder(args);
builder.Services.RegisterHelpdeskServiceComponents(builder.Configuration);
var app = builder.Build();
// A scope is needed because scoped services can fail to resolve from the root provider when scope
// validation is on.
var provider = app.Services.CreateScope().ServiceProvider;
Console.WriteLine(provider.GetRequiredService<ICacheService>().GetType().Name);
Console.WriteLine(provider.GetRequiredService<INodeBeforeDeletedInterceptor>().GetType().Name);
Console.WriteLine(provider.GetRequiredService<IActionContextAccessor>().GetType().Name);
