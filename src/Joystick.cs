using AvionicsInstrumentControlDemo;
using Microsoft.DirectX.DirectInput;

namespace Joystick
{
    /// <summary>
    /// The first attached game controller, through DirectInput. Poll reads its sticks (left X/Y,
    /// right X/Y, each 0..65535) and its pressed buttons, B1 being the first button.
    /// </summary>
    public class Joystick
    {
        private Device device;

        public int X { get; private set; }
        public int Y { get; private set; }
        public int Rx { get; private set; }
        public int Ry { get; private set; }
        public JoystickButtons Buttons { get; private set; }

        /// <summary>Acquires the first attached game controller; false when there is none.</summary>
        public bool Find()
        {
            foreach (DeviceInstance instance in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
            {
                device = new Device(instance.InstanceGuid);
                device.SetDataFormat(DeviceDataFormat.Joystick);
                device.Acquire();
                return true;
            }
            return false;
        }

        public void Poll()
        {
            device.Poll();
            JoystickState state = device.CurrentJoystickState;
            X = state.X;
            Y = state.Y;
            Rx = state.Rx;
            Ry = state.Ry;
            byte[] buttons = state.GetButtons();
            JoystickButtons pressed = JoystickButtons.None;
            for (int i = 0; i < 10; i++)
            {
                if ((buttons[i] & 0x80) != 0) pressed |= (JoystickButtons)((int)JoystickButtons.B1 << i);      //B1~B10
            }
            Buttons = pressed;
        }
    }
}
