/*
 * Keeps one run method's settings and its ordered list of task objects, and saves or loads them as
 * an INI file. Write checks that there are tasks, then calls WriteGeneral, which writes a summary
 * section, a merge section and one numbered section per task through WriteTask. Read clears the
 * list, checks the Name key, then calls ReadGeneral, which restores the settings and rebuilds each
 * task through ReadTask. The copy constructor builds new task objects of the same exact types, and
 * Cleanup disposes the tasks this method owns.
 */
using ClassLib_Utilities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;


using RALMENEX.Utility.Files;

namespace IxtaLin.MethodClasses
{
	public class clsMethod
	{
        /// <summary>
        /// Ordered steps of the method; the task at index i is saved to INI section i+1, and Read
        /// adds tasks in section order, so list order survives a save and reload.
        /// </summary>
        protected List<ctrlTaskBase>    tasks = new List<ctrlTaskBase>();

        /// <summary>
        /// The strings below are section and key names in the method INI file; renaming one means
        /// files saved earlier no longer supply that value, and reading falls back to the default
        /// given in ReadGeneral or ReadTask.
        /// </summary>
        public const string HeadingSummary  = "Method Summary" ;
        public const string KeyName         = "Name" ;
        public const string KeyType         = "Type" ;
        public const string KeyTasks        = "Task Count" ;
        public const string KeyRunFolder    = "Run folder" ;
        public const string KeyRunPath      = "Run folder path" ;
        public const string KeyCopyData     = "Copy results data" ;
        public const string KeyCopyPath     = "Copy to path" ;
        public const string KeyNotes        = "Notes" ;
        public const string KeyTrayName     = "Tray Name" ;
        public const string KeyDiluent      = "Diluent Marker Lot Number" ;

        public const string KeyCapLen       = "CapLenth";
        public const string KeyGelType      = "Gel Type";
        public const string KeyLadderLot    = "Ladder Lot Number";
        public const string KeyLadder       = "Ladder";
        public const string KeyUpperMarkerS = "Upper Marker Size";
        public const string KeyLowerMarkerS = "Lower Marker Size";
        public const string KeyUpperMarkerC = "Upper Marker Conc";
        public const string KeyLowerMarkerC = "Lower Marker Conc";
        public const string KeyKVolts       = "KV";

        public const string KeyCreateCalFile    = "Create Cal File" ;
        private const string KeyUseCalFile      = "Use Cal File" ;
        private const string KeyPathCalFile     = "Cal File" ;

        /// <summary>
        /// Merge settings are kept in their own section, apart from the summary section; when they
        /// are missing, ReadGeneral falls back to false and 0.
        /// </summary>
        protected const string mergeSection = "Merge Info" ;
        protected const string KeyMergeEnable = "Merge Enable" ;
        protected bool mergeEnable = false ;
        protected const string KeyMergeID = "Merge ID" ;
        protected long mergeID ;
        protected const string KeyMergeIndex = "Merge Index" ;
        protected int mergeIndex ;

        /// <summary>
        /// These three keys sit in the summary section; when a file lacks them, ReadGeneral keeps
        /// whatever values the object already holds.
        /// </summary>
        protected const string KeyUseGlobalTS = "Use Global Time Shift" ;
        protected const string KeySlope = "Time Shift Slope" ;
        protected const string KeyIntercept = "Time Shift Intercept" ;

        protected string    name ;
        protected methodTypes   myType;
		/// <summary>
		/// Holds the path last given to Read, or to Write when Write had tasks to save; the copy
		/// constructor carries it over.
		/// </summary>
		protected string    methodFile = string.Empty;
		protected string    runPath;
		protected string    runFolder;
		protected string    runNotes;
		protected string    trayName;
		protected string    diluentMarkerLot;
		protected string    ladderLot;

		protected string    capLen;
		protected string    gelType;
		protected string    ladder;
		protected string    upperMarkerS;
		protected string    lowerMarkerS;
		protected string    upperMarkerC;
		protected string    lowerMarkerC;

		protected string               gelBarcode;
		protected FS10K_StagePositions selRow;
		protected SampRec[]            sampInfo;

		protected bool  copyData;
		protected string    copyPath;

		protected bool  createCalFile;
		protected bool  useCalFile;
        protected string pathCalFile = string.Empty;
        

