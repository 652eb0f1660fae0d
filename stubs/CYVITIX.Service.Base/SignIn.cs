// Stand-in for the gateway's sign-in, which can't be had here: a request names its user in the x-user-id header;
// without it, [Authorize] answers 401. IRequestData hands that user on to the controllers.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Options;

namespace CYVITIX.Service.Base.Services.Context;

/// <summary>
/// A non-empty x-user-id header becomes a principal with that id as its name identifier, which
/// SignedInRequestData reads back, or gives empty without one.
/// </summary>
public class HeaderSignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder)
    : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    public const string SchemeName = "Header";

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        string? userId = Request.Headers[IRequestData.UserIdHeader];
        if (string.IsNullOrEmpty(userId))
            return Task.FromResult(AuthenticateResult.NoResult());

        var user = new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.NameIdentifier, userId)], SchemeName));
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(user, SchemeName)));
    }
}

public class SignedInRequestData(IHttpContextAccessor httpContextAccessor) : IRequestData
{
    public string UserId => httpContextAccessor.HttpContext?.User.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;
}

public static class HeaderSignInExtensions
{
    public static IServiceCollection AddHeaderSignIn(this IServiceCollection services)
    {
        services.AddAuthentication(HeaderSignInHandler.SchemeName)
            .AddScheme<AuthenticationSchemeOptions, HeaderSignInHandler>(HeaderSignInHandler.SchemeName, null);
        services.AddHttpContextAccessor();
        return services.AddScoped<IRequestData, SignedInRequestData>();
    }
}
