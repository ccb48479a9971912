/*
 * Tests HealthService's damage and heal path and KnockedService's knock-down rules through their
 * events and stores, plus running health commands from typed lines. Health and knocked state
 * outlive a service instance, so the tests never run in parallel and each test uses its own entity
 * ids. Handlers added to a bare instance are removed in finally, so they don't outlive their test.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BITKit;
using Microsoft.Extensions.DependencyInjection;
using Net.Project.B.Health;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Net.Project.B.Tests
{
    /// <summary>
    /// Health and knock-down state is static: each test has its own ids.
    /// </summary>
    public class HealthTests
    {
        /// <summary>
        /// Builds a fresh provider per call. Resolving KnockedService from it is what makes
        /// knock-downs happen, and once the provider is disposed, a lethal hit goes straight
        /// through again.
        /// </summary>
        private static ServiceProvider BuildServices()
        {
            return new ServiceCollection()
                .AddLogging()
                .AddSingleton<IHealthService, HealthService>()
                .AddSingleton<KnockedService>()
                .BuildServiceProvider();
        }

        [Fact]
        public async Task AddHealthChainsHandlersInOrderThenStoresAndReports()
        {
            IHealthService service = new HealthService();
            var seen = new List<int>();
            // The handlers run in subscription order, and each gets the previous result: -20
            // becomes -25, then -50. An unknown id starts at 100, so health ends at 50, and
            // OnHealthChanged reports (100, 50) once.
            Func<int, int, int, object, int> first = (id, old, value, arg) => { seen.Add(value); return value - 5; };
            Func<int, int, int, object, int> second = (id, old, value, arg) => { seen.Add(value); return value * 2; };
            var changes = new List<(int, int)>();
            Action<int, int, int, object> changed = (id, old, value, arg) => changes.Add((old, value));
            service.OnHealthPlus += first;
            service.OnHealthPlus += second;
            service.OnHealthChanged += changed;
            try
            {
                Assert.Equal(50, await service.AddHealth(101, -20, null));
                Assert.Equal(new[] { -20, -25 }, seen);
                Assert.Equal(new[] { (100, 50) }, changes);
                Assert.Equal(50, service.Healths[101]);
            }
            finally
            {
                service.OnHealthPlus -= first;
                service.OnHealthPlus -= second;
                service.OnHealthChanged -= changed;
            }
        }

        [Fact]
        public async Task AddHealthClampsToMinusOneAndHundred()
        {
            IHealthService service = new HealthService();
            // Id 102 starts at 100: 100 + 500 is held at 100, then 100 - 500 = -400 is held at the
            // floor of -1, which is also what gets stored.
            Assert.Equal(100, await service.AddHealth(102, 500, null));
            Assert.Equal(-1, await service.AddHealth(102, -500, null));
            Assert.Equal(-1, service.Healths[102]);
        }

        [Fact]
        public async Task KnockedDownOnFirstLethalHitThenDrainsPoolAndGetsUpOnHeal()
        {
            var knocks = new List<bool>();
            var pool = new List<(int, int)>();
            using (var services = BuildServices())
            {
                var health = services.GetRequiredService<IHealthService>();
                var knocked = services.GetRequiredService<KnockedService>();
                knocked.OnKnocked += (id, down) => knocks.Add(down);
                knocked.OnKnockedHealthChanged += (id, old, value) => pool.Add((old, value));

                // 100 - 70 leaves 30; the next hit of 50 would reach -20, so the entity is knocked
                // down instead and its health stays at 30.
                await health.AddHealth(201, -70, null);
                Assert.Equal(30, await health.AddHealth(201, -50, null));
                Assert.Contains(201, knocked.Knocked);

                // While the entity is knocked down, damage drains the separate knocked pool from
                // 100 to 60 and leaves health at 30.
                Assert.Equal(30, await health.AddHealth(201, -40, null));
                Assert.Equal(new[] { (100, 60) }, pool);

                // A heal gets the entity up: 30 + 10 = 40, so OnKnocked has reported true and then
                // false.
                Assert.Equal(40, await health.AddHealth(201, 10, null));
                Assert.DoesNotContain(201, knocked.Knocked);
                Assert.Equal(new[] { true, false }, knocks);
            }
            // Disposed: a lethal hit goes straight through.
            Assert.Equal(-1, await ((IHealthService)new HealthService()).AddHealth(201, -100, null));
        }

        [Fact]
        public async Task KnockedDamageGoesThroughWhenThePoolCannotCoverIt()
        {
            using var services = BuildServices();
            var health = services.GetRequiredService<IHealthService>();
            var knocked = services.GetRequiredService<KnockedService>();
            // A hit of 150 from 100 is lethal, so 202 is knocked down. The second hit of 150 is
            // more than the pool of 100 can cover, so it reaches health, which ends at -1, and the
            // pool is left at -1.
            await health.AddHealth(202, -150, null);
            Assert.Contains(202, knocked.Knocked);
            Assert.Equal(-1, await health.AddHealth(202, -150, null));
            Assert.Equal(-1, knocked.KnockedHealth[202]);
        }

        [Fact]
        public async Task SetHealthBackToFullGetsAKnockedEntityUp()
        {
            using var services = BuildServices();
            var health = services.GetRequiredService<IHealthService>();
            var knocked = services.GetRequiredService<KnockedService>();
            // SetHealth is static and needs no instance. Going from 20 down by 50 is lethal, so
            // 203 is knocked down, and setting health back to 100 ends the knock-down.
            HealthService.SetHealth(203, 20);
            await health.AddHealth(203, -50, null);
            Assert.Contains(203, knocked.Knocked);
            HealthService.SetHealth(203, 100);
            Assert.DoesNotContain(203, knocked.Knocked);
        }

        [Fact]
        public void TypedCommandsRunAndUnknownOnesAreReported()
        {
            IHealthService service = new HealthService();
            // TryExecute looks only at public static methods marked BITCommand whose parameter
            // count equals the number of words after the name. Here that is two, so AddHealth
            // resolves to a two-argument command, not the three-argument interface method, and 40
            // - 10 leaves 30.
            Assert.True(BITCommands.TryExecute("SetHealth 301 40", out _));
            Assert.True(BITCommands.TryExecute("AddHealth 301 -10", out _));
            Assert.Equal(30, service.Healths[301]);
            Assert.False(BITCommands.TryExecute("NoSuchCommand 301", out var error));
            Assert.Contains("NoSuchCommand", error);
            // "x" cannot be converted to the int parameter, so TryExecute returns false before
            // SetHealth is called.
            Assert.False(BITCommands.TryExecute("SetHealth 301 x", out _));
        }
    }
}
