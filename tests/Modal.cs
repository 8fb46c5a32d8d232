using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs code that opens modal forms and answers each one: a Forms timer finds every new modal
/// form, records its type and label texts in Seen, and hands it to the answer, which presses a
/// key or sets DialogResult. A form the answer leaves open is closed with Cancel.
/// </summary>
public class Modal
{
    public readonly List<string> Seen = new List<string>();

    public static Modal Run(Action action, params Action<Form>[] answers)
    {
        Modal modal = new Modal();
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        HashSet<Form> done = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 30;
        timer.Tick += delegate
        {
            foreach (Form form in new List<Form>(EnumerateForms()))
            {
                if (!form.Modal || !form.Visible || done.Contains(form)) continue;
                done.Add(form);
                modal.Seen.Add(Describe(form));
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : null;
                if (answer != null) answer(form);
                if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return modal;
    }

    static IEnumerable<Form> EnumerateForms()
    {
        foreach (Form form in Application.OpenForms) yield return form;
    }

    /// <summary>The form's type name and the texts of its labels, joined by '|'.</summary>
    public static string Describe(Control form)
    {
        List<string> texts = new List<string>();
        texts.Add(form.GetType().Name);
        Collect(form, texts);
        return string.Join("|", texts);
    }

    static void Collect(Control parent, List<string> texts)
    {
        foreach (Control control in parent.Controls)
        {
            if (control is Label && !string.IsNullOrEmpty(control.Text)) texts.Add(control.Text);
            Collect(control, texts);
        }
    }

    /// <summary>Answers OK / Yes.</summary>
    public static void Yes(Form form) { form.DialogResult = DialogResult.Yes; }

    /// <summary>Answers Cancel / No.</summary>
    public static void No(Form form) { form.DialogResult = DialogResult.No; }
}
