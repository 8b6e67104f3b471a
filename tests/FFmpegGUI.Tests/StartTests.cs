/*
 * Runs START end to end. Some tests let ffmpeg convert a generated clip and inspect the results
 * with ffprobe. Others give it an empty input that fails at once and compare the argument string
 * the form kept in ffmpeglaunch. The last test checks the messages START shows, in order, when
 * ffmpeg, the input or the output folder is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FFmpegGUI.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartConvertsIntoTheChosenFolder()
        {
            using (FormDriver app = new FormDriver())
            {
                app.ChooseInput(app.Clip());
                app.ChooseOutput();
                app.Get<TextBox>("t_outputfilename").Text = "defaults";
                app.Click("b_start");
                // START leaves the output at folder, name and the lower-cased default format.
                Assert.Equal(Path.Combine(app.Folder, "defaults.mpg"), app.Text("t_output"));
                String streams = app.Probe();
                // The MPG default yields mpeg1video video and mp2 audio.
                Assert.Contains("codec_name=mpeg1video|codec_type=video", streams);
                Assert.Contains("codec_name=mp2|codec_type=audio", streams);

                app.Get<TextBox>("t_outputfilename").Text = "resized";
                app.Get<CheckBox>("c_videoresize").Checked = true;
                // Preset index 0 scales the output to 640 by 360.
                app.Get<ComboBox>("c_resizevideopreset").SelectedIndex = 0;
                app.Click("b_start");
                Assert.Contains("width=640|height=360", app.Probe());

                app.Get<TextBox>("t_outputfilename").Text = "sound";
                app.Get<ComboBox>("c_outputextension").SelectedIndex = 12;
                app.Click("b_start");
                // Audio format index 12 leaves a single mp3 stream; Trim drops ffprobe's trailing
                // newline.
                Assert.Equal("stream|codec_name=mp3|codec_type=audio", app.Probe().Trim());
            }
        }

        [Fact]
        public void StartWithoutFileNameNamesTheOutputWithTheTime()
        {
            using (FormDriver app = new FormDriver())
            {
                app.ChooseInput(app.Clip());
                app.ChooseOutput();
                DateTime before = DateTime.Now;
                app.Click("b_start");
                String name = app.Text("t_outputfilename");
                // The name is the time START ran, in this format; the time on either side of the
                // click is accepted because the second may change in between.
                Assert.True(name == before.ToString("dd MM yyyy HH mm ss") || name == DateTime.Now.ToString("dd MM yyyy HH mm ss"));
                Assert.Equal(Path.Combine(app.Folder, name + ".mpg"), app.Text("t_output"));
                Assert.Contains("codec_type=video", app.Probe());
            }
        }

        // START on an input that ffmpeg refuses at once: what is checked is the command line the form built.
        static FormDriver CommandLineForm()
        {
            FormDriver app = new FormDriver();
            String input = Path.Combine(app.Folder, "input.mp4");
            // An empty file, so ffmpeg exits at once; the caller owns the returned driver and
            // disposes it.
            File.WriteAllText(input, "");
            app.ChooseInput(input);
            app.ChooseOutput();
            app.Get<TextBox>("t_outputfilename").Text = "out";
            return app;
        }

        [Fact]
        public void HardwareEncodersGoOnTheCommandLine()
        {
            using (FormDriver app = CommandLineForm())
            {
                String input = app.Text("t_input");
                String output = app.Text("t_output");
                app.Get<CheckBox>("c_gpuacceleration").Checked = true;
                app.Click("b_start");
                // GPU on with no radio button picked gives the qsv encoder, whose options come
                // before -i; the preset is the Medium default.
                Assert.Equal("-hwaccel qsv -c:v h264_qsv -i \"" + input + "\" -preset medium \"" + output + "\"", app.Launch);
                app.Get<RadioButton>("r_nvenc").Checked = true;
                app.Click("b_start");
                // h264_nvenc instead goes after the input and adds -b:v 20M although the bitrate
                // box is off.
                Assert.Equal("-i \"" + input + "\" -vcodec h264_nvenc -preset medium -b:v 20M \"" + output + "\"", app.Launch);
            }
        }

        [Fact]
        public void BitrateRulesGoOnTheCommandLine()
        {
            using (FormDriver app = CommandLineForm())
            {
                app.Get<CheckBox>("c_bitrate").Checked = true;
                app.Get<ComboBox>("c_encoding").SelectedIndex = 0;
                app.Get<TextBox>("t_bitrate").Text = "5";
                app.Click("b_start");
                // Encoding index 0 is fast, and the typed 5 becomes 5M.
                Assert.Contains(" -preset fast -b:v 5M \"", app.Launch);

                app.Get<ComboBox>("c_encoding").SelectedIndex = 2;
                app.Get<CheckBox>("c_automaticbitrate").Checked = true;
                app.Get<CheckBox>("c_videoresize").Checked = true;
                // Automatic bitrate follows the resize height: each height maps as listed, for
                // example 1080 to 12M, and 2161, just above 2160, to 100M.
                String[,] rates = { { "360", "2M" }, { "480", "4M" }, { "720", "8M" }, { "1080", "12M" }, { "1440", "24M" }, { "2160", "50M" }, { "2161", "100M" } };
                for (int i = 0; i < rates.GetLength(0); i++)
                {
                    app.Get<TextBox>("t_videoresize_height").Text = rates[i, 0];
                    app.Click("b_start");
                    // The ,setsar=1 closing the quoted filter shows resize is on; the preset is
                    // slow, from index 2.
                    Assert.Contains(",setsar=1\" -preset slow -b:v " + rates[i, 1] + " \"", app.Launch);
                }

                app.Get<CheckBox>("c_videoresize").Checked = false;
                app.Get<CheckBox>("c_gpuacceleration").Checked = true;
                app.Get<RadioButton>("r_nvenc").Checked = true;
                app.Click("b_start");
                // With resize off, automatic gives 12M although the height box still reads 2161
                // from the loop.
                Assert.Contains(" -vcodec h264_nvenc -preset slow -b:v 12M \"", app.Launch);
            }
        }

        [Fact]
        public void StartRefusesWithoutFFmpegInputOrOutputFolder()
        {
            using (FormDriver app = new FormDriver())
            {
                String here = Environment.CurrentDirectory;
                // An empty working directory hides ffmpeg.exe; the finally block restores it
                // because other tests share it.
                Environment.CurrentDirectory = app.Folder;
                try
                {
                    Assert.StartsWith("FFmpeg GUI can't find ffmpeg.exe", FormDriver.Message(app.ClickAndAnswer("b_start", box => FormDriver.Press(box, "OK"))));
                }
                finally
                {
                    Environment.CurrentDirectory = here;
                }
                // With ffmpeg found again, the next missing thing reported is the input file.
                Assert.Equal("Input file was removed or moved!", FormDriver.Message(app.ClickAndAnswer("b_start", box => FormDriver.Press(box, "OK"))));
                app.ChooseInput(app.Clip());
                Assert.Equal("You don't choose Output folder!", FormDriver.Message(app.ClickAndAnswer("b_start", box => FormDriver.Press(box, "OK"))));
                // None of the refused STARTs stored a command line.
                Assert.Equal("", app.Launch);
            }
        }
    }
}
