using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GARBENEX;

/// <summary>
/// Starts the web-service stand-in (stubs/ws) on a free loopback port with a fresh copy of its
/// store, in a fresh working folder whose ws.txt points the program at it, as a user's start does.
/// </summary>
sealed class Service : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
    public readonly string Url;
    public readonly string Folder;
    readonly Process process;

    public Service(Func<string, string> editStore = null)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = "http://127.0.0.1:" + port;
        Folder = Path.Combine(Path.GetTempPath(), "garbenex-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        string store = File.ReadAllText(Path.Combine(Root, "stubs/ws/store.xml"));
        File.WriteAllText(Path.Combine(Folder, "store.xml"), editStore == null ? store : editStore(store));
        process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "stubs/ws/bin/Debug/net48/ws.exe") + "\" " + port + " store.xml")
        {
            WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true
        });
        process.StandardOutput.ReadLine();
        File.WriteAllText(Path.Combine(Folder, "ws.txt"), Url + ";127.0.0.1");
        Environment.CurrentDirectory = Folder;
        PubVars.start_flag = 0;
        PubVars.ws_ip = Url;
        Ui.Reset();
    }

    /// <summary>Opens the log-in window, as the program's start does.</summary>
    public static Form1 Start()
    {
        var login = new Form1();
        login.Show();
        Application.DoEvents();
        return login;
    }

    /// <summary>Types the three log-in fields and Enter in the last; returns the menu, if it opens.</summary>
    public static menu LogIn(string customer, string user, string password, Form1 login = null)
    {
        login = login ?? Start();
        Ui.Get<TextBox>(login, "textBox1").Text = customer;
        Ui.Get<TextBox>(login, "textBox2").Text = user;
        Ui.Get<TextBox>(login, "textBox3").Text = password;
        Ui.Key(Ui.Get<TextBox>(login, "textBox3"), '\r');
        return Ui.Open<menu>();
    }

    public void Dispose()
    {
        Ui.Reset();
        process.Kill();
        process.WaitForExit();
        Environment.CurrentDirectory = Root;
        Directory.Delete(Folder, true);
    }
}
