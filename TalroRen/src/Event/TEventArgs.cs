/*
 * Generic event arguments that wrap a single value of any type, fixed at construction and exposed
 * read-only.
 */
using System;

namespace Event
{
    public class TEventArgs<T> : EventArgs
    {
        private T m_value;

        public TEventArgs(T value)
        {
            m_value = value;
        }

        public T Value
        {
            get { return m_value; }
        }
    }
}
