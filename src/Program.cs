using System;
using System.Windows.Forms;

namespace Netdrive
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The index window stays open beside the credentials window, which reports to it.
            FormIndex formIndex = new FormIndex(new constant());
            formIndex.Show();
            Application.Run(new LogForm(formIndex));
        }
    }
}
