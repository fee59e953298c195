namespace NortaRia.Interface;

public delegate void DeviceAvailableCallback(IDevice device);
