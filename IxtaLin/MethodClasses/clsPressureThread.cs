/*
 * Holds a set pressure or vacuum with the syringe pump in a loop meant to run on its own thread.
 * pressureThread first empties the syringe, then every 100 ms picks Pressure or Vacuum by the sign
 * of the set pressure. Those refill or empty the syringe near its end of travel and start or stop
 * a plunger move around the target. Other code can change SetPressure while the loop runs, and it
 * ends the loop by setting Running to false, which also cuts short any wait on the pump. All
 * callers share the one object from Instance.
 */
using System;
using System.Linq;
using System.Threading;
using AppInfo = ClassLib_Utilities.clsAppInfo;

using C_Config = IxtaLin.C_Config;

namespace IxtaLin.MethodClasses
{
    internal class clsPressureThread
    {
        #region private members
        private static clsPressureThread instance;
        /// <summary>
        /// Target compared against the transducer's PSI reading: positive means pressure, negative
        /// means vacuum, and between -0.05 and 0.05 no control takes place.
        /// </summary>
        private decimal setPress = 0.0m;
        private readonly object setPressLock = new object();
        private bool running = false;
        /// <summary>
        /// Valve port used to refill or empty the syringe; ReservoirPos is the port the plunger
        /// pushes into or pulls from while holding the target.
        /// </summary>
        private AppInfo.KloehnValvePositions solutionPos = AppInfo.KloehnValvePositions.Gel1;
        private AppInfo.KloehnValvePositions reservoirPos = AppInfo.KloehnValvePositions.Reservoir;
        #endregion

        #region public members

        public decimal SetPressure { get { lock (this.setPressLock) { return this.setPress; } } set { lock (this.setPressLock) { this.setPress = value; } } }
        public bool Running { get { return this.running; } set { this.running = value; } }
        public AppInfo.KloehnValvePositions SolutionPos { get { return this.solutionPos; } set { this.solutionPos = value; } }
        public AppInfo.KloehnValvePositions ReservoirPos { get { return this.reservoirPos; } set { this.reservoirPos = value; } }
        #endregion

        #region properties
        public static clsPressureThread Instance
        {
            get {
                // Created on first access and reused afterwards.
                if (instance == null)
                    instance = new clsPressureThread();
                return instance;
            }
        }
        #endregion
        
        #region constructor

        /// <summary>
        /// Private, so Instance is the only way to get an object.
        /// </summary>
        private clsPressureThread()
        {
        }
        #endregion

        #region methods

