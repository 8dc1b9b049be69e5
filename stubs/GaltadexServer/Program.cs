// Stand-in for the app's REST backend: start, by default on http://127.0.0.1:5080.
namespace GaltadexServer;

public static class Program
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var b = WebApplication.CreateBuilder(args);
        b.Logging.SetMinimumLevel(LogLevel.Warning);
        if (b.Configuration["urls"] == null) b.WebHost.UseUrls("http://127.0.0.1:5080");
        b.Services.AddSingleton(Store.Load(AppContext.BaseDirectory));
        var app = b.Build();
        Routes.Map(app, app.StoreOf());
        return app;
    }

    public static async Task<WebApplication> Start(string url = "http://127.0.0.1:0")
    {
        var app = Build(new[] { "--urls", url });
        await app.StartAsync();
        return app;
    }

    public static Store StoreOf(this WebApplication app) => app.Services.GetRequiredService<Store>();
}
