using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program's modal screens in tests: the steps run one per timer tick on the UI
/// thread while the screen's own ShowDialog loop runs; whatever is still open at the end is closed.
/// </summary>
public static class Ui
{
    public static T Drive<T>(Func<T> show, params Action[] steps)
    {
        var queue = new Queue<Action>(steps);
        Exception failure = null;
        var started = DateTime.Now;
        var before = new HashSet<Form>(Forms());
        var timer = new Timer { Interval = 150 };
        timer.Tick += (s, e) =>
        {
            try
            {
                if (failure == null && queue.Count > 0 && (DateTime.Now - started).TotalSeconds < 60) { queue.Dequeue()(); return; }
            }
            catch (Exception ex) { failure = ex; }
            foreach (var f in Forms().Where(f => !before.Contains(f)).Reverse()) f.Close();
        };
        timer.Start();
        T ret;
        try { ret = show(); }
        finally { timer.Stop(); timer.Dispose(); }
        if (failure != null) throw new Exception("step failed: " + failure.Message, failure);
        if (queue.Count > 0) throw new Exception(queue.Count + " steps not run");
        return ret;
    }

    public static List<Form> Forms() => Application.OpenForms.Cast<Form>().ToList();

    /// <summary>The newest open form of type F.</summary>
    public static F Find<F>() where F : Form => Forms().OfType<F>().LastOrDefault() ?? throw new Exception(typeof(F).Name + " is not open");

    /// <summary>A control of the form by its field name.</summary>
    public static C Ctl<C>(object form, string name) where C : class
    {
        var f = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        if (f == null) throw new Exception(name + " not on " + form.GetType().Name);
        return (C)f.GetValue(form);
    }

    /// <summary>Raises Click on a control as a tap does.</summary>
    public static void Click(object form, string name) => Raise(Ctl<Control>(form, name), "OnClick", EventArgs.Empty);

    public static void Raise(Control c, string onMethod, EventArgs e)
    {
        var m = typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
             ?? c.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic);
        m.Invoke(c, new object[] { e });
    }

    /// <summary>Calls a private member of the screen, such as an event handler.</summary>
    public static object Call(object form, string method, params object[] args)
    {
        var m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
        if (m == null) throw new Exception(method + " not on " + form.GetType().Name);
        return m.Invoke(form, args);
    }

    /// <summary>Answers the CmnMsgBox (or any other dialog) that is open now with the named button's text.</summary>
    public static void Answer(string buttonText)
    {
        var box = Forms().Last();
        var b = AllControls(box).OfType<ButtonBase>().FirstOrDefault(x => x.Text == buttonText && x.Visible)
             ?? throw new Exception("no button " + buttonText + " on " + box.Text);
        Raise(b, "OnClick", EventArgs.Empty);
    }

    public static IEnumerable<Control> AllControls(Control top)
    {
        foreach (Control c in top.Controls) { yield return c; foreach (var d in AllControls(c)) yield return d; }
    }
}
