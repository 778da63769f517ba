/*
 * Drives the console's MainView through its private controls and handlers, which FormHelper
 * reaches by reflection. Each test gets its own data directory in XDG_DATA_HOME and a view opened
 * in the constructor. Dispose closes that view and deletes the directory. Send and Key call the
 * form's event handlers directly rather than clicking, and Key returns the command box's text
 * afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WX_CH455P_Console;
using Xunit;

namespace WXCH455Tests
{
    /// <summary>The console's MainView with the stand-in attached.</summary>
    public class ConsoleTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per test instance puts each test's saved command history in its own
        /// directory.
        /// </summary>
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "wxch455-" + Guid.NewGuid());
        private MainView _view;

        public ConsoleTests()
        {
            // The command history goes to LocalApplicationData, which Mono takes from XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
            _view = Open();
        }

        public void Dispose()
        {
            _view.Close();
            Directory.Delete(_dataHome, true);
        }

        private static MainView Open()
        {
            MainView view = new MainView();
            view.Show();
            Button send = FormHelper.Field<Button>(view, "btn_Send");
            // Returns only once btn_Send is enabled, pumping messages meanwhile; PumpUntil fails
            // the test after 10 seconds.
            FormHelper.PumpUntil(() => send.Enabled);
            return view;
        }

        private void Send(string command)
        {
            FormHelper.Field<TextBox>(_view, "txt_Command").Text = command;
            // The click handler is invoked with the view as sender, so the button's own Enabled
            // state is not consulted.
            FormHelper.Call(_view, "btn_Send_Click", _view, EventArgs.Empty);
        }

        private string Key(Keys key)
        {
            TextBox command = FormHelper.Field<TextBox>(_view, "txt_Command");
            FormHelper.Call(_view, "txt_Command_KeyDown", command, new KeyEventArgs(key));
            return command.Text;
        }

        [Fact]
        public void SentCommandIsLoggedWithTheDeviceReply()
        {
            TextBox log = FormHelper.Field<TextBox>(_view, "txt_LogMessage");

            Send("ver");

            // The log then holds the echoed command and the reply, each ending in CRLF, and the
            // command box has been emptied.
            FormHelper.PumpUntil(() => log.Text.Contains("DSP"));
            Assert.Equal("ver\r\nBBIC:V1.00R00(455US), DSP(IPL/APP):V1.00R00/V1.00R00\r\n", log.Text);
            Assert.Equal("", FormHelper.Field<TextBox>(_view, "txt_Command").Text);
        }

        [Fact]
        public void MaskRefusesCharactersOutsideIt()
        {
            TextBox command = FormHelper.Field<TextBox>(_view, "txt_Command");

            // Of these six characters only '-' is expected to be refused (Handled true); letters,
            // space, digit and backspace all pass.
            foreach (char c in "a Z9\b-")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                // OnKeyPress is called on the text box itself, so the box's own key filtering
                // runs, not a handler on the form.
                FormHelper.Call(command, "OnKeyPress", e);
                Assert.Equal(c == '-', e.Handled);
            }
        }

        [Fact]
        public void UpAndDownRecallEarlierCommandsAcrossRuns()
        {
            Send("ver");
            Send("idr");

            // Up walks from newest to oldest and stays on the oldest; Down past the newest gives
            // an empty box.
            Assert.Equal("idr", Key(Keys.Up));
            Assert.Equal("ver", Key(Keys.Up));
            Assert.Equal("ver", Key(Keys.Up));
            Assert.Equal("idr", Key(Keys.Down));
            Assert.Equal("", Key(Keys.Down));

            _view.Close();
            // The reopened view reads the history saved under the same XDG_DATA_HOME, so Up
            // recalls the last command.
            _view = Open();
            Assert.Equal("idr", Key(Keys.Up));
        }
    }
}
