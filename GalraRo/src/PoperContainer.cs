using System;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Drop-down host for a control (the list of VstComboBoxV03, the calendar of
    /// VstDateTimePickerV01). Show(owner) opens it under the owner; it closes on a click outside.
    /// </summary>
    public class PoperContainer : ToolStripDropDown
    {
        private Control m_oPopedControl;
        private long m_nLastCloseTime = 0;

        public event EventHandler PopupClosed;

        public PoperContainer(Control oPopedControl)
        {
            m_oPopedControl = oPopedControl;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            ToolStripControlHost oHost = new ToolStripControlHost(oPopedControl);
            oHost.Padding = Padding.Empty;
            oHost.Margin = Padding.Empty;
            oHost.AutoSize = false;
            oHost.ControlAlign = System.Drawing.ContentAlignment.TopLeft;
            Items.Add(oHost);
            // Mono's host disposes the hosted control even from its finalizer, which crashes
            // once the display is gone; the hosted control lives as long as its owner anyway.
            GC.SuppressFinalize(oHost);
            oPopedControl.SizeChanged += m_oPopedControl_SizeChanged;
        }

        /// <summary>
        /// A hosted control that grows as it is shown (a calendar taking its font) gives the drop-down
        /// its new size; it stays at the top left (ControlAlign), not centred on the old size.
        /// </summary>
        private void m_oPopedControl_SizeChanged(object sender, EventArgs e)
        {
            Items[0].Size = m_oPopedControl.Size;
            Size = m_oPopedControl.Size;
        }

        /// <summary>
        /// Opens below the owner's left edge, sized to the hosted control.
        /// </summary>
        public void Show(Control oOwner)
        {
            Items[0].Size = m_oPopedControl.Size;
            Size = m_oPopedControl.Size;
            Show(oOwner, new System.Drawing.Point(0, oOwner.Height));
        }

        /// <summary>
        /// Environment.TickCount at the last close; callers refuse to reopen within 100 ms.
        /// </summary>
        public long GetLastCloseTime()
        {
            return m_nLastCloseTime;
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            m_nLastCloseTime = Environment.TickCount;
            base.OnClosed(e);
            PopupClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
