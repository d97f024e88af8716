/*
 * Runs one analysis method at a time, task by task, on a worker thread. StartMethod copies the
 * chosen method into the static method field, builds the results and copy paths in RunInfo,
 * registers merge groups and starts timerStatUpdate. Each 500 ms tick either refreshes progress,
 * time and high-voltage checks while runTask is alive, or, once the thread has ended, copies the
 * finished task's values back into the method and starts the next task. After the last task or an
 * abort, the tick saves the method, creates reports, copies data, sends e-mail and merges runs.
 * method, task, taskIdx and done are static and shared with the worker thread, so no second run
 * can start until method is back to null.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ClassLib_Utilities;
using ClassLib_AutoDataProcessing;
using IxtaLin.MethodClasses;

using RALMENEX.Controls.Charting;
using IxtaLin.Properties;

namespace IxtaLin.FS10K_Controls
{
    public partial class ctrlRunMethod : UserControl
	{
		/// <summary>
		/// Limit for the length of the results folder. StartMethod adds one to the length of
		/// Datapath before it compares, so a 247-character Datapath passes and a 248-character one
		/// is rejected.
		/// </summary>
		private const int MaxPath = 248;
		/// <summary>
		/// Limit for RunInfo.DataName. StartMethod adds 8 to its length before it compares, so the
		/// longest DataName it accepts is 252 characters.
		/// </summary>
		private const int MaxFileName = 260;
        /// <summary>
        /// Full path of the method.mthd file saved next to the results. It stays empty for special,
        /// utility and conditioning methods, and the completion branch of the tick then skips
        /// saving, reporting, copying and e-mail.
        /// </summary>
        private string methodPath = string.Empty;
        /// <summary>
        /// Datapath's date and folder part placed under the method's CopyPath. StartMethod clears it
        /// and sets it only when CopyPath is not blank.
        /// </summary>
        private string copyPath = string.Empty;
		/// <summary>
		/// Private copy of the running method, shared with the static worker thread. Null means no
		/// run is active; StartMethod checks this before it starts a run.
		/// </summary>
		private static clsMethod method;
        /// <summary>
        /// The task that is shown and running. The worker thread locks on it and runs it, and the
        /// UI tick reads its remaining time.
        /// </summary>
        private static ctrlTaskBase task;
        /// <summary>
        /// The tick replaces this instance with a new thread for each task. This first instance is
        /// never started, so IsAlive stays false until the first task is launched.
        /// </summary>
        private Thread runTask = new Thread(runTaskThread);
        /// <summary>
        /// Total expected method seconds and the denominator of the method progress bar. CalcTime
        /// sets it when taskIdx is 0, and the tick adds to it when a running task changes its
        /// TimeSec.
        /// </summary>
        private static int methodSecTot;
        /// <summary>
        /// TimeSec of the current task when it started or when it last changed. The tick compares
        /// it with the live TimeSec to notice a change.
        /// </summary>
        private static int taskSecTot;
        private static int methodSecRemain;
        /// <summary>
        /// Index of the next task to start. The tick increments it right after it picks a task, so
        /// while a task runs it is one past that task.
        /// </summary>
        private static int taskIdx;
        /// <summary>
        /// Set by AbortMethod or at completion. It stops the tick from starting any further task.
        /// </summary>
        private static bool done;
        /// <summary>
        /// Projected wall-clock end of the method. The remaining time shown on each tick is derived
        /// from it.
        /// </summary>
        private DateTime timeDone;
        /// <summary>
        /// Number of consecutive ticks with a high-voltage fault. errorCheckHV latches hvErrorFlag
        /// when it exceeds 16.
        /// </summary>
        private int errorCountHV = 0;
        private int lastErrorCountHV = 0;
        private bool hvErrorFlag = false;
        /// <summary>
        /// Set only when the user confirms Abort All. It keeps the 21 CFR Part 11 log dump from
        /// running for that run.
        /// </summary>
        private bool methodAborted = false;
        private clsRunLogger runLogger;

        private string errorMsg = string.Empty;
        private int methodID = 0;
        /// <summary>
        /// Built at completion when the db3 results file is used, then passed to
        /// clsResultsDB.getLogs; each run starts without one.
        /// </summary>
        private string ConnectionString = ""; // left empty if 21CFR_Part11 is not enabled
        /// <summary>
        /// Runs grouped by MergeID. The list lasts across runs of this control until
        /// CheckMergeGroups merges and removes each group.
        /// </summary>
        private List<clsMergeGroup> mergeGroupList = new List<clsMergeGroup>();

		private TRunStatus status = TRunStatus.Ready;

		public TRunStatus Status
		{
			get { return status; }
			set { status = value; }
		}

		public string ErrorMsg
		{
			get { return errorMsg; }
		}

		/// <summary>
		/// True from StartMethod until the run is finished, its work after the last task included.
		/// </summary>
		public bool MethodLoaded
		{
			get { return method != null; }
		}

		public static ctrlTaskBase Task
		{
			get{ return task; }
		}

        public List<clsMergeGroup> MergeGroupList {
            get { return mergeGroupList; }
        }

        #region ctrlRunMethod:  Constructors
		// ***************************************************************************************
		// ***************************************************************************************
		public ctrlRunMethod()
		{
			InitializeComponent();
			
			// Null method when done.
			method = null;
		}
        #endregion

        #region ctrlRunMethod:  Public Methods

		public void AbortThread()
		{
			// Thread.Abort on the worker, and only while it is running.
			if( runTask.IsAlive )
			{
				runTask.Abort();
			}
		}
		// ***************************************************************************************
		// ***************************************************************************************
		private void CheckUserLevel()
		{
			// Only users at Supervisor level or higher may expand the task panel. For anyone else
			// an open panel is collapsed by calling btnMaxMin_Click with a null sender, which
			// always collapses it.
			btnMaxMin.Enabled = ( CurrentUser._AccessLevel >= AccessLevels.Supervisor );
			if( (!btnMaxMin.Enabled) && (task != null) && (!splitContainer1.Panel1Collapsed) )
			{
				btnMaxMin_Click( null, null );
			}
		}

		// ***************************************************************************************
		// ***************************************************************************************
		public void StartMethod( clsMethod mthd )
		{
            methodID = mthd.MethodID;
            SetExpandCollapseBtn();

			// If a run is already active (method not null), nothing else happens. The tick sets
			// method back to null when a run finishes, and the catch below does so when a start
			// fails.
			if( method == null )
			{
				CheckUserLevel();
                done = false;
				try
				{
                    // A new log file is created only when run logging is configured. Its name
                    // holds a two-digit year, the month, day, hour and minute, then -RunLog.txt,
                    // in AppInfo.DebugPath.
                    runLogger = null;
                    if (C_Config.RunLog)
                    {
                        string stime = DateTime.Now.ToString("yyMMdd-HHmm");
                        string RunLogName = Path.Combine(AppInfo.DebugPath, stime + "-RunLog.txt");
                        runLogger = new clsRunLogger(RunLogName);
                    }

                    if (mthd.Name == null || mthd.Name.Trim().Length > 0)
                    {
                        clsLog.EventLog("Method", "Method: " + mthd.Name + " Started", methodID);
                    }

                    // The previous run's last task control is disposed before the new copy of the
                    // method supplies new tasks.
                    if (task != null && (!task.IsDisposed))
                    {
                        task.Dispose();
                    }
                    task = null;
                    methodPath = string.Empty;
                    copyPath = string.Empty;

                    // The exact runtime type picks the copy constructor. Any other subclass is
                    // copied as a plain clsMethod.
                    if (mthd.GetType() == typeof(clsMethodSep))
                    {
                        method = new clsMethodSep((clsMethodSep)mthd);
                    }
                    else if (mthd.GetType() == typeof(clsMethodCond))
                    {
                        method = new clsMethodCond((clsMethodCond)mthd);
                    }
                    else
                    {
                        method = new clsMethod(mthd);
                    }

                    // Clears the previous run's values, so special methods start with an empty
                    // RunInfo.
                    RunInfo.Clear();

					// Proceed only if method is valid.
					if( mthd.MethodType != methodTypes.NONE )
					{
						// Advanced, utility and path-less methods get no results folder.
						// methodPath stays empty, so completion saves nothing for them.
						if( ( mthd.MethodType == methodTypes.ADVANCED )
						||  ( mthd.MethodType == methodTypes.UTILITY )
						||  ( mthd.RunPath == null )
						||  ( mthd.RunPath == string.Empty ) )
						{
							labSampleInfo.Text = "Special Method";
						}
						else
						{
							// Set each RunInfo value from method specifics.
							RunInfo.RunPath = mthd.RunPath;
							RunInfo.RunFolderPref = mthd.RunFolder;
							RunInfo.RunNotes = mthd.RunNotes;
							RunInfo.MarkerDiluent = mthd.DiluentMarkerLot;
							RunInfo.LadderLot = mthd.LadderLot;

                            RunInfo.UseGlobalTS = mthd.UseGlobalTS;
                            if (mthd.UseGlobalTS)
                            {
                                RunInfo.Slope = C_Config.slope;
                                RunInfo.Intercept = C_Config.intercept;
                            }
                            else
                            {
                                RunInfo.Slope = mthd.Slope;
                                RunInfo.Intercept = mthd.Intercept;
                            }

							// Datapath is path + folder, depending on user wishes.
							string suffix = DateTime.Now.ToString( "HH-mm-ss" );
							if( mthd.RunFolder.Trim().Length > 0 )
							{
								suffix = mthd.RunFolder.Trim() + " " + suffix;
							}
							// now is read once and used for Datapath, copyPath and DataName below,
							// so all three share one date folder.
							DateTime now = DateTime.Now;
							RunInfo.Datapath = Path.Combine( mthd.RunPath, now.ToString( "yyyy MM dd" ) + Path.DirectorySeparatorChar.ToString() + suffix );

							if( mthd.CopyPath.Trim().Length > 0 )
							{
								copyPath = Path.Combine( mthd.CopyPath, now.ToString( "yyyy MM dd" ) + Path.DirectorySeparatorChar.ToString() + suffix );
							}
                            
							// Datapath name can't exceed MaxPath + NUL.
							if( RunInfo.Datapath.Length + 1 > MaxPath )
							{
								errorMsg = "Path too long!";
                                clsLog.TxtLog(clsLog.FilePath, "Results path name too long: " + RunInfo.Datapath);
								// The catch below reports this exception, sets Error and clears
								// method, so the run never starts.
								throw( new Exception( "Results path name too long" ) );
							}

                            // The calibration settings are pushed into the report singleton now,
                            // because the report at completion reads them from there.
                            clsConfigReport.Instance.CreateCalFile = mthd.CreateCalFile;
                            clsConfigReport.Instance.UseCalFile = mthd.UseCalFile;
                            clsConfigReport.Instance.PathCalFile = mthd.PathCalFile;

							// Generate results file - include tray name if requested.
							if( C_Config.bRsltsFileTrayName )
							{
								suffix = mthd.TrayName.Replace( "\\", "_" ).Trim();
								suffix = suffix.Replace( "/", "_" ).Trim();
								suffix = suffix.Replace( ":", "_" ).Trim();
								suffix = suffix.Replace( "\"", "_" ).Trim();
								suffix = suffix.Replace( "|", "_" ).Trim();
								suffix = suffix.Replace( "<", "_" ).Trim();
								suffix = suffix.Replace( ">", "_" ).Trim();
								suffix = suffix.Replace( "?", "_" ).Trim();
								suffix = suffix.Replace( "*", "_" ).Trim();
								suffix = suffix.Replace( ".", "" ).Trim() + " ";
							}
							else
							{
								suffix = string.Empty;
							}
							// DataName is used as a stem: later code appends raw or db3 directly
							// to it to form the results file name.
							RunInfo.DataName = RALMENEX.Utility.General.GetFileFromDateTime( now, RunInfo.Datapath + Path.DirectorySeparatorChar.ToString() + suffix, "", "" );
							// Datapath name can't exceed MaxPath + NUL.
							if( RunInfo.DataName.Length + 8 > MaxFileName )
							{
								errorMsg = "File name too long!";
                                clsLog.TxtLog(clsLog.FilePath, "Results file name too long: " + RunInfo.DataName);
								throw( new Exception( "Results file name too long" ) );
							}
							// Setting methodPath here is what lets completion save the method and
							// process the results.
							methodPath = RunInfo.Datapath + Path.DirectorySeparatorChar.ToString() + "method.mthd";

                            //*** Add the run to a merge group, if necessary
                            //A614
                            if( mthd.MergeEnable )
                            {
                                //end of the merge group process will determine the proper report to run
                                if (C_Config.Use21CFR_Part11)
                                {
                                    // In 21 CFR Part 11 mode the group holds the db3 results file
                                    // name; otherwise it holds the raw file name.
                                    addToMergeGroup(mthd, RunInfo.DataName + "db3");
                                }
                                else
                                {
                                    addToMergeGroup(mthd, RunInfo.DataName + "raw");
                                }
                            }

							RunInfo.SetSampInfo( mthd.SampInfo );
							RunInfo.SelPos = mthd.SelRow;
							// The toolbar label shows the tray name, the tray role, then the
							// character that comes right after "TrayN" in SelRow. Example:
							// "Tray4B" gives "Sample tray1, B". Positions outside Tray1 to Tray6
							// show only the tray name and a comma.
							suffix = mthd.TrayName + ", ";
							string pos = mthd.SelRow.ToString();
							int Tray = pos.IndexOf("Tray");
							if (pos.Contains("Tray1"))
							{
								suffix = suffix + "Buffer, " + pos.Substring(Tray + 5, 1);
							}
							else if (pos.Contains("Tray2"))
							{
								suffix = suffix + "Waste, " + pos.Substring(Tray + 5, 1);
							}
							else if (pos.Contains("Tray3"))
							{
								suffix = suffix + "Marker1, " + pos.Substring(Tray + 5, 1);
							}
							else if (pos.Contains("Tray4"))
							{
								suffix = suffix + "Sample tray1, " + pos.Substring(Tray + 5, 1);
							}
							else if (pos.Contains("Tray5"))
							{
								suffix = suffix + "Sample tray2, " + pos.Substring(Tray + 5, 1);
							}
							else if (pos.Contains("Tray6"))
							{
								suffix = suffix + "Sample tray3, " + pos.Substring(Tray + 5, 1);
							}

							labSampleInfo.Text = suffix;
						}
					}
					else
					{
						// A method of type NONE gets only this label and no results folder.
						labSampleInfo.Text = "Conditioning Method";
					}

					splitContainer1.Panel1Collapsed = true;
					SetExpandCollapseBtn();

					// With taskIdx at 0, CalcTime adds up every task and sets methodSecTot to the
					// whole method time.
					methodSecTot = 0;
					taskIdx = 0;
					CalcTime();
					errorMsg = string.Empty;
                    errorCountHV = 0;
                    hvErrorFlag = false;
                    methodAborted = false;
                    ConnectionString = "";
					// The first task is not started here: the next timer tick sees no live thread
					// and launches task 0.
					status = TRunStatus.Running;

					timerStatUpdate.Start();
				}
				catch( Exception ex )
				{
					// Any failure above lands here, including the path-length checks. The run is
					// left in Error, and method is cleared so another start is possible.
					Status = TRunStatus.Error;
					MessageBox.Show( ex.ToString() );
                    clsLog.ErrorLog("Starting method", ex.Message, methodID);
                    clsLog.TxtLog(clsLog.FilePath, ex.ToString());
                    
					method = null;
				}
			}
		}

        /// <summary>
        /// *** Method to add run to merge group ***
        /// </summary>
        /// <param name="mthd"></param>
        /// <param name="rawFileName"></param>
        private void addToMergeGroup(clsMethod mthd, string rawFileName)
        {
            // Only runs with a MergeID above zero join a group. A group with the same MergeID gets
            // the file at MergeIndex; otherwise a new group is created with its own copy of the
            // method. Example: three runs with MergeID 5 give one group with three items.
            bool inexistingGroup = false;

            if( mthd.MergeID > 0 )
            {
                //first, check if trying to add to an existing group
                for( int i = 0; i < mergeGroupList.Count && !inexistingGroup; i++ )
                {
                    if( mthd.MergeID == mergeGroupList[ i ].MergeID )
                    {
                        mergeGroupList[ i ].AddItem( rawFileName, mthd.MergeIndex );
                        inexistingGroup = true;
                    }
                }

                //couldn't find an existing group, so add a new group
                if( !inexistingGroup )
                {
                    clsMergeGroup mergeG = new clsMergeGroup( mthd.MergeID );
                    mergeG.Method = new clsMethod( mthd );
                    mergeG.AddItem( rawFileName, mthd.MergeIndex );
                    mergeGroupList.Add( mergeG );
                }
            }
        }
        
        #endregion

        #region ctrlRunMethod:  Private Methods

		/// <summary>
		/// Translates the strings that appear on the controls to the language selected for this 
		/// device through the Maintenance->Configuration dialog.
		/// </summary>
		public void TranslateText()
		{
			// Each control keeps its designer text when clsLanguage returns an empty string for a
			// key. The status labels get ": " added to the translated text.
			string result;
			//*** - toolstrip items
			//btnAbortMethod
			//btnMethodView
			//btnKillTask
			//btnMaxMin			
			//labMethodInfo		-> no translation				
			//labSampleInfo

			if( ( result = clsLanguage.GetText( "Method Summary" ) ) != string.Empty ) 
				this.btnMethodView.Text =  result;

			if( ( result = clsLanguage.GetText( "Abort Task" ) ) != string.Empty ) 
				this.btnKillTask.Text =  result;

			if( ( result = clsLanguage.GetText( "Abort All" ) ) != string.Empty ) 
				this.btnAbortMethod.Text =  result;

			//*** - panel items
			//label1
			//label2
			//labTimeMethod
			//labTimeTask
			//label5
			//label6
			//doesn't seem to make sense to translate the labTimeX, as this is language independent
			if( ( result = clsLanguage.GetText( "Task status" ) ) != string.Empty ) 
				this.label1.Text =  result + ": ";

			if( ( result = clsLanguage.GetText( "Method status" ) ) != string.Empty ) 
				this.label2.Text =  result + ": ";

			// One key fills both remaining-time labels.
			if( ( result = clsLanguage.GetText( "Time Remain" ) ) != string.Empty ) 
			{
				this.label5.Text =  result;
				this.label6.Text =  result;
			}

			//*** - tool tips
			if( ( result = clsLanguage.GetText( "View method summary information" ) ) != string.Empty ) 
				this.btnMethodView.ToolTipText =  result;

			if( ( result = clsLanguage.GetText( "Abort the current task" ) ) != string.Empty ) 
				this.btnKillTask.ToolTipText =  result;

			if( ( result = clsLanguage.GetText( "Abort the method" ) ) != string.Empty ) 
				this.btnAbortMethod.ToolTipText =  result;
			
		}

		/// <summary>
		/// Calculates the expected time for the next run. The time is reset with each new method run.
		/// </summary>
		private void CalcTime()
		{
			// Adds up TimeSec from taskIdx to the end. The tick calls it before it increments
			// taskIdx, so the sum includes the task being started. Example: tasks of 60, 120 and
			// 300 s with taskIdx 1 give 420 s remaining and timeDone 7 minutes from now;
			// methodSecTot keeps the 480 s set at index 0.
			int secActual = 0;

			if( method != null )
			{
				for( int idx = taskIdx; idx < method.Tasks.Count; ++idx )
				{
					secActual += method.Tasks[ idx ].TimeSec;
				}
			}

			// Method time only changes at index 0.
			if( taskIdx == 0 )
			{
				methodSecTot = secActual;
			}
			methodSecRemain = secActual;

			timeDone = DateTime.Now.AddSeconds( methodSecRemain );
		}

		/// <summary>
		/// Within larger timer and program scope. Checks HV supply once each run loop.
		/// Within timer scope. Logs results in error string which will prevent this method
		/// from running again AND report run/method status to abort loop for current run/method.
		/// </summary>
		private void errorCheckHV()
		{
			// Counts at most one fault per tick, checked in this order: negative voltage off its
			// set point by more than the tolerance, positive voltage off, and then, during a
			// separation only, negative current, positive current, and an open interlock. The 17th
			// consecutive faulty tick latches hvErrorFlag, alerts the user and aborts the method.
			bool interlock = AppInfo.HvSupply.Interlock;
			int tolarance = C_Config.hv_Tolarance_V;

			// Snapshot of the count, used below to reset it when this tick finds no fault.
			lastErrorCountHV = errorCountHV;

			string title = "";
			string message = "";

			// Checks run only while the supply is enabled and no fault is latched. Otherwise the
			// count is cleared at the end.
			if( AppInfo.HvSupply.Enabled && ( !hvErrorFlag ) )
			{
				bool beginLooking = true;
				// A separation task gets a grace period: no fault is counted until it has run for
				// hv_CheckTime seconds.
				if( ( task.GetType() == typeof( ctrlTaskSeparation ) ) && ( ( (ctrlTaskSeparation)task ).TimeSecRunning < C_Config.hv_CheckTime ) )
				{
					beginLooking = false;
				}

				// Absolute values compare magnitudes whatever the polarity. Example: set -5000 V,
				// read -4930 V, tolerance 100 gives a difference of 70, so no fault is counted.
				double Neg_SetVolts = Math.Abs( AppInfo.HvSupply.LastNegVSet );
				double Pos_SetVolts = Math.Abs( AppInfo.HvSupply.LastPosVSet );
				double Neg_ActVolts = Math.Abs( AppInfo.HvSupply.LastNegVolts );
				double Pos_ActVolts = Math.Abs( AppInfo.HvSupply.LastPosVolts );
				
				if( beginLooking )
				{
					if( Math.Abs( Neg_SetVolts - Neg_ActVolts ) > tolarance )
					{
						errorCountHV++;

						if( errorCountHV > 16 )
						{
							hvErrorFlag = true;
							title = "Neg. High Voltage Error";
							message = "Set voltage = " + ( Neg_SetVolts / 1000 ).ToString( "##0.00" ) + "KV" + "\nActual voltage = " + ( Neg_ActVolts / 1000 ).ToString( "##0.00" ) + "KV" + "\nThe run was aborted.";
						}
					}
					else if( Math.Abs( Pos_SetVolts - Pos_ActVolts ) > tolarance )
					{
						errorCountHV++;

						if( errorCountHV > 16 )
						{
							hvErrorFlag = true;
							title = "Pos. High Voltage Error";
							message = "Set voltage = " + ( Pos_SetVolts / 1000 ).ToString( "##0.00" ) + "KV" + "\nActual voltage = " + ( Pos_ActVolts / 1000 ).ToString( "##0.00" ) + "KV" + "\nThe run was aborted.";
						}
					}
					else if( ( task != null ) && ( task.GetType() == typeof( ctrlTaskSeparation ) ) )
					{
						// From here these variables hold the currents in microamps, not volts.
						Neg_ActVolts = Math.Abs( AppInfo.HvSupply.LastNeg_uA );
						Pos_ActVolts = Math.Abs( AppInfo.HvSupply.LastPos_uA );

						// A side's current is checked only when its set voltage magnitude is above
						// 2000.
						if( ( Neg_SetVolts > 2000.0 ) &&
							( ( Neg_ActVolts < C_Config.hv_Min_uA ) || ( Neg_ActVolts > C_Config.hv_Max_uA ) ) )
						{
							errorCountHV++;
						
							if( errorCountHV > 16 )
							{
								hvErrorFlag = true;
								title = "Neg. Current Error";
								message = "Current = " + Neg_ActVolts.ToString( "###0.0" ) + "uA" +
									", Expected range: " + C_Config.hv_Min_uA + " - " + C_Config.hv_Max_uA;
							}
						}
						else if( ( Pos_SetVolts > 2000.0 ) &&
								 ( ( Pos_ActVolts < C_Config.hv_Min_uA ) || ( Pos_ActVolts > C_Config.hv_Max_uA ) ) )
						{
							errorCountHV++;
						
							if( errorCountHV > 16 )
							{
								hvErrorFlag = true;
								title = "Pos. Current Error";
								message = "Current = " + Pos_ActVolts.ToString( "###0.0" ) + "uA" +
									", Expected range: " + C_Config.hv_Min_uA + " - " + C_Config.hv_Max_uA;
							}
						}
						else  if( (!interlock ) )
						{
							errorCountHV++;

						    if( errorCountHV > 16 )
							{
								hvErrorFlag = true;
							}
						}
					}
				}

				if( hvErrorFlag )
				{
					if( (!interlock ) )
					{
						errorMsg = "Run Aborted, HV interlock opened.";
						// Uses the static Task property to name the task that was running.
						message = "Interlock opened during " + Task.TaskName;
					}
					else
					{
						errorMsg = "Run Aborted, HV Power Supply";
					}
					// The alert comes before the abort. AbortMethod sets done, and the completion
					// branch later sets Error because hvErrorFlag is set.
					FormAlert a = new FormAlert(); a.ShowAlert( message , title );
					AbortMethod( "run error" );
					
					// Newlines become commas so the message fits on one line in the log and in the
					// dialog caption.
					message = message.Replace( "\n", ", " );
					
                    clsLog.ErrorLog("HV Supply", message, methodID);
                    
					MessageBox.Show(
						"Please ensure the FEMTO Pulse top lid is closed and that the waste and buffer drawers are both closed while running."
						+ "\n\nIf the error persists, contact your support representative.",
						message,
						MessageBoxButtons.OK, 
						MessageBoxIcon.Asterisk );

					return;
				}
				else if( lastErrorCountHV == errorCountHV )
				{
					errorCountHV = 0;
				}
			}
			else
			{
				errorCountHV = 0;
			}
		}

		/// <summary>
		/// On each timer tick, determine if a new method must be started first. If not, keep checking the 
		/// progression of the method until done. A separate thread is used to control the tasks and pulses.
		/// </summary>	
		private void timerStatUpdate_Tick( object sender, EventArgs e )
		{
			// Runs on the UI thread every 500 ms while a run is active. When runTask has ended it
			// finishes the last task and then either starts the next one or wraps up the run.
			// While runTask is alive it refreshes time and progress and checks high voltage.
			lock( method )
			{
				string zipName = "";
				if( !runTask.IsAlive )
				{
					// A task is allocated, but the thread is done.
					if( task != null )
					{
						// Copies values changed at run time back into the method before the task
						// control is replaced.
						UpdateMethod( task );
						if( ( task.Snapin != null ) && ( !task.Snapin.IsDisposed ) )
						{
							task.Snapin.StopTimer();

							if (clsConditioningReminder.TaskUsesConditioningSolution(task))
							{ 
								// Finishing a task that uses conditioning solution resets the
								// count of runs since the last full conditioning and saves the
								// configuration.
								C_Config.NumRunsSinceLastFullConditioning = 0;
								C_Config.WriteConfiguration();
							}
						}
						// Handling some existing unknown errors.
						if( (task.ErrorMsg != string.Empty) && (status != TRunStatus.Error ) )
						{
							errorMsg = "Run Aborted, " + task.ErrorMsg;
							status = TRunStatus.Error;
							FormAlert a = new FormAlert(); a.ShowAlert( errorMsg, "Run Error: " + task.Name );

							//force abort.
							AbortMethod( "run error" );
						}
					}
					if( (taskIdx < method.Tasks.Count) && (!done) )
					{
                        #region Compose Tasks
						if( task != null && (!task.IsDisposed) )
						{
                            task.Dispose();
						}
						// task refers to the method's own task object, so the copy of the method
						// owns it and disposal happens when the next task takes over.
						task = method.Tasks[ taskIdx ];

						GetTaskControls();

						methodStepsSep taskNum = (methodStepsSep)task.methodStep;
						// The label shows the enum name of the task's methodStep.
						labMethodInfo.Text = taskNum.ToString();

						taskSecTot = task.TimeSec;
						// The first task was already timed by StartMethod. Later tasks recalculate
						// the end time from now with taskIdx still on the task being started.
						if( taskIdx > 0 ) CalcTime();
						taskIdx++;

						LoadSnapin();                        
                        #endregion

						// Continue with the next method task.
						runTask = new Thread( runTaskThread );
                        runTask.Priority = ThreadPriority.Highest;
						runTask.Start();
					}
					else
					{
						// Method must be done - stop things and cleanup.
						done = true;
						timerStatUpdate.Stop();
						ClearSnapin();

						progressMethod.Value = 100;
						progressTask.Value = 100;
						labTimeTask.Text = "00:00";
						labTimeMethod.Text = "00:00";

						// If an error occured, don't save the RAW file -> especially if error is during write!
						if( methodPath != string.Empty )
						{
							// Saving the method next to the data keeps the values UpdateMethod
							// copied back during the run.
							method.Write( methodPath );

                            //*** Built in support for analysis software (aka DB)
                            zipName = RunInfo.DataName + "raw";
                            Application.DoEvents();
							// Datapath name can't exceed MaxPath + NUL.
							if( zipName.Length > 1 )
							{
								if( File.Exists( zipName ) )
								{
                                    // A run counts toward the conditioning counter only when its
                                    // raw file exists.
                                    C_Config.NumRunsSinceLastFullConditioning++;
                                    C_Config.WriteConfiguration();

                                    // In 21 CFR Part 11 mode the raw data in Datapath is converted
                                    // into a database, and the db3 file becomes the report input.
                                    if (C_Config.Use21CFR_Part11)
                                    {
                                        string lastCheck = RunInfo.DataName + "db3";
                                        zipName = lastCheck;
                                        ConnectionString = clsResultsDB.Connection(lastCheck);
                                        clsResultsDB.RawtoDB(RunInfo.Datapath);
                                    }
                                    
									WriteTAutomatedReport( zipName );
								}
								zipName = "";
							}

							//copy data - if copypath does not exist, the method will attempt to create the path.
							if( method.CopyData && ( copyPath != null ) && ( copyPath.Trim().Length > 1 ) )
							{
								clsCopyResults copy = clsCopyResults.Instance;
								//copies all files in directory 'a' to directory 'b'
                                if (!copy.copyDirectory(RunInfo.Datapath, copyPath))
                                {
                                    clsLog.ErrorLog("Copy Results", copy.ErrorMsg, methodID);
                                }
							}

                            // E-mail goes out only on this branch, after the results have been
                            // saved.
                            EmailNotification(method);

						}
						else
						{
                            // This local string only labels the log entry. The status field is set
                            // in Wrap Up.
                            String status = "";
                            if (errorMsg.Length > 0)
                            {
                                status = "Run Error ";
                            }
                            else
                            {
                                status = "Run Completed";
                            }
                            clsLog.EventLog("Method", "Method: " + status, methodID);
						}
                        
                        #region Wrap Up
                        // A latched HV fault forces Error. Otherwise Running becomes Ready, and an
                        // Error set earlier stays.
                        if (hvErrorFlag)
                        {
                            status = TRunStatus.Error;
                        }
                        else if( status != TRunStatus.Error )
						{
							status = TRunStatus.Ready;
						}

                        //if SEPARATION finished w/o aborting, decide whether to dump logs into database
                        if (C_Config.Use21CFR_Part11 && method.GetType() == typeof(clsMethodSep) && !methodAborted)
                        {
                            clsResultsDB.getLogs(ConnectionString, methodID);
                        }
        
						// Clearing method lets StartMethod accept the next run.
						method = null;

						splitContainer1.Panel1Collapsed = true;
						SetExpandCollapseBtn();

						// ClearSnapin removed the picture, so it is put back as the idle display.
						if( panel2.Controls.Count == 0 )
						{
							panel2.Controls.Add( pictureBox1 );
						}

						if( ( task != null ) && ( !task.IsDisposed ) )
						{
                            task.Dispose();
                        }

                        // Pauses the UI thread for one second before checking the merge groups.
                        Thread.Sleep( 1000 );

                        // With false, only groups that have reached exactly 8 runs are merged
                        // here.
                        CheckMergeGroups(false);

						System.GC.Collect();

                        #endregion
					}
				}
				else
				{
                    // Update the method time remaining indicators.
					int tNow = task.TimeSec - taskSecTot;
					if( tNow != 0 )
					{
						taskSecTot = task.TimeSec;
						timeDone = timeDone.AddSeconds( tNow );
                        methodSecTot += tNow;
					}
					methodSecRemain = (int)( timeDone - DateTime.Now ).TotalSeconds;

					// Leave error with some time left - allows current injection to complete.
					if( AppInfo.HvSupply.Enabled && ( methodSecRemain > 10 ) )
					{
						errorCheckHV();
					}

					// The method time shown is never less than the running task's own remaining
					// time.
					if( methodSecRemain < task.TimeSecRemaining )
					{
						methodSecRemain = task.TimeSecRemaining;
					}

					// Example: methodSecTot 600 and 450 s remaining give 25 %. Results outside 0
					// to 100 are clamped.
					int progress = 100;
					if( methodSecTot > 0 )
					{
						progress = ( methodSecTot - methodSecRemain ) * 100 / methodSecTot;
					}
					if( progress < 0 ) progress = 0;
					if( progress > 100 ) progress = 100;
					progressMethod.Value = progress;
					if( methodSecRemain > 0 )
					{
                        // Minutes and seconds. Example: 125 s shows "2:05".
                        labTimeMethod.Text = ( methodSecRemain / 60 ).ToString( "###0" ) + ":" + ( methodSecRemain % 60 ).ToString( "00" );
					}
					else
					{
						labTimeMethod.Text = "0:00";
					}

					// A task with no expected time shows as complete.
					if( taskSecTot > 0 )
					{
						progress = ( taskSecTot - task.TimeSecRemaining ) * 100 / taskSecTot;
					}
					else
					{
						progress = 100;
					}
					if( progress < 0 ) progress = 0;
					if( progress > 100 ) progress = 100;
					progressTask.Value = progress;
					if( task.TimeSecRemaining > 0 )
					{
						labTimeTask.Text = ( task.TimeSecRemaining / 60 ).ToString( "###0" ) + ":" + ( task.TimeSecRemaining % 60 ).ToString( "00" );
					}
					else
					{
						labTimeTask.Text = "0:00";
					}
				}

                // Logs the state of the method and task on every tick while both exist.
                if (runLogger != null && method != null && task != null)
                    runLogger.Log( method, task);
				}
		}

        /// <summary>
        /// This slows things while merging runs, but it saves the datafiles the operator is watching. It doesn't wait for the entire run group, as soon
        /// as the group is at 8 runs it merges them. The end of the timerStatUpdate_Tick routine where this is called, the mergeAll is adopted to merge
        /// all of the remaining runs in incomplete groups.
        /// </summary>
        /// <param name="mergeAll"></param>
        /// <returns></returns>
        public bool CheckMergeGroups( bool mergeAll = false )
        {
            // Does nothing when AppInfo.CapCount is 96 or more. A group with exactly 8 items is
            // merged and removed. With mergeAll, every other group is removed too: those with two
            // or more items are merged, and single-item groups are dropped unmerged. Returns true
            // if any merge succeeded.
            string zipName = "";
            bool retVal = false;

            if (AppInfo.CapCount < 96)
            {
                // i is not advanced after a removal, because the next group slides into position
                // i.
                for (int i = 0; i >= 0 && i < mergeGroupList.Count; )
                {
                    if (mergeGroupList[i].ItemCount == 8)
                    {
                        if (!mergeGroupList[i].DoMerge())
                        {
                            clsLog.ErrorLog("Merge1", mergeGroupList[i].ErrorMsg);
                        }
                        else
                        {
                            if (i < mergeGroupList.Count)
                                zipName = mergeGroupList[i].MergedFile;
                            retVal = true;
                        }
                        if (i < mergeGroupList.Count)
                            mergeGroupList.RemoveAt(i);

                    }
                    else if (mergeAll)
                    {
                        // A group with only one run has nothing to merge.
                        if (mergeGroupList[i].ItemCount > 1)
                        {
                            if (!mergeGroupList[i].DoMerge())
                            {
                                    clsLog.ErrorLog("Merge2", mergeGroupList[i].ErrorMsg);
                            }
                            else
                            {
                                if (i < mergeGroupList.Count)
                                    zipName = mergeGroupList[i].MergedFile;
                                retVal = true;
                            }
                        }
                        if (i < mergeGroupList.Count)
                            mergeGroupList.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }

                // Only the file of the last successful merge gets an automatic report.
                if (zipName.Length > 1)
                {
                    if (File.Exists(zipName))
                    {
                        WriteTAutomatedReport(zipName);
                    }
                    zipName = "";
                }
            }
            return retVal;
        }

        /// <summary>
        /// Runs the configured report application on the merged data or the single data file.
        /// Obtains file path location from a clsConfigReport singleton.
        /// Designed for automated processing when the system completes a run. Visual indicator is removed on last step.
        /// </summary>
        private void WriteTAutomatedReport( string rawFileName )
        {
            // Does nothing unless automatic reports are enabled and the ReportApp file exists.
            // ReportErrors.txt next to the app is deleted first, so a file found afterwards came
            // from this report. Its lines are added to the logged reason: lines A and B give
            // "Report error, A, B".
            FormWaitProgress waiting = null;
            if (clsConfigReport.Instance.EnableAutoReport)
            {
                if (clsConfigReport.Instance.ReportApp.Length > 0 && File.Exists(clsConfigReport.Instance.ReportApp))
                {
                    try
                    {
                        //clear out previous run errors
                        string logPath = Path.Combine(Path.GetDirectoryName(clsConfigReport.Instance.ReportApp), "ReportErrors.txt");
                        if (File.Exists(logPath))
                        {
                            File.Delete(logPath);
                        }

                        // A marquee wait form is shown, and DoEvents lets it paint before the
                        // DoReport call runs on the UI thread.
                        waiting = new FormWaitProgress();
                        waiting.progressBar1.Style = ProgressBarStyle.Marquee;
                        waiting.SetTitle("Please Wait");
                        waiting.SetMessage("Creating results report...");
                        waiting.Show();
                        waiting.Refresh();
                        Application.DoEvents();

                        clsConfigReport.Instance.DoReport(rawFileName, CurrentUser.UserID);

                        if (clsConfigReport.Instance.ErrorMsg.Trim().Length > 0)
                        {
                            clsLog.ErrorLog("Automated Report", clsConfigReport.Instance.ErrorMsg.Trim(), methodID);
                        }
                        
                        if (!waiting.IsDisposed)
                        {
                            {
                                waiting.Close();
                                waiting.Dispose();
                            }
                        }

                        if (File.Exists(logPath))
                        {
                            string failReason = "Report error";
                            StreamReader inLog = new StreamReader(logPath);
                            while (!inLog.EndOfStream)
                            {
                                failReason += ", " + inLog.ReadLine();
                            }
                            inLog.Close();

                            clsLog.ErrorLog("Automated Report", failReason, methodID);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure is only logged, and the wait form is closed if it is still
                        // open.
                        clsLog.ErrorLog("Automated Report", ex.Message, methodID);

                        if (waiting != null && (!waiting.IsDisposed))
                        {
                            waiting.Close();
                            waiting.Dispose();
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Instance level call to update the current method instance, with changes made during the last task - only very few 
		/// methods changes between the method file and runtime. The task passed to this routine is compared against a base class.
		/// </summary>
		private void UpdateMethod( ctrlTaskBase task )
		{
			// Only SEPARATION methods take values back, and method is cast to clsMethodSep.
			// Solution 3 sets gelSelect 1, solution 4 sets 2, and any other solution sets 0.
			// GelType stores the solution number as text.
			if( method.MethodType == methodTypes.SEPARATION )
			{
				if( task.GetType() == typeof( ctrlTaskSyringePump ) )
				{
					if( task.methodStep == (int)methodStepsSep.SolutionLoad )
					{
						int gsel = 0;

						if( ( (ctrlTaskSyringePump)task ).Solution == 3 )
						{
							gsel = 1;
						}
						else if( ( (ctrlTaskSyringePump)task ).Solution == 4 )
						{
							gsel = 2;
						}
						((clsMethodSep)method).gelSelect = gsel;
						method.GelType = ((ctrlTaskSyringePump)task).Solution.ToString();
					}
				}
				else if( task.GetType() == typeof( ctrlVacInj ) )
				{
					// Vacuum injection pressure and seconds are copied to the marker or sample
					// fields, depending on the step.
					double pressure = ( (ctrlVacInj)task ).InjPressure;
					int seconds = ( (ctrlVacInj)task ).InjTime;

					if( task.methodStep == (int)methodStepsSep.MarkerInject )
					{
						((clsMethodSep)method).marker1Press = pressure;
						((clsMethodSep)method).markerTimeS = seconds;
					}
					else if( task.methodStep == (int)methodStepsSep.SampleInject )
					{
						((clsMethodSep)method).samplePress = pressure;
						((clsMethodSep)method).sampleTimeS = seconds;
					}
				}
				else if( task.GetType() == typeof( ctrlTaskInj ) )
				{
					//The user or software may have changed the KV or expected run time, propagate back to the actual method.
					double kv = ( (ctrlTaskInj)task ).InjKV;
					// Electrokinetic injection kV and seconds are copied the same way, so the
					// saved method records what actually ran.
					int seconds = ( (ctrlTaskInj)task ).TimeSec;

					if( task.methodStep == (int)methodStepsSep.MarkerInject )
					{
						((clsMethodSep)method).markerKV = kv;
						((clsMethodSep)method).markerTimeS = seconds;
					}
					else if( task.methodStep == (int)methodStepsSep.SampleInject )
					{
						((clsMethodSep)method).sampleKV = kv;
						((clsMethodSep)method).sampleTimeS = seconds;
					}
				}
				else if( task.GetType() == typeof( ctrlTaskPrerun ) )
				{
					((clsMethodSep)method).prerunParams = new TPrerunParams( ((ctrlTaskPrerun)task).PrerunParams );
				}
				else if( task.GetType() == typeof( ctrlTaskSeparation ) )
				{
					((clsMethodSep)method).sParams = new sepParams( ( (ctrlTaskSeparation)task ).Params );
				}
			}
		}

		/// <summary>
		/// Add the task and control and set the size of the run control capable of holding it (this is the splitcontainer splitter position).
		/// </summary>
		private void GetTaskControls()
		{
			// Puts the current task control alone in flowLayoutPanel1 and sets the splitter to the
			// task height plus 4. A splitter value that the container refuses is ignored. The task
			// is sized to the toolstrip width less 24, and its ControlCancel and ControlResize are
			// set to false.
			int sd = 0;

			try
			{
                //-----------------
                flowLayoutPanel1.Controls.Clear();
                //-----------------

				if( task != null )
				{
					try
					{
						ctrlTaskBase tTask = task;
						flowLayoutPanel1.Controls.Add( tTask );
						sd = tTask.Height + 4;
						try
						{
							splitContainer1.SplitterDistance = sd;
						}
						catch
						{
						}
						tTask.Width = toolStrip1.Size.Width - 24;
                        tTask.HeaderBackColor = toolStrip1.BackColor;
						tTask.ControlCancel = false;
						tTask.ControlResize = false;
					}
					catch( Exception ex )
					{
						MessageBox.Show(
							"sd = " + sd.ToString() +
							"\nPanel1MinSize = " + splitContainer1.Panel1MinSize.ToString() +
							"\nPanel1 W = " + splitContainer1.Panel1.Width.ToString() + 
							"\nPanel1 H = " + splitContainer1.Panel1.Height.ToString() +
							"\nPanel2MinSize = " + splitContainer1.Panel2MinSize.ToString() +
                            "\n" + ex.ToString());
					}
				}
			}
			catch( Exception ex )
			{
				MessageBox.Show( ex.ToString() );
                clsLog.ErrorLog("GetTaskCtrls", ex.Message, methodID);
            }
		}

		/// <summary>
		/// Clear the method control of any task.
		/// </summary>
		private void ClearTasks()
		{
            // Removes and disposes the control at index 0 until the panel is empty.
            while (flowLayoutPanel1.Controls.Count > 0)
			{
                Control ct = flowLayoutPanel1.Controls[ 0 ];
                flowLayoutPanel1.Controls.Remove(ct);
                ct.Dispose();
			}
		}

		/// <summary>
		/// Clear the method control panel of any task controls (e.g. not the blank form).
		/// </summary>
		private void ClearSnapin()
		{
			// pictureBox1 is removed but not disposed, so completion can put it back. Every other
			// child is cast to BasicControls and its timer is stopped before it is disposed.
			while( panel2.Controls.Count > 0 )
			{
				Control ctl = panel2.Controls[ 0 ];
				if( ctl != pictureBox1 )
				{
					( (BasicControls)ctl ).StopTimer();
					ctl.Dispose();
				}
				panel2.Controls.Remove( ctl );
			}
		}

		/// <summary>
		/// Clear the new task's snapin control and allocated a new one.
		/// </summary>
		private void LoadSnapin()
		{
			// Fills panel2 with the task's snap-in and starts its timer. If the task has no
			// snap-in, panel2 stays empty until completion puts the picture back.
			BasicControls bc = task.Snapin;
			ClearSnapin();

			if( bc != null )
			{
				panel2.Controls.Add( bc );
				bc.Dock = DockStyle.Fill;
				bc.StartTimer();
			}
		}
        #endregion

		/// <summary>
		/// For a user with sufficient rights, the task controls are shown (not the snapins) - this 
		/// prevents unwanted user interaction with a running task.
		/// </summary>
		private void ctrlRunMethod_Resize( object sender, EventArgs e )
		{
			// Widens every panel2 child to the panel width less 20.
			int idx = 0;

			while( panel2.Controls.Count > idx )
			{
                panel2.Controls[idx++].Width = panel2.Width - 20;
			}
		}

        #region ctrlRunMethod:  methodThread support:  MAKE INSTANCE!!

        /// <summary>
        /// Runs on the worker thread. It blocks until task.Run returns, then stores prerun minutes
        /// and kV, or injection seconds and kV, in RunInfo. Example: a 180 s prerun at 15000 V
        /// gives PrerunTimeMin 3 and PrerunKV 15.0. Integer division makes 150 s give 2.
        /// </summary>
        private static void runTaskThread()
		{
			lock( task )
			{
				task.Run();
				if( task.GetType() == typeof( ctrlTaskPrerun ) )
				{
					RunInfo.PrerunTimeMin = task.TimeSec / 60;
					RunInfo.PrerunKV = ((ctrlTaskPrerun)task).PrerunParams.Volts / 1000.0;
				}
				if( task.GetType() == typeof( ctrlTaskInj ) )
				{
					RunInfo.InjTimeSec = task.TimeSec;
					RunInfo.InjKV = ((ctrlTaskInj)task).InjKV;
				}
			}
        }
        #endregion

        #region ctrlRunMethod:  Event Handlers
		/// <summary>
		/// Attempt to kill the thread via Abort(). Report the event in the log file.
		/// </summary>
		private void BtnKillTaskClick(object sender, EventArgs e)
		{
			if( task != null )
			{
				// Only the current task is aborted. done stays false, so once the thread ends the
				// tick starts the following task.
				task.AbortTask();
                clsLog.EventLog("Task", task.TaskName + " Aborted by user.", methodID);
			}
		}

		/// <summary>
		/// Request user to verify their intent to abort, if they are positive, kill the run.
		/// </summary>
		private void BtnAbortMethodClick(object sender, EventArgs e)
		{
			string msg = "Are you sure you want to cancel this run?";
			string result;

			// Acts only while a run and a task exist, and uses the translated confirmation text
			// when there is one. Any answer other than Cancel aborts the run.
			if( ( method != null ) && ( task != null ) )
			{
				if( ( result = clsLanguage.GetText( "Confirm quit run" ) ) != string.Empty ) 
					msg = result;

				if( MessageBox.Show( msg, "Confirmation", MessageBoxButtons.OKCancel ) != DialogResult.Cancel )
				{
                    methodAborted = true;
					AbortMethod( "by user" );
				}
			}
		}

        //aka used by PFGE to stop the run for a settled instrument that cancels the run during prerun
		public void AbortMethod( string reason )
		{
            // Sets done so no further task starts. The wrap-up happens on the first tick after the
            // worker thread ends.
            string title = "[No name]";

            if( task != null )
            {
                task.AbortTask();
            }
            done = true;

            if (method != null && method.Name != null && method.Name != string.Empty )
            {
                title = method.Name;
            }
            clsLog.EventLog("Method", title + " aborted, " + reason, methodID);
		}

		/// <summary>
		/// Expand or collapse the panel, if the user has sufficient rights.
		/// </summary>
        public void btnMaxMin_Click( object sender, EventArgs e )
		{
			// Toggles only for real clicks (sender not null) by users with AccessLevel above 1. A
			// null sender always collapses the panel. A splitter error, including one from a null
			// task, is ignored.
			if( ( CurrentUser.AccessLevel > 1 ) && ( sender != null ) )
			{
				splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
                try
                {
                    int sd = task.Height + 4;
                    splitContainer1.SplitterDistance = sd;
                }
                catch { }
                //-------------------------------------
                //hide extended settings in run popup   
                if (task is ctrlTaskSeparation)
                {
                    ((ctrlTaskSeparation)task).HidePulseFieldSettings();
                }
                //-------------------------------------
			}
			else
			{
				splitContainer1.Panel1Collapsed = true;
			}
			SetExpandCollapseBtn();
		}

        /// <summary>
		///Sets the collapse/expand button so it represents the current state.
		/// </summary>
		private void SetExpandCollapseBtn()
		{
			string result;

			// Shows Max with "Expand" while the panel is collapsed, and Min with "Collapse"
			// otherwise.
			if( splitContainer1.Panel1Collapsed )
			{
                btnMaxMin.Image = Resources._ButtonMax;
				if( ( result = clsLanguage.GetText( "Expand" ) ) != string.Empty ) 
					this.btnMaxMin.ToolTipText = result;
			}
			else
			{
				btnMaxMin.Image = Resources._ButtonMin;
				if( ( result = clsLanguage.GetText( "Collapse" ) ) != string.Empty ) 
					this.btnMaxMin.ToolTipText = result;
			}
		}

        #region ctrlRunMethod:  TASK Controls Resizing

		private void splitContainer1_Resize( object sender, EventArgs e )
		{
			// Keeps each task control as wide as the toolstrip less 24.
			int cnt = flowLayoutPanel1.Controls.Count;
			for(int i = 0; i < cnt; i++)
			{
                flowLayoutPanel1.Controls[i].Width = toolStrip1.Size.Width - 24;
			}
		}
        #endregion

		/// <summary>
		/// Previously used to show the results of the prerun, when there was no popup window. Will be 
		/// adopted to always show the method summary window.
		/// </summary>
		private void btnMethodView_Click(object sender, EventArgs e)
		{
			// The viewer shows the run's copy of the method, including the values UpdateMethod
			// copied back.
			if( method != null )
			{
				string test = string.Format("Type = {0}", method.GetType());
				
				FormViewMethod viewer = new FormViewMethod( method );
				viewer.Show();
			}
		}

		private void ctrlRunMethod_Load( object sender, EventArgs e )
		{
			// The control always starts with the task panel collapsed.
			splitContainer1.Panel1Collapsed = true;
			SetExpandCollapseBtn();
		}
        
        /// <summary>
        /// Creates a system event log of the run name and status and fledgling results location and sends a message to the
        /// users subscribed to run notifications, after checking that the mail server can be reached.
        /// </summary>
        /// <param name="mthd"></param>
        private void EmailNotification(clsMethod mthd)
        {
            // The subject and body depend on errorMsg: an error adds its text, and success adds
            // the results folder. The outcome is also written to the event log.
            DateTime dt = DateTime.Now;
            string subjectLine = "";
            string messageBody = "Current user: " + CurrentUser.UserName +
                "\nDevice serial number: " + C_Config._DeviceName +
                "\nTray name: " + mthd.TrayName +
                "\nMethod: " + mthd.Name +
                "\nSample position: " + RunInfo.SelPos.ToString() +
                "\nDate time: " + dt.ToString("G") +
                "\nComputer name: " + System.Windows.Forms.SystemInformation.ComputerName;

            if (errorMsg.Length > 0)
            {
                subjectLine = "Run Error";
                messageBody = messageBody + "\nThe following error occurred: " + errorMsg;
            }
            else
            {
                subjectLine = "Run Completed";
                messageBody = messageBody + "\nResults folder: " + RunInfo.Datapath;
            }
            clsLog.EventLog("Method", "Method: " + mthd.Name + " " + subjectLine, methodID);

            List<string> emailAddressList = new List<string>();
            // Picks users with either the success flag or the failure flag for progress e-mail.
            List<SysLog.UsersRow> rows = new ClassLib_Utilities.SysLogTableAdapters.UsersTableAdapter().GetData().Where( User => ( ( User.Flags & (int)eUserFlags.UF_EMAIL_PROGRESS_SUCCESS ) > 0 || ( User.Flags & (int)eUserFlags.UF_EMAIL_PROGRESS_FAIL ) > 0 ) ).ToList();

            try
            {
                if (rows != null && rows.Count > 0)
                {
                    for( int i = 0; i < rows.Count; i++ )
                    {
                        // Addresses must have more than one character after trimming.
                        if ( rows[ i ].Email != null && rows[ i ].Email.Trim().Length > 1 )
                        {
                            if( ( errorMsg.Length == 0 && ( rows[ i ].Flags & (int)eUserFlags.UF_EMAIL_PROGRESS_SUCCESS ) > 0 ) || ( errorMsg.Length > 0 && ( ( rows[ i ].Flags & (int)eUserFlags.UF_EMAIL_PROGRESS_FAIL ) > 0 ) && ( rows[ i ].UserID.Trim().ToUpper() == ClassLib_Utilities.CurrentUser.UserID.Trim().ToUpper() ) ) )
                            {
                                emailAddressList.Add( rows[ i ].Email.Trim() );
                            }
                        }
                    }
                }

                clsEmail email = clsEmail.Instance;

                string hostName = email.Host;
                int port = email.Port;

                // Mail is sent only when a host name with more than one character, a positive port
                // and at least one address are set, and the connection test succeeds. Any
                // exception in this block is logged, and the wrap-up continues.
                if ( hostName.Trim().Length > 1 && port > 0 && emailAddressList.Count > 0 )
                    if ( email.TestConnection( hostName, port ) )
                        email.SendMsg( emailAddressList, subjectLine, messageBody );

            }
            catch ( System.Exception exc )
            {
                ClassLib_Utilities.clsLog.ErrorLog("Notifications", " Email notification exception: " + exc.Message, methodID);
            }
        }
    }
    #endregion
}
