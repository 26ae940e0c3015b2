// Starts the stand-in server (StandInServer.cs says what it stands in for) from the command line:
//     StandInServer --gameFolder <built stand-in game> --dataFolder <base content> [--urls <address>]
// The address defaults to appsettings.json (127.0.0.1, a free port). The address it listens on is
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
