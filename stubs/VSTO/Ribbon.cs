// Stands in for the VSTO ribbon: the controls a ribbon designer creates and the events the host
// raises on them. Nothing is drawn; the host's caller clicks through PerformClick and loads the
// ribbon through PerformLoad.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control)
        {
            Control = control;
        }

        public RibbonControl Control { get; }
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public enum RibbonControlIdType
    {
        Custom,
        Office,
    }

    public enum RibbonBoxStyle
    {
        Horizontal,
        Vertical,
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }

        public string OfficeId { get; set; }
    }

    public abstract class RibbonComponent : Component
    {
        public string Name { get; set; }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public abstract class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public string Label { get; set; }

        public bool Visible { get; set; } = true;

        public Collection<RibbonGroup> Groups { get; } = new Collection<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public string Label { get; set; }

        public Collection<RibbonControl> Items { get; } = new Collection<RibbonControl>();
    }

    public class RibbonBox : RibbonControl
    {
        public RibbonBoxStyle BoxStyle { get; set; }

        public Collection<RibbonControl> Items { get; } = new Collection<RibbonControl>();
    }

    public class RibbonLabel : RibbonControl
    {
        public string Label { get; set; }

        public bool ShowLabel { get; set; } = true;
    }

    public class RibbonButton : RibbonControl
    {
        public string Label { get; set; }

        public string SuperTip { get; set; }

        public Image Image { get; set; }

        public bool ShowImage { get; set; }

        public RibbonControlSize ControlSize { get; set; }

        public event RibbonControlEventHandler Click;

        /// <summary>
        /// What the host does when the user clicks the control: nothing while it is disabled or
        /// hidden.
        /// </summary>
        public virtual void PerformClick()
        {
            if (Enabled && Visible)
                Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonToggleButton : RibbonButton
    {
        public bool Checked { get; set; }

        /// <summary>
        /// A click flips Checked before the handlers run, so they read the new state.
        /// </summary>
        public override void PerformClick()
        {
            if (!Enabled || !Visible)
                return;
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class RibbonCheckBox : RibbonToggleButton
    {
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() => new RibbonTab();

        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();

        public RibbonBox CreateRibbonBox() => new RibbonBox();

        public RibbonLabel CreateRibbonLabel() => new RibbonLabel();

        public RibbonButton CreateRibbonButton() => new RibbonButton();

        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();

        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();
    }

    /// <summary>
    /// A ribbon as its designer builds it on the factory that the host hands in.
    /// </summary>
    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; }

        public string Name { get; set; }

        public string RibbonType { get; set; }

        public Collection<RibbonTab> Tabs { get; } = new Collection<RibbonTab>();

        public event RibbonUIEventHandler Load;

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        /// <summary>
        /// What the host does once the ribbon is shown.
        /// </summary>
        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }
}
