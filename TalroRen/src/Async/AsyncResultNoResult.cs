using System;
using System.Threading;

namespace Async
{
    /// <summary>
    /// IAsyncResult for an operation without a result: it keeps the callback and state, signals
    /// its wait handle once the operation is marked complete and its callback has run, and
    /// rethrows a stored exception in EndInvoke.
    /// </summary>
    public class AsyncResultNoResult : IAsyncResult
    {
        private const Int32 c_StatePending = 0;
        private const Int32 c_StateCompletedSynchronously = 1;
        private const Int32 c_StateCompletedAsynchronously = 2;

        private readonly AsyncCallback _asyncCallback;
        private readonly Object _asyncState;
        private Int32 _completedState = c_StatePending;
        private Int32 _i32Signalled;
        private ManualResetEvent _asyncWaitHandle;
        private Exception _exception;

        public AsyncResultNoResult(AsyncCallback asyncCallback, Object state)
        {
            _asyncCallback = asyncCallback;
            _asyncState = state;
        }

        /// <summary>
        /// Marks the operation complete once; the exception, if any, is rethrown by EndInvoke.
        /// The wait handle is set after the callback has run: callers wait on it and then go on
        /// with what the callback did (DatDBWriter's callback switches to the new schema).
        /// </summary>
        public void SetAsCompleted(Exception exception, Boolean completedSynchronously)
        {
            _exception = exception;
            Int32 prevState = Interlocked.Exchange(ref _completedState,
                completedSynchronously ? c_StateCompletedSynchronously : c_StateCompletedAsynchronously);
            if (prevState != c_StatePending)
                throw new InvalidOperationException("You can set a result only once");

            if (_asyncCallback != null) _asyncCallback(this);

            Thread.VolatileWrite(ref _i32Signalled, 1);
            if (_asyncWaitHandle != null) _asyncWaitHandle.Set();
        }

        public void EndInvoke()
        {
            if (!IsCompleted)
            {
                AsyncWaitHandle.WaitOne();
                AsyncWaitHandle.Close();
                _asyncWaitHandle = null;
            }

            if (_exception != null) throw _exception;
        }

        public Object AsyncState
        {
            get { return _asyncState; }
        }

        public Boolean CompletedSynchronously
        {
            get { return Thread.VolatileRead(ref _completedState) == c_StateCompletedSynchronously; }
        }

        public WaitHandle AsyncWaitHandle
        {
            get
            {
                if (_asyncWaitHandle == null)
                {
                    Boolean done = Thread.VolatileRead(ref _i32Signalled) != 0;
                    ManualResetEvent mre = new ManualResetEvent(done);
                    if (Interlocked.CompareExchange(ref _asyncWaitHandle, mre, null) != null)
                    {
                        mre.Close();
                    }
                    else if (!done && Thread.VolatileRead(ref _i32Signalled) != 0)
                    {
                        _asyncWaitHandle.Set();
                    }
                }
                return _asyncWaitHandle;
            }
        }

        public Boolean IsCompleted
        {
            get { return Thread.VolatileRead(ref _completedState) != c_StatePending; }
        }
    }
}
