/*
 * Keeps per-entity health in static state and lets a knock-down layer reshape damage. AddHealth
 * reads the old value (100 if absent), runs the change through the OnHealthPlus handlers, clamps
 * the result to -1..100, stores it and raises OnHealthChanged. KnockedService hooks both events.
 * It absorbs lethal damage by knocking an entity down, drains a separate knocked pool, and treats
 * any later rise in health as a revival.
 */
using BITKit;
using Cysharp.Threading.Tasks;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using Unity.Mathematics;
using Microsoft.Extensions.Logging;

namespace Net.Project.B.Health
{
    public class HealthService : IHealthService
    {
        /// <summary>
        /// Last constructed instance; the static AddHealth command forwards to it, so a
        /// HealthService must exist before that command runs.
        /// </summary>
        private static HealthService _singleton;
        public HealthService()
        {
            _singleton = this;
        }
        [BITCommand]
        public static void SetHealth(int id,int newHealth)
        {
            // Skips the OnHealthPlus handlers and clamping, stores newHealth as given and passes
            // null as the argument.
            var oldHealth = Healths.GetOrAdd(id,100);
            Healths.Set(id, newHealth);
            OnHealthChanged?.Invoke(id, oldHealth, newHealth, null);
        }
        [BITCommand]
        public static void AddHealth(int id, int value)
        {
            Healths.GetOrAdd(id, 100);
            _singleton.AddHealth(id,value,null).Forget();
        }
        /// <summary>
        /// Static, so every instance shares one health table and one set of handlers.
        /// </summary>
        private static readonly ConcurrentDictionary<int, int> Healths = new();
        IReadOnlyDictionary<int, int> IHealthService.Healths => Healths;
        private static event Func<int, int,int, object,int> OnHealthPlus;
        private static event Action<int,int,int,object> OnHealthChanged;
        event Func<int, int, int, object, int> IHealthService.OnHealthPlus
        {
            add => OnHealthPlus += value;
            remove => OnHealthPlus -= value;
        }

        event Action<int, int, int, object> IHealthService.OnHealthChanged
        {
            add => OnHealthChanged += value;
            remove => OnHealthChanged -= value;
        }

        public UniTask<int> AddHealth(int id, int value, object arg)
        {
            //read
            var oldHealth=Healths.GetOrAdd(id,100);
            // Each handler receives the value returned by the previous one, so it can shrink,
            // cancel or pass on the change.
            foreach (var invoker in OnHealthPlus.CastAsFunc())
            {
                value=invoker(id, oldHealth, value, arg);
            }
            // Example: old 20 with value -50 gives -30, which clamps to -1; old 90 with +40 gives
            // 100.
            var nextHealth = math.clamp(oldHealth + value, -1, 100);
            //write
            Healths.Set(id,nextHealth);
            OnHealthChanged?.Invoke(id, oldHealth, nextHealth, arg);
            return UniTask.FromResult(nextHealth);
        }
    }
    public class KnockedService : IKnockedService, IDisposable
    {
        /// <summary>
        /// Static, so all KnockedService instances share knocked state and events.
        /// </summary>
        private static readonly HashSet<int> _knocked = new();
        private static readonly ConcurrentDictionary<int, int> _knockedHealth = new();
        private readonly IHealthService _healthService;
        private readonly ILogger<KnockedService> _logger;

        public KnockedService(IHealthService healthService,ILogger<KnockedService> logger)
        {
            _healthService = healthService;
            _logger = logger;
            _healthService.OnHealthPlus += OnHealthPlus;
            _healthService.OnHealthChanged += OnHealthChanged;
        }
        
        /// <summary>
        /// Healing, and damage that leaves health at 0 or above, pass through unchanged. Lethal
        /// damage knocks a standing entity down with a 100-point pool and is absorbed. For a
        /// knocked entity the pool takes the hit instead, and once the pool can't cover it, it
        /// becomes -1 and the damage passes through.
        /// </summary>
        private  int OnHealthPlus(int id, int oldHp, int plus, object sender)
        {
            var knocked = _knocked.Contains(id);
            if (oldHp < 0)
                return plus;
            else if (oldHp + plus > -1)
                return plus;
            else if (plus > 0)
                return plus;
            else if (knocked)
            {
                var knockedHealth = _knockedHealth.GetOrAdd(id, 100);
                // Example: health 10, pool 100, hit -30: the pool becomes 70 and health stays 10.
                // A following -80 hit overdraws the pool, so the damage reaches health, which
                // clamps to -1.
                if (knockedHealth + plus > -1)
                {
                    var newHealth = knockedHealth + plus;
                    _knockedHealth[id] = newHealth;
                    _onKnockedHealthChanged?.Invoke(id, knockedHealth, newHealth);
                    _logger.LogInformation($"Entity {id} 的击倒生命值减少了,剩余{_knockedHealth[id]}");
                    return 0;
                }
                else
                {
                    _knockedHealth.Set(id, -1);
                    return plus;
                }
            }
            else
            {
                _knockedHealth.TryAdd(id, 100);
                _knocked.Add(id);
                _onKnocked?.Invoke(id, true);
                _logger.LogInformation($"Entity {id} 被击倒了");
                return 0;
            }
        }

        private void OnHealthChanged(int id, int oldHealth, int newHealth, object arg)
        {
            var knocked = _knocked.Contains(id);
            if (!knocked)
            {
                return;
            }
            // Absorbed hits store an unchanged value, so they stop here and the entity stays down;
            // only a real rise revives it.
            if (newHealth <= oldHealth)
                return;
            _knocked.Remove(id);
            _knockedHealth.TryRemove(id, out var _);
            _onKnocked?.Invoke(id, false);
            _logger.LogInformation($"Entity {id} 自起了");
        }
        private static event Action<int, bool> _onKnocked;
        private static event Action<int, int, int> _onKnockedHealthChanged;
        public HashSet<int> Knocked => _knocked;
        public IReadOnlyDictionary<int, int> KnockedHealth=>_knockedHealth;
        public event Action<int, bool> OnKnocked
        {
            add => _onKnocked+= value;
            remove => _onKnocked -= value;
        }
        public event Action<int, int, int> OnKnockedHealthChanged
        {
            add => _onKnockedHealthChanged += value;
            remove => _onKnockedHealthChanged -= value;
        }
        /// <summary>
        /// Unhooks from the health service; the static knocked set and pool keep their entries.
        /// </summary>
        public void Dispose()
        {
            _healthService.OnHealthPlus -= OnHealthPlus;
            _healthService.OnHealthChanged -= OnHealthChanged;
        }
    }
}
