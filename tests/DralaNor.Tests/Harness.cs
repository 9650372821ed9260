using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DralaNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A model folder made for the stand-in from the given model.txt lines, and the program's dialog
/// opened on it the way Main opens it. Controls, fields and handlers are reached by their names.
/// </summary>
internal sealed class Harness : IDisposable
{
    private readonly string root;

    public Harness(params string[] modelLines)
    {
        root = Path.Combine(Path.GetTempPath(), "dralanor-" + Guid.NewGuid().ToString("N"));
        Folder = Path.Combine(root, "model");
        Directory.CreateDirectory(Folder);
        File.WriteAllLines(ModelFile, modelLines);
        Environment.SetEnvironmentVariable("TEKLA_MODEL_PATH", Folder);
        Dialog = new MainDialog();
        Dialog.Show();
        Pump();
    }

    public string Folder { get; }

    public MainDialog Dialog { get; }

    public string ModelFile
    {
        get { return Path.Combine(Folder, "model.txt"); }
    }

    public AssemblyItemManager Data
    {
        get { return Get<AssemblyItemManager>("calendarData"); }
    }

    public DataGridView Grid
    {
        get { return Get<DataGridView>("dataGrid"); }
    }

    public T Get<T>(string field)
    {
        return (T)typeof(MainDialog).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Dialog);
    }

    public void Set(string field, object value)
    {
        typeof(MainDialog).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Dialog, value);
    }

    /// <summary>Calls a method of the dialog; an exception it throws is thrown as it is.</summary>
    public object Call(string method, params object[] args)
    {
        MethodInfo info = typeof(MainDialog).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .First(m => m.Name == method && m.GetParameters().Length == args.Length
                && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i]) || p.ParameterType.IsByRef).All(ok => ok));
        try
        {
            return info.Invoke(Dialog, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>Raises a control's event through its protected On... method, as a user would.</summary>
    public void Raise(string control, string onMethod, EventArgs args)
    {
        object target = Get<object>(control);
        MethodInfo info = target.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { args.GetType() }, null);
        try
        {
            info.Invoke(target, new object[] { args });
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
        Pump();
    }

    public void Click(string button)
    {
        Raise(button, "OnClick", EventArgs.Empty);
    }

    /// <summary>Picks an entry of a combo box the way a user commits it.</summary>
    public void Choose(string combo, int index)
    {
        Get<ComboBox>(combo).SelectedIndex = index;
        Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
    }

    /// <summary>Runs the load (runButton) and waits for the worker to finish.</summary>
    public void LoadObjects()
    {
        Click("runButton");
        System.ComponentModel.BackgroundWorker worker = Get<System.ComponentModel.BackgroundWorker>("worker");
        DateTime end = DateTime.Now.AddSeconds(30);
        while (worker.IsBusy && DateTime.Now < end)
        {
            Pump();
            Thread.Sleep(10);
        }
        Pump();
    }

    /// <summary>
    /// The user attribute of object id as model.txt holds it after the last commit: "type value",
    /// or null when the object has none.
    /// </summary>
    public string Attribute(int id, string name)
    {
        bool inObject = false;
        foreach (string line in File.ReadAllLines(ModelFile).Select(l => l.Trim()))
        {
            if (!line.StartsWith("ua ") && !line.StartsWith("rp "))
            {
                inObject = (line + " ").Contains(" id=" + id + " ");
            }
            else if (inObject && line.StartsWith("ua " + name + " "))
            {
                return line.Substring(name.Length + 4);
            }
        }
        return null;
    }

    /// <summary>The grid's values of one column, top to bottom.</summary>
    public object[] Column(int column)
    {
        return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
    }

    public static void Pump()
    {
        for (int i = 0; i < 5; i++)
        {
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Closes the dialog. The drawing objects it left are finalized here, while nothing draws:
    /// Mono's GDI+ may crash when the finalizer frees them during drawing.
    /// </summary>
    public void Dispose()
    {
        Dialog.Close();
        Dialog.Dispose();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Directory.Delete(root, true);
    }
}
