/*
 * Tests Com without a real port: each step writes a chunk to the DEVICE file, calls Com's private
 * handler, and checks the text box against the expected text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Client
{
    static class ComTest
    {
        static void Main()
        {
            TextBox textBox = new TextBox();
            Com com = new Com(textBox);
            com.Strart();
            // Mono never raises DataReceived.
            MethodInfo received = typeof(Com).GetMethod("received", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each sent chunk pairs by index with the text expected afterwards, so writing
            // "5\n6\n7" should leave "6" shown.
            string[] sent = { "12.", "5\n6\n7", "\n" };
            string[] shown = { "", "6", "7" };
            for (int i = 0; i < sent.Length; i++)
            {
                File.WriteAllText("DEVICE", sent[i]);
                Thread.Sleep(200);
                received.Invoke(com, new object[2]);
                if (textBox.Text != shown[i]) throw new Exception(textBox.Text);
            }
            com.Stop();
        }
    }
}
