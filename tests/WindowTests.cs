/*
 * Checks the window's start state and the buttons that change its layout or clear its output.
 */
using System.Windows.Forms;
using Xunit;
using static InfoPathFormsAdministration.Tests.FormDriver;

namespace InfoPathFormsAdministration.Tests
{
  public class WindowTests
  {
    [Fact]
    public void StartShowsTheConfiguredSiteWithTheFeatureManagerHidden()
    {
      InfoPathFormsInstallTool form = NewForm();

      Assert.Equal("http://localhost/sites/forms", Get<TextBox>(form, "txtSiteUrl").Text);
      // The feature manager starts collapsed, which keeps the form at its narrow width of 484.
      Assert.True(Get<SplitContainer>(form, "splitContainer2").Panel2Collapsed);
      Assert.Equal(484, form.Width);
    }

    [Fact]
    public void ShowHideFeatureManagerTogglesThePanelWidthAndLabel()
    {
      InfoPathFormsInstallTool form = NewForm();

      // Each click flips Panel2Collapsed, switches the width between 484 and 970 and changes the
      // button label, so two clicks restore the start state.
      Click(form, "btnShowHideFeatureManager");
      Assert.False(Get<SplitContainer>(form, "splitContainer2").Panel2Collapsed);
      Assert.Equal(970, form.Width);
      Assert.Equal("Hide Feature Manager", Get<Button>(form, "btnShowHideFeatureManager").Text);

      Click(form, "btnShowHideFeatureManager");
      Assert.True(Get<SplitContainer>(form, "splitContainer2").Panel2Collapsed);
      Assert.Equal(484, form.Width);
      Assert.Equal("Show Feature Manager", Get<Button>(form, "btnShowHideFeatureManager").Text);
    }

    [Fact]
    public void ClearAllEmptiesTheInformationBox()
    {
      InfoPathFormsInstallTool form = NewForm();
      // Text written straight into the box is cleared too, not only output from other actions.
      Get<RichTextBox>(form, "rchTxtInformation").Text = "Form template selected:";

      Click(form, "btnClearAll");

      Assert.Equal("", Information(form));
    }
  }
}
