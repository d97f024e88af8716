/*
 * The base panel of the snap-ins, the task controls and the method panels. The body panel
 * (_panelBasicControl) fills the control; at its top the tool bar panel (_panelToolBar) holds the
 * header tool strip: the header text and the Start, Stop, Cancel and Resize buttons, which the
 * Control* properties show or hide. Start and Stop call StartTimer and StopTimer, which
 * subclasses override; Cancel takes the panel off its parent and disposes it; Resize folds the
 * panel to its header and back. The tool bar panel is docked first, above the rest of the body,
 * whatever order a subclass's designer code left it in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALMENEX.Controls.Charting
{
    public class BasicControls : UserControl
    {
        protected Panel _panelBasicControl;
        /// <summary>
        /// Never lower than the tool strip, so the header stays in sight when a designer sets a
        /// height of 0.
        /// </summary>
        protected Panel _panelToolBar;
        protected ToolStrip _toolStrip;
        protected ToolStripLabel _labelHeader;
        protected ToolStripButton btnStart, btnStop, btnCancel, btnResize;
        /// <summary>
        /// The height before Resize folded the panel; 0 while it is unfolded.
        /// </summary>
        private int _unfoldedHeight;

        protected Panel panelBasicControl { get { return _panelBasicControl; } }
        protected Panel panelToolBar { get { return _panelToolBar; } }
        protected ToolStrip toolStrip { get { return _toolStrip; } }

        public string Header { get { return _labelHeader.Text; } set { _labelHeader.Text = value; } }
        public Color HeaderBackColor { get { return _toolStrip.BackColor; } set { _toolStrip.BackColor = value; } }
        public Color HeaderForeColor { get { return _labelHeader.ForeColor; } set { _labelHeader.ForeColor = value; } }
        public bool ControlStart { get { return btnStart.Visible; } set { btnStart.Visible = value; } }
        public bool ControlStop { get { return btnStop.Visible; } set { btnStop.Visible = value; } }
        public bool ControlCancel { get { return btnCancel.Visible; } set { btnCancel.Visible = value; } }
        public bool ControlResize { get { return btnResize.Visible; } set { btnResize.Visible = value; } }

        public BasicControls()
        {
            _labelHeader = new ToolStripLabel("") { Name = "_labelHeader", Font = new Font(Control.DefaultFont, FontStyle.Bold) };
            btnCancel = NewButton("btnCancel", "X", "Cancel", delegate { Parent?.Controls.Remove(this); Dispose(); });
            btnResize = NewButton("btnResize", "_", "Fold or unfold", delegate { FoldUnfold(); });
            btnStop = NewButton("btnStop", "Stop", "Stop", delegate { StopTimer(); });
            btnStart = NewButton("btnStart", "Start", "Start", delegate { StartTimer(); });
            btnStart.Visible = btnStop.Visible = false;
            _toolStrip = new ToolStrip
            {
                Name = "_toolStrip", Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, BackColor = SystemColors.ControlDark
            };
            _toolStrip.Items.AddRange(new ToolStripItem[] { _labelHeader, btnCancel, btnResize, btnStop, btnStart });
            _panelToolBar = new Panel { Name = "_panelToolBar", Dock = DockStyle.Top, MinimumSize = new Size(0, 25), Size = new Size(150, 25) };
            _panelBasicControl = new Panel { Name = "_panelBasicControl", Dock = DockStyle.Fill };
            _panelToolBar.Controls.Add(_toolStrip);
            _panelBasicControl.Controls.Add(_panelToolBar);
            Controls.Add(_panelBasicControl);
        }

        protected override void OnLoad(EventArgs e)
        {
            _panelBasicControl.Controls.SetChildIndex(_panelToolBar, _panelBasicControl.Controls.Count - 1);
            base.OnLoad(e);
        }

        /// <summary>
        /// Starts what the panel does in the background (timers, plotting); nothing here.
        /// </summary>
        public virtual void StartTimer() { }

        /// <summary>
        /// Stops what StartTimer started; nothing here.
        /// </summary>
        public virtual void StopTimer() { }

        private static ToolStripButton NewButton(string name, string text, string tip, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { Name = name, ToolTipText = tip, Alignment = ToolStripItemAlignment.Right };
            b.Click += click;
            return b;
        }

        private void FoldUnfold()
        {
            if (_unfoldedHeight == 0)
            {
                _unfoldedHeight = Height;
                Height = _panelToolBar.Height;
            }
            else
            {
                Height = _unfoldedHeight;
                _unfoldedHeight = 0;
            }
        }
    }
}
