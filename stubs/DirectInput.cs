// Stand-in for Managed DirectX's Microsoft.DirectX.DirectInput, a Windows-only device API.
// Game controllers are read from the Linux joystick interface: every /dev/input/js* file (or
// the files js* in the folder named by the JOYSTICK_DIR variable) is one device, and its 8-byte
// events (time, value, type, number) are read on a background thread. Axes 0, 1, 3 and 4 are
// the X, Y, Rx and Ry of DirectInput, mapped to 0..65535; a pressed button reads 0x80.
// A FIFO in place of the device file lets events be fed by hand. Only the members called.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass { GameControl }

    public enum EnumDevicesFlags { AttachedOnly }

    public enum DeviceDataFormat { Joystick }

    public class DeviceInstance
    {
        public Guid InstanceGuid { get; internal set; }
    }

    public static class Manager
    {
        internal static readonly Dictionary<Guid, string> Paths = new Dictionary<Guid, string>();

        public static List<DeviceInstance> GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            List<DeviceInstance> devices = new List<DeviceInstance>();
            string folder = Environment.GetEnvironmentVariable("JOYSTICK_DIR") ?? "/dev/input";
            if (!Directory.Exists(folder)) return devices;
            string[] files = Directory.GetFiles(folder, "js*");
            Array.Sort(files);
            lock (Paths)
                foreach (string file in files)
                {
                    Guid guid = Guid.NewGuid();
                    Paths[guid] = file;
                    devices.Add(new DeviceInstance { InstanceGuid = guid });
                }
            return devices;
        }
    }

    public struct JoystickState
    {
        private readonly byte[] buttons;

        internal JoystickState(int x, int y, int rx, int ry, byte[] buttons)
        {
            X = x; Y = y; Rx = rx; Ry = ry;
            this.buttons = buttons;
        }

        public int X { get; }
        public int Y { get; }
        public int Rx { get; }
        public int Ry { get; }

        public byte[] GetButtons()
        {
            return buttons;
        }
    }

    public class Device
    {
        private readonly string path;
        private readonly int[] axes = new int[8];
        private readonly byte[] buttons = new byte[128];
        private Thread reader;

        public Device(Guid instanceGuid)
        {
            lock (Manager.Paths) path = Manager.Paths[instanceGuid];
        }

        public void SetDataFormat(DeviceDataFormat format) { }

        public void Acquire()
        {
            if (reader != null) return;
            reader = new Thread(ReadEvents) { IsBackground = true };
            reader.Start();
        }

        /// <summary>Events are taken as they come on the reader thread.</summary>
        public void Poll() { }

        public JoystickState CurrentJoystickState
        {
            get
            {
                lock (axes) return new JoystickState(axes[0] + 32768, axes[1] + 32768, axes[3] + 32768, axes[4] + 32768, (byte[])buttons.Clone());
            }
        }

        private void ReadEvents()
        {
            byte[] e = new byte[8];
            try
            {
                while (true)
                {
                    using (FileStream js = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 8))
                    {
                        int got = 0, n;
                        while ((n = js.Read(e, got, 8 - got)) > 0)
                        {
                            got += n;
                            if (got < 8) continue;
                            got = 0;
                            short value = BitConverter.ToInt16(e, 4);
                            int type = e[6] & 0x7F, number = e[7];
                            lock (axes)
                            {
                                if (type == 1 && number < buttons.Length) buttons[number] = (byte)(value != 0 ? 0x80 : 0);
                                if (type == 2 && number < axes.Length) axes[number] = value;
                            }
                        }
                    }
                    Thread.Sleep(50);
                }
            }
            catch (IOException) { }
        }
    }
}
