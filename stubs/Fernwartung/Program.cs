// Stand-in for the installation's remote-support program (Fernwartung.exe), which lets a supporter control this machine and is
// not rebuilt here: a window that says so.
using System;
using System.Drawing;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Form form = new Form { Text = "Fernwartung", ClientSize = new Size(420, 120), StartPosition = FormStartPosition.CenterScreen };
        form.Controls.Add(new Label
        {
            Dock = DockStyle.Fill,
            TextAlign = ContentAlignment.MiddleCenter,
            Text = "Platzhalter für das Fernwartungsprogramm der Installation.\nEine Fernwartung ist hier nicht eingerichtet."
        });
        Application.Run(form);
    }
}
