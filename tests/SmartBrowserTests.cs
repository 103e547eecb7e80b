using System.Windows.Forms;
using RalbeMex.SmartBrowser.Mui;
using Xunit;

namespace RalbeMex.Tests
{
    public class SmartBrowserTests
    {
        [Fact]
        public void StringsComeFromTheTableOrTheDefault()
        {
            Assert.Equal("The assembly view could not be named '{0}'.", SmartBrowserMui.GetString("warnSettingAssemblyViewNameFailed", "x"));
            Assert.Equal("Fallback", SmartBrowserMui.GetString("keyWithoutEntry", "Fallback"));
            Assert.Equal("", SmartBrowserMui.GetString("keyWithoutEntry"));
        }

        [Fact]
        public void ControlCaptionsAreSetWhereTheTableHasTheirKey()
        {
            using (var form = new Form { Name = "keyWithoutEntry", Text = "Form" })
            {
                var panel = new Panel { Name = "panel" };
                var label = new Label { Name = "warnSettingAssemblyViewNameFailed", Text = "label" };
                var button = new Button { Name = "keyWithoutEntry", Text = "button" };
                panel.Controls.Add(label);
                form.Controls.Add(panel);
                form.Controls.Add(button);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Form", form.Text);
                Assert.Equal("The assembly view could not be named '{0}'.", label.Text);
                Assert.Equal("button", button.Text);
            }
        }
    }
}
