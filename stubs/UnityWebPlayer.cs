// Stand-in for the Unity Web Player ActiveX control (AxUnityWebPlayerAXLib), a host engine that
// does not exist here. It draws the scene file it was given and the last message the program
// sent to the scene, so the 3D tab shows that the attitude reaches it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxUnityWebPlayerAXLib
{
    public class AxUnityWebPlayer : Control, ISupportInitialize
    {
        private string lastMessage = "";

        public string src { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public void SendMessage(string gameObject, string method, object value)
        {
            lastMessage = gameObject + "." + method + "(" + value + ")";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            e.Graphics.DrawString("Unity Web Player stand-in\n" + src + "\n" + lastMessage, Font, Brushes.White, 8, 8);
        }
    }
}
