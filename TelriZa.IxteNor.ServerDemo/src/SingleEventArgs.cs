using System;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Event data made of one value.
    /// </summary>
    public class SingleEventArgs<T> : EventArgs
    {
        private T _value;

        public SingleEventArgs(T value)
        {
            this._value = value;
        }

        public T Value
        {
            get { return this._value; }
        }
    }
}
