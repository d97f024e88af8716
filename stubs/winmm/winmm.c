/*
 * Stand-in for the two timer-resolution calls of winmm.dll that ctrlTaskSeparation imports
 * (timeBeginPeriod, timeEndPeriod), built as libwinmm.so for Mono. Linux timers already have
 * millisecond resolution, so both succeed (TIMERR_NOERROR) without doing anything.
 */
unsigned int timeBeginPeriod(unsigned int ms) { return 0; }
unsigned int timeEndPeriod(unsigned int ms) { return 0; }
