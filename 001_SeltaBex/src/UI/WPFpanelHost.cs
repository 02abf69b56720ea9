using System;
using System.Windows.Controls;
using System.Windows.Forms;

namespace SeltaBex.UI
{
    /// <summary>
    /// A WinForms panel control that contains one or more WPF controls, for integration into the .NET UI
    /// </summary>
    public class WPFpanelHost : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public delegate void HostRemovedHandler(string hostName);

        public event HostRemovedHandler HostRemoved;

        public WPFpanelHost(string name)
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            Name = name;
            AutoScroll = true;
            Layout += WPFpanelHost_Layout;
            ResumeLayout(false);
        }

        public System.Windows.Forms.Integration.ElementHost AddControlHost(string name, int width, int height, System.Windows.Controls.UserControl wpfControl)
        {
            SuspendLayout();

            // New hosts go to the right of the visible ones; with visible hosts of 200 and 150
            // wide, the next one starts at 350.
            int left = GetWidth();

            // Create the control containing the wpf control
            var host = new System.Windows.Forms.Integration.ElementHost();
            host.Dock = DockStyle.Left;
            host.Location = new System.Drawing.Point(left, 0);
            host.Name = name;
            host.Size = new System.Drawing.Size(width, height);
            host.Child = wpfControl;
            // Hidden until after layout resumes; the loop below then shows every host, including
            // ones hidden earlier through ControlHostVisible.
            host.Visible = false;

            // Needed for proper paint and refrsh support
            Width = left + width;
            // The panel takes the height of the last added host, not the tallest one.
            Height = height;
            AutoScrollMinSize = new System.Drawing.Size(Width, Height);

            // Add the control host to this PropertyControlHost
            Controls.Add(host);

            // Force a update
            Update();
            ResumeLayout(false);

            // Make sure the host is visible
            foreach (System.Windows.Forms.Integration.ElementHost e in Controls)
                e.Visible = true;

            return host;
        }

        /// <summary>
        /// Every visible host is cycled hidden and shown on each layout pass; hidden hosts stay hidden.
        /// </summary>
        private void WPFpanelHost_Layout(object sender, EventArgs e)
        {
            var shown = new System.Collections.Generic.List<System.Windows.Forms.Integration.ElementHost>();
            // Restore the background color while hiding the hosts, to eliminate a bug 
            // of the ElementHost that causes the background to have a solid color after relayout.
            foreach (System.Windows.Forms.Integration.ElementHost host in Controls)
            {
                host.BackColorTransparent = false;
                if (host.Visible)
                {
                    shown.Add(host);
                    host.Visible = false;
                }
            }
            // Restore the background color.
            foreach (System.Windows.Forms.Integration.ElementHost host in Controls)
            {
                host.BackColorTransparent = true;
                if (shown.Contains(host))
                    host.Visible = true;
            }
        }


        public void ControlHostVisible(string name, bool visible)
        {
            // All hosts are shown first, so only the named one can end up hidden after this call.
            foreach (System.Windows.Forms.Integration.ElementHost e in Controls)
                e.Visible = true;

            if (Controls.ContainsKey(name))
            {
                Controls[name].Visible = visible;
                // The width counts visible hosts only, so hiding one shrinks the panel by its
                // width.
                Width = GetWidth();
            }
        }

        public void RemoveControlHost(string name)
        {
            // Dispose of the control
            Controls[name].Disposed += (s, e) =>
            {
                Width = GetWidth();
                AutoScrollMinSize = new System.Drawing.Size(Width, Height);
                // Raised with a null sender.
                SizeChanged.Invoke(null, EventArgs.Empty);
                ThrowHostRemoved(name);
            };
            Controls[name].Dispose();

        }

        private void ThrowHostRemoved(string name)
        {
            if (HostRemoved != null)
            {
                HostRemoved.Invoke(name);
            }
        }

        public void ChangeControl(string name, System.Windows.Controls.UserControl wpfControl)
        {
            // Throws if no host has this name; the host keeps its size when the child is swapped.
            var wpfChild = (System.Windows.Forms.Integration.ElementHost)Controls[name];
            wpfChild.Child = wpfControl;
        }

        private int GetWidth()
        {
            double w = 0;
            foreach (System.Windows.Forms.Integration.ElementHost h in Controls)
            {
                // Hosts that are hidden or have zero width add nothing.
                if (h.Width > 0 && h.Visible)
                {
                    w += h.Width;
                }
            }

            return Convert.ToInt32(w);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public EventHandler SizeChanged = (a, b) => { };
    }
}
