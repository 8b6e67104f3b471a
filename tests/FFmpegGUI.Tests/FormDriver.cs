/*
 * Opens Form1 and operates it from outside. Private controls are fetched by field name through
 * reflection, and protected key handlers are invoked the same way. Modal dialogs are answered from
 * a Windows Forms timer that fires inside the modal loop a click starts. Child ffmpeg and ffprobe
 * processes make the input clip and read back what START produced, and /proc is watched to tell
 * when an encode is over. Tests run one at a time because they share the process's working
 * directory, environment variables and open-form list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FFmpegGUI.Tests
{
    // Drives a real Form1, shown under Xvfb, as its user would, and answers the dialogs it opens.
    class FormDriver : IDisposable
    {
        /// <summary>
        /// Five folders above the test assembly's folder; the stubs directory and its scripts are
        /// looked up under it.
        /// </summary>
        public static readonly String Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public readonly Form1 Form;
        // A fresh folder, for the test's clip and the output folder that it chooses.
        public readonly String Folder = Path.Combine(Path.GetTempPath(), "ffmpeggui-" + Guid.NewGuid().ToString("N"));
        // Whether the input file dialog listed the file that ChooseInput took.
        public bool Listed;

        static FormDriver()
        {
            // Runs once per test process, before the first driver exists, with the quoted working
            // directory; the refusal test moves away from that directory to make the form miss
            // ffmpeg.exe.
            Run(Path.Combine(Root, "stubs", "windows-ffmpeg"), "\"" + Environment.CurrentDirectory + "\"");
        }

        public FormDriver()
        {
            Directory.CreateDirectory(Folder);
            Form = new Form1();
            Form.Show();
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }

        public T Get<T>(String name)
        {
            // Reads a private instance field of Form1; an unknown name makes GetField return null
            // and the call throw, and a field of another type fails the cast.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public String Text(String name)
        {
            return Get<Control>(name).Text;
        }

        public String Launch
        {
            get { return Get<String>("ffmpeglaunch"); }
        }

        public void Click(String button)
        {
            Get<Button>(button).PerformClick();
        }

        // Clicks the button, then hands the modal form that it opens to answer.
        public Form ClickAndAnswer(String button, Action<Form> answer)
        {
            Form dialog = null;
            Timer timer = new Timer();
            timer.Interval = 200;
            // This is a Windows Forms timer, so Tick runs on the UI thread; it still fires while
            // PerformClick is blocked, because the modal dialog pumps the same message queue.
            timer.Tick += (sender, e) =>
            {
                dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible);
                if (dialog != null)
                {
                    // Stopped before answering, so a later tick cannot hand the same dialog over a
                    // second time.
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            Click(button);
            timer.Dispose();
            // Reached only after the click has returned; if no dialog ever appeared, the test
            // fails here.
            Assert.NotNull(dialog);
            return dialog;
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            // Depth-first: each child is tested, then searched, before its next sibling, so the
            // first match in that order wins; null when nothing matches.
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found != null && match(found))
                {
                    return found;
                }
                found = Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static void Press(Form dialog, String text)
        {
            Find<Button>(dialog, b => b.Text == text).PerformClick();
        }

        // What a MessageBox says (Mono draws its text, so it is read from the form).
        public static String Message(Form box)
        {
            return (String)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        // Goes to the file's folder in the dialog, waits (bounded) for the file to be listed, then opens it.
        public Form ChooseInput(String file)
        {
            return ClickAndAnswer("b_input", dialog =>
            {
                // The dialog's editable combo box is its name box; typing a folder there and
                // pressing Open moves the dialog to that folder.
                ComboBox name = Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = Path.GetDirectoryName(file);
                Press(dialog, "Open");
                ListView files = Find<ListView>(dialog, l => true);
                // Pumps events for at most 50 × 100 ms = 5 s while the list view fills; Listed is
                // never reset, so later calls on the same driver skip this wait.
                for (int i = 0; i < 50 && !Listed; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Listed = files.Items.Cast<ListViewItem>().Any(item => item.Text == Path.GetFileName(file));
                }
                name.Text = Path.GetFileName(file);
                Press(dialog, "Open");
            });
        }

        // Opens Folder in the dialog's tree, from Desktop through My Computer, then OK.
        public void ChooseOutput()
        {
            ClickAndAnswer("b_output", dialog =>
            {
                TreeView tree = Find<TreeView>(dialog, t => true);
                TreeNode node = Child(tree.Nodes[0], "My Computer");
                node.Expand();
                node = node.Nodes[0];
                // Folder is absolute with '/' separators, so a path such as /tmp/ffmpeggui-abc is
                // walked as tmp, then ffmpeggui-abc.
                foreach (String part in Folder.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    node = Child(node, part);
                }
                tree.SelectedNode = node;
                Press(dialog, "OK");
            });
        }

        static TreeNode Child(TreeNode node, String text)
        {
            // Expanded before searching so the node's children are filled in; First throws if no
            // child has the text.
            node.Expand();
            return node.Nodes.Cast<TreeNode>().First(n => n.Text == text);
        }

        public void KeyUp(String box, String text)
        {
            Get<TextBox>(box).Text = text;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<TextBox>(box), new object[] { new KeyEventArgs(Keys.D0) });
        }

        // True when the box refuses the key.
        public bool Refuses(String box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<TextBox>(box), new object[] { e });
            return e.Handled;
        }

        // A one-second test clip at 25 fps, with sound.
        public String Clip()
        {
            String clip = Path.Combine(Folder, "clip.mp4");
            // Synthetic test-pattern video at 320x240 plus a sine tone; -shortest ends at the
            // shorter input, and the file sits in Folder so Dispose removes it.
            Run("ffmpeg", "-v error -f lavfi -i testsrc=duration=1:size=320x240:rate=25 -f lavfi -i sine=duration=1 -shortest \"" + clip + "\"");
            return clip;
        }

        // Waits (bounded) for the ffmpeg that START began to finish writing the output, then reads it with ffprobe.
        public String Probe()
        {
            String output = Text("t_output");
            // Waits at most 600 × 100 ms = 60 s until the file exists and no process has its path
            // on its command line.
            for (int i = 0; i < 600 && (!File.Exists(output) || Running(output)); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return Run("ffprobe", "-v error -show_entries stream=codec_type,codec_name,width,height -of compact \"" + output + "\"");
        }

        static bool Running(String output)
        {
            // Each /proc entry's cmdline is searched for the path; entries without one, or
            // processes that exit mid-scan, throw and are skipped.
            foreach (String process in Directory.GetDirectories("/proc"))
            {
                try
                {
                    if (File.ReadAllText(process + "/cmdline").Contains(output))
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        public static String Run(String file, String arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                // Standard output is read to the end before waiting, so a child with a full pipe
                // cannot stall; the wait is then capped at 60 s.
                String output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(60000);
                return output;
            }
        }
    }
}
