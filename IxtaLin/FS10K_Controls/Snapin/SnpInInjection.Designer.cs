namespace IxtaLin.FS10K_Controls.Snapin
{
    partial class SnpInInjection
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill4 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill5 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill6 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill7 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill8 = new NationalInstruments.UI.ScaleRangeFill();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.labeluA = new System.Windows.Forms.Label();
            this.labelKV = new System.Windows.Forms.Label();
            this.meterCur = new NationalInstruments.UI.WindowsForms.Meter();
            this.labInjMethod = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.graphCurrentTrend = new RALMENEX.Controls.Charting.Graph();
            this.scatterPlotPos = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.scatterPlotNeg = new NationalInstruments.UI.ScatterPlot();
            this.meterKV = new NationalInstruments.UI.WindowsForms.Meter();
            this._panelBasicControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meterCur)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphCurrentTrend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meterKV)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelBasicControl
            // 
            this._panelBasicControl.Controls.Add(this.panel2);
            this._panelBasicControl.Controls.Add(this.panel1);
            this._panelBasicControl.Size = new System.Drawing.Size(825, 493);
            this._panelBasicControl.Controls.SetChildIndex(this._panelToolBar, 0);
            this._panelBasicControl.Controls.SetChildIndex(this.panel1, 0);
            this._panelBasicControl.Controls.SetChildIndex(this.panel2, 0);
            // 
            // _panelToolBar
            // 
            this._panelToolBar.Size = new System.Drawing.Size(825, 0);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.meterKV);
            this.panel1.Controls.Add(this.labeluA);
            this.panel1.Controls.Add(this.labelKV);
            this.panel1.Controls.Add(this.meterCur);
            this.panel1.Controls.Add(this.labInjMethod);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(825, 210);
            this.panel1.TabIndex = 8;
            // 
            // labeluA
            // 
            this.labeluA.Location = new System.Drawing.Point(327, 179);
            this.labeluA.Name = "labeluA";
            this.labeluA.Size = new System.Drawing.Size(229, 23);
            this.labeluA.TabIndex = 13;
            this.labeluA.Text = "0.00 uA";
            this.labeluA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKV
            // 
            this.labelKV.Location = new System.Drawing.Point(74, 179);
            this.labelKV.Name = "labelKV";
            this.labelKV.Size = new System.Drawing.Size(229, 23);
            this.labelKV.TabIndex = 12;
            this.labelKV.Text = "0.00 KV";
            this.labelKV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // meterCur
            // 
            this.meterCur.Caption = "Current (µA)";
            this.meterCur.CaptionFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterCur.Location = new System.Drawing.Point(327, 69);
            this.meterCur.Name = "meterCur";
            this.meterCur.Range = new NationalInstruments.UI.Range(-500D, 500D);
            scaleRangeFill1.Range = new NationalInstruments.UI.Range(0D, 120D);
            scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill2.Range = new NationalInstruments.UI.Range(160D, 500D);
            scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(224)))), ((int)(((byte)(218))))), System.Drawing.Color.Red, 0.5D);
            scaleRangeFill3.Range = new NationalInstruments.UI.Range(-120D, 0D);
            scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.5D);
            scaleRangeFill4.Range = new NationalInstruments.UI.Range(-500D, -120D);
            scaleRangeFill4.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(221)))), ((int)(((byte)(221))))), 0.5D);
            this.meterCur.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1,
            scaleRangeFill2,
            scaleRangeFill3,
            scaleRangeFill4});
            this.meterCur.Size = new System.Drawing.Size(229, 100);
            this.meterCur.TabIndex = 11;
            // 
            // labInjMethod
            // 
            this.labInjMethod.BackColor = System.Drawing.Color.White;
            this.labInjMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labInjMethod.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labInjMethod.Location = new System.Drawing.Point(327, 23);
            this.labInjMethod.Name = "labInjMethod";
            this.labInjMethod.Size = new System.Drawing.Size(191, 20);
            this.labInjMethod.TabIndex = 10;
            this.labInjMethod.Text = "Electrokinetic";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(192, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "Injection Method:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.graphCurrentTrend);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(825, 283);
            this.panel2.TabIndex = 14;
            // 
            // graphCurrentTrend
            // 
            this.graphCurrentTrend.BackColor = System.Drawing.Color.White;
            this.graphCurrentTrend.Border = NationalInstruments.UI.Border.SolidBlack;
            this.graphCurrentTrend.CaptionBackColor = System.Drawing.Color.Black;
            this.graphCurrentTrend.CaptionForeColor = System.Drawing.Color.White;
            this.graphCurrentTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphCurrentTrend.Location = new System.Drawing.Point(0, 0);
            this.graphCurrentTrend.Name = "graphCurrentTrend";
            this.graphCurrentTrend.PlotAreaBorder = NationalInstruments.UI.Border.SolidBlack;
            this.graphCurrentTrend.PlotAreaColor = System.Drawing.Color.White;
            this.graphCurrentTrend.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlotPos,
            this.scatterPlotNeg});
            this.graphCurrentTrend.RightMouseMenuEnabled = true;
            this.graphCurrentTrend.Size = new System.Drawing.Size(825, 283);
            this.graphCurrentTrend.TabIndex = 2;
            this.graphCurrentTrend.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.graphCurrentTrend.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.graphCurrentTrend.ZoomOnSelection = false;
            // 
            // scatterPlotPos
            // 
            this.scatterPlotPos.LineColor = System.Drawing.Color.Maroon;
            this.scatterPlotPos.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.scatterPlotPos.XAxis = this.xAxis1;
            this.scatterPlotPos.YAxis = this.yAxis1;
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Current (µA)";
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis1.Range = new NationalInstruments.UI.Range(-1D, 1D);
            // 
            // scatterPlotNeg
            // 
            this.scatterPlotNeg.LineColor = System.Drawing.Color.Green;
            this.scatterPlotNeg.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserDefinedColor;
            this.scatterPlotNeg.XAxis = this.xAxis1;
            this.scatterPlotNeg.YAxis = this.yAxis1;
            // 
            // meterKV
            // 
            this.meterKV.Caption = "Voltage (KV)";
            this.meterKV.CaptionFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meterKV.Location = new System.Drawing.Point(74, 69);
            this.meterKV.Name = "meterKV";
            this.meterKV.Range = new NationalInstruments.UI.Range(-20D, 20D);
            scaleRangeFill5.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), 0.5D);
            scaleRangeFill6.Range = new NationalInstruments.UI.Range(15D, 20D);
            scaleRangeFill6.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(221)))), ((int)(((byte)(218))))), System.Drawing.Color.Red, 0.5D);
            scaleRangeFill7.Range = new NationalInstruments.UI.Range(-10D, 0D);
            scaleRangeFill7.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.5D);
            scaleRangeFill8.Range = new NationalInstruments.UI.Range(-20D, -10D);
            scaleRangeFill8.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.White, 0.2692307692307692D);
            this.meterKV.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill5,
            scaleRangeFill6,
            scaleRangeFill7,
            scaleRangeFill8});
            this.meterKV.Size = new System.Drawing.Size(229, 100);
            this.meterKV.TabIndex = 14;
            // 
            // SnpInInjection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlCancel = false;
            this.ControlResize = false;
            this.ControlStart = false;
            this.ControlStop = false;
            this.Header = "Injection";
            this.Name = "SnpInInjection";
            this.Size = new System.Drawing.Size(825, 518);
            this._panelBasicControl.ResumeLayout(false);
            this._panelBasicControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meterCur)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graphCurrentTrend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meterKV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NationalInstruments.UI.YAxis yAxis1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.ScatterPlot scatterPlotPos;
        private RALMENEX.Controls.Charting.Graph graphCurrentTrend;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labInjMethod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private NationalInstruments.UI.WindowsForms.Meter meterCur;
        private System.Windows.Forms.Label labeluA;
        private System.Windows.Forms.Label labelKV;
        private NationalInstruments.UI.ScatterPlot scatterPlotNeg;
        private NationalInstruments.UI.WindowsForms.Meter meterKV;
    }
}
