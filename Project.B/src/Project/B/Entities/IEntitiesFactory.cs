/*
 * Declares a disposable entity factory that creates entities asynchronously from an addressable
 * path, keeps them keyed by integer id, and raises UniTask-returning events around creation.
 */
using System;
using System.Collections.Generic;
using BITKit.Entities;
using Cysharp.Threading.Tasks;

namespace Project.B.Entities
{
    public interface IEntitiesFactory : IDisposable
    {
        IReadOnlyDictionary<int,IEntity> Entities { get; }
        UniTask<IEntity> CreateAsync(string addressablePath);
        
        event Func<string, IEntity, UniTask> OnEntityCreate;
        event Func<string,IEntity, UniTask> OnEntityCreated;
    }
}
