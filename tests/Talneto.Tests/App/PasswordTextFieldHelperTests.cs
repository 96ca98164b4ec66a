/*
 * Checks that text typed into the password input field appears in the result text field once a
 * frame has run.
 */
using Assets.Talneto.BaselineZPlatform.Platform.MRTK.UIControl.SignIn;
using Talneto.Host;
using TMPro;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class PasswordTextFieldHelperTests
    {
        [Fact]
        public void ShowsWhatWasTypedAfterAFrame()
        {
            var host = new SceneHost();
            var helper = host.CreateObject<PasswordTextFieldHelper>("Password");
            helper.InputField = host.CreateObject<TMP_InputField>("Input");
            helper.ShowResultField = host.CreateObject<TextMeshProUGUI>("Shown");
            host.Start();

            helper.InputField.text = "s3cret";
            // The copy happens during a frame update, so a frame must run before the assert.
            host.RunFrames(1);

            Assert.Equal("s3cret", helper.ShowResultField.text);
        }
    }
}
