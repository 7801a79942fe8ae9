using DotNetCore.CAP;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using WarehouseStub;

namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// 启动仓储服务替身，并像调用方一样构建两个服务提供者：仅 HTTP，以及 HTTP 加 CAP
/// </summary>
public class WarehouseFixture : IAsyncLifetime
{
    private WebApplication _service = null!;
    private IHost _bus = null!;

    /// <summary>
    /// 仅注册 HttpClient "wh" 的服务提供者
    /// </summary>
    public IServiceProvider Http { get; private set; } = null!;

    /// <summary>
    /// 注册 HttpClient "wh" 与 CAP 的服务提供者
    /// </summary>
    public IServiceProvider Bus => _bus.Services;

    /// <summary>
    /// 仓储服务替身地址
    /// </summary>
    public Uri Url { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        _service = WarehouseService.Build(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
        await _service.StartAsync();
        Url = new Uri(_service.Urls.First());
        Http = new ServiceCollection().AddHttpClient("wh", c => c.BaseAddress = Url).Services.BuildServiceProvider();

        var builder = Host.CreateApplicationBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Services.AddHttpClient("wh", c => c.BaseAddress = Url);
        builder.Services.AddCap(options =>
        {
            options.UsePostgreSql(Environment.GetEnvironmentVariable("CAP_POSTGRES")
                ?? "Host=127.0.0.1;Username=postgres;Password=postgres;Database=postgres");
            options.UseWarehouseBroker(Url.ToString());
            // A message that failed here is not retried in a later run, against another service.
            options.FailedRetryCount = 0;
        });
        _bus = builder.Build();
        // IsStarted turns true before CAP can send, so bootstrap before anything is published.
        await _bus.Services.GetRequiredService<IBootstrapper>().BootstrapAsync();
        await _bus.StartAsync();
    }

    public async Task DisposeAsync()
    {
        await _bus.StopAsync();
        _bus.Dispose();
        await _service.DisposeAsync();
    }
}
