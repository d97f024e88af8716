/*
 * Appends a run log that records only changes: each Log call compares the current method, task,
 * valves, syringe pump and high-voltage settings with the values held from the previous call. Each
 * difference adds a line and updates the held value. Lines are prefixed with user, computer and
 * time and appended to the file; a call with no changes writes nothing. The held values belong to
 * the instance, so one logger should follow one run.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

using ClassLib_Utilities;
using ClassLib_HW;

using IxtaLin.MethodClasses;

namespace IxtaLin
{
    class clsRunLogger
    {
        /// <summary>
        /// Unknown and 99 make the first call report valves, but numeric fields start at 0, so a
        /// setting that is 0 is not reported until it changes.
        /// </summary>
        private TValveStat ventStat = TValveStat.Unknown;
        private TValveStat wasteStat = TValveStat.Unknown;
        private KloehnStatus kloehnStat;
        private int MultiValvePos = 99;
        private double flowRate;
        private double targetPos;
        private double posKV;
        private double negKV;
        private double freq;
        private clsHVPulseBase.WaveShapes waveShape;
        private int dutyCycle;
        private bool hvEnabled;

        private string logFileName = "";
        private string methodName = "";
        private string taskName = "";

        public clsRunLogger(string fname)
        {
            logFileName = fname;
        }

        public void Log(clsMethod mthd, ctrlTaskBase task)
        {
            // Position names are the enum names in declaration order, indexed by the pump's valve
            // position.
            string[] valvePositions = System.Enum.GetNames(typeof(AppInfo.KloehnValvePositions));
            StringBuilder sb = new StringBuilder();
            // An empty file name turns logging off.
            if (logFileName != "")
            {
                // A new method clears taskName so its first task is always printed, even if the
                // previous task had the same name.
                if (methodName != mthd.Name)
                {
                    methodName = mthd.Name;
                    sb.AppendLine("Method: " + methodName);
                    taskName = "";
                }

                if (taskName != task.Name)
                {
                    taskName = task.Name;
                    sb.AppendLine("=========================================");
                    sb.AppendLine("Task: " + taskName);
                    if (task.GetType() == typeof(ctrlTaskStage))
                    {
                        sb.AppendLine("Stage to: " + ((ctrlTaskStage)task).Position);
                    }
                }

                if (ventStat != AppInfo.ValveResVent.ValveStat)
                {
                    ventStat = AppInfo.ValveResVent.ValveStat;
                    sb.AppendLine("Vent valve: " + ventStat.ToString());
                }

                if (wasteStat != AppInfo.ValveWaste.ValveStat)
                {
                    wasteStat = AppInfo.ValveWaste.ValveStat;
                    sb.AppendLine("Waste valve: " + wasteStat.ToString());
                }

                if (MultiValvePos != AppInfo.SyringePump.ValvePos)
                {
                    MultiValvePos = AppInfo.SyringePump.ValvePos;
                    // An out-of-range position is remembered but prints nothing.
                    if (MultiValvePos >= 0 && MultiValvePos < valvePositions.Length)
                    {
                        sb.AppendLine("Multi valve: " + valvePositions[MultiValvePos]);
                    }
                }

                if (kloehnStat != AppInfo.SyringePump.Status)
                {
                    kloehnStat = AppInfo.SyringePump.Status;
                    sb.AppendLine("Pump status: " + kloehnStat.ToString());
                }

                if (flowRate != AppInfo.SyringePump.FlowRate)
                {
                    flowRate = AppInfo.SyringePump.FlowRate;
                    sb.AppendLine("Pump flow rate: " + flowRate.ToString("####0.0#"));
                }

                if (targetPos != AppInfo.SyringePump.TargetPos)
                {
                    targetPos = AppInfo.SyringePump.TargetPos;
                    sb.AppendLine("Pump Target pos: " + targetPos.ToString("####0.0#"));
                }

                // Volts are divided by 1000 for kV; "####0.0#" prints one or two decimals, so 15
                // shows as 15.0 and 1.234 as 1.23.
                if (posKV != AppInfo.HvSupply.LastPosVSet / 1000)
                {
                    posKV = AppInfo.HvSupply.LastPosVSet / 1000;
                    sb.AppendLine("HV set positive: " + posKV.ToString("####0.0#") + " KV");
                }
                if (negKV != AppInfo.HvSupply.LastNegVSet / 1000)
                {
                    negKV = AppInfo.HvSupply.LastNegVSet / 1000;
                    sb.AppendLine("HV set negative: " + negKV.ToString("####0.0#") + " KV");
                }
                if (freq != AppInfo.HvSupply.Freq_HZ)
                {
                    freq = AppInfo.HvSupply.Freq_HZ;
                    sb.AppendLine("HV pulse freq: " + freq.ToString("####0.0") + " Hz");
                }
                if (waveShape != AppInfo.HvSupply.Shape)
                {
                    waveShape = AppInfo.HvSupply.Shape;
                    sb.AppendLine("HV pulse shape: " + waveShape.ToString());
                }
                if (dutyCycle != AppInfo.HvSupply.DutyCycle)
                {
                    dutyCycle = AppInfo.HvSupply.DutyCycle;
                    sb.AppendLine("Duty cycle: " + dutyCycle + "% ");
                }
                if (hvEnabled != AppInfo.HvSupply.Enabled)
                {
                    hvEnabled = AppInfo.HvSupply.Enabled;
                    if (hvEnabled)
                    {
                        sb.AppendLine("HV Enabled ");
                    }
                    else
                    {
                        sb.AppendLine("HV Disabled ");
                    }
                }

                // The header is inserted at the start only when something changed.
                if (sb.Length > 0)
                {
                    DateTime dt = DateTime.Now;
                    string st = CurrentUser.UserName + ", " + SystemInformation.ComputerName + ", " + dt.ToShortDateString() + " " + dt.ToLongTimeString() + "\r\n";
                    sb.Insert(0, st);
                    if (!File.Exists(logFileName))
                    {
                        using (FileStream fs = File.Create(logFileName))
                        {
                        }
                    }

                    using (FileStream fs = File.OpenWrite(logFileName))
                    {
                        // OpenWrite does not truncate, so seeking to the end makes this an append.
                        fs.Seek(0, SeekOrigin.End);

                        // GetBytes emits no byte-order mark, so each append adds only the text.
                        byte[] bytes = new UTF8Encoding(true).GetBytes(sb.ToString());
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                }
            }
        }
    }
}
