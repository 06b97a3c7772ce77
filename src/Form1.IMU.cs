/*
 * Declares, inside Form1, an error enum for serial port states and a ProgressBar subclass that
 * draws its own coral bar in place of the system-drawn one.
 */
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AvionicsInstrumentControlDemo
{
    public partial class Form1 : Form
    {
        

        #region IMU
        public enum IMUErro
        {
            failedToOpenPort,
            noPort,
            
            portClosed,
        }

        public class MyProgressBar : ProgressBar
        {
            public MyProgressBar()
            {
                // UserPaint makes the control route drawing through the OnPaint override below.
                this.SetStyle(ControlStyles.UserPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                SolidBrush m = null;

                Rectangle re = new Rectangle(0, 0, this.Width, this.Height);
                re.Height -= 4;
                // With Width 200, Value 50 and Maximum 100 this gives 200 * 0.5 - 3 = 97, so the
                // bar drawn from x = 2 ends at x = 99, leaving a small right margin.
                re.Width = (int)(re.Width * ((double)Value / (double)Maximum)) - 3;

                m = new SolidBrush(Color.Coral);

                e.Graphics.FillRectangle(m, 2, 2, re.Width, re.Height);
                m.Dispose();
            }
        }
        #endregion

       
    }
}
