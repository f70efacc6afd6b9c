using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BasicDll.Model
{
    /// <summary>
    /// A form that remembers its bounds and window state. The designer binds WindowRestoreState
    /// to a user setting: a stored value is applied when the form loads, and the value is
    /// refreshed (raising WindowRestoreStateChanged, which writes it back through the binding)
    /// whenever the form is moved, resized or closed. Null means nothing is stored.
    /// </summary>
    public class RestorableForm : Form
    {
        private WindowRestoreStateInfo _windowRestoreState;
        private bool _xLoaded;
        private bool _xApplying;

        public event EventHandler WindowRestoreStateChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WindowRestoreStateInfo WindowRestoreState
        {
            get { return _windowRestoreState; }
            set
            {
                _windowRestoreState = value;
                if (_xLoaded) ApplyWindowRestoreState();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            ApplyWindowRestoreState();
            _xLoaded = true;
            base.OnLoad(e);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            StoreWindowRestoreState();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            StoreWindowRestoreState();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            StoreWindowRestoreState();
            base.OnFormClosing(e);
        }

        private void ApplyWindowRestoreState()
        {
            WindowRestoreStateInfo state = _windowRestoreState;
            if (state == null) return;
            _xApplying = true;
            try
            {
                // Bounds that lie on no screen any more (a monitor removed) are not applied.
                if (state.Bounds.Width > 0 && state.Bounds.Height > 0
                    && Screen.FromRectangle(state.Bounds).WorkingArea.IntersectsWith(state.Bounds))
                {
                    StartPosition = FormStartPosition.Manual;
                    Bounds = state.Bounds;
                }
                WindowState = state.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : state.WindowState;
            }
            finally
            {
                _xApplying = false;
            }
        }

        private void StoreWindowRestoreState()
        {
            if (!_xLoaded || _xApplying || WindowState == FormWindowState.Minimized) return;
            WindowRestoreStateInfo state = new WindowRestoreStateInfo();
            state.Bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            state.WindowState = WindowState;
            _windowRestoreState = state;
            WindowRestoreStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
