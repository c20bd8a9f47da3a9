using System;

namespace IxlaVel.Licensing
{
    public class ActiveMachinesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The array is stored as given, not copied.
        /// </summary>
        public ActiveMachinesChangedEventArgs(MachineNotification[] activeMachineNotifications)
        {
            ActiveMachineNotifications = activeMachineNotifications;
        }

        /// <summary>
        /// Gets the active machine notifications.
        /// </summary>
        /// <value>The active machine notifications.</value>
        public MachineNotification[] ActiveMachineNotifications { get; private set; }
    }
}
