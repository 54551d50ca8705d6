// Stand-in for the FTDI D2XX driver's .NET wrapper (class FTDI over FTD2XX.DLL), which can't be had.
// Without the driver no FTDI device can be reached, so the device list stays empty and nothing opens.

public class FTDI
{
    public enum FT_STATUS { FT_OK, FT_INVALID_HANDLE, FT_DEVICE_NOT_FOUND }

    public class FT_DEVICE_INFO_NODE
    {
        public string Description;
    }

    // No device attached: nothing is put in the list.
    public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
    {
        return FT_STATUS.FT_OK;
    }

    public FT_STATUS OpenByIndex(uint index)
    {
        return FT_STATUS.FT_DEVICE_NOT_FOUND;
    }

    public FT_STATUS GetCOMPort(out string ComPortName)
    {
        ComPortName = string.Empty;
        return FT_STATUS.FT_INVALID_HANDLE;
    }

    public FT_STATUS Close()
    {
        return FT_STATUS.FT_INVALID_HANDLE;
    }
}
