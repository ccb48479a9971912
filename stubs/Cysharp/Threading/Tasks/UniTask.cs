// Stand-in for the UniTask library (Cysharp.Threading.Tasks), which no registry here serves.
// It holds only the members that the project calls and hands the work on to System.Threading.Tasks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Cysharp.Threading.Tasks
{
    [AsyncMethodBuilder(typeof(UniTaskMethodBuilder))]
    public readonly struct UniTask
    {
        private readonly Task _task;

        internal UniTask(Task task)
        {
            _task = task;
        }

        public static UniTask<T> FromResult<T>(T value)
        {
            return new UniTask<T>(Task.FromResult(value));
        }

        public static UniTask WhenAll(IEnumerable<UniTask> tasks)
        {
            return new UniTask(Task.WhenAll(tasks.Select(x => x.AsTask())));
        }

        private Task AsTask()
        {
            return _task ?? Task.CompletedTask;
        }

        public TaskAwaiter GetAwaiter()
        {
            return AsTask().GetAwaiter();
        }

        /// <summary>
        /// In this stub, Forget does nothing, so an exception thrown by the task is never reported;
        /// UniTask's own Forget passes such an exception to its unobserved-exception handler.
        /// </summary>
        public void Forget()
        {
        }
    }

    [AsyncMethodBuilder(typeof(UniTaskMethodBuilder<>))]
    public readonly struct UniTask<T>
    {
        private readonly Task<T> _task;

        internal UniTask(Task<T> task)
        {
            _task = task;
        }

        public TaskAwaiter<T> GetAwaiter()
        {
            return (_task ?? Task.FromResult(default(T))).GetAwaiter();
        }

        /// <summary>
        /// Empty here as well, so a failed task's exception goes unreported, unlike UniTask's
        /// Forget.
        /// </summary>
        public void Forget()
        {
        }
    }

    public struct UniTaskMethodBuilder
    {
        private AsyncTaskMethodBuilder _builder;

        public static UniTaskMethodBuilder Create()
        {
            return new UniTaskMethodBuilder { _builder = AsyncTaskMethodBuilder.Create() };
        }

        public UniTask Task => new(_builder.Task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
        {
            _builder.Start(ref stateMachine);
        }

        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
            _builder.SetStateMachine(stateMachine);
        }

        public void SetResult()
        {
            _builder.SetResult();
        }

        public void SetException(Exception exception)
        {
            _builder.SetException(exception);
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            _builder.AwaitOnCompleted(ref awaiter, ref stateMachine);
        }

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            _builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
        }
    }

    public struct UniTaskMethodBuilder<T>
    {
        private AsyncTaskMethodBuilder<T> _builder;

        public static UniTaskMethodBuilder<T> Create()
        {
            return new UniTaskMethodBuilder<T> { _builder = AsyncTaskMethodBuilder<T>.Create() };
        }

        public UniTask<T> Task => new(_builder.Task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
        {
            _builder.Start(ref stateMachine);
        }

        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
            _builder.SetStateMachine(stateMachine);
        }

        public void SetResult(T result)
        {
            _builder.SetResult(result);
        }

        public void SetException(Exception exception)
        {
            _builder.SetException(exception);
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            _builder.AwaitOnCompleted(ref awaiter, ref stateMachine);
        }

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            _builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
        }
    }
}
