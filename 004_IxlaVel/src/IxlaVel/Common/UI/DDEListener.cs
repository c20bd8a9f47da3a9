/*
 * Acts as a DDE server on a hidden window. _mmw's ProcessMessage feeds MessageEvent, which answers
 * WM_DDE_INITIATE only when the service and topic atoms match m_AppName and m_ActionName. After
 * that it accepts WM_DDE_EXECUTE and WM_DDE_TERMINATE only while isInitiated is set. Each execute
 * string is split into its bracketed commands, which are queued in _delayedParamsList and later
 * raised through _dei as one DDEExecute call. AppName and ActionName must be set before a client
 * initiates, because they are read on every WM_DDE_INITIATE.
 */
namespace IxlaVel.Common.UI
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using IxlaVel.Common.UI.Win32;
    using IxlaVel.WindowHooks;
    using System.Collections.Generic;

    public class DDEListener : System.ComponentModel.Component, IDisposable
    {
        /// <summary>
        /// Unlike the parameterless constructor, this one hooks the window and creates _dei without
        /// checking DesignMode.
        /// </summary>
        public DDEListener(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
            _mmw.ProcessMessage += new WindowMessageHandler(this.MessageEvent);

            _dei = new DelayedEventComponent(container);
            _dei.DelayedEvent += new EventHandler(_dei_DelayedEvent);
            _dei.DelayInterval = 200;
        }

        public DDEListener()
        {

            this.InitializeComponent();
            // In design mode no handler is attached and _dei stays null.
            if (!DesignMode)
            {
                _mmw.ProcessMessage += new WindowMessageHandler(this.MessageEvent);

                _dei = new DelayedEventComponent();
                _dei.DelayedEvent += new EventHandler(_dei_DelayedEvent);
                _dei.DelayInterval = 200;

            }
        }

        public DDEListener(string AppName, string ActionName)
            : this()
        {
            m_AppName = AppName;
            m_ActionName = ActionName;

        }


        /// <summary>
        /// Only detaches MessageEvent from _mmw; nothing else is released here.
        /// </summary>
        public void Dispose()
        {
            _mmw.ProcessMessage -= new WindowMessageHandler(this.MessageEvent);
        }

        public event DDEExecuteEventHandler DDEExecute;
        protected virtual void OnDDEExecute(string[] sarr)
        {
            // Commands from several WM_DDE_EXECUTE messages accumulate here until _dei raises
            // DelayedEvent. One DDEExecute call can therefore carry, for example, "open(a)" from
            // one message and "print(b)" from the next.
            _delayedParamsList.AddRange(sarr);
            _dei.FireEvent(EventArgs.Empty);

        }
        void _dei_DelayedEvent(object sender, EventArgs e)
        {
            // With no DDEExecute subscriber the queued commands are kept and go out with the next
            // delayed event that finds one. Otherwise _dei is disabled while the handlers run and
            // is re-enabled only after the queue is emptied.
            if (DDEExecute != null)
            {
                _dei.Enabled = false;
                DDEExecute(this, _delayedParamsList.ToArray());
                _delayedParamsList.Clear();
                _dei.Enabled = true;
            }
        }

        #region Properties
        public string AppName
        {
            get { return m_AppName; }
            set { m_AppName = value; }
        }

        public string ActionName
        {
            get { return m_ActionName; }
            set { m_ActionName = value; }
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        [DebuggerStepThrough]
        protected void MessageEvent(object sender, ref Message m, ref bool Handled)
        {
            if (m.Msg == WM_DDE_INITIATE)
            {

                ushort[] launch = new ushort[2];
                // GlobalAddAtom returns the existing atom for a string already in the global atom
                // table, so these values can be compared directly with the atoms the client packed
                // into lParam.
                launch[0] = GlobalMemoryNative.GlobalAddAtom(Marshal.StringToHGlobalAnsi(m_AppName));
                launch[1] = GlobalMemoryNative.GlobalAddAtom(Marshal.StringToHGlobalAnsi(m_ActionName));

                ushort loParam;
                ushort hiParam;

                // lParam carries the service atom in its low word and the topic atom in its high
                // word. For example, 0x12345678 gives loParam 0x5678 and hiParam 0x1234.
                loParam = unchecked((ushort)(m.LParam.ToInt32() & 0xFFFF));
                hiParam = unchecked((ushort)((m.LParam.ToInt32() & unchecked((int)0xFFFF0000)) >> 16));
                if ((launch[0] == loParam) && (launch[1] == hiParam))
                {
                    // The ACK reuses both atoms and names _mmw as the responding window. Setting
                    // isInitiated then lets later execute and terminate messages through.
                    IntPtr lParam = User32.PackDDElParam(WM_DDE_ACK, new IntPtr(launch[0]), new IntPtr(launch[1]));
                    User32.SendMessage(m.WParam, WM_DDE_ACK, _mmw.Handle, lParam);
                    GlobalMemoryNative.GlobalDeleteAtom(launch[0]);
                    GlobalMemoryNative.GlobalDeleteAtom(launch[1]);
                    isInitiated = true;
                    Handled = true;
                }

            }
            if (m.Msg == WM_DDE_EXECUTE)
            {
                // Without a matching initiate first, the message is left unhandled.
                if (!isInitiated)
                    return;

                // Store in local string
                string tmp = Marshal.PtrToStringAuto(GlobalMemoryNative.GlobalLock(m.LParam));
                GlobalMemoryNative.GlobalUnlock(m.LParam);

                // Send optimistic ACK
                IntPtr param = User32.PackDDElParam(WM_DDE_ACK, (IntPtr)0x8000, m.LParam);
                User32.PostMessage(m.WParam, WM_DDE_ACK, _mmw.Handle, param);

                // Commands come in brackets, so "[open(a)][print(b)]" splits into "open(a)" and
                // "print(b)". Empty pieces are dropped, and a string with nothing between brackets
                // raises no event.
                string[] sarr = tmp.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                if (sarr.GetUpperBound(0) > -1)
                    OnDDEExecute(sarr);

                Handled = true;
            }

            if (m.Msg == WM_DDE_TERMINATE)
            {
                if (!isInitiated)
                    return;

                // Terminate
                User32.PostMessage(m.WParam, WM_DDE_TERMINATE, _mmw.Handle, IntPtr.Zero);
                Handled = true;
                // Once isInitiated is cleared, a new WM_DDE_INITIATE is needed before further
                // executes are accepted.
                isInitiated = false;
            }
        }

        private const int WM_DDE_INITIATE = 0x03E0;
        private const int WM_DDE_TERMINATE = 0x03E1;
        private const int WM_DDE_ACK = 0x03E4;
        private const int WM_DDE_EXECUTE = 0x03E8;

        protected string m_AppName;
        protected string m_ActionName;
        private List<string> _delayedParamsList = new List<string>();
        private DelayedEventComponent _dei;

        private HiddenWindow _mmw = new HiddenWindow();

        private System.ComponentModel.IContainer components;
        protected bool isInitiated;
    }
}
