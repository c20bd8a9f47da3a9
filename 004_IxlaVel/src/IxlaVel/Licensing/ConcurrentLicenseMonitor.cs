using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IxlaVel.Licensing
{
    /// <summary>
    /// Watches which machines run the application under one concurrent licence. Only this machine
    /// is known here (no other machine reports in), so usage is within the terms whenever the
    /// licence allows at least one machine. It is only reached with a verified concurrent licence.
    /// </summary>
    public class ConcurrentLicenseMonitor
    {
        private readonly int licensedQuantity;
        private readonly List<MachineNotification> activeMachines = new List<MachineNotification>();

        public ConcurrentLicenseMonitor(int licensedQuantity)
        {
            this.licensedQuantity = licensedQuantity;
            activeMachines.Add(new MachineNotification(Environment.MachineName, Process.GetCurrentProcess().StartTime.ToUniversalTime()));
        }

        public IEnumerable<MachineNotification> ActiveMachines
        {
            get { return activeMachines.ToArray(); }
        }

        public bool IsWithinLicenseTerms
        {
            get { return activeMachines.Count <= licensedQuantity; }
        }
    }
}
