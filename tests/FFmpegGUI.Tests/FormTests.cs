/*
 * Checks Form1's behaviour without pressing START: its starting values, the two chooser dialogs,
 * how the output path is rebuilt from folder, name and format, and which controls each checkbox or
 * format choice enables, disables or makes read-only. Each test opens its own driver and disposes
 * it at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FFmpegGUI.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartsWithItsDefaults()
        {
            using (FormDriver app = new FormDriver())
            {
                Assert.Equal("MPG", app.Text("c_outputextension"));
                Assert.Equal("None", app.Text("c_aspectratio"));
                Assert.Equal("720p", app.Text("c_resizevideopreset"));
                Assert.Equal("1280", app.Text("t_videoresize_width"));
                Assert.Equal("720", app.Text("t_videoresize_height"));
                Assert.Equal("Medium", app.Text("c_encoding"));
            }
        }

        [Fact]
        public void InputFileChosenInTheDialogLandsInInputDirectory()
        {
            using (FormDriver app = new FormDriver())
            {
                String clip = app.Clip();
                // The returned form is the dialog the driver answered, identified by its title.
                Assert.Equal("Choose input file", app.ChooseInput(clip).Text);
                Assert.True(app.Listed);
                Assert.Equal(clip, app.Text("t_input"));
            }
        }

        [Fact]
        public void FileNameAndFormatSetTheOutputDirectory()
        {
            using (FormDriver app = new FormDriver())
            {
                app.ChooseOutput();
                // With no file name yet, the path is the chosen folder plus the lower-cased
                // extension of the MPG default.
                Assert.Equal(Path.Combine(app.Folder, ".mpg"), app.Text("t_output"));
                app.Get<TextBox>("t_outputfilename").Text = "holiday.avi";
                // The form drops the extension typed into the name box and keeps the format from
                // the combo box.
                Assert.Equal("holiday", app.Text("t_outputfilename"));
                Assert.Equal(Path.Combine(app.Folder, "holiday.mpg"), app.Text("t_output"));
                // Index 11 picks webm and 15 picks ogg; the path is rebuilt at once, keeping the
                // stripped name.
                app.Get<ComboBox>("c_outputextension").SelectedIndex = 11;
                Assert.Equal(Path.Combine(app.Folder, "holiday.webm"), app.Text("t_output"));
                app.Get<ComboBox>("c_outputextension").SelectedIndex = 15;
                Assert.Equal(Path.Combine(app.Folder, "holiday.ogg"), app.Text("t_output"));
            }
        }

        [Fact]
        public void VideoResizeLocksPresetsAndCalculates()
        {
            using (FormDriver app = new FormDriver())
            {
                CheckBox enable = app.Get<CheckBox>("c_videoresize");
                enable.Checked = true;
                Assert.False(app.Get<TextBox>("t_videoresize_width").ReadOnly);
                Assert.False(app.Get<TextBox>("t_videoresize_height").ReadOnly);
                Assert.True(app.Get<ComboBox>("c_aspectratio").Enabled);
                Assert.True(app.Get<ComboBox>("c_resizevideopreset").Enabled);

                // Preset index 3 fills both boxes: 1920 by 1080.
                app.Get<ComboBox>("c_resizevideopreset").SelectedIndex = 3;
                Assert.Equal("1920", app.Text("t_videoresize_width"));
                Assert.Equal("1080", app.Text("t_videoresize_height"));

                app.Get<ComboBox>("c_aspectratio").SelectedIndex = 2;
                // Releasing a key in one box recomputes the other from the aspect ratio: width
                // 1920 at index 2 gives height 1080.
                app.KeyUp("t_videoresize_width", "1920");
                Assert.Equal("1080", app.Text("t_videoresize_height"));
                app.Get<ComboBox>("c_aspectratio").SelectedIndex = 1;
                // At index 1, height 600 gives width 800, a 4 to 3 ratio.
                app.KeyUp("t_videoresize_height", "600");
                Assert.Equal("800", app.Text("t_videoresize_width"));

                // Letters and '.' are refused while digits pass, so only whole numbers can be
                // typed.
                Assert.True(app.Refuses("t_videoresize_width", 'a'));
                Assert.True(app.Refuses("t_videoresize_height", '.'));
                Assert.False(app.Refuses("t_videoresize_height", '7'));

                // Unchecking puts every resize control back to read-only or disabled.
                enable.Checked = false;
                Assert.True(app.Get<TextBox>("t_videoresize_width").ReadOnly);
                Assert.True(app.Get<TextBox>("t_videoresize_height").ReadOnly);
                Assert.False(app.Get<ComboBox>("c_aspectratio").Enabled);
                Assert.False(app.Get<ComboBox>("c_resizevideopreset").Enabled);
            }
        }

        [Fact]
        public void GpuAccelerationUnlocksItsEncoders()
        {
            using (FormDriver app = new FormDriver())
            {
                app.Get<CheckBox>("c_gpuacceleration").Checked = true;
                Assert.True(app.Get<RadioButton>("r_quicksync").Enabled);
                Assert.True(app.Get<RadioButton>("r_nvenc").Enabled);
                // Both encoder choices follow the checkbox in each direction.
                app.Get<CheckBox>("c_gpuacceleration").Checked = false;
                Assert.False(app.Get<RadioButton>("r_quicksync").Enabled);
                Assert.False(app.Get<RadioButton>("r_nvenc").Enabled);
            }
        }

        [Fact]
        public void BitrateUnlocksItsSettingsAndAutomaticLocksMBps()
        {
            using (FormDriver app = new FormDriver())
            {
                app.Get<CheckBox>("c_bitrate").Checked = true;
                Assert.True(app.Get<CheckBox>("c_automaticbitrate").Enabled);
                Assert.False(app.Get<TextBox>("t_bitrate").ReadOnly);
                Assert.True(app.Get<ComboBox>("c_encoding").Enabled);
                Assert.True(app.Refuses("t_bitrate", 'x'));
                // Automatic bitrate makes the typed value read-only, while the parent checkbox
                // keeps encoding enabled.
                app.Get<CheckBox>("c_automaticbitrate").Checked = true;
                Assert.True(app.Get<TextBox>("t_bitrate").ReadOnly);
            }
        }

        [Fact]
        public void AudioFormatsLockTheVideoSettingsAndVideoFormatsUnlockThem()
        {
            using (FormDriver app = new FormDriver())
            {
                app.Get<CheckBox>("c_bitrate").Checked = true;
                // Resize and GPU are checked again before each audio format, so each of indices 12
                // to 15 is shown to clear and lock them.
                foreach (int audio in new int[] { 12, 13, 14, 15 })
                {
                    app.Get<CheckBox>("c_videoresize").Checked = true;
                    app.Get<CheckBox>("c_gpuacceleration").Checked = true;
                    app.Get<ComboBox>("c_outputextension").SelectedIndex = audio;
                    Assert.False(app.Get<CheckBox>("c_videoresize").Checked);
                    Assert.False(app.Get<CheckBox>("c_gpuacceleration").Checked);
                    Assert.False(app.Get<CheckBox>("c_videoresize").Enabled);
                    Assert.False(app.Get<CheckBox>("c_gpuacceleration").Enabled);
                    // Encoding is locked by an audio format even though c_bitrate stays checked.
                    Assert.False(app.Get<ComboBox>("c_encoding").Enabled);
                    // Switching to video format index 6 re-enables the controls without
                    // re-checking them.
                    app.Get<ComboBox>("c_outputextension").SelectedIndex = 6;
                    Assert.True(app.Get<CheckBox>("c_videoresize").Enabled);
                    Assert.True(app.Get<CheckBox>("c_gpuacceleration").Enabled);
                    Assert.True(app.Get<ComboBox>("c_encoding").Enabled);
                }
            }
        }

        [Fact]
        public void DownloadFFmpegHandsTheDownloadPageToXdgOpen()
        {
            using (FormDriver app = new FormDriver())
            {
                String record = Path.Combine(app.Folder, "xdg-open.log");
                // The xdg-open script in Root/stubs, found first through the prepended PATH, is
                // expected to write the address it gets to the file named here; both variables
                // stay set for the rest of the run.
                Environment.SetEnvironmentVariable("XDG_OPEN_LOG", record);
                Environment.SetEnvironmentVariable("PATH", Path.Combine(FormDriver.Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
                app.Click("b_download");
                // The log may appear only after the click returns, so it is polled for at most 100
                // × 100 ms = 10 s.
                for (int i = 0; i < 100 && !File.Exists(record); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal("https://www.ffmpeg.org/download.html#build-windows", File.ReadAllText(record).Trim());
                // Opening the page leaves the form on screen.
                Assert.True(app.Form.Visible);
            }
        }
    }
}
