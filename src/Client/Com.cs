/*
 * Shows each newline-terminated line read from a serial port in a text box. Strart hooks received
 * and opens the port, received assembles lines from incoming chunks, and Stop closes the port.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Client
{
    class Com
    {
        private string buffer;
        private string value;
        SerialPort port = new SerialPort("COM1", 19200, Parity.None, 8, StopBits.One);
        TextBox textBox;

        public Com(TextBox textBox)
        {
            this.textBox = textBox;
        }

        private void received(object sender, SerialDataReceivedEventArgs e)
        {
            // Partial lines stay in buffer across events: chunks "12" then "3\n4" show "123" and
            // keep "4".
            buffer += port.ReadExisting();
            while (buffer.Contains('\n'))
            {
                value = buffer.Split('\n')[0];
                buffer = buffer.Remove(0, value.Length + 1);
                // DataReceived fires on a worker thread, so the update is posted to the UI thread.
                if (textBox.InvokeRequired)
                {
                    textBox.BeginInvoke((MethodInvoker)delegate { textBox.Text = value; });
                }
                else textBox.Text = value;
            }

        }

        public void Strart()
        {
            port.DataReceived += new SerialDataReceivedEventHandler(received);
            port.Open();
        }

        public void Stop()
        {
            port.Close();
        }

    }
}
