/*
 * Tests the form template half of the window: verifying a picked .xsn file and writing the stsadm
 * batch script for a new, reinstalled or upgraded template. Each test writes its templates into
 * its own random folder under the temp path, and Dispose deletes that folder again.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static InfoPathFormsAdministration.Tests.FormDriver;

namespace InfoPathFormsAdministration.Tests
{
  public class FormTemplateTests : IDisposable
  {
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly string workingDirectory = Environment.CurrentDirectory;

    public FormTemplateTests()
    {
      Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
      // The working directory is restored first because the script test makes the folder current,
      // and on Windows a process's current directory can't be deleted.
      Environment.CurrentDirectory = workingDirectory;
      Directory.Delete(folder, true);
    }

    private InfoPathFormsInstallTool FormWithTemplate(string fileName, string content)
    {
      string path = Path.Combine(folder, fileName);
      // ASCII keeps each character to one byte, so "MSCF" lands as the four signature bytes that
      // VerifyFormTemplate reads.
      File.WriteAllText(path, content, Encoding.ASCII);
      InfoPathFormsInstallTool form = NewForm();
      // What picking the file in the dialog leaves behind.
      Set(form, "fileInfo", new FileInfo(path));
      return form;
    }

    [Fact]
    public void VerifyReportsTheServicesFindings()
    {
      // Request.xsn has the cabinet signature and a name the farm doesn't list, so the service
      // returns no messages and the install button reads Deploy.
      InfoPathFormsInstallTool form = FormWithTemplate("Request.xsn", "MSCF\0\0\0\0");
      Click(form, "btnVerifyForm");
      Assert.Equal("There are no problems with this form template." + Environment.NewLine, Information(form));
      Assert.Equal("Deploy", Get<Button>(form, "btnInstall").Text);

      // This file fails the signature check because its first four bytes are not "MSCF".
      form = FormWithTemplate("Notes.xsn", "plain text");
      Click(form, "btnVerifyForm");
      Assert.Contains("not a cabinet file", Information(form));
      Assert.DoesNotContain("no problems", Information(form));

      // This is a valid cabinet whose name the farm already lists, so the button switches to offer
      // removing the old template first.
      form = FormWithTemplate("ExpenseReport.xsn", "MSCF\0\0\0\0");
      Click(form, "btnVerifyForm");
      Assert.Contains("already exists", Information(form));
      Assert.Equal("Remove and Install Form", Get<Button>(form, "btnInstall").Text);
    }

    [Fact]
    public void GenerateScriptWritesTheStepsForNewReinstalledAndUpgradedTemplates()
    {
      // On Windows the script lands in the working directory; here the template lies there too.
      Environment.CurrentDirectory = folder;
      InfoPathFormsInstallTool form = FormWithTemplate("Request.xsn", "MSCF");
      string template = Path.Combine(folder, "Request.xsn");
      string script = Path.Combine(folder, "Request.bat");
      string cd = "cd \"C:\\Program Files\\Common Files\\Microsoft Shared\\web server extensions\\12\\BIN\"" + Environment.NewLine;
      string deactivate = "stsadm.exe -o DeActivateFormTemplate -url \"http://localhost/sites/forms\" -filename \"" + template + "\"" + Environment.NewLine;
      string upload = "stsadm.exe -o UploadFormTemplate -filename \"" + template + "\"" + Environment.NewLine;
      string finish = "stsadm.exe -o execadmsvcjobs" + Environment.NewLine
        + "stsadm.exe -o ActivateFormTemplate -url \"http://localhost/sites/forms\" -filename \"" + template + "\"" + Environment.NewLine
        + "cmd.exe" + Environment.NewLine;

      // With the old-form option unchecked, the script uploads the template, runs the pending
      // admin jobs, activates the template at the site URL and ends by opening cmd.exe. The form
      // then shows the save path followed by the script text.
      Click(form, "btnScriptGenerator");
      Assert.Equal(cd + upload + finish, File.ReadAllText(script));
      Assert.StartsWith("Script file is saved at:" + script, Information(form));
      Assert.EndsWith(cd + upload + finish, Information(form));

      Assert.False(Get<GroupBox>(form, "grpDeployOldFormOptions").Enabled);
      Get<CheckBox>(form, "chxOldForm").Checked = true;
      Assert.True(Get<GroupBox>(form, "grpDeployOldFormOptions").Enabled);

      // Reinstall deactivates and removes the old template and runs the admin jobs between the
      // removal and the upload. It then continues as for a new template.
      Get<RadioButton>(form, "rdbReinstall").Checked = true;
      Click(form, "btnScriptGenerator");
      Assert.Equal(cd + deactivate + "stsadm.exe -o RemoveFormTemplate -filename \"" + template + "\"" + Environment.NewLine
        + "stsadm.exe -o execadmsvcjobs" + Environment.NewLine + upload + finish, File.ReadAllText(script));

      // Upgrade deactivates the old template and then uses UpgradeFormTemplate in place of the
      // upload. It runs no admin jobs before the shared finish.
      Get<RadioButton>(form, "rdbUpgrade").Checked = true;
      Click(form, "btnScriptGenerator");
      Assert.Equal(cd + deactivate + "stsadm.exe -o UpgradeFormTemplate -filename \"" + template + "\"" + Environment.NewLine + finish, File.ReadAllText(script));

      // Upgrade applies only to an existing template.
      Get<CheckBox>(form, "chxOldForm").Checked = false;
      Click(form, "btnScriptGenerator");
      Assert.Equal(cd + upload + finish, File.ReadAllText(script));
    }
  }
}
