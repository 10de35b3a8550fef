using System;
using System.Windows.Forms;

namespace ProjektExample
{
    /// <summary>
    /// Answers the message boxes the libraries show, as the user at the screen would: a timer on the
    /// calling thread ticks inside the message box's own loop and closes every open form with the
    /// answer set here (OK, or the one a caller picks), writing its title to the console.
    /// </summary>
    public static class SporocilnaOkna
    {
        public static DialogResult Odgovor = DialogResult.OK;
        public static int Prikazanih;

        [ThreadStatic]
        static Timer timer;

        public static void Odgovarjaj()
        {
            Odgovor = DialogResult.OK;
            Prikazanih = 0;
            if (timer != null)
                return;
            timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    Prikazanih++;
                    Console.WriteLine("[" + form.Text + "] " + Odgovor);
                    form.DialogResult = Odgovor;
                }
            };
            timer.Start();
        }
    }
}
