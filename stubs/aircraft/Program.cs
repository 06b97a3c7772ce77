// Stand-in for the aircraft's flight controller, a device that is not here. Started with a
// serial device (115200 8N1) or with host:port of the ground station's network service, it sends
// the telemetry frames typed on its standard input, in the layouts the ground station's DataDeal
// reads, and prints every frame it receives, decoded. It keeps the gains written to it and
// answers a read (0x0E) with them: frames 0x02..0x0D over serial, the 160-byte 0x02 block over TCP.
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

static class Aircraft
{
    // The loops in the order of their gain frames 0x02..0x0D.
    static readonly string[] Loops = { "Pitch", "Roll", "ratePitch", "rateRoll", "Yaw", "rateYaw", "Height", "accHeight", "PositionX", "PositionY", "SpeedX", "SpeedY" };
    // The loops in the order of the 160-byte TCP block, as indexes into Loops.
    static readonly int[] TcpBlockOrder = { 0, 1, 4, 6, 2, 3, 5, 7 };
    // The serial sensor commands and their frame types.
    static readonly string[] SensorCommands = { "attitude", "gyro", "acc", "mag" };
    static readonly byte[] SensorTypes = { 0x00, 0x20, 0x21, 0x22 };
    static readonly float[,] Gains = new float[12, 3];
    static Stream link;
    static bool overTcp;

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Aircraft.exe <serial device> | <host:port>");
            return 2;
        }
        overTcp = !args[0].StartsWith("/") && args[0].Contains(":");
        if (overTcp)
        {
            string[] hostPort = args[0].Split(':');
            link = new TcpClient(hostPort[0], int.Parse(hostPort[1])).GetStream();
        }
        else
        {
            SerialPort port = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One);
            port.Open();
            link = port.BaseStream;
        }
        new Thread(Receive) { IsBackground = true }.Start();
        Console.WriteLine(overTcp
            ? "aircraft on " + args[0] + "; type: attitude P R Y H V | quit"
            : "aircraft on " + args[0] + "; type: attitude P R Y | data H X Y RAW | gyro|acc|mag X Y Z | warning | quit");
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            try
            {
                Command(line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            }
            catch (FormatException)
            {
                Console.WriteLine("not a number in: " + line);
            }
        }
        return 0;
    }

    static void Command(string[] words)
    {
        if (words.Length == 0) return;
        float[] v = Array.ConvertAll(words, w => w == words[0] ? 0 : float.Parse(w, CultureInfo.InvariantCulture));
        int sensor = Array.IndexOf(SensorCommands, words[0]);
        byte[] frame;
        if (overTcp && words[0] == "attitude" && words.Length == 6)
        {
            frame = new byte[48];
            frame[2] = 0x01;
            for (int i = 0; i < 5; i++) PutFloat(frame, 3 + 4 * i, v[1 + i]);
        }
        else if (!overTcp && words[0] == "data" && words.Length == 5)
        {
            frame = SerialFrame(0x01, v[1], v[2], v[3]);
            frame[15] = (byte)v[4];
        }
        else if (!overTcp && words.Length == 4 && sensor >= 0)
        {
            frame = SerialFrame(SensorTypes[sensor], v[1], v[2], v[3]);
        }
        else if (!overTcp && words[0] == "warning")
        {
            frame = new byte[] { 0x55, 0xAA, 0xFF };
        }
        else
        {
            Console.WriteLine("unknown command: " + string.Join(" ", words));
            return;
        }
        frame[0] = 0x55;
        frame[1] = 0xAA;
        Send(frame);
        Console.WriteLine("-> sent " + words[0]);
    }

    static byte[] SerialFrame(byte type, float a, float b, float c)
    {
        byte[] frame = new byte[16];
        frame[0] = 0x55;
        frame[1] = 0xAA;
        frame[2] = type;
        PutFloat(frame, 3, a);
        PutFloat(frame, 7, b);
        PutFloat(frame, 11, c);
        return frame;
    }

    static void PutFloat(byte[] frame, int offset, float value)
    {
        BitConverter.GetBytes(value).CopyTo(frame, offset);
    }

    static void Send(byte[] frame)
    {
        lock (link)
        {
            link.Write(frame, 0, frame.Length);
            link.Flush();
        }
    }

    // How many float values follow the type byte of each frame the ground station sends.
    static int ValueCount(byte type)
    {
        if (type >= 0x02 && type <= 0x0D) return 3;
        switch (type)
        {
            case 0x0E: case 0x13: return 0;
            case 0x10: return 4;
            case 0x11: case 0x15: return 1;
            case 0x12: case 0x14: return 2;
            case 0x16: return 6;
            default: return -1;
        }
    }

    static void Receive()
    {
        try
        {
            while (true)
            {
                if (ReadByte() != 0x55 || ReadByte() != 0xAA) continue;
                byte type = ReadByte();
                int count = ValueCount(type);
                if (count < 0)
                {
                    Console.WriteLine("<- unknown frame type 0x" + type.ToString("X2"));
                    continue;
                }
                float[] values = new float[count];
                byte[] bytes = new byte[4];
                for (int i = 0; i < count; i++)
                {
                    for (int j = 0; j < 4; j++) bytes[j] = ReadByte();
                    values[i] = BitConverter.ToSingle(bytes, 0);
                }
                Handle(type, values);
            }
        }
        catch (EndOfStreamException)
        {
            Console.WriteLine("link closed");
            Environment.Exit(0);
        }
    }

    static byte ReadByte()
    {
        int b = link.ReadByte();
        if (b < 0) throw new EndOfStreamException();
        return (byte)b;
    }

    static string Values(string[] names, float[] values)
    {
        string text = "";
        for (int i = 0; i < values.Length; i++) text += " " + names[i] + "=" + values[i].ToString(CultureInfo.InvariantCulture);
        return text;
    }

    static void Handle(byte type, float[] v)
    {
        string head = "<- 0x" + type.ToString("X2") + " ";
        if (type >= 0x02 && type <= 0x0D)
        {
            for (int i = 0; i < 3; i++) Gains[type - 0x02, i] = v[i];
            Console.WriteLine(head + "gains " + Loops[type - 0x02] + Values(new[] { "P", "I", "D" }, v));
            return;
        }
        switch (type)
        {
            case 0x0E:
                Console.WriteLine(head + "read gains");
                AnswerGains();
                break;
            case 0x10: Console.WriteLine(head + "control" + Values(new[] { "throttle", "yaw", "roll", "pitch" }, v)); break;
            case 0x11: Console.WriteLine(head + "state " + v[0] + " (" + new[] { "stop", "start", "take off", "land", "arm" }[Math.Max(0, Math.Min(4, (int)v[0]))] + ")"); break;
            case 0x12: Console.WriteLine(head + "experiment loop=" + Loops[Math.Max(0, Math.Min(11, (int)v[0] - 2))] + " value=" + v[1].ToString(CultureInfo.InvariantCulture)); break;
            case 0x13: Console.WriteLine(head + "gyro calibration"); break;
            case 0x14: Console.WriteLine(head + "level bias" + Values(new[] { "pitch", "roll" }, v)); break;
            case 0x15: Console.WriteLine(head + "fusion axes=" + v[0]); break;
            case 0x16: Console.WriteLine(head + "mag limits" + Values(new[] { "Xmin", "Xmax", "Ymin", "Ymax", "Zmin", "Zmax" }, v)); break;
        }
    }

    static void AnswerGains()
    {
        if (overTcp)
        {
            byte[] block = new byte[160];
            block[0] = 0x55;
            block[1] = 0xAA;
            block[2] = 0x02;
            for (int k = 0; k < TcpBlockOrder.Length; k++)
                for (int i = 0; i < 3; i++) PutFloat(block, 3 + 12 * k + 4 * i, Gains[TcpBlockOrder[k], i]);
            Send(block);
            Console.WriteLine("-> sent the gain block");
            return;
        }
        for (int k = 0; k < Loops.Length; k++)
        {
            Send(SerialFrame((byte)(0x02 + k), Gains[k, 0], Gains[k, 1], Gains[k, 2]));
        }
        Console.WriteLine("-> sent the gains of all twelve loops");
    }
}
