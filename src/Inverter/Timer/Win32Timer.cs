/*
 * Measures elapsed time with the Windows high-resolution performance counter, converting ticks to
 * milliseconds and splitting them into hours, minutes, seconds and a millisecond remainder.
 * InitialiseTimer must succeed first to set the shared static ticks-per-millisecond value; until
 * then the counter-reading methods return false. GetCurrentOffset stores a baseline in TimeOffset,
 * GetCurrentTime measures TimeIndex against that baseline, and GetTimeSpan subtracts the TimeIndex
 * values of two records.
 */
using System;
using System.Runtime.InteropServices;

namespace Inverter.Timer
{
// Time structure record
public struct TimeRecord
{
    // Constructor
    public TimeRecord(double Offset)
    {
        Hours = 0;
        Minutes = 0;
        Seconds = 0;
        TimeIndex = 0;
        Milliseconds = 0;
        TimeOffset = Offset;
    }

    // Data values
    public Int64  Hours;
    public Int64  Minutes;
    public Int64  Seconds;
    public Double TimeIndex;
    public Double TimeOffset;
    public Double Milliseconds;
}

public class Win32Timer
{
    [DllImport("Kernel32.dll")]
    public static extern Boolean QueryPerformanceCounter(out Int64 counter);

    [DllImport("Kernel32.dll")]
    public static extern Boolean QueryPerformanceFrequency(out Int64 frequency);

    public static bool InitialiseTimer()
    {
        Int64 freqWin32;

        if(QueryPerformanceFrequency(out freqWin32) == true)
            timerFrequency = freqWin32 / 1000.0;
        else
            return false;

        return true;
    }

    public static bool GetCurrentOffset(ref TimeRecord currentTime)
    {
        Int64 tempTimerValue;

        // Query the performance counter
        QueryPerformanceCounter(out tempTimerValue);

        // The counter is read before this check, but on false the record is left unchanged.
        if (timerFrequency == 0.0)
            return false;

        // Return the current time as a double.
        currentTime.TimeOffset = tempTimerValue / timerFrequency;

        return true;
    }

    public static bool GetTimeSpan(ref TimeRecord TimeSpan, ref TimeRecord StartTime, ref TimeRecord FinishTime)
    {
        // Only the TimeIndex of each record is used, so both should come from GetCurrentTime; the
        // span record's own fields hold the start and finish.
        TimeSpan.TimeOffset = StartTime.TimeIndex;
        TimeSpan.TimeIndex = FinishTime.TimeIndex;
        TimeSpan.Milliseconds = TimeSpan.TimeIndex - TimeSpan.TimeOffset;

        // For 3,725,500.5 ms this gives 1 hour, then 2 minutes from 125,500.5, then 5 seconds,
        // leaving 500.5 ms.
        TimeSpan.Hours = (Int64)(TimeSpan.Milliseconds / 3600000.0);
        TimeSpan.Milliseconds = TimeSpan.Milliseconds - TimeSpan.Hours * 3600000.0;
        TimeSpan.Minutes = (Int64)(TimeSpan.Milliseconds / 60000.0);
        TimeSpan.Milliseconds = TimeSpan.Milliseconds - TimeSpan.Minutes * 60000.0;
        TimeSpan.Seconds = (Int64)(TimeSpan.Milliseconds / 1000.0);
        TimeSpan.Milliseconds = TimeSpan.Milliseconds - TimeSpan.Seconds * 1000.0;

        return true;
    }

    public static bool GetCurrentTime(ref TimeRecord currentTime)
    {
        Int64 tempTimerValue;

        // Query the performance counter
        QueryPerformanceCounter(out tempTimerValue);

        if (timerFrequency == 0.0)
            return false;

        // Return the current time as a double.
        currentTime.TimeIndex = tempTimerValue / timerFrequency;

        // A zero TimeOffset means no baseline, so the time is measured from the counter's origin.
        if (currentTime.TimeOffset != 0.0)
            currentTime.Milliseconds = currentTime.TimeIndex - currentTime.TimeOffset;
        else
            currentTime.Milliseconds = currentTime.TimeIndex;

        currentTime.Hours = (Int64)(currentTime.Milliseconds / 3600000.0);
        currentTime.Milliseconds = currentTime.Milliseconds - currentTime.Hours * 3600000.0;
        currentTime.Minutes = (Int64)(currentTime.Milliseconds / 60000.0);
        currentTime.Milliseconds = currentTime.Milliseconds - currentTime.Minutes * 60000.0;
        currentTime.Seconds = (Int64)(currentTime.Milliseconds / 1000.0);
        currentTime.Milliseconds = currentTime.Milliseconds - currentTime.Seconds * 1000.0;

        return true;
    }

    // Counter ticks per millisecond
    public static Double timerFrequency;
}
}
