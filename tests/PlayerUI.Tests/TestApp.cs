using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControlLib;
using Kernel.Entity;
using Kernel.Media;

namespace PlayerUI.Tests
{
    /// <summary>
    /// Starts the program's main form as Program does, drives it and answers its modal windows.
    /// The program keeps AppConfig.Bin and PlayList beside its executable (Application.StartupPath,
    /// the test host's folder here), so each test starts by removing them.
    /// </summary>
    internal sealed class TestApp : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly System.Windows.Forms.Timer _answerTimer = new System.Windows.Forms.Timer();
        private readonly Queue<Func<Form, bool>> _answers = new Queue<Func<Form, bool>>();

        public HHMainMusicForm Form;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "hhtest-" + Guid.NewGuid().ToString("N"));
        /// <summary>Captions of the modal windows answered, in order.</summary>
        public readonly List<string> Seen = new List<string>();

        public TestApp()
        {
            File.Delete(Path.Combine(Application.StartupPath, "AppConfig.Bin"));
            if (Directory.Exists(Path.Combine(Application.StartupPath, "PlayList")))
            {
                Directory.Delete(Path.Combine(Application.StartupPath, "PlayList"), true);
            }
            Directory.CreateDirectory(Dir);
            // Mono's save dialog opens on the desktop folder, which a desktop user has.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            _answerTimer.Interval = 100;
            _answerTimer.Tick += AnswerTick;
            _answerTimer.Start();
        }

        public HHMainMusicForm Start(params string[] args)
        {
            Form = new HHMainMusicForm(args);
            Form.Show();
            Pump(800);
            return Form;
        }

        /// <summary>Closes the running program and starts it again on the same files.</summary>
        public HHMainMusicForm Restart(params string[] args)
        {
            Form.Close();
            Form.Dispose();
            return Start(args);
        }

        public void Dispose()
        {
            _answerTimer.Stop();
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Pump(50);
            Directory.Delete(Dir, true);
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < ms);
        }

        public static bool WaitFor(Func<bool> condition, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public T Get<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls a handler or method that no public event leads to.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        public NListBox List
        {
            get { return Get<NListBox>("NListPlay"); }
        }

        public NListBoxSimple Groups
        {
            get { return Get<NListBoxSimple>("NListGroupList"); }
        }

        public WMP Player
        {
            get { return Get<WMP>("player"); }
        }

        /// <summary>Adds files through 添加本地舞曲, answering its open dialog.</summary>
        public void AddFiles(params string[] files)
        {
            AnswerFiles(files);
            Click("添加本地舞曲ToolStripMenuItem");
        }

        /// <summary>Clicks a menu item, button or NButton of the main form by its field name.</summary>
        public void Click(string name)
        {
            Click(Get<object>(name));
        }

        public static void Click(object control)
        {
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                // NButton and other controls: raise Click as a mouse click does.
                Call(control, "OnClick", EventArgs.Empty);
            }
            Pump(50);
        }

        /// <summary>Selects a row as a mouse press on it does.</summary>
        public void SelectRow(int index)
        {
            List.ListPosition = 0;
            Call(List, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, index * 20 + 5, 0));
            Call(List, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, index * 20 + 5, 0));
        }

        /// <summary>The next modal window is answered by act; returns false to wait for another.</summary>
        public void Answer(Func<Form, bool> act)
        {
            _answers.Enqueue(act);
        }

        /// <summary>Answers the next message box with the button of that text (OK, Cancel, Yes, No).</summary>
        public void AnswerMessage(string button)
        {
            Answer(delegate(Form box)
            {
                return ClickButton(box, button);
            });
        }

        /// <summary>Answers the next open or save dialog with these files (one folder).</summary>
        public void AnswerFiles(params string[] paths)
        {
            Answer(delegate(Form dialog)
            {
                ComboBox name = null;
                foreach (Control control in dialog.Controls)
                {
                    if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        name = (ComboBox)control;
                    }
                }
                if (name == null)
                {
                    return false;
                }
                string button = Find(dialog, "Save") != null ? "Save" : "Open";
                // The save dialog takes the whole path; the open dialog goes into the folder first,
                // then takes one or more names.
                name.Text = button == "Save" ? paths[0] : Path.GetDirectoryName(paths[0]);
                if (button == "Open")
                {
                    ((Button)Find(dialog, button)).PerformClick();
                    name.Text = "\"" + string.Join("\" \"", Array.ConvertAll(paths, Path.GetFileName)) + "\"";
                }
                return ClickButton(dialog, button);
            });
        }

        /// <summary>
        /// Clicks the button or NButton once the answer has returned, so that a window it opens is
        /// answered by the next tick.
        /// </summary>
        public static bool ClickButton(Form form, string text)
        {
            Control button = Find(form, text);
            if (button is Button)
            {
                form.BeginInvoke(new MethodInvoker(((Button)button).PerformClick));
                return true;
            }
            if (button is NButton)
            {
                form.BeginInvoke(new MethodInvoker(delegate { Call(button, "OnClick", EventArgs.Empty); }));
                return true;
            }
            return false;
        }

        private static Control Find(Form form, string text)
        {
            foreach (Control control in form.Controls)
            {
                if (control.Text == text || control.Name == text)
                {
                    return control;
                }
            }
            return null;
        }

        private void AnswerTick(object sender, EventArgs e)
        {
            if (_answers.Count == 0)
            {
                return;
            }
            // The newest modal window is the one waiting for an answer.
            Form modal = null;
            foreach (Form open in Application.OpenForms)
            {
                if (open.Modal && open.Visible)
                {
                    modal = open;
                }
            }
            if (modal != null && _answers.Peek()(modal))
            {
                _answers.Dequeue();
                Seen.Add(modal.Text);
            }
        }

        /// <summary>A silent PCM .wav of the given length, optionally tagged.</summary>
        public string Wav(string name, int seconds, string title = null, string author = null)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            int rate = 8000;
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                int data = rate * seconds;
                writer.Write("RIFF".ToCharArray());
                writer.Write(36 + data);
                writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(rate);
                writer.Write(rate);
                writer.Write((short)1);
                writer.Write((short)8);
                writer.Write("data".ToCharArray());
                writer.Write(data);
                writer.Write(new byte[data]);
            }
            Tag(path, title, author);
            return path;
        }

        /// <summary>An .mp3 of silent MPEG-1 layer 3 frames (128 kbit/s, 44.1 kHz), optionally tagged.</summary>
        public string Mp3(string name, int seconds, string title = null, string author = null)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                byte[] frame = new byte[417];
                frame[0] = 0xFF;
                frame[1] = 0xFB;
                frame[2] = 0x90;
                frame[3] = 0x00;
                for (int i = 0; i <= seconds * 44100 / 1152; i++)
                {
                    stream.Write(frame, 0, frame.Length);
                }
            }
            Tag(path, title, author);
            return path;
        }

        private static void Tag(string path, string title, string author)
        {
            if (title != null)
            {
                using (TagLib.File file = TagLib.File.Create(path))
                {
                    file.Tag.Title = title;
                    file.Tag.Performers = new string[] { author };
                    file.Save();
                }
            }
        }

        public static List<string> Titles(List<musicInfo> list)
        {
            return list.ConvertAll(delegate(musicInfo item) { return item.Title; });
        }
    }
}
