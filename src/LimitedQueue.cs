using System.Collections.Generic;

namespace AvionicsInstrumentControlDemo
{
    /// <summary>
    /// A queue with a limit: once more than limit items are queued the oldest is dropped. The TCP
    /// thread enqueues while a timer thread dequeues, so every member locks.
    /// </summary>
    class LimitedQueue<T>
    {
        private readonly Queue<T> queue = new Queue<T>();
        private readonly int limit;

        public LimitedQueue(int limit)
        {
            this.limit = limit;
        }

        public int Count
        {
            get { lock (queue) return queue.Count; }
        }

        public void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
                if (queue.Count > limit) queue.Dequeue();      //超出上限时丢弃最旧的数据
            }
        }

        public T Dequeue()
        {
            lock (queue) return queue.Dequeue();
        }
    }
}
