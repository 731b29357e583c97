using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InfoPathFormsAdministration;
using Xunit;

// The forms share one farm and change the working directory, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InfoPathFormsAdministration.Tests
{
  /// <summary>
  /// Drives the tool's window as a user would: reads its controls and raises the events that the
  /// designer wires to the handlers.
  /// </summary>
  static class FormDriver
  {
    static FormDriver()
    {
      Environment.SetEnvironmentVariable("SHAREPOINT_FARM", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestFarm.xml"));
    }

    public static InfoPathFormsInstallTool NewForm()
    {
      return new InfoPathFormsInstallTool();
    }

    public static T Get<T>(InfoPathFormsInstallTool form, string field)
    {
      return (T)typeof(InfoPathFormsInstallTool).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Set(InfoPathFormsInstallTool form, string field, object value)
    {
      typeof(InfoPathFormsInstallTool).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
    }

    public static void Click(InfoPathFormsInstallTool form, string button)
    {
      typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(form, button), new object[] { EventArgs.Empty });
    }

    public static string Information(InfoPathFormsInstallTool form)
    {
      return Get<RichTextBox>(form, "rchTxtInformation").Text;
    }

    public static List<string> Titles(InfoPathFormsInstallTool form, string list)
    {
      return Get<ListBox>(form, list).Items.Cast<FeatureItem>().Select(item => item.Title).ToList();
    }

    public static void Select(InfoPathFormsInstallTool form, string list, string title)
    {
      ListBox listBox = Get<ListBox>(form, list);
      listBox.SelectedItem = listBox.Items.Cast<FeatureItem>().Single(item => item.Title == title);
    }
  }
}
