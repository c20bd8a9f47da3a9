namespace IxlaVel.Licensing
{
    /// <summary>
    /// Specifies the type of machine identity characteristic.
    /// </summary>
    public enum MachineIdentityCharacteristicType
    {
        /// <summary>
        /// The machines system drive ID. This is a hardware drive ID. DEPRECIATED.
        /// </summary>
        SystemDriveID,
        /// <summary>
        /// The machines processor ID. DEPRECIATED.
        /// </summary>
        ProcessorID,
        /// <summary>
        /// The machines motherboard ID. DEPRECIATED.
        /// </summary>
        MotherBoardID,
        /// <summary>
        /// The machines primary network interface cards MAC address.
        /// </summary>
        PrimaryNicMac,
        /// <summary>
        /// The machines name.
        /// </summary>
        ComputerName,
        /// <summary>
        /// The windows machine GUID.
        /// </summary>
        MachineGuid,
        /// <summary>
        /// The machine's domain.
        /// </summary>
        Domain,
        /// <summary>
        /// The machine's site licence ID, if present.
        /// </summary>
        SiteLicence,
        /// <summary>
        /// The machine's Windows MachineID.
        /// </summary>
        WindowsMachineID,
    }
}
