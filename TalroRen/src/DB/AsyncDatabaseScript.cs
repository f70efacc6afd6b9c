/*
 * Runs a MySQL script, taken from a file or a StringBuilder, against a caller-supplied connection,
 * either directly or through the Begin/End asynchronous pattern. Both public constructors chain to
 * a private one that stores the connection and the three event handlers, then fill in the script
 * text. BeginExecuteScript queues the private ExecuteScript on the thread pool, which calls the
 * public ExecuteScript and stores its statement count or exception in the AsyncResult that
 * EndExecuteScript later reads. Disposing closes and disposes the connection, so the instance owns
 * it once constructed.
 */
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Text;
using System.Threading;
using Async;

namespace DB
{
    public class AsyncDatabaseScript : IDisposable
    {
        private readonly string _sqlScript = null;
        private readonly MySqlConnection _connection;
        private readonly MySqlScriptErrorEventHandler _ScriptError = null;
        private readonly EventHandler _ScriptCompleted = null;
        private readonly MySqlStatementExecutedEventHandler _StatementExecuted = null;

        public 
            AsyncDatabaseScript(
                string sFilepath, 
                MySqlConnection connection, 
                MySqlScriptErrorEventHandler ScriptError, 
                EventHandler ScriptCompleted, 
                MySqlStatementExecutedEventHandler StatementExecuted) 
            : this(connection, ScriptError, ScriptCompleted, StatementExecuted)
        {
            // The whole file is read during construction, so a missing or unreadable path throws
            // here rather than when the script runs.
            _sqlScript = File.ReadAllText(sFilepath);
        }
        public
            AsyncDatabaseScript(
                StringBuilder sb, 
                MySqlConnection connection, 
                MySqlScriptErrorEventHandler ScriptError, 
                EventHandler ScriptCompleted, 
                MySqlStatementExecutedEventHandler StatementExecuted) 
            : this(connection, ScriptError, ScriptCompleted, StatementExecuted)
        {
            // The builder's text is captured now, so later changes to the builder do not reach the
            // script.
            _sqlScript = sb.ToString();
        }

        private AsyncDatabaseScript(
            MySqlConnection connection,
            MySqlScriptErrorEventHandler ScriptError,
            EventHandler ScriptCompleted,
            MySqlStatementExecutedEventHandler StatementExecuted)
        {
            _connection = connection;
            _ScriptError = ScriptError;
            _ScriptCompleted = ScriptCompleted;
            _StatementExecuted = StatementExecuted;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path touches the connection, because a finalizer must not use other
        /// managed objects.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_connection != null)
                {
                    _connection.Close();
                    _connection.Dispose();
                }
            }
        }

        public IAsyncResult BeginExecuteScript(AsyncCallback callback, object state)
        {
            AsyncResult<int> asyncResult = new AsyncResult<int>(callback, state);
            // The same AsyncResult is both the returned handle and the work item's state, which
            // links the Begin call to the pool thread's completion.
            ThreadPool.QueueUserWorkItem(ExecuteScript, asyncResult);
            return asyncResult;
        }
        public int EndExecuteScript(IAsyncResult asyncResult)
        {
            // The cast throws InvalidCastException if the handle did not come from
            // BeginExecuteScript.
            AsyncResult<int> castedAsyncResult = (AsyncResult<int>)asyncResult;
            return castedAsyncResult.EndInvoke();
        }
        private void ExecuteScript(object asyncResult)
        {
            AsyncResult<int> castedAsyncResult = (AsyncResult<int>)asyncResult;

            try
            {
                int datasource = ExecuteScript();
                castedAsyncResult.SetAsCompleted(datasource, false);
            }
            catch (Exception err)
            {
                // Catching here keeps the exception from escaping the pool thread, where it would
                // end the process, and stores it in the result instead.
                castedAsyncResult.SetAsCompleted(err, false);
            }
        }

        public int ExecuteScript()
        {
            // A new MySqlScript is built on each call, so the handlers are attached afresh, and
            // Execute returns the number of statements executed.
            MySqlScript script = new MySqlScript(_connection, _sqlScript);
            script.Error += _ScriptError;
            script.ScriptCompleted += _ScriptCompleted;
            script.StatementExecuted += _StatementExecuted;
            return script.Execute();
        }
    }
}
