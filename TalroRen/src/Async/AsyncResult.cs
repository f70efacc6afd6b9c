using System;

namespace Async
{
    /// <summary>
    /// Adds a typed result to AsyncResultNoResult; the result is stored before completion is
    /// signalled.
    /// </summary>
    public class AsyncResult<TResult> : AsyncResultNoResult
    {
        // Field set when operation completes
        private TResult _result;

        public AsyncResult(
            AsyncCallback asyncCallback,
            Object state)
            : base(asyncCallback, state) { }

        /// <summary>
        /// The result has to be stored before the base call marks the operation complete, or a
        /// waiting EndInvoke could return the default value.
        /// </summary>
        public void SetAsCompleted(
             TResult result,
             Boolean completedSynchronously)
        {
            try
            {
                // Save the asynchronous operation's result
                _result = result;

                // Tell the base class that the operation completed
                // sucessfully (no exception)
                base.SetAsCompleted(null, completedSynchronously);


            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Blocks until the operation completes, rethrows any exception stored by the base class,
        /// and only then returns the stored result.
        /// </summary>
        new public TResult EndInvoke()
        {

            try
            {
                // Wait until operation has completed 
                base.EndInvoke();
                // Return the result (if above didn't throw)
                return _result;
            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
