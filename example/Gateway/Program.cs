// The gateway's part: hosts the contract's controllers and module, behind the sign-in stand-in.
using Asp.Versioning;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Teams.Contract;
using ServiceRegister;

var builder = WebApplication.CreateBuilder(args);

// A list call that leaves out its search term, user id or keyword lists everything.
builder.Services.AddControllers(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true)
    .AddApplicationPart(typeof(TemplateModule).Assembly);
builder.Services.AddApiVersioning(options =>
{
    options.DefaultApiVersion = new ApiVersion(1, 0);
    options.AssumeDefaultVersionWhenUnspecified = true;
}).AddMvc();
builder.Services.AddModule<TemplateModule>();
builder.Services.AddHeaderSignIn();
builder.Services.AddAuthorization();

var app = builder.Build();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.Run();
