/*
 * Shows a form holding one text box, with Com started before the message loop and stopped after it
 * ends.
 */
using System.Windows.Forms;

namespace Client
{
    static class Program
    {
        static void Main()
        {
            TextBox textBox = new TextBox();
            Com com = new Com(textBox);
            com.Strart();
            Application.Run(new Form { Controls = { textBox } });
            com.Stop();
        }
    }
}
