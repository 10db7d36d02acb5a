using System.Threading;

namespace SharedClass
{
    /// <summary>
    /// Shows FormInvitation on its own thread and repaints it every 1.5 seconds until Stop aborts
    /// that thread, which then closes it.
    /// </summary>
    public class ShowInvitationBox
    {
        FormInvitation wf;
        Thread waiting;

        public bool IsAlive
        {
            get { return waiting.IsAlive; }
            set { }
        }

        public ShowInvitationBox(string version, string progName, string textWersja)
        {
            wf = new FormInvitation(version, progName, textWersja);
            waiting = new Thread(Show);
        }

        void Show()
        {
            try
            {
                wf.Show();
                while (true)
                {
                    wf.Refresh();
                    Thread.Sleep(1500);
                }
            }
            finally
            {
                wf.Close();
            }
        }

        public void Start()
        {
            waiting.Start();
        }

        public void Stop()
        {
            waiting.Abort();
        }
    }
}
