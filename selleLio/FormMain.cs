namespace selleLio
{
    /// <summary>
    /// The main window is the editor itself. Its constructor forces mode 2 and reads the command
    /// line on its own, so the arguments are not passed on.
    /// </summary>
    public class FormMain : textEdytor
    {
        public FormMain(string[] args) : base(2, "", 0, 0, 0, "", null)
        {
        }
    }
}
