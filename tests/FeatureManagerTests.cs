/*
 * Checks the feature manager panel against the farm that FormDriver points SHAREPOINT_FARM at.
 * Refresh fills an activated and a deactivated list of FeatureItem entries, and the activate,
 * deactivate and remove buttons act on the entry selected in one of them. Every form in a run
 * works on the one farm that SPFarm.Local loads and caches, so a change made here lasts for the
 * rest of the run. For that reason, the tests that change features each use a different one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static InfoPathFormsAdministration.Tests.FormDriver;

namespace InfoPathFormsAdministration.Tests
{
  public class FeatureManagerTests
  {
    [Fact]
    public void RefreshListsActiveAndOtherFeaturesFilteredByTitle()
    {
      InfoPathFormsInstallTool form = NewForm();
      TextBox filter = Get<TextBox>(form, "txtFilterToken");

      Click(form, "btnRefresh");
      Assert.Contains("Forms Library", Titles(form, "listActivatedFeatures"));
      Assert.DoesNotContain("Forms Library", Titles(form, "listDeactivatedFeatures"));
      Assert.Contains("Publishing", Titles(form, "listDeactivatedFeatures"));
      Assert.DoesNotContain("Publishing", Titles(form, "listActivatedFeatures"));
      // The site's feature whose definition the farm lacks is in neither list.
      Guid missing = new Guid("0b7d8a43-2c1e-4f5a-9d6b-1a2b3c4d5e99");
      Assert.DoesNotContain(Get<ListBox>(form, "listActivatedFeatures").Items.Cast<FeatureItem>(), item => item.ID == missing);
      Assert.DoesNotContain(Get<ListBox>(form, "listDeactivatedFeatures").Items.Cast<FeatureItem>(), item => item.ID == missing);

      // The filter matches titles case-sensitively: "Forms" keeps Forms Library and Forms
      // Workflow, while "forms" below empties both lists.
      filter.Text = "Forms";
      Click(form, "btnRefresh");
      Assert.Equal(new[] { "Forms Library" }, Titles(form, "listActivatedFeatures"));
      Assert.Equal(new[] { "Forms Workflow" }, Titles(form, "listDeactivatedFeatures"));

      filter.Text = "forms";
      Click(form, "btnRefresh");
      Assert.Empty(Titles(form, "listActivatedFeatures"));
      Assert.Empty(Titles(form, "listDeactivatedFeatures"));

      // An empty box takes the DefaultFilterToken setting, empty here, so every feature is listed.
      filter.Text = "";
      Click(form, "btnRefresh");
      Assert.Equal("", filter.Text);
      Assert.Contains("Publishing", Titles(form, "listDeactivatedFeatures"));

      // The listed items sort by ID, whatever order the lists give them in.
      FeatureItem[] items = Get<ListBox>(form, "listDeactivatedFeatures").Items.Cast<FeatureItem>()
        .Concat(Get<ListBox>(form, "listActivatedFeatures").Items.Cast<FeatureItem>()).ToArray();
      // Array.Sort orders the items by FeatureItem's own comparison, so the check below passes
      // only if that comparison orders by ID.
      Array.Sort(items);
      Assert.Equal(items.Select(item => item.ID).OrderBy(id => id), items.Select(item => item.ID));
    }

    [Fact]
    public void ActivateAndDeactivateMoveTheSelectedFeature()
    {
      InfoPathFormsInstallTool form = NewForm();
      Click(form, "btnRefresh");

      // Select sets ListBox.SelectedItem directly and throws unless exactly one entry has that
      // title.
      Select(form, "listDeactivatedFeatures", "Survey");
      Click(form, "btnActivateFeature");
      Assert.Contains("Survey", Titles(form, "listActivatedFeatures"));
      Assert.DoesNotContain("Survey", Titles(form, "listDeactivatedFeatures"));

      Select(form, "listActivatedFeatures", "Wiki");
      Click(form, "btnDeactivate");
      Assert.Contains("Wiki", Titles(form, "listDeactivatedFeatures"));
      Assert.DoesNotContain("Wiki", Titles(form, "listActivatedFeatures"));
      // An activation and a deactivation that both succeed leave the information box empty.
      Assert.Equal("", Information(form));
    }

    [Fact]
    public void DeactivatingAStaleListEntryReportsTheFailureAndRebuildsTheLists()
    {
      InfoPathFormsInstallTool form = NewForm();
      // Both windows work on the same farm, so this one can deactivate Blog while the first window
      // still lists it as active.
      InfoPathFormsInstallTool otherWindow = NewForm();
      Click(form, "btnRefresh");
      Click(otherWindow, "btnRefresh");
      Select(otherWindow, "listActivatedFeatures", "Blog");
      Click(otherWindow, "btnDeactivate");

      Select(form, "listActivatedFeatures", "Blog");
      // The first window's list is stale, so SPFeatureCollection.Remove throws because Blog is no
      // longer active. The error goes to the information box, and the lists are rebuilt from the
      // farm.
      Click(form, "btnDeactivate");

      Assert.Contains("Error thrown in DeactivateFeature() method:", Information(form));
      Assert.Contains("Blog", Titles(form, "listDeactivatedFeatures"));
      Assert.DoesNotContain("Blog", Titles(form, "listActivatedFeatures"));
    }

    [Fact]
    public void RemoveUninstallTakesTheFeatureOutOfBothLists()
    {
      InfoPathFormsInstallTool form = NewForm();
      Click(form, "btnRefresh");

      Select(form, "listActivatedFeatures", "Calendar");
      // Removing uninstalls the definition from the farm, but its id stays active on the site.
      // Like the feature with no definition above, it then shows in neither list.
      Click(form, "btnRemoveFeature");

      Assert.DoesNotContain("Calendar", Titles(form, "listActivatedFeatures"));
      Assert.DoesNotContain("Calendar", Titles(form, "listDeactivatedFeatures"));
      Assert.Equal("", Information(form));
    }
  }
}
