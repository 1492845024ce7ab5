namespace ADebugger
{
    /// <summary>
    /// Fixed-capacity buffer: PushBack appends at the back and, once full, drops the oldest item.
    /// Index 0 is the oldest item kept, Size - 1 the newest.
    /// </summary>
    public class RingBuffer<T>
    {
        private readonly T[] _items;
        private int _start;
        private int _size;

        public RingBuffer(int capacity)
        {
            _items = new T[capacity];
        }

        public int Size
        {
            get { return _size; }
        }

        public T this[int index]
        {
            get { return _items[(_start + index) % _items.Length]; }
        }

        public void PushBack(T item)
        {
            if (_size < _items.Length)
            {
                _items[(_start + _size) % _items.Length] = item;
                ++_size;
            }
            else
            {
                _items[_start] = item;
                _start = (_start + 1) % _items.Length;
            }
        }
    }
}
