/*
 * Holds one alarm device's settings as plain fields: model and id numbers, a serial port number, a
 * network endpoint with credentials, and a second address-and-port group.
 */
namespace BriveVan
{
    /// <summary>
    /// As a struct, each assignment or argument pass copies every field, so changes to a copy leave
    /// the source unchanged.
    /// </summary>
    public struct stAlarmDevice
    {
        public int AlarmDevice;
        public int DeviceModel;
        public int ComPort;
        public int DeviceId;
        public string NetworkAddress;
        public int NetworkPort;
        public string NetworkUsername;
        public string NetworkPassword;

        public int AdvantechModel;
        public string AdvantechAddress;
        public int AdvantechPort;
    }
}
