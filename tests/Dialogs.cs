using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FlexReport.Tests
{
    /// <summary>Answers the message boxes that an action shows, as a user would, and keeps their texts.</summary>
    static class Dialogs
    {
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Answers the file dialog that an action opens with the given path, as a user would type it and click Save.</summary>
        public static void SaveAs(string path, Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                {
                    object dialog = Field<object>(form, "owner");
                    if (!(dialog is FileDialog))
                        continue;
                    timer.Stop();
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Does, in the first form of the given type that the action opens, what a user does there.</summary>
        public static void Use(string formType, Action<Form> use, Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                use(form);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Fills the email settings dialog that an action opens and clicks the button that fill names.</summary>
        public static void Email(Action action, Func<RaldaRa.frmEmailSetting, string> fill) =>
            Use("frmEmailSetting", form => Field<DevComponents.DotNetBar.ButtonX>(form, fill((RaldaRa.frmEmailSetting)form)).PerformClick(), action);

        public static T Field<T>(object owner, string name)
        {
            FieldInfo field = null;
            for (Type type = owner.GetType(); field == null; type = type.BaseType)
                field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)field.GetValue(owner);
        }

        /// <summary>Answers the folder dialog that an action opens with the given folder, as a user would pick it and click OK.</summary>
        public static void Folder(string path, Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                {
                    if (!(Field<object>(form, "owner") is FolderBrowserDialog dialog))
                        continue;
                    timer.Stop();
                    dialog.SelectedPath = path;
                    Field<Button>(dialog, "okButton").PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
