/*
 * Holds one machine's name and application start time; LastSeen starts at construction's local
 * time and, like AppStartDate, is settable only within the assembly.
 */
using System;

namespace IxlaVel.Licensing
{
    public class MachineNotification
    {        
        internal MachineNotification(String machineName, DateTime appStarted)
        {
            MachineName = machineName;
            AppStartDate = appStarted;
            LastSeen = DateTime.Now;
        }

        public String MachineName { get; private set; }

        public DateTime LastSeen { get; internal set; }

        public DateTime AppStartDate { get; internal set; }
    }
}
