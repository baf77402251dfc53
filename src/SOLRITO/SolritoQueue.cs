using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    /// <summary>
    /// Thread-safe first-in first-out queue between the solrito thread and its readers.
    /// </summary>
    public class SolritoQueue<T> where T : class
    {
        private readonly ConcurrentQueue<T> items = new ConcurrentQueue<T>();
        private readonly SemaphoreSlim available = new SemaphoreSlim(0);

        public void PostItem(T item)
        {
            items.Enqueue(item);
            available.Release();
        }

        /// <summary>
        /// Takes the oldest item, waiting up to timeoutMs for one; null when none came.
        /// </summary>
        public T GetItem(int timeoutMs)
        {
            if (!available.Wait(timeoutMs))
                return null;
            items.TryDequeue(out T item);
            return item;
        }

        /// <summary>
        /// The oldest item without taking it; null when the queue is empty.
        /// </summary>
        public T Peek()
        {
            items.TryPeek(out T item);
            return item;
        }

        public int Count()
        {
            return items.Count;
        }
    }
}
