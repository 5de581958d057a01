// Stand-in for the remote-help program (AA_v3.exe) that the main menu starts from the working
// folder: an outside program, not rebuilt here. It only opens a window that says what it is.
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        Application.Run(new Form { Text = "AA_v3", Controls = { new Label { Text = "Απομακρυσμένη Βοήθεια (stand-in)", AutoSize = true } } });
    }
}
