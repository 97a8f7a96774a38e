/*
 * Blocks the calling thread until an asynchronous delegate, started on a thread-pool task,
 * completes, and then returns its result.
 */
namespace Selrodex.Utility
{
    using System;
    using System.Threading.Tasks;

    public static class AsyncHelper
    {
        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            // GetResult rethrows the delegate's own exception, not one wrapped in
            // AggregateException.
            return Task.Run(async () =>
            {
                var result = await func.Invoke();
                return result;
            }).GetAwaiter().GetResult();
        }

        public static void RunSync(Func<Task> func)
        {
            Task.Run(async () =>
            {
                await func.Invoke();
                return;
            }).GetAwaiter().GetResult();
        }
    }
}
