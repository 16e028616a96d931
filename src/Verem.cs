/*
 * A stack of T held in a List, with the top at the list's end. Push and Pop work at that end, and
 * enumeration walks from the top down to the bottom.
 */
using System.Collections;
using System.Collections.Generic;

namespace ConsoleApp1
{
    public class Verem<T> : IEnumerable<T>
    {
        private List<T> _lista;

        public Verem()
        {
            _lista = new List<T>();
        }

        public void Push(T value)
        {
            _lista.Add(value);
        }

        private int Count => _lista.Count;

        public T Pop()
        {
            // On an empty stack last is -1, so the list indexer throws instead of returning a
            // value.
            int last = _lista.Count - 1;
            T value = _lista[last];
            _lista.RemoveAt(last);
            return value;
        }

        public T Peek()
        {
            int last = _lista.Count - 1;
            return _lista[last];
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = _lista.Count - 1; i >= 0; i--) 
            {
                yield return _lista[i]; 
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
