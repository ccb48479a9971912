using System;
using BITKit;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Net.Project.B.Health;

namespace Net.Project.B
{
    /// <summary>
    /// The game's part at its shortest: builds the health and knock-down services, prints their events and
    /// runs each typed line as a [BITCommand] until the input ends.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using var services = new ServiceCollection()
                .AddLogging(x => x.AddConsole())
                .AddSingleton<IHealthService, HealthService>()
                .AddSingleton<KnockedService>()
                .BuildServiceProvider();
            var healthService = services.GetRequiredService<IHealthService>();
            healthService.OnHealthChanged += (id, oldHealth, newHealth, arg) =>
                Console.WriteLine($"Entity {id} health {oldHealth} -> {newHealth}");
            var knockedService = services.GetRequiredService<KnockedService>();
            knockedService.OnKnocked += (id, knocked) =>
                Console.WriteLine(knocked ? $"Entity {id} knocked down" : $"Entity {id} got up");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;
                if (!BITCommands.TryExecute(line, out var error))
                    Console.WriteLine(error);
            }
        }
    }
}
