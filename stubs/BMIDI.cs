// Stand-in for the BMIDI virtual MIDI port library: ports and connections live in tables inside
// this process and every answer comes from them; nothing outside the program receives the bytes
// sent. 0 means done and -1 refused. Ports are known by their first name; the other names are
// not kept.
using System;
using System.Collections.Generic;

public static class BMIDI
{
    public enum PORT_DIR { PORT_DIR_INPUT, PORT_DIR_OUTPUT, INOUT }

    public delegate void DataCallback(IntPtr handle, byte[] data, int length, IntPtr cbParam);

    static readonly Dictionary<int, string> ports = new Dictionary<int, string>();
    static readonly Dictionary<IntPtr, int> connections = new Dictionary<IntPtr, int>();
    static int lastHandle;
    static bool unlocked;

    public static bool isLibAvailable()
    {
        return true;
    }

    public static bool IsBusInstalled()
    {
        return true;
    }

    // Ports are added only between UNLOCK_init and UNLOCK_release.
    public static void UNLOCK_init()
    {
        unlocked = true;
    }

    public static void UNLOCK_release()
    {
        unlocked = false;
    }

    public static int GetPortIndexByName(string portName, string deviceName)
    {
        foreach (KeyValuePair<int, string> port in ports)
            if (port.Value == portName) return port.Key;
        return -1;
    }

    public static int AddPort(string portName, string deviceName, string productName, ref int portIndex)
    {
        if (!unlocked || GetPortIndexByName(portName, deviceName) >= 0) return -1;
        int index = 0;
        while (ports.ContainsKey(index)) index++;
        ports[index] = portName;
        portIndex = index;
        return 0;
    }

    public static int Connect(string portName, int portIndex, PORT_DIR dir, DataCallback callback, IntPtr cbParam, ref IntPtr handle)
    {
        string name;
        if (!ports.TryGetValue(portIndex, out name) || name != portName) return -1;
        handle = new IntPtr(++lastHandle);
        connections[handle] = portIndex;
        return 0;
    }

    public static int Send(IntPtr handle, byte[] data, int length)
    {
        if (!connections.ContainsKey(handle) || data == null || length < 0 || length > data.Length) return -1;
        return 0;
    }

    public static int Disconnect(IntPtr handle, PORT_DIR dir)
    {
        return connections.Remove(handle) ? 0 : -1;
    }

    // A port still connected is not removed.
    public static int RemovePort(string portName, int portIndex)
    {
        string name;
        if (!ports.TryGetValue(portIndex, out name) || name != portName || connections.ContainsValue(portIndex)) return -1;
        ports.Remove(portIndex);
        return 0;
    }
}
