/*
 * Decodes flight-controller frames into static GlobalVariables fields, from two inputs. Serial
 * bytes arrive one at a time in serialPortDataDeal, which builds 16-byte frames headed 55 AA in
 * RxBuffer, using cntRx as both byte count and write position, and stores three floats per frame
 * type. TCP chunks go to tcpDataDeal, which finds frames by header: 48-byte telemetry frames are
 * copied into GlobalVariables.dataQueue, while 160-byte parameter frames (type 0x02) are decoded
 * at once by dealPara. A 50 ms timer started in the constructor calls tcpDataUpdate, which takes
 * one queued frame per tick and hands it to dealRTInfo. Floats are read with BitConverter.ToSingle
 * in the host's byte order.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace AvionicsInstrumentControlDemo
{
    /// <summary>
    /// Keeps the serial parser's state between calls, while all decoded values go to
    /// GlobalVariables, which is written both by the timer's thread-pool thread (via dealRTInfo)
    /// and by whatever threads call serialPortDataDeal and tcpDataDeal.
    /// </summary>
    class DataDeal
    {
        System.IO.Ports.SerialPort sPort;
        /// <summary>
        /// Serial frame being assembled: [0]=0x55, [1]=0xAA, [2]=type, [3..14]=three floats,
        /// [15]=trailing byte. Known types complete at 16 bytes, so only the first 16 of the 256
        /// slots are used. It is replaced by a fresh zeroed array after each completed or rejected
        /// frame.
        /// </summary>
        byte[] RxBuffer = new byte[256];
        /// <summary>
        /// Count of bytes stored in RxBuffer and the index for the next one; 0 means the parser is
        /// waiting for a 0x55.
        /// </summary>
        int cntRx = 0;
        /// <summary>
        /// Must run before tcpDataDeal is used, because it creates the queue that method fills and
        /// starts the timer that drains it. Each new instance replaces GlobalVariables.dataQueue,
        /// so frames still queued for an earlier instance are lost, and it starts one more timer.
        /// </summary>
        public DataDeal(System.IO.Ports.SerialPort sPort)
        {
            this.sPort = sPort;
            GlobalVariables.dataQueue = new LimitedQueue<byte[]>(5);
            //设置一（重要信息）定时器，读取队列任务
            System.Timers.Timer updateFlytimer = new System.Timers.Timer(50);//实例化Timer类，设置间隔时间为50毫秒；   
            // At one frame per 50 ms tick, queued telemetry is consumed at most 20 frames per
            // second.
            updateFlytimer.Elapsed += new System.Timers.ElapsedEventHandler(tcpDataUpdate);//到达时间的时候执行事件；   
            updateFlytimer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；   
            // Enabling starts the timer at once; Elapsed is raised on thread-pool threads rather
            // than the UI thread, so tcpDataUpdate can run at the same time as the other methods.
            updateFlytimer.Enabled = true;//是否执行System.Timers.Timer.Elapsed事件
        }

        /// <summary>
        /// Feeds one received serial byte into the frame state machine; it must be called once per
        /// byte, in arrival order. When cntRx reaches 16 for a known type, the payload is decoded
        /// and the state is reset. Bytes that arrive outside a frame are dropped.
        /// </summary>
        public void serialPortDataDeal(byte byteRec)
        {
            // One 4-byte scratch array, refilled before each BitConverter.ToSingle call.
            byte[] temp = new byte[4];
            // Only 0x55 starts a frame. Any other byte with cntRx 0 matches neither later branch,
            // because they need cntRx of at least 1, so it is discarded. This is how the parser
            // resynchronises when it joins a stream mid-frame.
            if (byteRec == 0x55 && cntRx == 0)
            {
                RxBuffer[cntRx++] = byteRec;
            }
            else if (RxBuffer[0] == 0x55 && cntRx == 1)
            {
                // The second byte must be 0xAA. Anything else, including another 0x55, drops the
                // partial header, and the parser waits for a new 0x55.
                if (byteRec == 0xAA)
                {
                    RxBuffer[cntRx++] = byteRec;
                }
                else
                {
                    cntRx = 0;
                    // A fresh array also zeroes RxBuffer[0], so the third branch cannot match a
                    // stale header.
                    RxBuffer = new byte[256];
                }
            }
            else if (RxBuffer[0] == 0x55 && RxBuffer[1] == 0xAA && cntRx >= 2)
            {
                // Each byte is stored before the type and length checks. The type byte therefore
                // sits at index 2 and is already counted when the branches below test RxBuffer[2].
                RxBuffer[cntRx++] = byteRec;

                // Type 0x00 is attitude: pitch, roll and yaw floats at bytes 3, 7 and 11. The
                // trailing byte 15 is received but not read for this type.
                if (RxBuffer[2] == 0x00)
                {
                    // 3 header/type bytes + 12 payload bytes + 1 trailing byte = 16. Until then
                    // each call only stores its byte and returns.
                    if (cntRx == 3 + 12 + 1)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        // ToSingle uses the host's byte order, so on a little-endian PC the sender
                        // must put the least significant byte of each float first.
                        GlobalVariables.RTPitch = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.RTRoll = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.RTYaw = BitConverter.ToSingle(temp, 0);
                        // A normal telemetry frame clears the warning that a type 0xff frame sets.
                        GlobalVariables.isWarning = false;
                        cntRx = 0;
                        // Reset for the next frame. The new array also zeroes RxBuffer[0], so no
                        // branch except the first can match until a new 0x55 arrives.
                        RxBuffer = new byte[256];

                    }
                }
                else if (RxBuffer[2] == 0x01)
                {//返回机载数据1
                    // Type 0x01 decodes height and X/Y position floats, then reads the trailing
                    // byte as battery voltage.
                    if (cntRx == 3 + 12 + 1)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.RTHeightValue = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.PositionX = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.PositionY = BitConverter.ToSingle(temp, 0);

                        // The trailing byte is a raw count scaled by 0.085. For example, 100 gives
                        // 8.5, and the maximum 255 gives about 21.7. The TCP path differs:
                        // dealRTInfo reads voltage as a float.
                        GlobalVariables.RTBatterVoltage = RxBuffer[3 + 12] * 0.085f;
                        GlobalVariables.isWarning = false;
                        cntRx = 0;
                        RxBuffer = new byte[256];
                    }
                }
                else if (RxBuffer[2] == 0x20)
                {//机载陀螺仪信息反馈
                    // Sensor types 0x20, 0x21 and 0x22 use the same 16-byte layout. Their floats
                    // go to the Gyro, Acc and Mag X/Y/Z fields, and isWarning is left unchanged.
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.GyroX = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.GyroY = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.GyroZ = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                    }
                }
                else if (RxBuffer[2] == 0x21)
                {//机载加速度计信息反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.AccX = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.AccY = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.AccZ = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                    }
                }
                else if (RxBuffer[2] == 0x22)
                {//机载磁力计信息反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.MagX = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.MagY = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.MagZ = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                    }
                }
                else if (RxBuffer[2] == 0x02)
                {//pitch轴姿态参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.Pitch_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.Pitch_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.Pitch_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x03)
                {//Roll轴姿态参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.Roll_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.Roll_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.Roll_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x04)
                {//ratePitch轴姿态参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.ratePitch_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.ratePitch_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.ratePitch_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x05)
                {//rateRoll轴姿态参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.rateRoll_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.rateRoll_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.rateRoll_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x06)
                {//Yaw轴姿态参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.Yaw_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.Yaw_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.Yaw_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x07)
                {//rateYaw轴姿态参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.rateYaw_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.rateYaw_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.rateYaw_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x08)
                {//高度轴参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.Height_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.Height_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.Height_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x09)
                {//accHeight轴参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.accHeight_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.accHeight_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.accHeight_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x0A)
                {//PositionX轴参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.PositionX_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.PositionX_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.PositionX_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x0B)
                {//PositionY轴参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.PositionY_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.PositionY_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.PositionY_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x0C)
                {//X速度轴参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.SpeedX_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.SpeedX_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.SpeedX_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0x0D)
                {//Y速度轴参数反馈
                    if (cntRx == 16)
                    {
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i];
                        }
                        GlobalVariables.SpeedY_PPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 4];
                        }
                        GlobalVariables.SpeedY_IPara = BitConverter.ToSingle(temp, 0);

                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = RxBuffer[3 + i + 8];
                        }
                        GlobalVariables.SpeedY_DPara = BitConverter.ToSingle(temp, 0);
                        cntRx = 0;
                        RxBuffer = new byte[256];
                        GlobalVariables.isParaBack = true;
                    }
                }
                else if (RxBuffer[2] == 0xff)
                {
                    // A 0xff type is acted on as soon as the type byte arrives, with no payload or
                    // length wait. The next byte must begin a new header.
                    GlobalVariables.isWarning = true;
                    cntRx = 0;
                    RxBuffer = new byte[256];
                }
                else
                {

                    // An unknown type discards the header at once instead of waiting for 16 bytes,
                    // so the next 0x55 can start a frame.
                    cntRx = 0;
                    RxBuffer = new byte[256];
                }
            }
        }

        /// <summary>
        /// Scans one received TCP chunk for frames starting 55 AA. Any type except 0x02 is taken as
        /// a 48-byte telemetry frame and queued for the timer; type 0x02 is taken as a 160-byte
        /// parameter frame and decoded immediately. Only the first len bytes are scanned, capped at
        /// the array length. A frame cut off by the end of the chunk is dropped, because nothing is
        /// carried into the next call.
        /// </summary>
        public void tcpDataDeal(byte[] byteRec, int len)
        {
            // 256 bytes holds the larger 160-byte frame; slots past the copied frame stay zero.
            byte[] temp = new byte[256];
            int end = Math.Min(len, byteRec.Length);
            // Stopping while i + 2 < end keeps byteRec[i + 2], the type byte, in range.
            for (int i = 0; i + 2 < end; i++)
            {
                if (byteRec[i] == 0x55 && byteRec[i + 1] == 0xAA && byteRec[i + 2] != 0x02)
                {//处理无线飞控发来的实时遥测数据
                    // For example, with end = 100 and a header at i = 60, 60 + 48 = 108 > 100, so
                    // the remaining 40 bytes are abandoned and scanning stops.
                    if (i + 48 > end)
                    {
                        break;
                    }
                    for (int j = 0; j < 48; j++)
                    {
                        temp[j] = byteRec[i + j];
                    }
                    GlobalVariables.dataQueue.Enqueue(temp);
                    // Together with the loop's own i++, this skips the 48 bytes just taken. A
                    // frame at i = 10 covers bytes 10..57, and scanning resumes at 58.
                    i = i + 47;
                }
                else if (byteRec[i] == 0x55 && byteRec[i + 1] == 0xAA && byteRec[i + 2] == 0x02)
                {//飞控PID参数
                    if (i + 160 > end)
                    {
                        break;
                    }
                    for (int k = 0; k < 160; k++)
                    {
                        temp[k] = byteRec[i + k];
                    }
                    // Parameter frames skip the queue and the 50 ms pacing, and are decoded on the
                    // caller's thread.
                    dealPara(temp);
                    // Skips the 160-byte frame in the same way: 159 here plus the loop increment.
                    i = i + 159;
                }
                // A fresh buffer each iteration means an array already handed to the queue is
                // never reused for a later frame.
                temp = new byte[256];
            }
        }

        /// <summary>
        /// Timer callback, raised every 50 ms on a thread-pool thread. It removes and decodes at
        /// most one frame per tick, so frames queued faster than that wait their turn. The queue is
        /// shared with tcpDataDeal, which fills it from the thread that calls it.
        /// </summary>
        public void tcpDataUpdate(Object source, System.Timers.ElapsedEventArgs e)
        {//设置1定时器时间触发的函数，数据队列中有数据时触发
            // On a null or empty queue the tick does nothing.
            if (GlobalVariables.dataQueue != null && GlobalVariables.dataQueue.Count > 0)
            {
                byte[] temp = GlobalVariables.dataQueue.Dequeue();
                dealRTInfo(temp);
            }
        }
        //TCP处理实时遥测数据的函数
        private void dealRTInfo(byte[] byteRec)
        {
            // Only frames headed 55 AA with type 0x01 are decoded. tcpDataDeal queues every
            // non-0x02 type, so any other type taken from the queue is dropped here without
            // effect.
            if (byteRec[0] == 0x55 && byteRec[1] == 0xAA)
            {
                byte[] temp = new byte[4];
                // Type 0x01 over TCP packs five consecutive floats from byte 3: pitch 3..6, roll
                // 7..10, yaw 11..14, height 15..18 and battery voltage 19..22. Bytes 23..47 of the
                // 48-byte frame are not read.
                if (byteRec[2] == 0x01)
                {//返回基础数据1
                    int i;
                    //十六进制转换成浮点数
                    for (i = 0; i < 4; i++)
                    {
                        temp[i] = byteRec[3 + i];
                    }
                    GlobalVariables.RTPitch = BitConverter.ToSingle(temp, 0);

                    for (i = 0; i < 4; i++)
                    {
                        temp[i] = byteRec[7 + i];
                    }
                    GlobalVariables.RTRoll = BitConverter.ToSingle(temp, 0);

                    for (i = 0; i < 4; i++)
                    {
                        temp[i] = byteRec[11 + i];
                    }
                    GlobalVariables.RTYaw = BitConverter.ToSingle(temp, 0);

                    for (i = 0; i < 4; i++)
                    {
                        temp[i] = byteRec[15 + i];
                    }
                    GlobalVariables.RTHeightValue = BitConverter.ToSingle(temp, 0);

                    for (i = 0; i < 4; i++)
                    {
                        temp[i] = byteRec[19 + i];
                    }
                    // Voltage comes here as a float, unlike the serial type 0x01 frame, which
                    // sends a scaled byte.
                    GlobalVariables.RTBatterVoltage = BitConverter.ToSingle(temp, 0);
                    GlobalVariables.isWarning = false;
                    // This clears the byte count shared with serialPortDataDeal, so that method
                    // then accepts only a 0x55 as its next stored byte.
                    cntRx = 0;
                    byteRec = new byte[256];
                }
            }
        }
        //处理无线飞控上传的飞控上传PID参数数据
        private void dealPara(byte[] byteRec)
        {
            // Holds the two bytes of the 16-bit value at the end of the frame.
            byte[] result = new byte[2];
            byte[] temp = new byte[4];
            if (byteRec[2] == 0x02)
            {
                int i = 0;
                // Pitch轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[3 + i];
                }
                GlobalVariables.Pitch_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[7 + i];
                }
                GlobalVariables.Pitch_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[11 + i];
                }
                GlobalVariables.Pitch_DPara = BitConverter.ToSingle(temp, 0);

                //Roll轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[15 + i];
                }
                GlobalVariables.Roll_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[19 + i];
                }
                GlobalVariables.Roll_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[23 + i];
                }
                GlobalVariables.Roll_DPara = BitConverter.ToSingle(temp, 0);

                //Yaw轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[27 + i];
                }
                GlobalVariables.Yaw_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[31 + i];
                }
                GlobalVariables.Yaw_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[35 + i];
                }
                GlobalVariables.Yaw_DPara = BitConverter.ToSingle(temp, 0);

                //高度参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[39 + i];
                }
                GlobalVariables.Height_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[43 + i];
                }
                GlobalVariables.Height_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[47 + i];
                }
                GlobalVariables.Height_DPara = BitConverter.ToSingle(temp, 0);

                //ratePitch轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[51 + i];
                }
                GlobalVariables.ratePitch_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[55 + i];
                }
                GlobalVariables.ratePitch_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[59 + i];
                }
                GlobalVariables.ratePitch_DPara = BitConverter.ToSingle(temp, 0);

                //rateRoll轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[63 + i];
                }
                GlobalVariables.rateRoll_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[67 + i];
                }
                GlobalVariables.rateRoll_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[71 + i];
                }
                GlobalVariables.rateRoll_DPara = BitConverter.ToSingle(temp, 0);

                //rateYaw轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[75 + i];
                }
                GlobalVariables.rateYaw_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[79 + i];
                }
                GlobalVariables.rateYaw_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[83 + i];
                }
                GlobalVariables.rateYaw_DPara = BitConverter.ToSingle(temp, 0);

                //accHeight轴参数
                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[87 + i];
                }
                GlobalVariables.accHeight_PPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[91 + i];
                }
                GlobalVariables.accHeight_IPara = BitConverter.ToSingle(temp, 0);

                for (i = 0; i < 4; i++)
                {
                    temp[i] = byteRec[95 + i];
                }
                GlobalVariables.accHeight_DPara = BitConverter.ToSingle(temp, 0);

                // Bytes 99..156 are not read. Bytes 157 and 158 form BasicPara as a signed 16-bit
                // value in host byte order; for example, 0x10 0x00 gives 16 on a little-endian PC.
                for (i = 0; i < 2; i++)
                {
                    result[i] = byteRec[157 + i];
                }
                GlobalVariables.BasicPara = BitConverter.ToInt16(result, 0);
                // Raised after all 24 gains and BasicPara have been stored.
                GlobalVariables.isParaBack = true;
            }
        }
    }
}
