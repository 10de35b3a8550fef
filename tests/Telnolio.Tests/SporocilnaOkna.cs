using System.Windows.Forms;

namespace Telnolio.Tests
{
    /// <summary>
    /// Answers the message boxes the libraries show, as the user at the screen would: a timer on the
    /// test's thread ticks inside the message box's own loop and closes every open form with the
    /// answer set here (OK, or the one a test picks).
    /// </summary>
    public static class SporocilnaOkna
    {
        public static DialogResult Odgovor = DialogResult.OK;
        public static int Prikazanih;

        [System.ThreadStatic]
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
                    form.DialogResult = Odgovor;
                }
            };
            timer.Start();
        }
    }
}
