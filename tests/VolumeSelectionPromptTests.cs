using Xunit;

namespace Tests
{
    /// <summary>The volume prompt of a copy (VolumeSelectionPrompt) through the start.</summary>
    public class VolumeSelectionPromptTests
    {
        // The volume prompt for a copy: its key shown read-only, its date picker scripts (the form's script list) linked.
        [Fact]
        public void VolumeSelectionPromptShowsCopyAndLinksItsScripts()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("VolumeSelectionPrompt.aspx?7,2,3,0,0", out html));
            Assert.Contains("<input type=\"hidden\" name=\"DOCNRO\" value=\"7\"/>", html);
            Assert.Contains("<script language=\"JavaScript\" src=\"calendar-setup.js\"></script>", html);
        }
    }
}
