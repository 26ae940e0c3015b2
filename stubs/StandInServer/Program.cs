// Stands in for the servers the launcher talks to, none of which can be had here: the release list
// with its packages, the news page, the key service (a licence server that refuses every key) and
// the feedback site. This starts it from the command line:
//     StandInServer --gameFolder <built stand-in game> --dataFolder <base content> [--urls <address>]
// The address defaults to appsettings.json (127.0.0.1, a free port); the launcher's shipped
// endpoints.json names http://127.0.0.1:5290. The address it listens on is
// printed as the first line, and it runs until it is stopped.

using StandIn;

var settings = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"), optional: true)
    .AddCommandLine(args)
    .Build();

string Setting(string name) =>
    settings[name] ?? throw new ArgumentException($"The setting {name} is missing: pass --{name} <value>.");

await using var app = await StandInServer.StartAsync(Setting("gameFolder"), Setting("dataFolder"), Setting("urls"));
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();
