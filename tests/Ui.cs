using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TalroRen.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: dialogs and message boxes the program opens
    /// modally are handed to the test's answer, which closes them.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs the action; each modal window opened meanwhile goes to answer once. The answer runs
        /// after the timer's tick, since Mono fires no tick while one is running and a window the
        /// answer opens would wait for good.
        /// </summary>
        internal static void Answering(Action<Form> answer, Action action)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.Visible && seen.Add(form))
                    {
                        form.BeginInvoke(answer, form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>The text of a message box, or null when the form is no message box.</summary>
        internal static string MessageText(Form form)
        {
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field == null ? null : (string)field.GetValue(form);
        }

        /// <summary>Chooses a file in Mono's open-file dialog, as typing its name and pressing Open does.</summary>
        internal static void ChooseFile(Form dialog, string sPath)
        {
            FileDialog fileDialog = Field<FileDialog>(dialog, "owner");
            Field<ComboBox>(fileDialog, "fileNameComboBox").Text = sPath;
            Field<Button>(fileDialog, "openSaveButton").PerformClick();
        }

        internal static T Field<T>(object owner, string sName)
        {
            Type type = owner.GetType();
            while (type != null)
            {
                FieldInfo field = type.GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
                type = type.BaseType;
            }
            throw new MissingFieldException(owner.GetType().Name, sName);
        }

        /// <summary>The main window as Program.Main shows it behind the licence check.</summary>
        internal static Main ShowMain(bool xWithCAA = false)
        {
            Main main = new Main(xWithCAA);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>A second after a press that should close the dialog: one still open is noted as "still open" and cancelled.</summary>
        internal static void NoteIfStillOpen(Form dialog, List<string> messages)
        {
            Timer timer = new Timer { Interval = 1000 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                if (!dialog.Visible) return;
                messages.Add("still open");
                dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }

        /// <summary>
        /// Opens an analysis window from the View menu of the list view of a main window made with
        /// or without the compressed-air licence, and runs work in it; other windows go to answer,
        /// message box texts to messages (each box answered OK). The window is closed afterwards.
        /// </summary>
        internal static void InAnalysis<T>(bool xWithCAA, string sMenuItem, List<string> messages, Action<T> work, Action<Form> answer) where T : Form
        {
            Exception failure = null;
            using (Main main = ShowMain(xWithCAA))
            {
                Answering(f =>
                {
                    if (f is T analysis)
                    {
                        try { work(analysis); }
                        catch (Exception ex) { failure = ex; }
                        finally { analysis.Close(); }
                    }
                    else if (MessageText(f) != null)
                    {
                        messages.Add(MessageText(f));
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        answer(f);
                    }
                }, () => Click(Field<FrmMainControl>(main, "frmMainControl"), sMenuItem));
                main.Close();
            }
            if (failure != null) throw new Exception("in the analysis", failure);
        }

        internal static void Press(Form form, string sButton)
        {
            Field<Button>(form, sButton).PerformClick();
        }

        internal static void Click(object owner, string sMenuItem)
        {
            Field<ToolStripItem>(owner, sMenuItem).PerformClick();
        }
    }
}
