namespace Ixdalin.Omneo.FirmwareUploadTool.Upload.OMS
{
    /// <summary>
    /// Mode of an OMS device, held in one byte. Only the first member has an explicit value, so the
    /// rest follow declaration order: bootloader 0, application 1, error 2. Inserting or reordering
    /// members renumbers everything after the change, so new modes belong at the end or need
    /// explicit values. A cast from any byte, such as 3, succeeds without naming a member, so check
    /// an incoming value with Enum.IsDefined before relying on it.
    /// </summary>
    internal enum OMSDeviceMode : byte
    {
        /// <summary>
        /// OMS in bootloader mode, application either never received or corrupted
        /// </summary>
        OMS_BOOTLOADER_MODE = 0,

        /// <summary>
        /// OMS in application mode
        /// </summary>
        OMS_APPLICATION_MODE,

        /// <summary>
        /// OMS in bootloader error mode, application always corrupt.  
        /// </summary>
        OMS_ERROR_MODE
    }

    /// <summary>
    /// Extended OCP components
    /// </summary>
    internal enum ExtendedOcpComponent : int
    {
        /// <summary>
        /// OMS bootloader
        /// </summary>
        OMSBootloader = 24,

        /// <summary>
        /// OMS Manufacturing Client Component
        /// </summary>
        OMSClient = 301,
    }

    /// <summary>
    /// The OCA Firmware manager state
    /// </summary>
    internal enum OMSOCAFirmwareManagerState : byte
    {
        /// <summary>
        /// State is status.
        /// The component is updating the application.
        /// After which, the component will enter into the Reset state and
        /// then the Operational state
        /// </summary>
        Updating = 0x40,

        /// <summary>
        /// State is status.
        /// The component is in an Error state.
        /// </summary>
        Error,

        /// <summary>
        /// State is transient.
        /// The application is confirming it is intended to update the
        /// firmware and is in the process of preparing.
        /// </summary>
        Reset,

        /// <summary>
        /// State is transient.
        /// The application received an update. The firmware application is
        /// now ready to call the updating action.
        /// </summary>
        Ready,

        /// <summary>
        /// State is transient.
        /// The application received an update and the firmware application
        /// has finished setting the buffer size. The application is ready
        /// to perform a memcopy. The firmware application is now ready
        /// to call the transfer action.
        /// </summary>
        Received,

        /// <summary>
        /// State is status.
        /// The firmware application is working normally.
        /// </summary>
        Operational = 0x45,

        /// <summary>
        /// Used in range checking.
        /// </summary>
        Maximum = 0xff
    }
}
