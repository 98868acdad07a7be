// Stand-in for the global mouse hook component, whose Windows hook is not on this machine: a
// message filter raises MouseUp when a mouse button is released over this program's own windows.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Win32
{
    public delegate void MouseHookEventHandler(object sender, MouseHookEventArgs e);

    public class MouseHookEventArgs : EventArgs
    {
        public MouseHookEventArgs(MouseButtons button)
        {
            Button = button;
        }

        public MouseButtons Button { get; private set; }
    }

    public class MouseHookComponent : Component, IMessageFilter
    {
        public event MouseHookEventHandler MouseUp;

        public MouseHookComponent(IContainer container)
        {
            container.Add(this);
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons button = MouseButtons.None;
            if (m.Msg == 0x202) button = MouseButtons.Left;
            else if (m.Msg == 0x205) button = MouseButtons.Right;
            else if (m.Msg == 0x208) button = MouseButtons.Middle;
            else if (m.Msg == 0x20C) button = ((m.WParam.ToInt64() >> 16) & 0xFFFF) == 1 ? MouseButtons.XButton1 : MouseButtons.XButton2;
            if (button != MouseButtons.None && MouseUp != null)
                MouseUp(this, new MouseHookEventArgs(button));
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
    }
}
