/*
 * Three stopwatch states with fixed values: idle 0, running 1 and interrupted 2.
 */
using System.Timers;

namespace LandeNia.Collections
{
    public enum STOPWATCH_STATE
    {
        STOPWATCH_IDLE = 0,
        STOPWATCH_RUNNING = 1,
        STOPWATCH_INTERRUPTED = 2
    }
}
