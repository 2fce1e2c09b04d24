// Part of the back-end services stand-in: wiring of the EPRF OData service (route prefix eprf/odata).
using Microsoft.AspNetCore.OData;

namespace EPRF.Services.EPRF;

public static class EprfService
{
    public static IServiceCollection AddEprfService(this IServiceCollection services) =>
        services.AddSingleton<EprfStore>();

    public static ODataOptions AddEprfRoutes(this ODataOptions options) =>
        options.AddRouteComponents(EprfModel.RoutePrefix, EprfModel.Build());
}
