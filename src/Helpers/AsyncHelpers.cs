using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace CalculaFarmaco.Helpers
{
    /// <summary>
    /// Runs a task to its end on the calling thread and returns its result; its exception is
    /// rethrown. Continuations posted back to the caller's context run here, so awaiting a
    /// Task.Run does not deadlock.
    /// </summary>
    public static class AsyncHelpers
    {
        public static void RunSync(Func<Task> task)
        {
            RunSync(async () =>
            {
                await task();
                return true;
            });
        }

        public static T RunSync<T>(Func<Task<T>> task)
        {
            var contextoAnterior = SynchronizationContext.Current;
            var contexto = new ContextoExclusivo();
            SynchronizationContext.SetSynchronizationContext(contexto);
            try
            {
                var tarea = task();
                // Wakes the loop below once the task has ended.
                tarea.ContinueWith(t => contexto.Post(estado => { }, null), TaskScheduler.Default);
                while (!tarea.IsCompleted)
                    contexto.EjecutarSiguiente();
                return tarea.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contextoAnterior);
            }
        }

        class ContextoExclusivo : SynchronizationContext
        {
            readonly BlockingCollection<Tuple<SendOrPostCallback, object>> pendientes = new BlockingCollection<Tuple<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                pendientes.Add(Tuple.Create(d, state));
            }

            public void EjecutarSiguiente()
            {
                var siguiente = pendientes.Take();
                siguiente.Item1(siguiente.Item2);
            }
        }
    }
}
