/*
 * The main window: a menu bar whose items open the program's screens (File: Open data...,
 * Reprocess...; Maintenance: the configuration and the hardware test), the run queue and, below
 * it, the run control. Method > Run starts the first queued method; once the run control has
 * finished it, in Ready or Error, that method's panel leaves the queue and the next one starts.
 */
using System;
using System.Windows.Forms;
using IxtaLin.MethodClasses;
using IxtaLin.FS10K_Controls;

namespace IxtaLin
{
    /// <summary>
    /// Hosts the main window, where menu items open other screens and a queue of ctrlMethod panels
    /// feeds the ctrlRunMethod docked below it. Add to queue reads a method file, may ask about
    /// conditioning, asks for samples for separation methods and gives the method a new ID before
    /// appending its panel. Run hands the first panel's method to the run control and starts a 500
    /// ms timer. Each tick waits until the run control no longer has a method loaded, then drops
    /// that panel and starts the next. An empty queue makes the run control check its merge groups
    /// instead. The running field is nonnull exactly while a queued run is in progress.
    /// </summary>
    public class FormMain : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openDataToolStripMenuItem;
        private ToolStripMenuItem reprocessToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem maintenanceToolStripMenuItem;
        private ToolStripMenuItem configurationToolStripMenuItem;
        private ToolStripMenuItem hardwareTestToolStripMenuItem;
        private ToolStripMenuItem methodToolStripMenuItem;
        private ToolStripMenuItem separationMethodToolStripMenuItem;
        private ToolStripMenuItem addToQueueToolStripMenuItem;
        private ToolStripMenuItem runToolStripMenuItem;
        /// <summary>
        /// The run queue: one ctrlMethod panel per queued method, in run order.
        /// </summary>
        private FlowLayoutPanel panelQueue;
        /// <summary>
        /// The run control executes one method at a time; its MethodLoaded turning false is what
        /// the timer takes as the end of a run.
        /// </summary>
        private ctrlRunMethod runMethod;
        /// <summary>
        /// Watches the run control while a queued method runs.
        /// </summary>
        private Timer timerQueue;
        /// <summary>
        /// The queue panel of the method running, null while none runs.
        /// </summary>
        private ctrlMethod running;

