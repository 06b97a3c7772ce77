/*
 * Defines a flags enum of four joystick directions and ten buttons, each one bit, so UP plus B1
 * combines to 0x11.
 */
using System;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.IO.Ports;


namespace AvionicsInstrumentControlDemo
{
    [Flags]
    public enum JoystickButtons
    {
        None = 0x00,
        UP = 0x01,
        Down=0x02,
        Left = 0x04,
        Right=0x08,
        B1=0x0010,
        B2=0x0020,
        B3=0x0040,
        B4=0x0080,
        B5=0x0100,
        B6=0x0200,
        B7=0x0400,
        B8=0x0800,
        B9=0x1000,
        B10 = 0x2000

    };
}
