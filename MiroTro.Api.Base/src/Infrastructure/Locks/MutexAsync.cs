/*
 * Wraps a SemaphoreSlim so callers await LockAsync, receive a handle, and free their slot by
 * disposing that handle, typically in a using block; up to maxThreadCount holders may run at once.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MiroTro.Api.Base.Infrastructure.Locks
{
    public class MutexAsync
    {
        private readonly SemaphoreSlim _semaphoreSlim;

        private class SemaphoreSlimDisposable : IDisposable
        {
            private readonly SemaphoreSlim _semaphore;
            public SemaphoreSlimDisposable(SemaphoreSlim semaphore)
            {
                _semaphore = semaphore;
            }

            public void Dispose()
            {
                _semaphore.Release();
            }
        }

        public MutexAsync(int maxThreadCount)
        {
            // Initial and maximum counts are equal, so every slot starts free and a release beyond
            // that count throws.
            _semaphoreSlim = new SemaphoreSlim(maxThreadCount, maxThreadCount);
        }

        public async Task<IDisposable> LockAsync()
        {
            await _semaphoreSlim.WaitAsync();
            return new SemaphoreSlimDisposable(_semaphoreSlim);
        }
    }
}