        /// <summary>
        /// The title and the run control's texts are set after InitializeComponent, since both need
        /// the controls it creates.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            this.Text = C_Config.appName;
            runMethod.TranslateText();
        }

        /// <summary>
        /// The Fill queue panel is added first, so it takes only the space left by the menu strip
        /// on top and the run control at the bottom. The Method menu is inserted at index 1,
        /// between File and Maintenance.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openDataToolStripMenuItem = new ToolStripMenuItem();
            this.reprocessToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.maintenanceToolStripMenuItem = new ToolStripMenuItem();
            this.configurationToolStripMenuItem = new ToolStripMenuItem();
            this.hardwareTestToolStripMenuItem = new ToolStripMenuItem();
            this.methodToolStripMenuItem = new ToolStripMenuItem();
            this.separationMethodToolStripMenuItem = new ToolStripMenuItem();
            this.addToQueueToolStripMenuItem = new ToolStripMenuItem();
            this.runToolStripMenuItem = new ToolStripMenuItem();
            this.panelQueue = new FlowLayoutPanel();
            this.runMethod = new ctrlRunMethod();
            this.timerQueue = new Timer();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.maintenanceToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.openDataToolStripMenuItem, this.reprocessToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openDataToolStripMenuItem
            // 
            this.openDataToolStripMenuItem.Name = "openDataToolStripMenuItem";
            this.openDataToolStripMenuItem.Text = "&Open data...";
            this.openDataToolStripMenuItem.Click += new EventHandler(this.openDataToolStripMenuItem_Click);
            // 
            // reprocessToolStripMenuItem
            // 
            this.reprocessToolStripMenuItem.Name = "reprocessToolStripMenuItem";
            this.reprocessToolStripMenuItem.Text = "&Reprocess...";
            this.reprocessToolStripMenuItem.Click += new EventHandler(this.reprocessToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // maintenanceToolStripMenuItem
            // 
            this.maintenanceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.configurationToolStripMenuItem, this.hardwareTestToolStripMenuItem });
            this.maintenanceToolStripMenuItem.Name = "maintenanceToolStripMenuItem";
            this.maintenanceToolStripMenuItem.Text = "&Maintenance";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Text = "&Configuration...";
            this.configurationToolStripMenuItem.Click += new EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // hardwareTestToolStripMenuItem
            // 
            this.hardwareTestToolStripMenuItem.Name = "hardwareTestToolStripMenuItem";
            this.hardwareTestToolStripMenuItem.Text = "&Hardware test...";
            this.hardwareTestToolStripMenuItem.Click += new EventHandler(this.hardwareTestToolStripMenuItem_Click);
            // 
            // methodToolStripMenuItem
            // 
            this.menuStrip1.Items.Insert(1, this.methodToolStripMenuItem);
            this.methodToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.separationMethodToolStripMenuItem, this.addToQueueToolStripMenuItem, this.runToolStripMenuItem });
            this.methodToolStripMenuItem.Name = "methodToolStripMenuItem";
            this.methodToolStripMenuItem.Text = "&Method";
            // 
            // separationMethodToolStripMenuItem
            // 
            this.separationMethodToolStripMenuItem.Name = "separationMethodToolStripMenuItem";
            this.separationMethodToolStripMenuItem.Text = "&Separation method...";
            this.separationMethodToolStripMenuItem.Click += new EventHandler(this.separationMethodToolStripMenuItem_Click);
            // 
            // addToQueueToolStripMenuItem
            // 
            this.addToQueueToolStripMenuItem.Name = "addToQueueToolStripMenuItem";
            this.addToQueueToolStripMenuItem.Text = "&Add to queue...";
            this.addToQueueToolStripMenuItem.Click += new EventHandler(this.addToQueueToolStripMenuItem_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Text = "&Run";
            this.runToolStripMenuItem.Click += new EventHandler(this.runToolStripMenuItem_Click);
            // 
            // panelQueue
            // 
            this.panelQueue.AutoScroll = true;
            this.panelQueue.Dock = DockStyle.Fill;
            this.panelQueue.FlowDirection = FlowDirection.TopDown;
            this.panelQueue.Name = "panelQueue";
            this.panelQueue.WrapContents = false;
            // 
            // runMethod
            // 
            this.runMethod.Dock = DockStyle.Bottom;
            this.runMethod.Name = "runMethod";
            this.runMethod.Size = new System.Drawing.Size(1024, 448);
            // 
            // timerQueue
            // 
            this.timerQueue.Interval = 500;
            this.timerQueue.Tick += new EventHandler(this.timerQueue_Tick);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panelQueue);
            this.Controls.Add(this.runMethod);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void openDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormAdvanCEViewRaw().ShowModalFile("");
        }

        private void reprocessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other screens, the reprocess window is shown modeless, owned by this
            // form.
            new Multicolor.frmReprocess().Show(this);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormAdvConfig form = new FormAdvConfig())
                form.ShowDialog(this);
        }

        private void hardwareTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormHardwareTest form = new FormHardwareTest())
                form.ShowDialog(this);
        }

        /// <summary>
        /// The editor starts on the last separation method used; it loads, saves and saves as.
        /// </summary>
        private void separationMethodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditSep form = new FormEditSep(System.IO.Path.Combine(AppInfo.SepMethodPath, C_Config.lastSepMethod));
            form.ShowDialog(this);
            // The editor is disposed here only if it is not already disposed when ShowDialog
            // returns.
            if (!form.IsDisposed)
                form.Dispose();
        }

        private void addToQueueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = AppInfo.SepMethodPath;
                dlg.Filter = "Separation Method File |*" + FormEditSep.MethodExtSep;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                clsMethodSep method = new clsMethodSep();
                // A file that cannot be read is reported and nothing is queued, so no method ID is
                // spent.
                if (!method.Read(dlg.FileName))
                {
                    MessageBox.Show(this, "The method could not be read: " + dlg.FileName, "Add to queue");
                    return;
                }
                // When the reminder applies, the method is queued only on Yes; any other answer
                // returns before samples are chosen or an ID is taken.
                if (clsConditioningReminder.ShouldDisplayReminder(method, panelQueue, C_Config.NumRunsBeforeFullConditioning, C_Config.NumRunsSinceLastFullConditioning) &&
                    MessageBox.Show(this, "More than " + C_Config.NumRunsBeforeFullConditioning + " sample runs since the last conditioning run.\n" +
                        "Please add a conditioning run. Add this method anyway?", "Conditioning reminder", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                // A separation method runs on the sample row and samples chosen for it.
                if (method.MethodType == ClassLib_HW.methodTypes.SEPARATION)
                {
                    using (CtrlSelectSample3 select = new CtrlSelectSample3())
                    {
                        // Cancelling the sample choice drops the method from the queue.
                        if (select.ShowDialog(this) != DialogResult.OK)
                            return;
                        method.SetSelectedRow(select.SelectedRow);
                        method.SetSampInfo(select.Samples);
                    }
                }
                // A method without its own results folder saves its results under the data path.
                if (string.IsNullOrEmpty(method.RunPath))
                    method.RunPath = C_Config.dataPath;
                // Each queued method gets the next method ID, which tags its run's log entries.
                method.MethodID = ++C_Config.methodID;
                // Saved right after the increment, so the stored configuration holds the last ID
                // given out.
                C_Config.WriteConfiguration();
                // Sized once in the queue, so that its tool strip lays its buttons out at that width.
                ctrlMethod panel = new ctrlMethod(method);
                panelQueue.Controls.Add(panel);
                // For example, with a 600-pixel client width and a 17-pixel scroll bar, the panel
                // is 600 - 17 - 6 = 577 pixels wide.
                panel.Width = panelQueue.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6;
            }
        }

        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While a method runs, Run does nothing, so a second click cannot start another
            // method.
            if (running == null)
                RunNext();
        }

        /// <summary>
        /// Starts the first queued method, if any.
        /// </summary>
        private void RunNext()
        {
            // The running panel stays first in the queue until its run ends; only the tick removes
            // it.
            running = panelQueue.Controls.Count > 0 ? (ctrlMethod)panelQueue.Controls[0] : null;
            if (running == null)
            {
                // The queue is done: the runs left in incomplete merge groups are merged now.
                runMethod.CheckMergeGroups(true);
                return;
            }
            runMethod.StartMethod(running.Method);
            timerQueue.Start();
        }

        private void timerQueue_Tick(object sender, EventArgs e)
        {
            // The run is still going while the run control has a method loaded.
            if (running == null || runMethod.MethodLoaded)
                return;
            timerQueue.Stop();
            // The panel is removed before RunNext, which would otherwise pick the same panel at
            // index 0 again. Removing it does not dispose it, so it is disposed here.
            panelQueue.Controls.Remove(running);
            running.Dispose();
            RunNext();
        }
    }
}
