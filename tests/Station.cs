/*
 * Drives the ground station window in-process for tests. The constructor zeroes every settable
 * static field of GlobalVariables, reruns its static initializer, then shows Form1 and pumps
 * messages. Tests then reach the form's private handlers and fields by reflection, and
 * ConnectAircraft opens a loopback TCP client in the aircraft's place. Frames are 0x55, 0xAA, a
 * type byte, then 4-byte floats: ReadFrame checks and decodes one, and Frame builds one. Parallel
 * test runs are disabled because GlobalVariables is static and shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AvionicsInstrumentControlDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GroundStation.Tests
{
    /// <summary>
    /// The ground station's main window, shown, with its private handlers and fields reached by
    /// name, and optionally a TCP peer standing where the aircraft connects.
    /// </summary>
    sealed class Station : IDisposable
    {
        public readonly Form1 Form;
        public TcpClient Aircraft;

        public Station()
        {
            // Every test starts from the state GlobalVariables has when the program starts.
            foreach (FieldInfo f in typeof(GlobalVariables).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral))
                f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            // Zeroing first and then rerunning the static initializer brings back its initial
            // values; const fields are skipped because they cannot be set.
            typeof(GlobalVariables).TypeInitializer.Invoke(null, null);
            Form = new Form1();
            Form.Show();
            Pump();
        }

        /// <summary>Starts the network service, connects to it and selects the Wi-Fi link.</summary>
        public Station ConnectAircraft()
        {
            Click("btnStartServer_Click");
            // The 3000 ms read timeout makes a missing frame end ReadFrame with an exception
            // instead of blocking the test forever.
            Aircraft = new TcpClient("127.0.0.1", 6000);
            Aircraft.GetStream().ReadTimeout = 3000;
            // WaitFor keeps pumping messages, so the form can process the accepted connection
            // before the link is selected.
            WaitFor(() => Get<bool>("isNetConnected"));
            Get<RadioButton>("radioWiFi").Checked = true;
            return this;
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            // Passes a null sender and EventArgs.Empty to match the (object, EventArgs) handler
            // signature.
            Call(handler, null, EventArgs.Empty);
        }

        public T Get<T>(string field)
        {
            // An unknown field name yields a null FieldInfo, and a wrong T fails at the cast.
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
        }

        public static T Private<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Pump()
        {
            // Five passes let messages queued while showing or closing the form be processed.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test once the limit passes, for example 3000 ms by default.
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs action, closing each message box it opens; returns how many it closed.</summary>
        public int DismissDialogs(Action action)
        {
            int closed = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A Forms timer ticks on the UI thread, so it fires while a modal message box runs
                // its own loop. Every open form other than the station is closed and counted.
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                    {
                        dialog.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        /// <summary>Reads one frame the station sent to the aircraft: header, type, then floats.</summary>
        public static float[] ReadFrame(Stream link, byte type, int values)
        {
            // Three header bytes plus four per float: values = 2 gives 11 bytes.
            byte[] frame = new byte[3 + 4 * values];
            for (int got = 0; got < frame.Length;)
            {
                // Read may return fewer bytes than asked, so the loop keeps reading until the
                // frame is full. A return of 0 means the peer closed.
                int n = link.Read(frame, got, frame.Length - got);
                Assert.True(n > 0, "link closed");
                got += n;
            }
            Assert.Equal(new byte[] { 0x55, 0xAA, type }, frame.Take(3).ToArray());
            return Enumerable.Range(0, values).Select(i => BitConverter.ToSingle(frame, 3 + 4 * i)).ToArray();
        }

        public float[] ReadFrame(byte type, int values)
        {
            return ReadFrame(Aircraft.GetStream(), type, values);
        }

        /// <summary>True when nothing more arrives from the station within a short wait.</summary>
        public bool NothingSent()
        {
            Pump();
            Thread.Sleep(100);
            // Available counts bytes received but not yet read.
            return Aircraft.Available == 0;
        }

        public static byte[] Frame(byte type, int length, params float[] values)
        {
            // Bytes that follow the values stay zero. A length shorter than 3 + 4 × values makes
            // CopyTo throw.
            byte[] frame = new byte[length];
            frame[0] = 0x55;
            frame[1] = 0xAA;
            frame[2] = type;
            for (int i = 0; i < values.Length; i++) BitConverter.GetBytes(values[i]).CopyTo(frame, 3 + 4 * i);
            return frame;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            if (Aircraft != null) Aircraft.Close();
            // Pumping after the close lets pending close and socket messages be processed before
            // the next test resets the globals.
            Pump();
        }
    }
}
