/*
 * A singly linked list that appends at the tail and enumerates from head to tail. Start and End
 * are kept in step: both are null when empty, and both point to the same node when there is one
 * element. Add and Remove move End whenever the last node changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ConsoleApp1
{
    public class ListaElem<T>
    {
        public ListaElem<T> Next { get; set; } 
        public T Value { get; set; }       
    }

    public class LancoltLista<T> : IEnumerable<T>
    {
        public ListaElem<T> Start { get; private set; }
        public ListaElem<T> End { get; private set; }

        public void Add(T value)
        {
            ListaElem<T> newElem = new ListaElem<T> { Value = value };
            if (Start == null)
            {
                Start = newElem;
                End = newElem;
            }
            else
            {
                End.Next = newElem;
                End = newElem;
            }
        }

        /// <summary>
        /// The same reference, including both being null, counts as equal. Otherwise a null value
        /// never matches. Value types box to different references, so for them the result comes
        /// from value.Equals.
        /// </summary>
        private bool Equals(T value, T other)
        {
            if(ReferenceEquals(value, other))
                return true;

            return value != null && value.Equals(other);
        }

        /// <summary>
        /// Unlinks only the first matching node and returns true. Removing the tail moves End back
        /// to prev, and removing the only node clears End as well.
        /// </summary>
        public bool Remove(T value)
        {
            ListaElem<T> prev = null;
            for(ListaElem<T> act = Start; act != null; act = act.Next)
            {
                if(Equals(act.Value, value))
                {
                    if (prev != null)
                    {
                        prev.Next = act.Next;
                        if (act.Next == null)
                            End = prev;
                    }
                    else
                    {
                        Start = Start.Next;
                        if (Start == null)
                            End = null;
                    }
                    return true;
                }
                prev = act;
            }
            return false;
        }

        public bool Contains(T value)
        {
            for (ListaElem<T> act = Start; act != null; act = act.Next)
            {
                if (Equals(act.Value, value))
                    return true;
            }
            return false;
        }

        public IEnumerator<T> GetEnumerator()
        {
            ListaElem<T> current = Start;
            while (current != null)
            {
                // The next link is read before yielding, so the walk goes on from the right place
                // even if the caller removes the yielded node.
                var retval = current.Value;
                current = current.Next;
                yield return retval;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
