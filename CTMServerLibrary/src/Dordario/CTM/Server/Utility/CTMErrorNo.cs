/*
 * Numbered error codes from 1 to 11, one per failure kind; 0 has no name, and OtherError is the
 * catch-all.
 */
namespace Dordario.CTM.Server.Utility
{
    public enum CTMErrorNo
    {
        ArgumentNull = 1,
        ArgumentOutOfRange = 2,
        ModelNoNotFound = 3,
        DeviceNotFound = 4,
        InstallFolderInvalid = 5,
        CDKeyInvalid = 6,
        PCADPSInvalid = 7,
        DataTypeNotSupported = 8,
        TaskNotFound = 9,
        TaskInvalid = 10,
        OtherError = 11,
    }
}