        /// <summary>
        /// The type and file constructors start this and the two values below from C_Config, and
        /// ReadGeneral uses the current values as its defaults, so a file without these keys keeps
        /// the configured slope and intercept.
        /// </summary>
        public bool UseGlobalTS { get; set; }

        public double Slope { get; set; }

        public double Intercept { get; set; }

		public string GelBarcode
		{
			get { return gelBarcode; }
			set { gelBarcode = value; }
		}

		private int methodID;
		public int MethodID
		{
			get { return methodID; }
			set { methodID = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public methodTypes MethodType
		{
			get { return myType; }
            set { myType = value; }
		}

		/// <summary>
		/// Returns the live list, not a copy, so tasks added or removed through it are what Write
		/// saves and what Cleanup disposes.
		/// </summary>
		public List<ctrlTaskBase> Tasks
		{
			get
			{
				return tasks;
			}
		}

		/// <summary>
		/// Returns the stored array itself; SetSampInfo puts a new array in its place rather than
		/// filling this one, so a reference taken here does not see later calls.
		/// </summary>
		public SampRec[] SampInfo
		{
			get
			{
				return sampInfo;
			}
		}

		/// <summary>
		/// Set only through SetSelectedRow or the copy constructor; it is not saved to or read from
		/// the INI file.
		/// </summary>
		public FS10K_StagePositions SelRow
		{
			get
			{
				return selRow;
			}
		}

		public string RunPath
		{
			get
			{
				return runPath;
			}
			set
			{
				runPath = value;
			}
		}

		public string RunFolder
		{
			get
			{
				return runFolder;
			}
			set
			{
				runFolder = value;
			}
		}

		public string RunNotes
		{
			get
			{
				return runNotes;
			}
			set
			{
				runNotes = value;
			}
		}

		public string TrayName
		{
			get
			{
				return trayName;
			}
			set
			{
				trayName = value;
			}
		}

		public string DiluentMarkerLot
		{
			get
			{
				return diluentMarkerLot;
			}
			set
			{
				diluentMarkerLot = value;
			}
		}

		public string LadderLot
		{
			get
			{
				return ladderLot;
			}
			set
			{
				ladderLot = value;
			}
		}

		public string CapLen
		{
			get
			{
				return capLen;
			}
			set
			{
				capLen = value;
			}
		}

		public string GelType
		{
			get
			{
				return gelType;
			}
			set
			{
				gelType = value;
			}
		}

		public bool CopyData
		{
			get
			{
				return copyData;
			}
			set
			{
				copyData = value;
			}
		}
		public string CopyPath
		{
			get
			{
				return copyPath;
			}
			set
			{
				copyPath = value;
			}
		}

		public bool CreateCalFile
		{
			get
			{
				return createCalFile;
			}
			set
			{
				createCalFile = value;
			}
		}
		public bool UseCalFile
		{
			get
			{
				return useCalFile;
			}
			set
			{
				useCalFile = value;
			}
		}

        public string PathCalFile
        {
            get
            {
                return pathCalFile;
            }
            set
            {
                pathCalFile = value;
            }
        }

        public bool MergeEnable
        {
            get
            {
                return mergeEnable;
            }
            set
            {
                mergeEnable = value;
            }
        }

        public long MergeID
        {
            get
            {
                return mergeID;
            }
            set
            {
                mergeID = value;
            }
        }

        public int MergeIndex
        {
            get
            {
                return mergeIndex;
            }
            set
            {
                mergeIndex = value;
            }
        }

		public string MethodFile { get { return methodFile; } }

		/// <summary>
		/// Starts an empty method: no tasks, and one null slot per capillary in sampInfo,
		/// AppInfo.CapCount slots in all.
		/// </summary>
		public clsMethod(methodTypes type)
		{
			myType = type;
            sampInfo = new SampRec[AppInfo.CapCount];
            UseGlobalTS = true;
            Slope = C_Config.slope;
            Intercept = C_Config.intercept;
		}

		/// <summary>
		/// Copies the settings field by field, then builds each task again by passing the source
		/// task to a constructor of the same type, so the copy and the source never hold the same
		/// task object and cleaning up one does not dispose the other's tasks.
		/// </summary>
		public clsMethod(clsMethod cls)
		{
        	myType = cls.myType ;
            name = cls.name ;
            sampInfo = new SampRec[AppInfo.CapCount];

            runFolder = cls.runFolder;
            runPath = cls.runPath;
            runNotes = cls.runNotes;
            trayName = cls.trayName;
            diluentMarkerLot = cls.diluentMarkerLot;
            ladderLot = cls.ladderLot;

            capLen = cls.capLen;

			methodFile = cls.methodFile;
			selRow = cls.selRow;
			copyData = cls.copyData;
			copyPath = cls.copyPath;

			createCalFile = cls.createCalFile;
			useCalFile = cls.useCalFile;
			pathCalFile = cls.pathCalFile;

            mergeEnable = cls.mergeEnable ;
            mergeID = cls.mergeID ;
            mergeIndex = cls.mergeIndex ;

            gelType = cls.gelType;
            ladder = cls.ladder;
            upperMarkerS = cls.upperMarkerS;
            lowerMarkerS = cls.lowerMarkerS;
            upperMarkerC = cls.upperMarkerC;
            lowerMarkerC = cls.lowerMarkerC;
            UseGlobalTS = cls.UseGlobalTS;
            Slope = cls.Slope;
            Intercept = cls.Intercept;

            for (int i = 0 ; i < cls.tasks.Count ; i ++)
            {
                ctrlTaskBase task = null;
                // Types are compared exactly with GetType, so a task whose type is none of those
                // listed, including a subclass of one, matches no branch, stays null and is left
                // out of the copy.
                if (cls.tasks[i].GetType() == typeof(ctrlTaskInj))
                {
                    task = new ctrlTaskInj((ctrlTaskInj)(cls.tasks[i]));
                }
                else if (cls.tasks[i].GetType() == typeof(ctrlVacInj))
                {
                    task = new ctrlVacInj((ctrlVacInj)(cls.tasks[i]));
                }
                else if (cls.tasks[i].GetType() == typeof(ctrlTaskPrerun))
                {
                    task = new ctrlTaskPrerun((ctrlTaskPrerun)(cls.tasks[i]));
                }
                else if (cls.tasks[i].GetType() == typeof(ctrlTaskSyringePump))
                {
                    task = new ctrlTaskSyringePump((ctrlTaskSyringePump)(cls.tasks[i]));
                }
                else if (cls.tasks[i].GetType() == typeof(ctrlTaskSeparation))
                {
                    task = new ctrlTaskSeparation((ctrlTaskSeparation)(cls.tasks[i]));
                }
                else if (cls.tasks[i].GetType() == typeof(ctrlTaskStage))
                {
                    task = new ctrlTaskStage((ctrlTaskStage)(cls.tasks[i]));
                }
                else if (cls.tasks[i].GetType() == typeof(ctrlTaskPrime))
                {
                    task = new ctrlTaskPrime((ctrlTaskPrime)(cls.tasks[i]));
                }

                if (task != null)
                {
                    tasks.Add(task);
                }
            }

            // Sample records go through SetSampInfo so the copy gets its own SampRec objects; when
            // the source array is null, the empty array made above stays.
            SetSampInfo(cls.SampInfo);
		}

		/// <summary>
		/// Sets the time-shift defaults before Read so that ReadGeneral can fall back on them. Read
		/// logs failures instead of throwing, so the object is still built from whatever was read.
		/// sampInfo is not allocated here and stays null until SetSampInfo is called with data.
		/// </summary>
		public clsMethod(string fname)
		{
            UseGlobalTS = true;
            Slope = C_Config.slope;
            Intercept = C_Config.intercept;
			Read(fname);
		}

		/// <summary>
		/// Null entries and tasks already disposed are skipped; the list is then emptied, so a
		/// second call finds nothing to do. Nothing calls it at finalization, since controls must be
		/// disposed on the thread that created them.
		/// </summary>
		public void Cleanup()
		{
            for (int i = 0 ; i < tasks.Count ; i ++)
            {
                if (tasks[i] != null && !tasks[i].IsDisposed)
				{
					tasks[i].Dispose();
				}
            }
            tasks.Clear();
		}
		
		/// <summary>
		/// Returns true only when there is at least one task and the whole file was written without
		/// an exception. With no tasks, nothing is written, the directory is not created and
		/// methodFile keeps its old value. Exceptions are logged and give false.
		/// </summary>
		public virtual bool Write(string fname)
		{
			bool rVal = false;

			try
			{
				// only save this method if we have tasks defined
				if (tasks.Count > 0)
				{
					string dir = Path.GetDirectoryName(fname);

					// create directory if not already present
					if (!(Directory.Exists(dir)))
					{
						Directory.CreateDirectory(dir);
					}

					// Set before any value is written, so methodFile names the target even when a
					// later write throws.
					methodFile = fname;
					CIniFile ini = new CIniFile(fname);
                    rVal = WriteGeneral(ini);
				}
			}
			catch (Exception e)
			{
                clsLog.ErrorLog("Method Write", e.Message);
			}

			return rVal;
		}

		/// <summary>
		/// Writes the summary keys, then the merge section, then one section per task in list
		/// order. It always returns true; an exception goes up to the catch in Write.
		/// </summary>
		protected bool WriteGeneral(CIniFile ini)
		{
			// The fields themselves are replaced with empty strings, not just the values written,
			// so a null folder or notes reads back as empty afterwards.
			if (runFolder == null)
			{
				runFolder = "";
            }

            if (runNotes == null)
            {
                runNotes = "";
            }

            ini.IniWriteValue(HeadingSummary, KeyName,          name);
            ini.IniWriteValue(HeadingSummary, KeyType,          myType.ToString());
			ini.IniWriteValue(HeadingSummary, KeyTasks,         tasks.Count.ToString());
			ini.IniWriteValue(HeadingSummary, KeyRunFolder,     runFolder);
			ini.IniWriteValue(HeadingSummary, KeyRunPath,       runPath);
			ini.IniWriteValue(HeadingSummary, KeyCopyData,      copyData.ToString());
			ini.IniWriteValue(HeadingSummary, KeyCopyPath,      copyPath);
			ini.IniWriteValue(HeadingSummary, KeyCreateCalFile, createCalFile.ToString());
			ini.IniWriteValue(HeadingSummary, KeyUseCalFile,    useCalFile.ToString());
			ini.IniWriteValue(HeadingSummary, KeyPathCalFile,   pathCalFile);

			string tmp;
			try
			{
				// An INI value must fit on one line, so each line-break character becomes a space;
				// for example "a\r\nb" is saved as "a  b" with two spaces, and the original breaks
				// are not restored on reading.
				tmp = runNotes.Replace("\n", " ");
				tmp = tmp.Replace("\r", " ");
			}
			catch
			{
				tmp = "";
			}

			ini.IniWriteValue(HeadingSummary, KeyNotes,         tmp);
			ini.IniWriteValue(HeadingSummary, KeyCapLen,		capLen);
			ini.IniWriteValue(HeadingSummary, KeyTrayName,		trayName);
			ini.IniWriteValue(HeadingSummary, KeyDiluent,		diluentMarkerLot);
			ini.IniWriteValue(HeadingSummary, KeyLadderLot,		ladderLot);
            ini.IniWriteValue(HeadingSummary, KeyUseGlobalTS,   UseGlobalTS.ToString());
            // The format keeps at least one decimal place and at most nine; for example 2 gives
            // "2.0" and 0.25 gives "0.25".
            ini.IniWriteValue(HeadingSummary, KeySlope,         Slope.ToString("###0.0########"));
            ini.IniWriteValue(HeadingSummary, KeyIntercept,     Intercept.ToString("###0.0########"));

            // Write merge data for Multi-Run functions.
            ini.IniWriteValue(mergeSection, KeyMergeEnable,  mergeEnable.ToString()) ;
            ini.IniWriteValue(mergeSection, KeyMergeID,      mergeID.ToString()) ;
            ini.IniWriteValue(mergeSection, KeyMergeIndex,   mergeIndex.ToString()) ;

			// Save the individual Tasks
            for (int i = 0 ; i < tasks.Count ; i ++)
			{
                WriteTask(ini, i);
			}

			return true;
		}

		/// <summary>
		/// methodFile is set before anything is read, so it holds fname even when loading fails.
		/// The task list is emptied first, and the result is false when the file has no Name or
		/// ReadGeneral throws, with the error logged.
		/// </summary>
		public virtual bool Read(string fname)
		{
			bool rVal = false;

			methodFile = fname;

            try
            {
                Cleanup();

                CIniFile ini = new CIniFile(fname);

                name = ini.IniReadStr(HeadingSummary, KeyName, "");
                // A missing or empty Name throws here, before ReadGeneral runs, so such a file
                // loads no settings and no tasks.
                if (name.Length < 1)
                {
                    throw new Exception("Invalid method file, Name not found in Method Summary");
                }

                rVal = ReadGeneral(ini);
            }
            catch (Exception e)
            {
                clsLog.ErrorLog("Method Write", e.Message);
            }

            return rVal;
		}

		/// <summary>
		/// Restores every summary and merge value, then reads as many task sections as Task Count
		/// says. A parse error in the type throws to Read; a failure in one task is only logged
		/// inside ReadTask.
		/// </summary>
		protected bool ReadGeneral(CIniFile ini)
		{
			string str = ini.IniReadStr(HeadingSummary, KeyType, "");
			// Enum.Parse throws when Type is empty or does not name a methodTypes member; since
			// this comes first, none of the later values are loaded.
			myType = (methodTypes)Enum.Parse(typeof(methodTypes), str);

			// This count decides which sections are tried; with a count of 3, sections 1 to 3 are
			// read and any section 4 in the file is ignored.
			int count = ini.IniReadInt(HeadingSummary, KeyTasks, 0);

			runFolder = ini.IniReadStr(HeadingSummary, KeyRunFolder, "");
			runPath = ini.IniReadStr(HeadingSummary, KeyRunPath, "");
			copyData = ini.IniReadBool(HeadingSummary, KeyCopyData, false);
			copyPath = ini.IniReadStr(HeadingSummary, KeyCopyPath, "");
			runNotes = ini.IniReadStr(HeadingSummary, KeyNotes, "");

			createCalFile = ini.IniReadBool(HeadingSummary, KeyCreateCalFile, false);
			useCalFile = ini.IniReadBool(HeadingSummary, KeyUseCalFile, false);
			pathCalFile = ini.IniReadStr(HeadingSummary, KeyPathCalFile, "");

			// When the file has no cap length, the value configured in C_Config is stored as text.
			capLen = ini.IniReadStr(HeadingSummary, KeyCapLen, C_Config.capLength.ToString());
			trayName = ini.IniReadStr(HeadingSummary, KeyTrayName, "");
			diluentMarkerLot = ini.IniReadStr(HeadingSummary, KeyDiluent, "");
			ladderLot = ini.IniReadStr(HeadingSummary, KeyLadderLot, "");
            UseGlobalTS = ini.IniReadBool(HeadingSummary, KeyUseGlobalTS, UseGlobalTS);
            Slope = ini.IniReadDouble(HeadingSummary, KeySlope, Slope);
            Intercept = ini.IniReadDouble(HeadingSummary, KeyIntercept, Intercept);

            mergeEnable = ini.IniReadBool(mergeSection, KeyMergeEnable, false);
            mergeID = ini.IniReadLong(mergeSection, KeyMergeID, 0);
            mergeIndex = ini.IniReadInt(mergeSection, KeyMergeIndex, 0);

			// A task that fails to load is skipped, so tasks.Count can end up below count while
			// this still returns true.
			for (int i = 0; i < count; i++)
			{
				ReadTask(ini, i);
			}

            return true;
		}

		public int GetTaskCount()
		{
			return tasks.Count;
		}
		/// <summary>
		/// Returns null for an index at or past the end; a negative index reaches the List indexer,
		/// which throws ArgumentOutOfRangeException.
		/// </summary>
		public ctrlTaskBase GetTask(int idx)
		{
			ctrlTaskBase rv = null;

            if (idx < tasks.Count)
            {
                rv = tasks[idx];
            }

			return rv;
		}
		/// <summary>
		/// Pushes the row to every stage task currently in the list and stores it for later reading
		/// through SelRow; tasks added afterwards do not receive it.
		/// </summary>
		public void SetSelectedRow(FS10K_StagePositions row)
		{
			foreach (ctrlTaskBase task in tasks)
			{
				if (task.GetType() == typeof(ctrlTaskStage))
				{
					((ctrlTaskStage)task).SelectedRow = row;
				}
			}
			selRow = row;
		}
		/// <summary>
		/// A null argument leaves the current array as it is. Otherwise a fresh array of
		/// AppInfo.CapCount slots is filled with new records that copy only Well and sampID; null
		/// entries stay null.
		/// </summary>
		public void SetSampInfo(SampRec[] sampData)
		{
			if (sampData != null)
			{
				// Extra input entries beyond AppInfo.CapCount are ignored, and a short input
				// leaves the rest empty; for example 8 records into 12 slots fill slots 0 to 7 and
				// leave 8 to 11 null.
				sampInfo = new SampRec[AppInfo.CapCount];
				// Create a copy of the array rather than link to it.
				for (int i = 0 ; i < AppInfo.CapCount && i < sampData.Length ; i ++)
				{
                    if (sampData[i] != null)
                    {
                        sampInfo[i] = new SampRec();
                        sampInfo[i].Well = sampData[i].Well;
                        sampInfo[i].sampID = sampData[i].sampID;
                    }
				}
			}
		}

        /// <summary>
        /// Writes the common keys for every task, then the keys for its exact type; Prerun and
        /// Separation tasks write their own parameter objects into the same section. A type with no
        /// branch here saves only name, method step and time.
        /// </summary>
        protected void WriteTask(CIniFile pIni, int taskIdx)
        {
            // A fixed en-US culture makes the decimal separator a period whatever the machine's
            // regional settings.
            CultureInfo enUS = CultureInfo.CreateSpecificCulture("en-US");
            // Sections are numbered from 1, so the task at index 0 goes into section "1"; ReadTask
            // uses the same numbering.
            string section = (taskIdx + 1).ToString();
            pIni.IniWriteValue(section, KeyName, tasks[taskIdx].TaskName);
            pIni.IniWriteValue(section, "Method step", tasks[taskIdx].methodStep.ToString());
            pIni.IniWriteValue(section, "Time", tasks[taskIdx].TimeSec.ToString());
            if (tasks[taskIdx].GetType() == typeof(ctrlTaskInj))
            {
                // Two decimals are written; for example 7.5 gives "7.50", which ReadTask reads
                // back and multiplies by 1000.
                pIni.IniWriteValue(section, KeyKVolts, ((ctrlTaskInj)tasks[taskIdx]).InjKV.ToString("##0.00", enUS));
            }
            else if (tasks[taskIdx].GetType() == typeof(ctrlVacInj))
            {
                pIni.IniWriteValue(section, "Inj. Time", ((ctrlVacInj)tasks[taskIdx]).InjTime.ToString());
                pIni.IniWriteValue(section, "Inj. Pressure", ((ctrlVacInj)tasks[taskIdx]).InjPressure.ToString("##0.00", enUS));
            }
            else if (tasks[taskIdx].GetType() == typeof(ctrlTaskPrerun))
            {
                ((ctrlTaskPrerun)tasks[taskIdx]).PrerunParams.WriteToINI(pIni, section);
            }
            else if (tasks[taskIdx].GetType() == typeof(ctrlTaskSyringePump))
            {
                pIni.IniWriteValue(section, "EmptyResRate", ((ctrlTaskSyringePump)tasks[taskIdx]).EmptyResRate.ToString());
                pIni.IniWriteValue(section, "FillResRate", ((ctrlTaskSyringePump)tasks[taskIdx]).FillResRate.ToString());
                pIni.IniWriteValue(section, "FillCapRate", ((ctrlTaskSyringePump)tasks[taskIdx]).FillCapRate.ToString());
                pIni.IniWriteValue(section, "FillCapPress", ((ctrlTaskSyringePump)tasks[taskIdx]).FillCapPress.ToString("###0.00", enUS));
                pIni.IniWriteValue(section, "FillCapTime", ((ctrlTaskSyringePump)tasks[taskIdx]).FillCapTime.ToString());
                pIni.IniWriteValue(section, "Solution", ((ctrlTaskSyringePump)tasks[taskIdx]).Solution.ToString());
                pIni.IniWriteValue(section, "Skip Empty", ((ctrlTaskSyringePump)tasks[taskIdx]).SkipEmpty.ToString());
                pIni.IniWriteValue(section, "Vent Pull", ((ctrlTaskSyringePump)tasks[taskIdx]).DoVentPull.ToString());
            }
            else if (tasks[taskIdx].GetType() == typeof(ctrlTaskSeparation))
            {
                ((ctrlTaskSeparation)tasks[taskIdx]).Params.Write(pIni, section);
            }
            else if (tasks[taskIdx].GetType() == typeof(ctrlTaskStage))
            {
                // The position is saved by its enum name, which ReadTask turns back into the enum
                // with Enum.Parse.
                pIni.IniWriteValue(section, "Move to", ((ctrlTaskStage)tasks[taskIdx]).Position.ToString());
            }
        }

        /// <summary>
        /// Builds one task from its numbered section and appends it to tasks; it returns true only
        /// when a task was made. Every failure inside the switch is logged and leaves the list
        /// unchanged.
        /// </summary>
        protected bool ReadTask(CIniFile pIni, int taskIdx)
        {
            string section = (taskIdx + 1).ToString();
            string str;
            ctrlTaskBase task = null;
            double kv;
            int injTime;
            double injPres;
            bool OK = false;

            string taskName = pIni.IniReadStr(section, KeyName, "");
            try
            {
                // The Name key must be a TTaskTypes member name; an empty or unknown value throws
                // here and the task is skipped. A valid member that has no case below also leaves
                // task null.
                TTaskTypes tskType = (TTaskTypes)Enum.Parse(typeof(TTaskTypes), taskName);
                int tskTime = pIni.IniReadInt(section, "Time", 0);
                switch (tskType)
                {
                    case TTaskTypes.Injection:
                        // The value is multiplied by 1000 and rounded to the nearest integer before
                        // it is passed on; for example "7.50" gives 7500, and 7.4999 gives 7500.
                        kv = pIni.IniReadDouble(section, KeyKVolts, 0);
                        task = new ctrlTaskInj();
                        ((ctrlTaskInj)task).SetParams((int)Math.Round(kv * 1000), tskTime);
                        break;

                    case TTaskTypes.VacInject:
                        injTime = pIni.IniReadInt(section, "Inj. Time", 0);
                        injPres = pIni.IniReadDouble(section, "Inj. Pressure", 0);
                        task = new ctrlVacInj();
                        ((ctrlVacInj)task).SetParams(injTime, injPres);
                        break;

                    case TTaskTypes.Prerun:
                        TPrerunParams ppr = new TPrerunParams();
                        ppr.ReadINI(pIni, section);
                        task = new ctrlTaskPrerun();
                        ((ctrlTaskPrerun)task).SetParams(ppr);
                        break;

                    case TTaskTypes.Pumping:
                        int emptyResRate = pIni.IniReadInt(section, "EmptyResRate", 0);
                        int fillResRate = pIni.IniReadInt(section, "FillResRate", 0);
                        int fillCapRate = pIni.IniReadInt(section, "FillCapRate", 0);
                        double fillCapPress = pIni.IniReadDouble(section, "FillCapPress", 0);
                        int fillCapTime = pIni.IniReadInt(section, "FillCapTime", 0);
                        int solution = pIni.IniReadInt(section, "Solution", 0);
                        bool skipEmpty = pIni.IniReadBool(section, "Skip Empty", false);
                        bool doVentPull = pIni.IniReadBool(section, "Vent Pull", false);
                        task = new ctrlTaskSyringePump();
                        ((ctrlTaskSyringePump)task).SetParams(emptyResRate, fillResRate, fillCapRate, fillCapPress, fillCapTime, solution, skipEmpty, doVentPull);
                        break;

                    case TTaskTypes.Separation:
                        sepParams sepData = new sepParams();
                        sepData.Read(pIni, section);
                        task = new ctrlTaskSeparation();
                        ((ctrlTaskSeparation)task).SetParams(sepData);
                        break;

                    case TTaskTypes.Stage:
                        str = pIni.IniReadStr(section, "Move to", "");
                        // Throws when the saved position is missing or is not an
                        // FS10K_StagePositions name, so the stage task is dropped.
                        FS10K_StagePositions stgPos = (FS10K_StagePositions)Enum.Parse(typeof(FS10K_StagePositions), str);
                        task = new ctrlTaskStage();
                        ((ctrlTaskStage)task).SetParams(stgPos);
                        break;
                }
            }
            catch (Exception e)
            {
                // The message joins the section number, the task name and the exception text with
                // no separator before the exception text.
                clsLog.ErrorLog("Method ReadTask", "Task type: [" + section + "] " + taskName + e.Message);
            }

            // The method step is read only for a task that was built; each task is appended, so
            // list order follows the order in which sections are read.
            if (task != null)
            {
                task.methodStep = pIni.IniReadInt(section, "Method step", 0);
                tasks.Add(task);
                OK = true;
            }

            return OK;
        }

	}
}