        public void pressureThread()
        {
            this.running = true;

            // Dead band: a push starts only below set − 0.09 and a pull only above set + 0.09, so
            // the pump does not start a move on every small change.
            decimal TOLERANCE = 0.09m;

            int PUSH = C_Config.vacInjRate;
            int PUSH_FAST = C_Config.FPortPushRate;

            double press = 0.0;

            // Starts from an empty syringe, with the valve on the reservoir port and the flow rate
            // at push rate.
            EmptySyringe(PUSH, PUSH_FAST);

            do
            {
                AppInfo.PressTrans.ReadPressure(out press);

                // Control the pressure in the cavity if necessary.
                decimal currentSet = this.SetPressure;
                if (currentSet > 0.05m)   // above pressure
                    Pressure(TOLERANCE, PUSH, PUSH_FAST);
                else if (currentSet < -0.05m)    // below pressure
                    Vacuum(TOLERANCE, PUSH, PUSH_FAST);

                Thread.Sleep(100);  // pressure monitoring interval
            } while (this.running);
        }
        /// <summary>
        /// Raises pressure by pushing the plunger toward 0. With a set pressure of 2.0, a push
        /// starts when the reading is below 1.91 and is stopped once it reaches 2.0.
        /// </summary>
        private void Pressure(decimal Tolarence, int pushSpeed, int fastRate)
        {
            // First check whether we need to fill the syringe pump
            if (AppInfo.SyringePump.SyringePos < 1.0)
            {
                // Below position 1 the syringe is refilled from the solution port at the fast
                // rate, then put back on the reservoir port at push rate.
                AppInfo.SyringePump.Stop();
                WaitForSyringe();

                AppInfo.SyringePump.SetValvePos((int)solutionPos);
                WaitForSyringe();

                AppInfo.SyringePump.SetFlowRate(fastRate);
                if (!AppInfo.SyringePump.SetSyringPos(C_Config.srngVolume))
                    throw new Exception("Error moving syringe plunger");
                WaitForSyringe();

                AppInfo.SyringePump.SetFlowRate(pushSpeed);
                AppInfo.SyringePump.SetValvePos((int)reservoirPos);
                WaitForSyringe();
            }

            double press = AppInfo.PressTrans.Pressure_PSI;
            // An idle pump has no move in progress, so a new push may start; a busy pump is only
            // watched for reaching the target.
            if (AppInfo.SyringePump.GetStatus() != ClassLib_HW.KloehnStatus.ST_BUSY)
            {   // Not busy pumping solution out, so maybe increase the pressure
                if (press < (double)(this.SetPressure - Tolarence))
                    if (!AppInfo.SyringePump.SetSyringPos(0.0))
                        throw new Exception("Error moving syringe plunger");
            }
            else    //  we are busy, check if we need to stop
            {
                if (press >= (double)this.SetPressure)
                {
                    AppInfo.SyringePump.Stop();
                    WaitForSyringe();
                }
            }
        }
        /// <summary>
        /// Mirror of Pressure: with a set pressure of -1.0, a pull to full volume starts when the
        /// reading is above -0.91 and stops at -1.0 or lower. A syringe within 1 of full volume is
        /// emptied first so that a pull has room.
        /// </summary>
        private void Vacuum(decimal Tolarence, int pushSpeed, int fastRate)
        {
            // First check whether we need to empty the syringe pump
            if (AppInfo.SyringePump.SyringePos >= (C_Config.srngVolume - 1))
                EmptySyringe(pushSpeed, fastRate);

            double press = AppInfo.PressTrans.Pressure_PSI;
            if (AppInfo.SyringePump.GetStatus() != ClassLib_HW.KloehnStatus.ST_BUSY)
            {   // Not busy pulling from the reservoir, so maybe increase the vacuum
                if (press > (double)(this.SetPressure + Tolarence))
                    if (!AppInfo.SyringePump.SetSyringPos(C_Config.srngVolume))
                        throw new Exception("Error moving syringe plunger");
            }
            else    //  we are busy, check if we need to stop
            {
                if (press <= (double)this.SetPressure)
                {
                    AppInfo.SyringePump.Stop();
                    WaitForSyringe();
                }
            }
        }
        /// <summary>
        /// Expels the syringe contents through the solution port at the fast rate, then sets
        /// pullSpeed and turns the valve to the reservoir, ready for the next move.
        /// </summary>
        private void EmptySyringe(int pullSpeed, int fastRate)
        {
            AppInfo.SyringePump.Stop();
            WaitForSyringe();

            AppInfo.SyringePump.SetValvePos((int)solutionPos);
            WaitForSyringe();

            AppInfo.SyringePump.SetFlowRate(fastRate);
            if (!AppInfo.SyringePump.SetSyringPos(0))
                throw new Exception("Error moving syringe plunger");

            WaitForSyringe();

            AppInfo.SyringePump.SetFlowRate(pullSpeed);
            AppInfo.SyringePump.SetValvePos((int)reservoirPos);
            WaitForSyringe();
        }
        /// <summary>
        /// Polls every 100 ms while the pump is busy and reads the transducer on each pass. It
        /// returns at once when Running is false, then pauses 40 ms before the next command.
        /// </summary>
        private void WaitForSyringe()
        {
            // Wait while the syringe pump is busy
            while (this.running && AppInfo.SyringePump.GetStatus() == ClassLib_HW.KloehnStatus.ST_BUSY)
            {
                Thread.Sleep(100);
                double press;
                AppInfo.PressTrans.ReadPressure(out press);
            }

            // Allow some settling time
            Thread.Sleep(40);
        }
        #endregion

    }
}
