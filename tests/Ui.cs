using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program's windows from a test: reads their private controls, raises the events
/// their handlers are wired to, and answers message boxes (their texts are kept in Messages).
/// </summary>
static class Ui
{
    public static readonly List<string> Messages = new List<string>();
    /// <summary>Answers any other modal window (a file or print dialog) while it is open.</summary>
    public static Action<Form> Dialog;
    static Timer timer;

    /// <summary>Closes every window left by an earlier test, without its closing handlers.</summary>
    public static void Reset()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            f.Dispose();
        Messages.Clear();
        Dialog = null;
        if (timer == null)
        {
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }
    }

    static readonly HashSet<Form> answering = new HashSet<Form>();

    // A dialog is answered from the message loop, not inside the tick: Mono does not tick again
    // while a tick runs, so a window the answer opens would wait. A window the test did not
    // expect is closed and named in Messages, so that nothing waits.
    static void Answer()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answering.Contains(f)).ToList())
        {
            if (f.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(Get<string>(f, "msgbox_text"));
                f.Close();
                continue;
            }
            answering.Add(f);
            f.BeginInvoke((Action)(() =>
            {
                try
                {
                    if (Dialog == null)
                        throw new InvalidOperationException("unexpected window " + f.Text);
                    Dialog(f);
                }
                catch (Exception e)
                {
                    Messages.Add(e.Message);
                    f.Close();
                }
                answering.Remove(f);
            }));
        }
    }

    public static T Get<T>(object owner, string field)
    {
        for (Type t = owner.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo fi = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (fi != null)
                return (T)fi.GetValue(owner);
        }
        throw new MissingFieldException(owner.GetType().Name, field);
    }

    public static void Set(object owner, string field, object value)
    {
        owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        try
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>Every control inside a window, nested ones too.</summary>
    public static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    /// <summary>Raises KeyPress on a control, as a key typed into it does.</summary>
    public static void Key(Control control, char key)
    {
        Call(control, "OnKeyPress", new KeyPressEventArgs(key));
        Application.DoEvents();
    }

    /// <summary>The one open, visible window of type T, or null.</summary>
    public static T Open<T>() where T : Form
    {
        Application.DoEvents();
        return Application.OpenForms.OfType<T>().SingleOrDefault(f => f.Visible && !f.IsDisposed);
    }
}
